/*
 * Feeds a list view with favourite company rows, each showing a name, a logo decoded from bytes
 * and a check box that starts hidden. GetView inflates the row layout once and keeps its child
 * views in a ViewHolder stored in the view's Tag, so recycled rows reuse them. Each bound row
 * hooks the activity's edit button to show or hide its check box and the delete button. Checking a
 * box attaches a handler to the shared delete button that asks the remote service to delete that
 * favourite, then removes it from the list and refreshes. The adapter works on the caller's list
 * and reads its controls and service client from the FavoritesActivity passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using MurshidWcfService;
using AndroidHUD;
using com.cybeto.MurshidApp;

namespace MurshidApp
{
    public class FavoritesAdapter : BaseAdapter<FavoritesDC>
    {
        /// <summary>
        /// The caller's list itself, not a copy, so a successful delete also removes the favourite
        /// from the caller's list.
        /// </summary>
        private List<FavoritesDC> _favoritesDataList;
        FavoritesActivity context;

        /// <summary>
        /// One checked flag per position; it starts empty and GetView grows it on demand.
        /// </summary>
        List<bool> checkBoxState;
        LayoutInflater layoutInflator;
        public FavoritesAdapter(FavoritesActivity context, List<FavoritesDC> favoritesDataList)
        {
            this.context = context;

            _favoritesDataList = favoritesDataList;
            checkBoxState = new List<bool>();
            // This is how we access system services
            layoutInflator = LayoutInflater.From(context);

        }
        /// <summary>
        /// The id is the position, so ids shift down by one after a favourite above is removed.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override FavoritesDC this[int position]
        {
            get { return _favoritesDataList[position]; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return base.GetItem(position);
        }


        public override int Count
        {
            get { return _favoritesDataList.Count; }
        }

        /// <summary>
        /// Holds a row's child views and the handlers last attached for that row, so a recycled
        /// view can detach them before new ones go on; it extends Java.Lang.Object so it can be
        /// stored in View.Tag.
        /// </summary>
        private class ViewHolder:Java.Lang.Object
        {
            public ImageView Logo { get; set; }
            public TextView Name { get; set; }
            public CheckBox CheckBo { get; set; }
            public EventHandler EditHandler { get; set; }
            public EventHandler<CompoundButton.CheckedChangeEventArgs> CheckHandler { get; set; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = _favoritesDataList[position];
            // A local, so this row's handlers below keep this row's holder.
            ViewHolder holder;
            if (convertView == null)
            {
                convertView = layoutInflator.Inflate(Resource.Layout.FavoritesRowViewLayout, null);

                // Find and set row's child controls
                holder = new ViewHolder();
                holder.Name = convertView.FindViewById<TextView>(Resource.Id.businessName);
                holder.CheckBo = convertView.FindViewById<CheckBox>(Resource.Id.myCheckBox);
                holder.Logo = convertView.FindViewById<ImageView>(Resource.Id.businessLogo);
                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }
            // Populate row based on the row's data object
            holder.Name.Text = item.CompanyName;
            // Hidden on every bind, so a recycled row starts out of edit mode even if an earlier
            // edit click had shown its box.
            holder.CheckBo.Visibility = ViewStates.Gone;
            // A null logo clears the image, so a recycled row does not keep the previous company's
            // picture.
            if (item.CompanyLogo != null)
            {
                Bitmap logoImage = Android.Graphics.BitmapFactory.DecodeByteArray(item.CompanyLogo, 0, item.CompanyLogo.Length);
                holder.Logo.SetImageBitmap(logoImage);
            }
            else
                holder.Logo.SetImageBitmap(null);

            // Per-closure toggle, false on each bind: the first edit click shows the box and the
            // delete button, the next click hides them.
            bool favoritesEditOptionsIsShown = false;
            // The row's earlier handlers are detached, so each row keeps one of each.
            context.favoritesEditButton.Click -= holder.EditHandler;
            context.favoritesEditButton.Click += holder.EditHandler = (s, e) =>
            {
                if (favoritesEditOptionsIsShown == false)
                {
                    favoritesEditOptionsIsShown = true;
                    holder.CheckBo = convertView.FindViewById<CheckBox>(Resource.Id.myCheckBox);
                    holder.CheckBo.Visibility = ViewStates.Visible;
                    context.deleteButton.Visibility = ViewStates.Visible;
                }
                else
                {
                    favoritesEditOptionsIsShown = false;
                    holder.CheckBo = convertView.FindViewById<CheckBox>(Resource.Id.myCheckBox);
                    holder.CheckBo.Visibility = ViewStates.Gone;
                    context.deleteButton.Visibility = ViewStates.Gone;
                }
                
            };

            // One state a position, kept across GetView calls.
            while (checkBoxState.Count <= position)
                checkBoxState.Add(false);
          
               
            // A box's delete handler is detached when it is unchecked and after its delete, so
            // each checked favourite is deleted once.
            EventHandler handler = null;
            // Detaching first keeps a recycled box from also running a handler bound to the
            // position it showed before.
            holder.CheckBo.CheckedChange -= holder.CheckHandler;
            holder.CheckBo.CheckedChange += holder.CheckHandler = (sender, e) =>
            {
                if (e.IsChecked == true)
                {
                    checkBoxState[position] = true;
                    // Each checked box adds its own handler to the one delete button, so a single
                    // click runs a delete for every checked row.
                    context.deleteButton.Click += handler = async (s, ev) =>
                        {
                            // Back, edit and the list stay disabled while the request runs and are
                            // turned back on at the end, whatever the outcome.
                            context.backButton.Enabled = false;
                            context.favoritesEditButton.Enabled = false;
                            context.listView.Enabled = false;
                            // When unreachable, the click does nothing except re-enable the
                            // controls.
                            if (context._globalClass.IsReachable() == true)
                            {
                                AndHUD.Shared.Show(context, context.GetString(Resource.String.SearchingString), -1 , MaskType.Clear);


                                // The favourite is read back from the list view at this position,
                                // not taken from _favoritesDataList.
                                var favoritesViewModel = ObjectTypeHelper.Cast<FavoritesDC>(context.listView.GetItemAtPosition(position));

                                // Only FavoritesId is sent to identify the favourite to delete.
                                FavoritesDC compFavorite = new FavoritesDC();
                                compFavorite.FavoritesId = favoritesViewModel.FavoritesId;
                                DeleteProfileFromFavoritesCompletedEventArgs results = await context._globalClass.client.DeleteFromFavoritesAsyncTask(
                                    compFavorite);

                                // Success needs no error, no cancellation and a true result; any
                                // other outcome leaves the list and this handler attached.
                                if (results.Error == null && !results.Cancelled && results.Result == true)
                                {
                                    _favoritesDataList.Remove(favoritesViewModel);
                                    context.deleteButton.Click -= handler;

                                    // Unchecking raises CheckedChange with IsChecked false, which
                                    // clears this position's flag.
                                    holder.CheckBo.Checked = false;
                                    // Makes the list view call GetView again, so rows rebind to
                                    // the shortened list.
                                    NotifyDataSetChanged();

                                    AndHUD.Shared.Dismiss(context);
                                }
                                else
                                {
                                    AndHUD.Shared.ShowError(context, context.GetString(Resource.String.ServerOrNetworkProblem), MaskType.Black, null, () =>
                                    {
                                        AndHUD.Shared.Dismiss(context);
                                    });
                                }
                               
                            }
                            context.backButton.Enabled = true ;
                            context.favoritesEditButton.Enabled = true;
                            context.listView.Enabled = true;
                        };
                }
                else
                {
                    checkBoxState[position] = false;
                    context.deleteButton.Click -= handler;
                }
            };
            // Set after the handler is attached, so a change of state here runs it: a restored
            // true state attaches a delete handler, and a false one detaches.
            holder.CheckBo.Checked = checkBoxState[position];
            return convertView;
        }
           
    }
}
