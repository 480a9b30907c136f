// Stand-in for the Android system itself: the one UI thread, the activity stack, the resources
// read from the app's Resources/ folder, and the intents handed to other apps. The device
// (Device.cs) drives it; the Android types call into it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	/// <summary>The UI thread: one thread with its own SynchronizationContext, which counts the
	/// queued callbacks and the async void methods still running.</summary>
	internal sealed class UiThread : SynchronizationContext
	{
		readonly BlockingCollection<(SendOrPostCallback callback, object state)> queue = new ();
		readonly object gate = new ();
		int pending;
		public Exception Crash;

		public UiThread () => new Thread (Loop) { IsBackground = true, Name = "main" }.Start ();

		void Loop ()
		{
			SetSynchronizationContext (this);
			foreach (var (callback, state) in queue.GetConsumingEnumerable ()) {
				try {
					callback (state);
				} catch (Exception e) {
					Crash ??= e;
				} finally {
					Done ();
				}
			}
		}

		public override void Post (SendOrPostCallback d, object state)
		{
			Interlocked.Increment (ref pending);
			queue.Add ((d, state));
		}

		public override SynchronizationContext CreateCopy () => this;
		public override void OperationStarted () => Interlocked.Increment (ref pending);
		public override void OperationCompleted () => Done ();

		void Done ()
		{
			Interlocked.Decrement (ref pending);
			lock (gate)
				Monitor.PulseAll (gate);
		}

		/// <summary>Waits until nothing is queued or running; false when the limit passes first.</summary>
		public bool WaitIdle (TimeSpan limit)
		{
			var end = DateTime.UtcNow + limit;
			lock (gate) {
				while (Volatile.Read (ref pending) > 0 && Crash == null) {
					var left = end - DateTime.UtcNow;
					if (left <= TimeSpan.Zero)
						return false;
					Monitor.Wait (gate, TimeSpan.FromMilliseconds (Math.Min (200, left.TotalMilliseconds)));
				}
			}
			return true;
		}

		public void Stop () => queue.CompleteAdding ();
	}

	internal static class Host
	{
		public static UiThread Ui;
		public static Type Designer;
		public static string ResourcesDir;
		public static Application App;
		public static Resources Resources;
		public static readonly List<Activity> Stack = new ();
		public static readonly List<Intent> Sent = new ();
		public static readonly Dictionary<string, string> Preferences = new ();
		public static bool Background;

		public static Activity Top => Stack.LastOrDefault ();

		public static void Post (Action action) => Ui.Post (_ => action (), null);

		public static void Reset (Type designer, string resourcesDir)
		{
			Designer = designer;
			ResourcesDir = resourcesDir;
			Resources = new Resources ();
			Stack.Clear ();
			Sent.Clear ();
			Preferences.Clear ();
			Background = false;
			Java.Util.Locale.Default = new Java.Util.Locale ("en");
			Android.Runtime.ResourceIdManager.Reset ();
			AndroidHUD.AndHUD.Shared.Current = null;
			names.Clear ();
			strings.Clear ();
		}

		// ---- activities ----

		public static void Start (Intent intent, Activity caller, int requestCode)
		{
			if (intent.Component == null) {
				Sent.Add (intent);
				return;
			}
			// Each start pushes a new instance; launch modes and intent flags are not consulted.
			Post (() => {
				var top = Top;
				var activity = (Activity)Activator.CreateInstance (intent.Component);
				activity.Intent = intent;
				activity.Caller = caller;
				activity.RequestCode = requestCode;
				top?.OnPause ();
				Stack.Add (activity);
				Create (activity);
			});
		}

		static void Create (Activity activity)
		{
			// The Bundle is always null here, even for an instance built by Recreate, which on
			// Android gets the state its predecessor saved.
			activity.OnCreate (null);
			if (!activity.Finishing && Top == activity)
				activity.OnResume ();
		}

		public static void Finish (Activity activity)
		{
			if (!Stack.Contains (activity))
				return;
			bool wasTop = Top == activity;
			Stack.Remove (activity);
			if (wasTop)
				activity.OnPause ();
			if (activity.RequestCode >= 0 && activity.Caller != null && Stack.Contains (activity.Caller))
				activity.Caller.OnActivityResult (activity.RequestCode, activity.ResultCode, activity.ResultData);
			if (wasTop)
				Top?.OnResume ();
			activity.OnDestroy ();
		}

		public static void Recreate (Activity activity)
		{
			int index = Stack.IndexOf (activity);
			if (index < 0)
				return;
			activity.OnPause ();
			activity.OnDestroy ();
			var fresh = (Activity)Activator.CreateInstance (activity.GetType ());
			fresh.Intent = activity.Intent;
			fresh.Caller = activity.Caller;
			fresh.RequestCode = activity.RequestCode;
			Stack [index] = fresh;
			Create (fresh);
		}

		// ---- resources ----

		static readonly Dictionary<(string kind, int value), string> names = new ();
		static readonly Dictionary<string, Dictionary<string, string>> strings = new ();

		/// <summary>The name of a constant of the app's Resource.Kind class.</summary>
		public static string Name (string kind, int value)
		{
			if (names.Count == 0)
				foreach (var nested in Designer.GetNestedTypes ())
					foreach (var field in nested.GetFields (BindingFlags.Public | BindingFlags.Static))
						if (field.FieldType == typeof (int))
							names [(nested.Name, (int)field.GetValue (null))] = field.Name;
			if (names.TryGetValue ((kind, value), out var name))
				return name;
			throw new Resources.NotFoundException ($"Resource ID #0x{value:x} ({kind})");
		}

		public static int Value (string kind, string name)
		{
			var field = Designer.GetNestedType (kind)?.GetField (name);
			if (field == null)
				throw new Resources.NotFoundException ($"No resource {kind}.{name}");
			return (int)field.GetValue (null);
		}

		public static string IdName (int id)
		{
			if (id == Android.Resource.Id.Text1)
				return "text1";
			try { return id == View.NoId ? null : Name ("Id", id); } catch (Resources.NotFoundException) { return null; }
		}

		public static string GetString (string name)
		{
			// values-ar serves the language "ar" alone, as Android matches a qualifier to the language.
			string folder = Resources.Configuration.Locale.Language == "ar" ? "values-ar" : "values";
			// Only values-ar is ever chosen; folders for other languages are never read, where
			// Android would pick them.
			foreach (var dir in new [] { folder, "values" }) {
				if (!strings.TryGetValue (dir, out var table)) {
					table = new Dictionary<string, string> ();
					var path = Path.Combine (ResourcesDir, dir, "strings.xml");
					// Only the escapes \', \" and \n are undone; other escapes that Android's
					// resource compiler handles, and text wrapped in quotes, stay as written.
					if (File.Exists (path))
						foreach (var s in XDocument.Load (path).Root.Elements ("string"))
							table [(string)s.Attribute ("name")] = s.Value.Replace ("\\'", "'").Replace ("\\\"", "\"").Replace ("\\n", "\n");
					strings [dir] = table;
				}
				if (table.TryGetValue (name, out var text))
					return text;
			}
			throw new Resources.NotFoundException ($"String resource {name}");
		}

		/// <summary>A text attribute's value: "@string/x" is looked up, anything else is literal.</summary>
		public static string Text (string value) => value != null && value.StartsWith ("@string/") ? GetString (value.Substring (8)) : value;

		public static string ResourcePath (string kind, string folder, int value, string extension)
		{
			var path = Path.Combine (ResourcesDir, folder, Name (kind, value) + extension);
			if (!File.Exists (path))
				throw new Resources.NotFoundException (path);
			return path;
		}

		public static View Inflate (Context context, int layout, ViewGroup root)
		{
			View view;
			if (layout == Android.Resource.Layout.SimpleListItem1)
				view = new TextView (context) { Id = Android.Resource.Id.Text1 };
			else
				view = Build (context, XDocument.Load (ResourcePath ("Layout", "layout", layout, ".axml")).Root);
			root?.AddView (view);
			return root ?? view;
		}

		static View Build (Context context, XElement element)
		{
			var attrs = new Android.Util.AttributeSet (element);
			var name = element.Name.LocalName;
			if (name == "fragment")
				name = attrs ["name"] ?? attrs ["class"];
			var type = ViewType (name) ?? throw new InvalidOperationException ("Unknown view " + name);
			var instance = Activator.CreateInstance (type, context, attrs);
			// The fragment gets only OnCreateView; none of the lifecycle calls Android makes to a
			// fragment happen.
			var view = instance as View ?? new Fragment.Holder (context, attrs, (Fragment)instance);
			if (view is ViewGroup group)
				foreach (var child in element.Elements ())
					group.AddView (Build (context, child));
			return view;
		}

		static Type ViewType (string name)
		{
			if (!name.Contains ('.'))
				return typeof (View).Assembly.GetType ("Android.Widget." + name) ?? typeof (View).Assembly.GetType ("Android.Views." + name);
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
				foreach (var type in assembly.GetTypes ())
					if (string.Equals (type.FullName, name, StringComparison.OrdinalIgnoreCase)
						|| type.GetCustomAttribute<Android.Runtime.RegisterAttribute> ()?.Name.Replace ('/', '.') == name)
						return type;
			return null;
		}
	}
}
