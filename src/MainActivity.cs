/*
 * Builds a password-calculator screen. A service text and a key are each stripped of non-word
 * characters and given fixed suffixes, then AES-encrypted by classAES, and the Base64 result
 * becomes the password. OnCreate must run first, since it looks up every view, sets the picker
 * range and wires the four button handlers. The password field is shared state: generation writes
 * it, Copy reads it, Digits rewrites it in place and Clear empties it along with both inputs.
 */
using System;
using System.Text.RegularExpressions;

using Android.App;
using Android.Widget;
using Android.OS;
using Android.Views;
using Android.Content;


namespace calculatorpassword
{
	[Activity(Label = "Калькулятор пароля", MainLauncher = true, Icon = "@drawable/icon")]
	public class MainActivity : Activity
	{

		NumberPicker myNumberPicker;
		Button buttonGetPassw;
		Button myButtonCopy;
		Button myButtonClear;
		Button myButtonDigits;
		EditText myEditText;
		EditText myEditTextKey;
		EditText myEditTextPassword;
		CheckBox myCheckBox1;

		ClipboardManager clipboard;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.Main);

			buttonGetPassw = FindViewById<Button>(Resource.Id.buttonGetPassword);
			myButtonCopy = FindViewById<Button>(Resource.Id.buttonCopy);
			myButtonClear = FindViewById<Button>(Resource.Id.buttonClear);

			myButtonDigits = FindViewById<Button>(Resource.Id.buttonDigits);

			myCheckBox1 = FindViewById<CheckBox>(Resource.Id.checkBox1);

			myNumberPicker = FindViewById<NumberPicker>(Resource.Id.numberPicker1);
			// Lengths run from 1 to 20 with a default of 14; the top value 20 means the whole
			// output is kept untruncated.
			myNumberPicker.MaxValue = 20;
			myNumberPicker.MinValue = 1;
			myNumberPicker.Value = 14;

			myEditTextKey = FindViewById<EditText>(Resource.Id.editTextKey);
			myEditTextPassword = FindViewById<EditText>(Resource.Id.editTextPassword);
			myEditText = FindViewById<EditText>(Resource.Id.editText);

			buttonGetPassw.Click += (object sender, EventArgs e) => buttonGetPassw_OnClick();
			myButtonCopy.Click += (object sender, EventArgs e) => myButtonCopy_OnClick();
			myButtonClear.Click += (object sender, EventArgs e) => myButtonClear_OnClick();
			myButtonDigits.Click += (object sender, EventArgs e) => myButtonDigits_OnClick();


			// Held for the Copy and Clear handlers, which both write to it.
			clipboard =
					(ClipboardManager)GetSystemService(Activity.ClipboardService);

		}

		/// <summary>
		/// EncryptText hashes the combined key with SHA256, derives the AES-256 key and IV from
		/// that hash, and returns Base64, so equal inputs always give the same password.
		/// </summary>
		void buttonGetPassw_OnClick() {
			Regex nonWordRegex;
			nonWordRegex = new Regex(@"\W+");
			classAES myAES = new classAES();

			string inputText = nonWordRegex.Replace(myEditText.Text, "");
			string inputKey = nonWordRegex.Replace(myEditTextKey.Text, "");

			try {
				// The check uses the raw fields, so input made only of symbols passes here but is
				// encrypted as an empty string plus its suffix.
				if ((myEditTextKey.Text != "") && (myEditText.Text != "")) {
					string myOutputText = myAES.EncryptText(inputText
						+ "INPUT_PEPPER_PLACEHOLDER"
						, "7"
						+ inputKey
						+ "KEY_PEPPER_PLACEHOLDER");
					//no symbols
					if(myCheckBox1.Checked){
						myOutputText = nonWordRegex.Replace(myOutputText, "");
					}

					if (myNumberPicker.Value != 20) {
						// Keeps the first Value characters, e.g. 14 of a 24-character result; if
						// the result is shorter than Value, Remove throws and the empty catch
						// leaves the previous password shown.
						myOutputText = myOutputText.Remove(myNumberPicker.Value);
					}

					//output
					myEditTextPassword.Text = myOutputText;
				}
			} catch {
			}
		}

		void myButtonCopy_OnClick() {
			try {
				clipboard.Text = myEditTextPassword.Text;
			} catch {
			}
		}

		void myButtonClear_OnClick() {
			try {
				// The clipboard gets a single space rather than the old password.
				clipboard.Text = " ";
				myEditTextPassword.Text = "";
				myEditText.Text = "";
				myEditTextKey.Text = "";
			} catch {
			}
		}

		/// <summary>
		/// Replaces each letter, ignoring case, with its alphabet position modulo 10: a to i give 1
		/// to 9, j gives 0 and k restarts at 1, so "Kz9" becomes "169"; digits and other characters
		/// are kept.
		/// </summary>
		void myButtonDigits_OnClick(){
			string text = myEditTextPassword.Text;
			string newText = "";
			for (int i = 0; i< text.Length; i++) {
				if ((text[i] == 'j') || (text[i] == 'J')|| (text[i] == 't') || (text[i] == 'T')){
					newText += "0";
					continue;
				}
				if((text[i] == 'a') || (text[i] == 'A')|| (text[i] == 'k') || (text[i] == 'K')|| (text[i] == 'u') || (text[i] == 'U')){
					newText += "1";
					continue;
				}
				if((text[i] == 'b') || (text[i] == 'B')|| (text[i] =='l') || (text[i] == 'L')|| (text[i] == 'v') || (text[i] == 'V')){
					newText += "2";
					continue;
				}
				if((text[i] == 'c') || (text[i] == 'C')|| (text[i] =='m') || (text[i] == 'M')|| (text[i] == 'w') || (text[i] == 'W')){
					newText += "3";
					continue;
				}
				if((text[i] == 'd') || (text[i] == 'D')|| (text[i] == 'n') || (text[i] == 'N')|| (text[i] == 'x') || (text[i] == 'X')){
					newText += "4";
					continue;
				}
				if((text[i] == 'e') || (text[i] == 'E')|| (text[i] == 'o') || (text[i] == 'O')|| (text[i] == 'y') || (text[i] == 'Y')){
					newText += "5";
					continue;
				}
				if((text[i] == 'f') || (text[i] == 'F')|| (text[i] == 'p') || (text[i] == 'P')|| (text[i] == 'z') || (text[i] == 'Z')){
					newText += "6";
					continue;
				}
				if((text[i] == 'g') || (text[i] == 'G')|| (text[i] == 'q') || (text[i] == 'Q')){
					newText += "7";
					continue;
				}
				if((text[i] == 'h') || (text[i] == 'H')|| (text[i] == 'r') || (text[i] == 'R')){
					newText += "8";
					continue;
				}
				if((text[i] == 'i') || (text[i] == 'I')|| (text[i] == 's') || (text[i] == 'S')){
					newText += "9";
					continue;
				}
				newText += text[i];
			}
			myEditTextPassword.Text = newText;
		}
	}
}
