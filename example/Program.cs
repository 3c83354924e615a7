// Plays Android's part: starts MainActivity as the system does, types the command line into it,
// then taps its buttons as a user would and prints what the screen shows after each tap.
// dotnet run --project example -- TEXT KEY [LENGTH] [nosymbols]
using System;
using Android.App;
using Android.Content;
using Android.Widget;
using calculatorpassword;

MainActivity activity = new MainActivity();
new Instrumentation().CallActivityOnCreate(activity, null);

EditText text = activity.FindViewById<EditText>(Resource.Id.editText);
EditText key = activity.FindViewById<EditText>(Resource.Id.editTextKey);
EditText password = activity.FindViewById<EditText>(Resource.Id.editTextPassword);
ClipboardManager clipboard = (ClipboardManager)activity.GetSystemService(Context.ClipboardService);

text.Text = args[0];
key.Text = args[1];
for (int i = 2; i < args.Length; i++) {
	if (args[i] == "nosymbols") {
		activity.FindViewById<CheckBox>(Resource.Id.checkBox1).Checked = true;
	} else {
		activity.FindViewById<NumberPicker>(Resource.Id.numberPicker1).Value = int.Parse(args[i]);
	}
}

activity.FindViewById<Button>(Resource.Id.buttonGetPassword).PerformClick();
Console.WriteLine("Get password: password = \"" + password.Text + "\"");
activity.FindViewById<Button>(Resource.Id.buttonCopy).PerformClick();
Console.WriteLine("Copy: clipboard = \"" + clipboard.Text + "\"");
activity.FindViewById<Button>(Resource.Id.buttonDigits).PerformClick();
Console.WriteLine("Digits: password = \"" + password.Text + "\"");
activity.FindViewById<Button>(Resource.Id.buttonClear).PerformClick();
Console.WriteLine("Clear: text = \"" + text.Text + "\", key = \"" + key.Text + "\", password = \"" + password.Text + "\", clipboard = \"" + clipboard.Text + "\"");
