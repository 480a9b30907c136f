/*
 * Backs the company listings list view with profile rows and handles paging for both the plain
 * listing and a search. The constructor takes the listing to show. FilterCompanyProfiles fetches a
 * first search page of 10, makes it both the shown list and the activity's shared ProfileDataList,
 * and attaches a load-more click handler that appends later pages to that same list.
 * MainLoadMoreButtonHandler instead appends further pages of the category, business type and
 * location listing. ReloadOriginalCompanyProfiles switches back to the listing saved before the
 * first search. Paging offsets come from page counters on the activity's _globalClass, which this
 * adapter raises and lowers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Graphics;
using System.ServiceModel;
using MurshidWcfService;
using AndroidHUD;
using com.cybeto.MurshidApp;

namespace MurshidApp
{
	public class CompanyListingsAdapter : BaseAdapter<ProfileData>
	{ 
		/// <summary>
		/// The list the view shows; a search or a reload replaces it, while load-more appends to
		/// it.
		/// </summary>
		List<ProfileData> _profileDataList;
		List<ProfileData> profileSearchList;
		CompanyListingsActivity context;
		LayoutInflater layoutInflator;
		/// <summary>
		/// Holds the most recent row's cached views; GetView sets it before each use, so it carries
		/// nothing between calls.
		/// </summary>
		ViewHolder holder;
		/// <summary>
		/// Starts empty so the first search can tell that it must save the shown listing.
		/// </summary>
		List<ProfileData> originalDataList;
		/// <summary>
		/// Holds the latest search response, written by the first-page request and by each
		/// load-more click.
		/// </summary>
		SearchCompanyProfilesCompletedEventArgs searchForCompanyTask;
		/// <summary>
		/// Kept so a later search can detach the previous search's load-more handler.
		/// </summary>
		EventHandler searchLoadMoreHandler;

		public CompanyListingsAdapter (CompanyListingsActivity context, List<ProfileData> profileDataList)
		{
			this.context = context; 
			_profileDataList = profileDataList;
			profileSearchList = _profileDataList;
			layoutInflator = LayoutInflater.From(context);
			originalDataList = new List<ProfileData>();
		}

		/// <summary>
		/// Item ids are positions, so they change when the list is replaced.
		/// </summary>
		public override long GetItemId (int position)
		{
			return position;
		}


		public override ProfileData this [int position]
		{
			get
			{
				return _profileDataList[position];
			}
		}

		public override Java.Lang.Object GetItem (int position)
		{
			return base.GetItem (position);
		}

		public override int Count
		{
			get 
			{
				return _profileDataList.Count;
			}
		}

		/// <summary>
		/// A row is inflated only when no recycled view is given, and its child views are cached in
		/// a ViewHolder stored in the view's Tag. A recycled row reads the holder back, and either
		/// way the row is refilled from the profile at this position.
		/// </summary>
		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			ProfileData item = this._profileDataList[position];

			if (convertView == null) 
			{
				convertView = layoutInflator.Inflate(Resource.Layout.CompanyListingsRowViewLayout, null);
				holder = new ViewHolder ();
				holder.Name = convertView.FindViewById<TextView> (Resource.Id.businessNameListingTextView);
				holder.Address = convertView.FindViewById<TextView>(Resource.Id.addressListingTextView);
				holder.Logo = convertView.FindViewById<ImageView>(Resource.Id.listingLogoImageView);
				holder._RatingBar = convertView.FindViewById<RatingBar>(Resource.Id.listingRatingBar);
				convertView.Tag = holder;
			}
			else
			{
				holder = (ViewHolder)convertView.Tag;
			}

			holder.Name.Text = item.CompanyName;
			holder.Address.Text = item.CompanyAddress;
			// Rating is decimal in ProfileData and is narrowed to float for the RatingBar.
			holder._RatingBar.Rating = (float)item.Rating;


			// With no logo the recycled ImageView is cleared, so no earlier row's bitmap stays.
			if (item.CompanyLogo != null)
			{
				// The logo bytes are decoded each time a row is shown; the bitmap is not cached
				// here.
				var imageBitmap = BitmapFactory.DecodeByteArray(item.CompanyLogo, 0, item.CompanyLogo.Length);

				holder.Logo.SetImageBitmap(imageBitmap);
			}
			else
				holder.Logo.SetImageBitmap(null);
				
			return convertView;
		}

		/// <summary>
		/// Subclasses Java.Lang.Object so an instance can be stored in View.Tag.
		/// </summary>
		private class ViewHolder : Java.Lang.Object
		{
			public ImageView Logo { get; set; }
			public TextView Name { get; set; }
			public TextView Address { get; set; }
			public RatingBar _RatingBar { get; set; }
		}

		/// <summary>
		/// Requests the first page only while searchPageNumber is 0, and on every reachable call
		/// replaces the load-more handler with one bound to this filter. As an async void method it
		/// cannot be awaited, so its outcome shows only through the HUD and the list.
		/// </summary>
		public async void FilterCompanyProfiles (string filter)
		{
			// Saves the listing shown before the first search, once, so clearing after several
			// searches restores it. A reference, not a copy, so later in-place additions to the
			// listing also reach this saved list.
			if (originalDataList.Count == 0)
				originalDataList = this._profileDataList;

			if (context._globalClass.IsReachable() == true)
			{
				AndHUD.Shared.Show (context, context.GetString (Resource.String.magenta_loading_text), -1, timeout: null, maskType: MaskType.Clear);

				var filtered = new List<ProfileData>();

				// A zero page counter marks a new search; it is raised to 1 before the request, so
				// the first load-more asks for offset 10.
				if (context._globalClass.searchPageNumber == 0)
				{
					context._globalClass.searchPageNumber += 1;
					searchForCompanyTask = await context._globalClass.client.SearchCompanyProfilesAsyncTask(filter, 0, 10);

					// On error or cancel the shown list is left unchanged, and the HUD's click
					// callback dismisses the error.
					if (searchForCompanyTask.Error != null || searchForCompanyTask.Cancelled)
					{
						AndHUD.Shared.ShowError(context, context.GetString(Resource.String.connection_failed_string), MaskType.Black, null, delegate {
							AndHUD.Shared.Dismiss (context);
						});
					}
					else if (searchForCompanyTask.Result.Count() != 0)
					{
						foreach (CompanyProfileDC data in searchForCompanyTask.Result)
						{
							//Associate filtered result names to profile data list names
							filtered.Add(new ProfileData 
								{
									ProfileId = data.ProfileId,
									CompanyName = data.Name,
									CompanyDescription = data.Description,
									CompanyAddress = data.Address,
									PhoneNumber = data.PhoneNumber,
									Email = data.Email,
									EnglishLocation = data.EnglishArea,
									ArabicLocation = data.ArabicArea,
									Founder = data.Founder,
									EntrepenuerImage = data.ProfilePicture,
									Latitude = data.Latitude,
									Longitude = data.Longitude,
									Rating = (decimal)data.Rating,
									CompanyLogo = data.CompanyLogo,
								});
						}

						// The new list becomes both the shown list and the shared list, so the
						// load-more handler below can add to one list and reach both.
						this._profileDataList = filtered;
						context._globalClass.ProfileDataList = filtered;

						NotifyDataSetChanged();

						// Pages hold 10 items, so load-more is offered when this first page is full.
						if (filtered.Count == 10)
							context.listView.AddFooterView(context.searchLoadMoreButton);

						AndHUD.Shared.Dismiss(context);
					}
					else
					{
						// An empty result leaves the earlier list showing, and the error clears
						// after two seconds.
						AndHUD.Shared.ShowError(context, context.GetString(Resource.String.no_results_text), MaskType.Black, TimeSpan.FromSeconds(2));
					}
				}

				// Only the latest search's handler stays attached, so a click loads the next page of
				// the current search alone.
				if (searchLoadMoreHandler != null)
					context.searchLoadMoreButton.Click -= searchLoadMoreHandler;
				// Captures filter and the local filtered list, so each click appends to the list
				// created by this call.
				searchLoadMoreHandler = async delegate {

					// Controls are disabled while the page loads so no other action starts
					// meanwhile, and they are enabled again after every outcome below.
					context.menuButton.Enabled = false;
					context.listView.Enabled = false;
					context.listingsSearchBarEditText.Enabled = false;
					context.searchButton.Enabled = false;

					// Offset is page times 10, e.g. page 1 gives offset 10. The page counter is
					// raised after each page that brings results.
					searchForCompanyTask = await context._globalClass.client.SearchCompanyProfilesAsyncTask(filter, context._globalClass.searchPageNumber * 10, 10);

					if (searchForCompanyTask.Error != null || searchForCompanyTask.Cancelled)
					{
						AndHUD.Shared.ShowError(context, context.GetString(Resource.String.connection_failed_string), MaskType.Black, null, delegate {
							AndHUD.Shared.Dismiss (context);
						});
					}
					else if (searchForCompanyTask.Result.Count() != 0)
					{
						foreach (CompanyProfileDC data in searchForCompanyTask.Result)
						{
							//Associate filtered result names to profile data list names
							filtered.Add(new ProfileData 
								{
									ProfileId = data.ProfileId,
									CompanyName = data.Name,
									CompanyDescription = data.Description,
									CompanyAddress = data.Address,
									PhoneNumber = data.PhoneNumber,
									Email = data.Email,
									EnglishLocation = data.EnglishArea,
									ArabicLocation = data.ArabicArea,
									Founder = data.Founder,
									EntrepenuerImage = data.ProfilePicture,
									Latitude = data.Latitude,
									Longitude = data.Longitude,
									Rating = (decimal)data.Rating,
									CompanyLogo = data.CompanyLogo,
								});
						}

						// filtered is the shown list and the shared list since the first page, so
						// adding to it is all that is needed.
						context._globalClass.searchPageNumber += 1;

						NotifyDataSetChanged();
							
						AndHUD.Shared.Dismiss(context);
					}
					else
					{
						AndHUD.Shared.ShowError(context, 			
							context.GetString(Resource.String.no_results_text),
							MaskType.Black, TimeSpan.FromSeconds(2));
					}

					context.menuButton.Enabled = true;
					context.listView.Enabled = true;
					context.listingsSearchBarEditText.Enabled = true;
					context.searchButton.Enabled = true;
				};
				context.searchLoadMoreButton.Click += searchLoadMoreHandler;
			}
			else
			{
				AndHUD.Shared.ShowError(context, 			
					context.GetString(Resource.String.connection_failed_string),
					MaskType.Black,
					null, 
					delegate {
						AndHUD.Shared.Dismiss (context);
					});
			}
		}

		/// <summary>
		/// Appends the next 10 profiles of the current category, business type and location to the
		/// shown list and to the shared list.
		/// </summary>
		public async void MainLoadMoreButtonHandler ()
		{
			if (context._globalClass.IsReachable() == true)
			{
				AndHUD.Shared.Show (context, context.GetString (Resource.String.magenta_loading_text), -1, timeout: null, maskType: MaskType.Clear);

				// Raised before the request, so page 1 asks for offset 10; the counter stays
				// raised when the request returns nothing, and is lowered again when it fails, so
				// the next tap asks for the same page.
				context._globalClass.pageNumber += 1;

				GetCompanyProfilesCompletedEventArgs compprofileResult;

				compprofileResult = await context._globalClass.client.GetCompanyProfilesAsycTask(
					context._globalClass.CategoryName,
					context._globalClass.BusinessTypeName,
					context._globalClass.LocationName,
					context._globalClass.pageNumber * 10,
					10);

				if (compprofileResult.Error != null || compprofileResult.Cancelled)
				{
					context._globalClass.pageNumber -= 1;
					AndHUD.Shared.ShowError(context, 			
						context.GetString(Resource.String.connection_failed_string),
						MaskType.Black,
						null, 
						delegate {
						AndHUD.Shared.Dismiss (context);
					});
				}
				else if (compprofileResult.Result.ToList ().Count != 0)
				{
					foreach (CompanyProfileDC data in compprofileResult.Result.ToList ())
					{
						var profileDataObj = new ProfileData 
						{
							ProfileId = data.ProfileId,
							PhoneNumber = data.PhoneNumber,
							Email = data.Email,
							Founder = data.Founder,
							CompanyName = data.Name,
							CompanyAddress = data.Address,
							CompanyDescription = data.Description,
							Latitude = data.Latitude,
							Longitude = data.Longitude,
							Rating = (decimal)data.Rating,
							EnglishLocation = data.EnglishArea,
							ArabicLocation = data.ArabicArea,
							EntrepenuerImage = data.ProfilePicture,
							CompanyLogo = data.CompanyLogo,
						};

						// The profile is added to the shown list and to the shared list
						// separately.
						_profileDataList.Add(profileDataObj);
						context._globalClass.ProfileDataList.Add(profileDataObj);

						// The view is refreshed after each added profile, not once per page.
						NotifyDataSetChanged();
					}
						
					AndHUD.Shared.Dismiss(context);
				}
				else
				{
					AndHUD.Shared.ShowError(context, 			
						context.GetString(Resource.String.no_results_text),  
						MaskType.Black, TimeSpan.FromSeconds (2));
				}
			}
			else
			{
				AndHUD.Shared.ShowError(context, 			
					context.GetString(Resource.String.connection_failed_string),
					MaskType.Black,
					null, 
					delegate {
					AndHUD.Shared.Dismiss (context);
				});
			}
		}

		/// <summary>
		/// Restores the list saved by the first search. The shared list gets a copy of it, so load
		/// more, which adds to both lists, adds each profile once.
		/// </summary>
		public void ReloadOriginalCompanyProfiles ()
		{
			AndHUD.Shared.Show (context, context.GetString (Resource.String.magenta_loading_text), -1, timeout: null, maskType: MaskType.Clear);

			this.context._globalClass.ProfileDataList = this.originalDataList.ToList();
			// The shown list is the saved list itself, not a copy.
			this._profileDataList = this.originalDataList;

			this.NotifyDataSetChanged ();

			AndHUD.Shared.Dismiss (context);
		}

		/// <summary>
		/// Returns the current shown list, so a caller holding an earlier result keeps the old list
		/// after a search or a reload.
		/// </summary>
		public List<ProfileData>GetProfileDataList
		{
			get
			{
				return _profileDataList;
			}
		}
	}
}
