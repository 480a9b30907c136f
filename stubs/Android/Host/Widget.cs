// Stand-in for Xamarin.Android's Android.Widget types that the app calls and its layouts name,
// and the platform's own resources (Android.Resource).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;

namespace Android
{
	public static class Resource
	{
		public static class Layout { public const int SimpleListItem1 = 17367043; }
		public static class Id { public const int Text1 = 16908308; }
	}
}

namespace Android.Widget
{
	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class TextView : View
	{
		string text = "";

		public TextView (Context context) : base (context) { }

		public TextView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			var a = (AttributeSet)attrs;
			text = Host.Text (a ["text"]) ?? "";
			Hint = Host.Text (a ["hint"]);
		}

		/// <summary>Never null: setting null empties it, as Android does. Every set is a change.</summary>
		public string Text {
			get => text;
			set {
				text = value ?? "";
				TextChanged?.Invoke (this, new TextChangedEventArgs (text));
			}
		}

		public Java.Lang.ICharSequence TextFormatted { set => Text = value?.ToString (); }
		public string Hint { get; set; }
		public Color? TextColor { get; private set; }
		public IMovementMethod MovementMethod { get; set; }
		public event EventHandler<TextChangedEventArgs> TextChanged;
		public void SetTextColor (Color color) => TextColor = color;
	}

	public class EditText : TextView
	{
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class CompoundButton : Button
	{
		bool isChecked;

		public CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		internal override void Touch ()
		{
			Checked = !Checked;
			base.Touch ();
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}
	}

	public class CheckBox : CompoundButton
	{
		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class ImageView : View
	{
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public Bitmap Bitmap { get; private set; }
		public ScaleType Scale { get; private set; }
		public void SetImageBitmap (Bitmap bm) => Bitmap = bm;
		public void SetScaleType (ScaleType scaleType) => Scale = scaleType;

		public sealed class ScaleType : Java.Lang.Object
		{
			ScaleType () { }
			/// <summary>
			/// FitXy is the only scale type in this stub; Android's ScaleType has several more.
			/// </summary>
			public static readonly ScaleType FitXy = new ScaleType ();
		}
	}

	public class ImageButton : ImageView
	{
		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class RatingBar : View
	{
		float rating;

		public RatingBar (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			NumStars = int.TryParse (((AttributeSet)attrs) ["numStars"], out var n) ? n : 5;
		}

		/// <summary>
		/// Read only here and set once from the layout's numStars, or 5 when it is absent or not a
		/// number; Android also lets code change it.
		/// </summary>
		public int NumStars { get; }
		public float StepSize { get; set; } = 0.5f;
		public bool IsIndicator { get; set; }
		public float Rating { get => rating; set => SetRating (value, false); }
		public event EventHandler<RatingBarChangeEventArgs> RatingBarChange;

		/// <summary>Kept within the stars and rounded to the step; listeners hear only a change.</summary>
		internal void SetRating (float value, bool fromUser)
		{
			value = Math.Clamp (value, 0, NumStars);
			if (StepSize > 0)
				value = (float)Math.Round (value / StepSize) * StepSize;
			if (value == rating)
				return;
			rating = value;
			RatingBarChange?.Invoke (this, new RatingBarChangeEventArgs (this, value, fromUser));
		}

		public class RatingBarChangeEventArgs : EventArgs
		{
			public RatingBarChangeEventArgs (RatingBar ratingBar, float rating, bool fromUser)
			{
				RatingBar = ratingBar;
				Rating = rating;
				FromUser = fromUser;
			}
			public RatingBar RatingBar { get; }
			public float Rating { get; }
			public bool FromUser { get; }
		}
	}

	public interface IListAdapter
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		internal event Action Changed;
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
		public void NotifyDataSetChanged () => Changed?.Invoke ();
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this [int position] { get; }

		/// <summary>The item wrapped in a Java object that holds it in Instance.</summary>
		public override Java.Lang.Object GetItem (int position) => new Android.Runtime.JavaObject (this [position]);
	}

	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public event EventHandler<ItemClickEventArgs> ItemClick;

		/// <summary>
		/// The event's id is the position, whereas Android passes the adapter's item id for that
		/// position.
		/// </summary>
		internal void ClickItem (int position, View view) => ItemClick?.Invoke (this, new ItemClickEventArgs (this, view, position, position));

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}
	}

	/// <summary>Rows are made by the adapter's GetView when the adapter is set and at every
	/// NotifyDataSetChanged, each given its old row back; footers follow the rows.</summary>
	public class ListView : AdapterView
	{
		IListAdapter adapter;
		internal readonly List<View> Rows = new ();
		internal readonly List<View> Footers = new ();

		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public IListAdapter Adapter {
			get => adapter;
			set {
				if (adapter is BaseAdapter old)
					old.Changed -= Refresh;
				adapter = value;
				if (adapter is BaseAdapter fresh)
					fresh.Changed += Refresh;
				Rows.Clear ();
				Refresh ();
			}
		}

		void Refresh ()
		{
			var old = Rows.ToList ();
			Rows.Clear ();
			// A row is made for every item at once, whereas Android makes rows only for the part
			// of the list on screen, so GetView runs here for items a real list would not yet
			// show.
			for (int i = 0; i < (adapter?.Count ?? 0); i++) {
				var row = adapter.GetView (i, i < old.Count ? old [i] : null, this);
				row.ParentGroup = this;
				Rows.Add (row);
			}
		}

		public void AddFooterView (View v)
		{
			Footers.Add (v);
			v.ParentGroup = this;
		}

		public bool RemoveFooterView (View v) => Footers.Remove (v);
		public Java.Lang.Object GetItemAtPosition (int position) => position < adapter.Count ? adapter.GetItem (position) : null;
		public int ScrolledTo { get; private set; }
		/// <summary>
		/// Only records the position for tests to read; unlike Android, nothing scrolls and no rows
		/// are made or dropped.
		/// </summary>
		public void SmoothScrollToPosition (int position) => ScrolledTo = position;
		internal override IEnumerable<View> Children => Rows.Concat (Footers);
	}
}
