// Stand-in for Android (Mono.Android.dll): no Android runs on this machine and no package serves it.
// It holds only the members the app calls, under Android's names, and does their work in plain .NET.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		// Android fixes up the ids of library resources here; an app alone has none to fix.
		public static void UpdateIdValues() {
		}
	}
}

namespace Android.OS
{
	public class Bundle
	{
	}
}

namespace Android.Content
{
	public class Context
	{
		public const string ClipboardService = "clipboard";

		static readonly ClipboardManager clipboard = new ClipboardManager();

		public object GetSystemService(string name) {
			// Only the clipboard is served here, and one instance is shared by every Context; any
			// other name gives null in this stub, unlike Android, which returns the matching
			// system service.
			return name == ClipboardService ? clipboard : null;
		}
	}

	public class ClipboardManager
	{
		public string Text { get; set; }
	}
}

namespace Android.App
{
	using Android.Content;
	using Android.OS;
	using Android.Views;

	public class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
	}

	public class Activity : Context
	{
		readonly Dictionary<int, View> views = new Dictionary<int, View>();

		/// <summary>
		/// Empty in this stub; Android's Activity.OnCreate does setup work and must be called by
		/// overrides, or Android throws SuperNotCalledException.
		/// </summary>
		protected internal virtual void OnCreate(Bundle savedInstanceState) {
		}

		// Inflates the layout named by the app's Resource.Layout constant from its Resources/layout/.
		public void SetContentView(int layoutResID) {
			Assembly app = GetType().Assembly;
			string resource = GetType().Namespace + ".Resource+";
			string file = Path.Combine(Path.GetDirectoryName(app.Location), "Resources", "layout",
				app.GetType(resource + "Layout").GetFields().First(f => (int)f.GetValue(null) == layoutResID).Name + ".axml");
			XNamespace android = "http://schemas.android.com/apk/res/android";
			Type idType = app.GetType(resource + "Id");
			views.Clear();
			foreach (XElement element in XDocument.Load(file).Root.DescendantsAndSelf()) {
				View view = (View)Activator.CreateInstance(typeof(View).Assembly.GetType("Android.Widget." + element.Name.LocalName, true));
				string id = (string)element.Attribute(android + "id");
				if (id != null) {
					views[(int)idType.GetField(id.Substring(id.IndexOf('/') + 1)).GetValue(null)] = view;
				}
			}
		}

		public T FindViewById<T>(int id) where T : View {
			return views.TryGetValue(id, out View view) ? (T)view : null;
		}
	}

	public class Instrumentation
	{
		public virtual void CallActivityOnCreate(Activity activity, Bundle icicle) {
			activity.OnCreate(icicle);
		}
	}
}

namespace Android.Views
{
	public class View
	{
		public event EventHandler Click;

		public bool PerformClick() {
			Click?.Invoke(this, EventArgs.Empty);
			return Click != null;
		}
	}
}

namespace Android.Widget
{
	using Android.Views;

	public class GridLayout : View
	{
	}

	public class TextView : View
	{
		public string Text { get; set; } = "";
	}

	public class EditText : TextView
	{
	}

	public class Button : TextView
	{
	}

	public class CheckBox : Button
	{
		public bool Checked { get; set; }
	}

	public class NumberPicker : View
	{
		int value;

		public int MinValue { get; set; }
		public int MaxValue { get; set; }

		public int Value {
			get { return value; }
			set { this.value = Math.Max(MinValue, Math.Min(MaxValue, value)); }
		}
	}
}
