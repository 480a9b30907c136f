/*
 * Shows a list of strings in Android's built-in one-line list rows, inflating a row only when no
 * recycled view is given.
 */
using System.Collections.Generic;
using Android.Widget;
using Android.App;
using Android.Views;

namespace MurshidApp
{
	public class CompanyListingsFilterAdapter : BaseAdapter<string>
	{
		List<string> _items;
		Activity context;

		public CompanyListingsFilterAdapter (Activity context, List<string> items)
		{
			this.context = context;
			this._items = items;
		}

		public override long GetItemId (int position)
		{
			return position;
		}


		public override string this [int position]
		{
			get
			{
				return _items [position];
			}
		}

		public override int Count
		{
			get 
			{
				return _items.Count;
			}
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var view = convertView;

			if (view == null)
			{
				view = context.LayoutInflater.Inflate(Android.Resource.Layout.SimpleListItem1, null);
			}

			// Only Text1 is set, so writing its text fully refreshes a recycled row.
			var text = view.FindViewById<TextView>(Android.Resource.Id.Text1);

			text.Text = _items[position];

			return view;
		}
	}
}
