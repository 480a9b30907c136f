// Stand-in for Xamarin.Android's Android.Views, Android.Util and Android.Views.InputMethods types
// that the app calls: views and view groups, the window, the inflater and the display metrics.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;

namespace Android.Util
{
	public interface IAttributeSet { }

	/// <summary>A layout element's attributes, by name without their namespace.</summary>
	internal sealed class AttributeSet : IAttributeSet
	{
		readonly XElement element;
		public AttributeSet (XElement element) { this.element = element; }
		public string this [string name] => element.Attributes ().FirstOrDefault (a => a.Name.LocalName == name)?.Value;
	}

	public sealed class DisplayMetrics : Java.Lang.Object
	{
		public float Density { get; set; }
	}
}

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
	public enum WindowFeatures { NoTitle = 1 }

	[Flags]
	public enum SoftInput { StateAlwaysHidden = 3, AdjustPan = 0x20 }

	public sealed class Window : Java.Lang.Object
	{
		public SoftInput SoftInputMode { get; private set; }
		public void SetSoftInputMode (SoftInput mode) => SoftInputMode = mode;
	}

	public interface IWindowManager : Android.Runtime.IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	sealed class WindowManager : Java.Lang.Object, IWindowManager
	{
		public Display DefaultDisplay { get; } = new Display ();
	}

	public sealed class Display : Java.Lang.Object
	{
		/// <summary>
		/// The density is always 1 here; a real display reports its own.
		/// </summary>
		public void GetMetrics (DisplayMetrics outMetrics) => outMetrics.Density = 1f;
	}

	public sealed class LayoutInflater : Java.Lang.Object
	{
		readonly Context context;
		LayoutInflater (Context context) { this.context = context; }
		public static LayoutInflater From (Context context) => new LayoutInflater (context);
		public View Inflate (int resource, ViewGroup root) => Host.Inflate (context, resource, root);
	}

	public class View : Java.Lang.Object
	{
		public const int NoId = -1;

		public View (Context context) { Context = context; }

		public View (Context context, IAttributeSet attrs) : this (context)
		{
			if (attrs is not AttributeSet a)
				return;
			var id = a ["id"];
			if (id != null)
				Id = id.StartsWith ("@android:id/") ? Android.Resource.Id.Text1 : Host.Value ("Id", id.Substring (id.IndexOf ('/') + 1));
			Visibility = a ["visibility"] switch { "gone" => ViewStates.Gone, "invisible" => ViewStates.Invisible, _ => ViewStates.Visible };
			Enabled = a ["enabled"] != "false";
		}

		public Context Context { get; }
		public int Id { get; set; } = NoId;
		public bool Enabled { get; set; } = true;
		public ViewStates Visibility { get; set; }
		public Java.Lang.Object Tag { get; set; }
		public float TranslationX { get; set; }
		/// <summary>
		/// Null even for an attached view, where Android gives the window's token.
		/// </summary>
		public IBinder WindowToken => null;
		internal ViewGroup ParentGroup;
		internal Color? Background;

		public event EventHandler Click;

		/// <summary>A touch: the view's own reaction, then its click listeners.</summary>
		internal virtual void Touch () => Click?.Invoke (this, EventArgs.Empty);

		public void SetBackgroundColor (Color color) => Background = color;
		public ViewPropertyAnimator Animate () => new ViewPropertyAnimator (this);
		public T FindViewById<T> (int id) where T : View => (T)FindViewById (id);

		public View FindViewById (int id)
		{
			if (Id == id)
				return this;
			foreach (var child in Children) {
				var found = child.FindViewById (id);
				if (found != null)
					return found;
			}
			return null;
		}

		internal virtual IEnumerable<View> Children => Enumerable.Empty<View> ();
	}

	/// <summary>Applies the end value at once; nothing on the device draws the frames between.</summary>
	public sealed class ViewPropertyAnimator : Java.Lang.Object
	{
		readonly View view;
		internal ViewPropertyAnimator (View view) { this.view = view; }
		public ViewPropertyAnimator TranslationX (float value) { view.TranslationX = value; return this; }
		public void Start () { }
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new ();

		public ViewGroup (Context context) : base (context) { }
		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public int ChildCount => children.Count;
		/// <summary>
		/// A negative index throws ArgumentOutOfRangeException here, where Android returns null.
		/// </summary>
		public View GetChildAt (int index) => index < children.Count ? children [index] : null;

		public virtual void AddView (View child)
		{
			// Android throws IllegalStateException for a child that already has a parent; no such
			// check is made here.
			children.Add (child);
			child.ParentGroup = this;
		}

		internal override IEnumerable<View> Children => children;
	}
}

namespace Android.Views.InputMethods
{
	public enum HideSoftInputFlags { None = 0 }

	public sealed class InputMethodManager : Java.Lang.Object
	{
		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) => true;
	}
}

namespace Android.Views.Animations
{
	// Only named by a using directive in the app.
	public abstract class Animation : Java.Lang.Object { }
}

namespace Android.Animation
{
	// Only named by a using directive in the app.
	public abstract class Animator : Java.Lang.Object { }
}
