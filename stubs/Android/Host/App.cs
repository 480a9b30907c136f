// Stand-in for Xamarin.Android's Android.App and Android.OS types that the app calls: the
// application, activities and their lifecycle, dialogs and fragments. The work is done by Host.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object { }
	public interface IBinder { }
	public interface IParcelable { }
}

namespace Android.App
{
	public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
		public string Name { get; set; }
	}

	public class Application : ContextWrapper
	{
		public Application (IntPtr javaReference, JniHandleOwnership transfer) { }
		public static Context Context => Host.App;
		public virtual void OnCreate () { }
	}

	public class Activity : ContextWrapper
	{
		internal View Content;
		internal Activity Caller;
		internal int RequestCode = -1;
		internal Result ResultCode = Result.Canceled;
		internal Intent ResultData;
		internal bool Finishing;
		internal Dialog OpenDialog;
		readonly Dictionary<int, Dialog> dialogs = new ();

		public Intent Intent { get; set; }
		public Application Application => Host.App;
		public Window Window { get; } = new Window ();
		public LayoutInflater LayoutInflater => LayoutInflater.From (this);
		public FragmentManager FragmentManager => new FragmentManager (this);

		/// <summary>The caller's name, only when this activity was started for a result.</summary>
		public ComponentName CallingActivity => RequestCode >= 0 && Caller != null ? new ComponentName (Caller.GetType ()) : null;

		protected internal virtual void OnCreate (Bundle savedInstanceState) { }
		protected internal virtual void OnResume () { }
		protected internal virtual void OnPause () { }
		protected internal virtual void OnDestroy () { }
		protected internal virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
		protected internal virtual Dialog OnCreateDialog (int id) => null;
		public virtual void OnBackPressed () => Finish ();

		public bool RequestWindowFeature (WindowFeatures featureId)
		{
			if (Content != null)
				throw new AndroidRuntimeException ("requestFeature() must be called before adding content");
			return true;
		}

		public void SetContentView (int layoutResID) => Content = Host.Inflate (this, layoutResID, null);
		public T FindViewById<T> (int id) where T : View => (T)Content?.FindViewById (id);
		public View FindViewById (int id) => Content?.FindViewById (id);

		public void StartActivityForResult (Intent intent, int requestCode) => Host.Start (intent, this, requestCode);

		public void SetResult (Result resultCode, Intent data)
		{
			ResultCode = resultCode;
			ResultData = data;
		}

		/// <summary>Queues the close, as Android does.</summary>
		public void Finish ()
		{
			if (Finishing)
				return;
			Finishing = true;
			Host.Post (() => Host.Finish (this));
		}

		public void Recreate () => Host.Post (() => Host.Recreate (this));

		/// <summary>
		/// Unlike Android, nonRoot is ignored, no activity is paused and true comes back for any
		/// activity; the call only sets the host's background flag.
		/// </summary>
		public bool MoveTaskToBack (bool nonRoot)
		{
			Host.Background = true;
			return true;
		}

		public void OverridePendingTransition (int enterAnim, int exitAnim)
		{
			// Each id must name an anim resource file or NotFoundException is thrown, so 0, which
			// Android takes as no animation, fails here; nothing is played.
			Host.ResourcePath ("Animation", "anim", enterAnim, ".xml");
			Host.ResourcePath ("Animation", "anim", exitAnim, ".xml");
		}

		/// <summary>OnCreateDialog runs once per id; the dialog is kept and shown again.</summary>
		public void ShowDialog (int id)
		{
			// A null from OnCreateDialog is stored here, so OnCreateDialog is not asked again for
			// that id; Android stores nothing and returns at once when it gets null.
			if (!dialogs.TryGetValue (id, out var dialog))
				dialogs [id] = dialog = OnCreateDialog (id);
			dialog?.Show ();
		}
	}

	public class AndroidRuntimeException : Exception
	{
		public AndroidRuntimeException (string message) : base (message) { }
	}

	public class Dialog : Java.Lang.Object
	{
		readonly Activity owner;
		internal View Content;
		internal string Title;

		public Dialog (Context context) { owner = context as Activity; Context = context; }
		public Context Context { get; }
		public void SetTitle (string title) => Title = title;
		public void SetContentView (int layoutResID) => Content = Host.Inflate (Context, layoutResID, null);
		public T FindViewById<T> (int id) where T : View => (T)Content?.FindViewById (id);
		public void Show () => owner.OpenDialog = this;

		public void Dismiss ()
		{
			if (owner.OpenDialog == this)
				owner.OpenDialog = null;
		}
	}

	public class Fragment : Java.Lang.Object
	{
		/// <summary>What the fragment shows in its place in the layout.</summary>
		protected internal virtual View OnCreateView (Context context) => new View (context);

		/// <summary>The view a layout's &lt;fragment&gt; becomes, holding the fragment.</summary>
		internal sealed class Holder : ViewGroup
		{
			public readonly Fragment Fragment;

			public Holder (Context context, Android.Util.IAttributeSet attrs, Fragment fragment) : base (context, attrs)
			{
				Fragment = fragment;
				AddView (fragment.OnCreateView (context));
			}
		}
	}

	public class FragmentManager : Java.Lang.Object
	{
		readonly Activity activity;
		internal FragmentManager (Activity activity) { this.activity = activity; }
		public T FindFragmentById<T> (int id) where T : Fragment => (T)(activity.FindViewById (id) as Fragment.Holder)?.Fragment;
	}
}
