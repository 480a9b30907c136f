// Stand-in for the AndHUD library (namespace AndroidHUD): its progress, success and error HUDs as
// the app calls them. A HUD is a modal dialog: the device shows its kind and text and, while it
// shows, sends touches only to it ("tap hud" runs its click callback, "back" its cancel callback).
using System;
using Android.Content;

namespace AndroidHUD
{
	public enum MaskType { None = 1, Clear = 2, Black = 3 }

	public class AndHUD
	{
		public static AndHUD Shared { get; } = new AndHUD ();

		/// <summary>The HUD on the screen, or null.</summary>
		public Hud Current { get; internal set; }

		public void Show (Context context, string status = null, int progress = -1, MaskType maskType = MaskType.Black,
			TimeSpan? timeout = null, Action clickCallback = null, bool centered = true, Action cancelCallback = null)
			=> Current = new Hud ("progress", status, timeout, clickCallback, cancelCallback);

		public void ShowSuccess (Context context, string status = null, MaskType maskType = MaskType.Black,
			TimeSpan? timeout = null, Action clickCallback = null, Action cancelCallback = null)
			=> Current = new Hud ("success", status, timeout, clickCallback, cancelCallback);

		public void ShowError (Context context, string status = null, MaskType maskType = MaskType.Black,
			TimeSpan? timeout = null, Action clickCallback = null, Action cancelCallback = null)
			=> Current = new Hud ("error", status, timeout, clickCallback, cancelCallback);

		public void Dismiss (Context context = null) => Current = null;
	}

	public sealed class Hud
	{
		internal Hud (string kind, string text, TimeSpan? timeout, Action click, Action cancel)
		{
			Kind = kind;
			Text = text;
			Timeout = timeout;
			Click = click;
			Cancel = cancel;
		}
		public string Kind { get; }
		public string Text { get; }
		public TimeSpan? Timeout { get; }
		internal Action Click { get; }
		internal Action Cancel { get; }
		public override string ToString () => $"{Kind}: {Text}" + (Timeout != null ? $" (for {Timeout.Value.TotalSeconds}s)" : "");
	}

	/// <summary>The library's resource ids, handed over by the app's Resource.UpdateIdValues.</summary>
	public static class Resource
	{
		public static class Attribute
		{
			public static int ahBarColor, ahBarLength, ahBarWidth, ahCircleColor, ahDelayMillis, ahRadius,
				ahRimColor, ahRimWidth, ahSpinSpeed, ahText, ahTextColor, ahTextSize;
		}

		public static class Drawable
		{
			public static int ic_errorstatus, ic_successstatus, roundedbg, roundedbgdark;
		}

		public static class Id
		{
			public static int loadingImage, loadingProgressBar, loadingProgressWheel, textViewStatus;
		}

		public static class Layout
		{
			public static int loading, loadingimage, loadingprogress;
		}

		public static class String
		{
			public static int library_name;
		}

		public static class Styleable
		{
			public static int [] ProgressWheel;
			public static int ProgressWheel_ahBarColor, ProgressWheel_ahBarLength, ProgressWheel_ahBarWidth,
				ProgressWheel_ahCircleColor, ProgressWheel_ahDelayMillis, ProgressWheel_ahRadius, ProgressWheel_ahRimColor,
				ProgressWheel_ahRimWidth, ProgressWheel_ahSpinSpeed, ProgressWheel_ahText, ProgressWheel_ahTextColor,
				ProgressWheel_ahTextSize;
		}
	}
}
