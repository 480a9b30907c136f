// The console device: starts the app on the Android stand-in and takes typed commands in place of
// touches (see README), giving back the screen after each as text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidHUD;

namespace ConsoleDevice
{
	public sealed class CrashException : Exception
	{
		public CrashException (Exception inner) : base ("The app crashed: " + inner, inner) { }
	}

	public sealed class Device : IDisposable
	{
		public static TimeSpan Limit = TimeSpan.FromSeconds (150);
		readonly Type applicationType, launcher;
		int shownIntents;

		public Device (Assembly app)
		{
			applicationType = app.GetTypes ().Single (t => t.GetCustomAttribute<ApplicationAttribute> () != null);
			launcher = app.GetTypes ().Single (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			var designer = app.GetTypes ().Single (t => t.Name == "Resource" && t.GetNestedType ("Layout") != null);
			Host.Reset (designer, Path.Combine (AppContext.BaseDirectory, "Resources"));
		}

		public Application App => Host.App;
		public Activity Top => Host.Top;
		public IReadOnlyList<Intent> Sent => Host.Sent;
		public Hud Hud => AndHUD.Shared.Current;

		/// <summary>Makes the Application with its (IntPtr, JniHandleOwnership) constructor, runs its
		/// OnCreate, starts the launcher activity and gives back its screen.</summary>
		public string Start ()
		{
			Host.Ui = new UiThread ();
			Run (() => {
				Host.App = (Application)Activator.CreateInstance (applicationType, IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
				Host.App.OnCreate ();
				Host.Start (new Intent (Host.App, launcher), null, -1);
			});
			return Screen ();
		}

		void Run (Action action)
		{
			Host.Post (action);
			bool idle = Host.Ui.WaitIdle (Limit);
			if (Host.Ui.Crash != null)
				throw new CrashException (Host.Ui.Crash);
			if (!idle)
				throw new TimeoutException ($"the app was still busy after {Limit.TotalSeconds}s");
		}

		/// <summary>Carries out one command and gives back the screen after it.</summary>
		public string Do (string command)
		{
			var words = command.Trim ().Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || words [0] == "screen")
				return Screen ();
			var hud = AndHUD.Shared.Current;
			// A HUD shown with a timeout is cleared before the next command, because this stub
			// never closes it on a timer, whereas AndHUD dismisses such a HUD by itself once the
			// timeout passes.
			if (hud?.Timeout != null)
				AndHUD.Shared.Current = hud = null;
			string said = null;
			Run (() => said = Act (words, hud));
			return (said != null ? "! " + said + "\n" : "") + Screen ();
		}

		string Act (string [] words, Hud hud)
		{
			if (Host.Background) {
				Host.Background = false;
				Top?.OnResume ();
			}
			var top = Top;
			if (top == null)
				return "the app is closed";
			switch (words [0]) {
			case "back":
				if (hud != null) {
					if (hud.Cancel == null)
						return "the HUD cannot be cancelled";
					AndHUD.Shared.Dismiss ();
					hud.Cancel ();
				} else if (top.OpenDialog != null)
					top.OpenDialog.Dismiss ();
				else
					top.OnBackPressed ();
				return null;
			case "tap" when words.Length == 2 && words [1] == "hud":
				if (hud == null)
					return "no HUD is showing";
				hud.Click?.Invoke ();
				return null;
			}
			if (hud != null)
				return "the HUD is showing: only 'tap hud' or 'back' reach it";
			var root = top.OpenDialog?.Content ?? top.Content;
			switch (words [0]) {
			case "tap" when words.Length == 2:
				return Touch (Find<View> (root, words [1]), v => v.Touch ());
			case "tap" when words.Length == 4:
				var list = Find<ListView> (root, words [1]);
				int row = int.Parse (words [2]);
				if (list == null)
					return NoSuchView;
				if (row >= list.Rows.Count)
					return $"list {words [1]} has no row {row}";
				return Touch (Find<View> (list.Rows [row], words [3]), v => v.Touch ());
			case "pick" when words.Length == 3:
				var picked = Find<ListView> (root, words [1]);
				int position = int.Parse (words [2]);
				if (picked == null)
					return NoSuchView;
				if (position >= picked.Rows.Count)
					return $"list {words [1]} has no row {position}";
				return Touch (picked, l => l.ClickItem (position, l.Rows [position]));
			case "type" when words.Length >= 2:
				return Touch (Find<EditText> (root, words [1]), e => e.Text = string.Join (' ', words.Skip (2)));
			case "rate" when words.Length == 3:
				return Touch (Find<RatingBar> (root, words [1]), r => {
					if (!r.IsIndicator)
						r.SetRating (float.Parse (words [2]), true);
				});
			default:
				return "unknown command: " + string.Join (' ', words);
			}
		}

		const string NoSuchView = "no such view on the screen";

		static string Touch<T> (T view, Action<T> touch) where T : View
		{
			if (view == null)
				return NoSuchView;
			if (!view.Enabled)
				return "that view is disabled";
			touch (view);
			return null;
		}

		/// <summary>A shown view by its id name, or by its text where it has none.</summary>
		static T Find<T> (View root, string name) where T : View
		{
			foreach (var view in Shown (root))
				if (view is T found && (Host.IdName (view.Id) == name || Host.IdName (view.Id) == null && view is TextView t && t.Text.Replace (' ', '_') == name))
					return found;
			return null;
		}

		static IEnumerable<View> Shown (View view)
		{
			if (view == null || view.Visibility != ViewStates.Visible)
				yield break;
			yield return view;
			foreach (var child in view.Children)
				foreach (var shown in Shown (child))
					yield return shown;
		}

		public string Screen ()
		{
			var text = new StringBuilder ();
			var top = Top;
			if (top == null)
				return "(the app is closed)\n";
			text.AppendLine ($"[{top.GetType ().Name}]" + (Host.Background ? " (in the background)" : ""));
			Print (text, top.Content, 1);
			if (top.OpenDialog != null) {
				text.AppendLine ($"dialog \"{top.OpenDialog.Title}\":");
				Print (text, top.OpenDialog.Content, 1);
			}
			if (AndHUD.Shared.Current != null)
				text.AppendLine ("HUD " + AndHUD.Shared.Current);
			for (; shownIntents < Host.Sent.Count; shownIntents++)
				text.AppendLine ("sent to another app: " + Describe (Host.Sent [shownIntents]));
			return text.ToString ();
		}

		public static string Describe (Intent intent)
		{
			var parts = new List<string> { intent.Action };
			if (intent.Data != null) parts.Add ("data=" + intent.Data);
			if (intent.Type != null) parts.Add ("type=" + intent.Type);
			if (intent.Package != null) parts.Add ("package=" + intent.Package);
			foreach (var extra in intent.Extras)
				parts.Add (extra.Key.Replace ("android.intent.extra.", "") + "=" + (extra.Value is Intent inner ? "[" + Describe (inner) + "]" : extra.Value));
			return string.Join (" ", parts).Replace ("\n", "\\n");
		}

		static void Print (StringBuilder text, View view, int depth)
		{
			if (view == null || view.Visibility != ViewStates.Visible)
				return;
			var line = new StringBuilder (new string (' ', depth * 2)).Append (view.GetType ().Name);
			var id = Host.IdName (view.Id);
			if (id != null) line.Append (" #").Append (id);
			if (view is TextView t) {
				if (t.Text.Length > 0) line.Append (" \"").Append (t.Text.Replace ("\n", "\\n")).Append ('"');
				else if (t.Hint != null) line.Append (" hint \"").Append (t.Hint).Append ('"');
			}
			if (!view.Enabled) line.Append (" [disabled]");
			if (view is CompoundButton c && c.Checked) line.Append (" [checked]");
			if (view is RatingBar r) line.Append ($" rating {r.Rating}/{r.NumStars}" + (r.IsIndicator ? " (indicator)" : ""));
			if (view is ImageView i && view.GetType () != typeof (ImageButton)) line.Append (i.Bitmap == null ? " image none" : $" image {i.Bitmap.Width}x{i.Bitmap.Height}");
			if (view is Android.Gms.Maps.MapView) line.Append (' ').Append (view);
			text.AppendLine (line.ToString ());
			if (view is ListView list) {
				for (int n = 0; n < list.Rows.Count; n++) {
					text.AppendLine ($"{new string (' ', depth * 2 + 2)}row {n}:");
					Print (text, list.Rows [n], depth + 2);
				}
				foreach (var footer in list.Footers) {
					text.AppendLine ($"{new string (' ', depth * 2 + 2)}footer:");
					Print (text, footer, depth + 2);
				}
				return;
			}
			foreach (var child in view.Children)
				Print (text, child, depth + 1);
		}

		public void Dispose () => Host.Ui?.Stop ();

		/// <summary>The console: a command a line from input, the screen after each; a crash ends it with status 1.</summary>
		public static int Main (Assembly app, TextReader input, TextWriter output)
		{
			using var device = new Device (app);
			try {
				output.Write (device.Start ());
				string line;
				while ((line = input.ReadLine ()) != null && line.Trim () != "quit") {
					output.WriteLine ("> " + line);
					output.Write (device.Do (line));
				}
				return 0;
			} catch (CrashException e) {
				output.WriteLine (e.Message);
				return 1;
			}
		}
	}
}
