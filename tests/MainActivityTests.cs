/*
 * Drives MainActivity through its views and checks the picker's range, the Base64 password cut to
 * the picker's length, the copy, clear and digit buttons, and how empty or punctuated input is
 * handled. The constructor's OnCreate call must run before any view lookup. GetPassword fills both
 * fields, taps the button and reads back the password field, so tests compare what is shown on
 * screen.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using Xunit;

namespace calculatorpassword.Tests
{
	// One class, so the tests that share Android's one clipboard run one after another.
	public class MainActivityTests
	{
		// Got with Python, not classAES: hashlib.pbkdf2_hmac("sha1", SHA-256 of "7" + "world" + the key pepper,
		// 8 zero bytes, 1000, 48) gave the AES-256 key and IV; the cryptography package's AES-CBC with PKCS7
		// enciphered "hello" + the text pepper; then Base64.
		const string HelloWorld = "OPqkqPifBQ+q7//QuzMu2sS2Ipz4maL2eD+kfmtTC4U=";

		/// <summary>
		/// xUnit builds a new instance for each fact, so picker and checkbox changes made in one
		/// test never reach another.
		/// </summary>
		readonly MainActivity activity = new MainActivity();

		public MainActivityTests() {
			new Instrumentation().CallActivityOnCreate(activity, null);
		}

		T View<T>(int id) where T : Android.Views.View {
			return activity.FindViewById<T>(id);
		}

		ClipboardManager Clipboard {
			get { return (ClipboardManager)activity.GetSystemService(Context.ClipboardService); }
		}

		string Password {
			get { return View<EditText>(Resource.Id.editTextPassword).Text; }
		}

		/// <summary>
		/// Returns whatever the password field shows after the tap, which is the earlier value when
		/// the click changes nothing.
		/// </summary>
		string GetPassword(string text, string key) {
			View<EditText>(Resource.Id.editText).Text = text;
			View<EditText>(Resource.Id.editTextKey).Text = key;
			View<Button>(Resource.Id.buttonGetPassword).PerformClick();
			return Password;
		}

		[Fact]
		public void StartSetsPickerRangeAndDefault() {
			NumberPicker picker = View<NumberPicker>(Resource.Id.numberPicker1);
			Assert.Equal((1, 20, 14), (picker.MinValue, picker.MaxValue, picker.Value));
		}

		[Fact]
		public void GetPasswordShowsAesOfTextAndKeyCutToDefaultLength() {
			Assert.Equal(HelloWorld.Substring(0, 14), GetPassword("hello", "world"));
		}

		[Fact]
		public void CopyPutsPasswordOnClipboard() {
			GetPassword("hello", "world");
			View<Button>(Resource.Id.buttonCopy).PerformClick();
			Assert.Equal(HelloWorld.Substring(0, 14), Clipboard.Text);
		}

		[Fact]
		public void ClearEmptiesFieldsAndClipboard() {
			GetPassword("hello", "world");
			View<Button>(Resource.Id.buttonCopy).PerformClick();
			View<Button>(Resource.Id.buttonClear).PerformClick();
			// Clear leaves a single space on the clipboard, not an empty string.
			Assert.Equal(" ", Clipboard.Text);
			Assert.Equal("", Password);
			Assert.Equal("", View<EditText>(Resource.Id.editText).Text);
			Assert.Equal("", View<EditText>(Resource.Id.editTextKey).Text);
		}

		[Fact]
		public void DigitsTurnsLettersIntoDigits() {
			View<EditText>(Resource.Id.editTextPassword).Text = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+/9";
			View<Button>(Resource.Id.buttonDigits).PerformClick();
			// Each letter maps to its alphabet place mod 10: a is 1, j is 0, k is 1, z is 6;
			// capitals repeat this, while '+', '/' and digits stay.
			Assert.Equal("12345678901234567890123456" + "12345678901234567890123456" + "+/9", Password);
		}

		[Fact]
		public void LengthCutsAndTwentyKeepsWhole() {
			NumberPicker picker = View<NumberPicker>(Resource.Id.numberPicker1);
			picker.Value = 20;
			Assert.Equal(HelloWorld, GetPassword("hello", "world"));
			picker.Value = 1;
			Assert.Equal("O", GetPassword("hello", "world"));
		}

		[Fact]
		public void NoSymbolsDropsNonWordCharactersBeforeTheCut() {
			View<CheckBox>(Resource.Id.checkBox1).Checked = true;
			// HelloWorld without '+' and '/' begins OPqkqPifBQq7Qu, so symbols are dropped before
			// the cut to 14; cutting first would keep the '+'.
			Assert.Equal("OPqkqPifBQq7Qu", GetPassword("hello", "world"));
		}

		[Fact]
		public void NonWordCharactersOfTextAndKeyAreIgnored() {
			Assert.Equal(HelloWorld.Substring(0, 14), GetPassword("he-llo!", "wor ld"));
		}

		[Fact]
		public void NothingHappensWhileTextOrKeyIsEmpty() {
			string shown = GetPassword("hello", "world");
			// Empty text or key leaves the earlier password shown, so both calls return the
			// hello/world result.
			Assert.Equal(shown, GetPassword("", "world"));
			Assert.Equal(shown, GetPassword("hello", ""));
		}
	}
}
