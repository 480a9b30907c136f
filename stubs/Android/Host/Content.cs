// Stand-in for Xamarin.Android's Android.Content (contexts, intents, preferences), its PM and Res
// namespaces, and Android.Preferences: only what the app calls.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags { NewTask = 0x10000000, ClearTop = 0x4000000, ClearTask = 0x8000 }

	public abstract class Context : Java.Lang.Object
	{
		public const string ConnectivityService = "connectivity";
		public const string WindowService = "window";
		public const string InputMethodService = "input_method";

		public Resources Resources => Host.Resources;
		public Context ApplicationContext => Host.App;
		public ContentResolver ContentResolver { get; } = new ContentResolver ();
		public string GetString (int resId) => Resources.GetString (resId);

		public Java.Lang.Object GetSystemService (string name) => name switch {
			ConnectivityService => new Android.Net.ConnectivityManager (),
			WindowService => new Android.Views.WindowManager (),
			InputMethodService => new Android.Views.InputMethods.InputMethodManager (),
			_ => null,
		};

		public void StartActivity (Type type) => StartActivity (new Intent (this, type));
		/// <summary>
		/// Host.Start never reads the intent's flags, so NewTask, ClearTop and ClearTask change
		/// nothing; an intent without a component is only recorded in Host.Sent and never resolved,
		/// so no ActivityNotFoundException arises.
		/// </summary>
		public void StartActivity (Intent intent) => Host.Start (intent, null, -1);
	}

	public class ContextWrapper : Context { }

	public sealed class ContentResolver : Java.Lang.Object { }

	public sealed class ComponentName : Java.Lang.Object
	{
		internal ComponentName (Type type) { Type = type; }
		internal Type Type { get; }
		/// <summary>The Java name Xamarin gives an activity: its namespace in lower case, then its name.</summary>
		public string ShortClassName => Type.Namespace.ToLowerInvariant () + "." + Type.Name;
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionCall = "android.intent.action.CALL";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		internal readonly Dictionary<string, object> Extras = new ();

		public Intent (Context packageContext, Type type) { Component = type; }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }

		internal Type Component { get; }
		public string Action { get; }
		public Android.Net.Uri Data { get; }
		public string Type { get; private set; }
		public string Package { get; private set; }
		public ActivityFlags Flags { get; private set; }

		public Intent PutExtra (string name, string value) { Extras [name] = value; return this; }
		public Intent PutExtra (string name, bool value) { Extras [name] = value; return this; }
		public Intent PutExtra (string name, int value) { Extras [name] = value; return this; }
		public Intent PutExtra (string name, IParcelable value) { Extras [name] = value; return this; }
		public Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		/// <summary>
		/// Android clears the data when the type is set; here Data is kept.
		/// </summary>
		public Intent SetType (string type) { Type = type; return this; }
		public Intent SetPackage (string packageName) { Package = packageName; return this; }

		public string GetStringExtra (string name) => Extras.TryGetValue (name, out var v) ? v as string : null;
		public bool GetBooleanExtra (string name, bool defaultValue) => Extras.TryGetValue (name, out var v) && v is bool b ? b : defaultValue;

		public static Intent CreateChooser (Intent target, string title)
		{
			var chooser = new Intent (ActionChooser);
			chooser.Extras [ExtraIntent] = target;
			chooser.Extras [ExtraTitle] = title;
			return chooser;
		}
	}

	public interface ISharedPreferences
	{
		string GetString (string key, string defValue);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutString (string key, string value);
		bool Commit ();
	}

	/// <summary>The app's one preferences file, kept for as long as the device runs.</summary>
	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor
	{
		readonly Dictionary<string, string> edits = new ();
		public string GetString (string key, string defValue) => Host.Preferences.TryGetValue (key, out var v) ? v : defValue;
		public ISharedPreferencesEditor Edit () => new SharedPreferences ();
		public ISharedPreferencesEditor PutString (string key, string value) { edits [key] = value; return this; }

		public bool Commit ()
		{
			foreach (var edit in edits)
				Host.Preferences [edit.Key] = edit.Value;
			return true;
		}
	}
}

namespace Android.Preferences
{
	public static class PreferenceManager
	{
		public static Android.Content.ISharedPreferences GetDefaultSharedPreferences (Android.Content.Context context)
			=> new Android.Content.SharedPreferences ();
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation { Unspecified = -1, Portrait = 1, Nosensor = 5, ReversePortrait = 9, PortraitSensor = 12 }

	[Flags]
	public enum ConfigChanges { Locale = 4 }
}

namespace Android.Content.Res
{
	public sealed class Configuration : Java.Lang.Object
	{
		public Java.Util.Locale Locale { get; set; }
	}

	public sealed class Resources : Java.Lang.Object
	{
		/// <summary>
		/// Every device here starts with the English locale.
		/// </summary>
		public Configuration Configuration { get; } = new Configuration { Locale = new Java.Util.Locale ("en") };

		public string GetString (int id) => Host.GetString (Host.Name ("String", id));

		public void UpdateConfiguration (Configuration config, Android.Util.DisplayMetrics metrics)
		{
			// Only the locale is taken over; the other settings and the metrics are ignored.
			if (config?.Locale != null)
				Configuration.Locale = config.Locale;
		}

		public class NotFoundException : Exception
		{
			public NotFoundException (string message) : base (message) { }
		}
	}
}
