/*
 * Shows the user's saved favourite companies in a portrait-only list fetched from the remote
 * service, and opens a company's details when a row is tapped. On creation it builds the screen,
 * shows a loading notice, checks reachability, then awaits the favourites for the user id held in
 * the shared global object. A non-empty result fills the list through the adapter and wires the
 * row handler, while an empty, failed or offline result only replaces the notice. Tapping a row
 * fetches that company's full profile, copies it into the global object's profile data and starts
 * the details activity.
 */
using System;
using System.Linq;

using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content;
using MurshidWcfService;
using AndroidHUD;
using com.cybeto.MurshidApp;

namespace MurshidApp
{
    [Activity(Label = "FavoritesActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class FavoritesActivity : MyBaseActivity
    {
        public Button favoritesDeleteButton;
        public ListView listView;
        public Button deleteButton;
        public ImageButton favoritesEditButton;

        /// <summary>
        /// Set from the inherited globalClass in OnCreate before any handler can use it; it holds
        /// the user id, the service client and the profile data.
        /// </summary>
        public GlobalClass _globalClass;
        private FavoritesAdapter listAdapter;
        public ImageButton backButton;

        /// <summary>
        /// Being async void, OnCreate returns at the first await, so the screen appears with the
        /// loading notice before the favourites arrive.
        /// </summary>
        protected override async void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Window features must be requested before SetContentView, as Android rejects them
            // once content is set.
            RequestWindowFeature(WindowFeatures.NoTitle);
            Window.SetSoftInputMode(SoftInput.AdjustPan);
            SetContentView(Resource.Layout.FavoritesLayout);

            backButton = FindViewById<ImageButton>(Resource.Id.backButton);
            backButton.Click += delegate
            {
                backButton.Enabled = false;
                favoritesEditButton.Enabled = false;
                listView.Enabled = false;
                Finish();
                backButton.Enabled = true;
                favoritesEditButton.Enabled = true;
                listView.Enabled = true;
            };
            favoritesEditButton = FindViewById<ImageButton>(Resource.Id.favoritesEditButton);
            // Found before the favourites are fetched, as the back button's handler uses it.
            listView = FindViewById<ListView>(Resource.Id.favoritesListView);
            // This loading notice stays up until it is dismissed on the non-empty path or replaced
            // by the empty-list, error or no-connection notice.
            AndHUD.Shared.Show(this, this.GetString(Resource.String.WaitLoadingCompany), -1, MaskType.Clear);

            _globalClass = globalClass;

            // When offline, nothing is fetched and the loading notice is replaced by the
            // no-connection error in the else branch.
            if (_globalClass.IsReachable())
            {
                // The request carries only the user id.
                FavoritesDC _favorites = new FavoritesDC
                {
                    UserId = _globalClass.UserId
                };
                GetFavoriteProfileCompletedEventArgs result = await _globalClass.client.GetFavoriteAsycTask(_favorites);
                // A failed call replaces the loading notice with an error, and the list stays empty.
                if (result.Error != null || result.Cancelled)
                {
                    AndHUD.Shared.ShowError(this, GetString(Resource.String.ServerOrNetworkProblem), MaskType.Black, null, () => AndHUD.Shared.Dismiss(this));
                    return;
                }

                // The adapter's Count decides between filling the list and showing the empty-list
                // notice.
                listAdapter = new FavoritesAdapter(this, result.Result.ToList());
                if (listAdapter.Count != 0)
                {
                    foreach (var item in result.Result.ToList())
                    {
                        deleteButton = new Button(this);
                    }
                    // The delete-all button starts Gone, so as a footer it takes no space until
                    // made visible.
                    deleteButton.Text = this.GetString(Resource.String.DeleteAll);
                    deleteButton.SetBackgroundColor(Android.Graphics.Color.ParseColor("#693739"));
                    deleteButton.Visibility = ViewStates.Gone;
                    // The footer is added before the adapter is set, as older Android versions
                    // require.
                    listView.AddFooterView(deleteButton);
                    listView.Adapter = listAdapter;

                    listView.ItemClick += async delegate (object sender, AdapterView.ItemClickEventArgs e) {
                        backButton.Enabled = false;
                        favoritesEditButton.Enabled = false;
                        listView.Enabled = false;
                         // A fresh ProfileData replaces the old one before the lookup, so a failed
                         // or offline tap leaves it empty rather than holding the previous
                         // company.
                         _globalClass.ProfileData = new ProfileData();
                        if (_globalClass.IsReachable())
                        {
                            // Only the row's company name is used to look up the full profile.
                            var item = listView.GetItemAtPosition(e.Position).Cast<FavoritesDC>();
                            GetCompanyProfileFCompletedEventArgs result2 = await _globalClass.client.GetProfileAsycTask(item.CompanyName);

                            if (result2.Error != null || result2.Cancelled)
                                AndHUD.Shared.ShowError(this, GetString(Resource.String.ServerOrNetworkProblem), MaskType.Black, null, () => AndHUD.Shared.Dismiss(this));
                            else
                            {
                                _globalClass.ProfileData.ProfileId = result2.Result.ProfileId;
                                _globalClass.ProfileData.CompanyName = result2.Result.Name;
                                _globalClass.ProfileData.CompanyDescription = result2.Result.Description;
                                _globalClass.ProfileData.CompanyAddress = result2.Result.Address;
                                _globalClass.ProfileData.PhoneNumber = result2.Result.PhoneNumber;
                                _globalClass.ProfileData.Email = result2.Result.Email;
                                _globalClass.ProfileData.EnglishLocation = result2.Result.EnglishArea;
                                _globalClass.ProfileData.ArabicLocation = result2.Result.ArabicArea;
                                _globalClass.ProfileData.CompanyLogo = result2.Result.CompanyLogo;
                                _globalClass.ProfileData.Founder = result2.Result.Founder;
                                _globalClass.ProfileData.EntrepenuerImage = result2.Result.ProfilePicture;
                                _globalClass.ProfileData.Latitude = result2.Result.Latitude;
                                _globalClass.ProfileData.Longitude = result2.Result.Longitude;
                                _globalClass.ProfileData.Rating = (decimal)result2.Result.Rating;
                                // Started only after every field is copied, so the shared profile
                                // data is complete when the details activity opens.
                                StartActivity(typeof(CompanyDetailsActivity));
                            }
                        }
                        else
                            AndHUD.Shared.ShowError(this, GetString(Resource.String.NoInternetRecheck), MaskType.Black, null, () => AndHUD.Shared.Dismiss(this));

                        // Reached on every path (success, error or offline) once the lookup ends,
                        // so the controls disabled above stay off only while one lookup is in
                        // flight.
                        backButton.Enabled = true;
                        favoritesEditButton.Enabled = true;
                        listView.Enabled = true;

                    };

                    // Dismissed only on the non-empty path; the empty branch instead shows a
                    // notice that closes itself after five seconds.
                    AndHUD.Shared.Dismiss();
                }
                else
                {
                    AndHUD.Shared.Show(this, this.GetString(Resource.String.EmtpyFavoritesList), -1, MaskType.Clear, TimeSpan.FromSeconds(5));
                }
            }
            else
                AndHUD.Shared.ShowError(this, GetString(Resource.String.NoInternetRecheck), MaskType.Black, null, () => AndHUD.Shared.Dismiss(this));

        }
    }
}
