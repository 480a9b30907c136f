/*
 * Shows the company profiles held in the shared global object, sorted by rating, with a fly-out
 * profile menu, text search and paged loading. OnCreate finds every view and wires all handlers,
 * and the list work itself is handed to CompanyListingsAdapter. While a load-more, search or item
 * click runs, the menu button, list, search field and search button are disabled and then enabled
 * again. The menu shows the signed-in user's name and email, plus phone and logo for one
 * hard-coded user type id. OnActivityResult and OnResume refresh the menu after account editing or
 * login, and OnBackPressed hands the user details back as an Ok result. The language buttons store
 * the choice, switch the app locale and restart MainActivity in a fresh task.
 */
using System;
using System.Linq;
using CompanyDetailsFlyOutMenu;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Preferences;
using Android.Text;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidHUD;
using com.cybeto.MurshidApp;
using Java.Util;

namespace MurshidApp
{
    /// <summary>
    /// PortraitSensor keeps the screen in portrait but lets the sensor pick normal or upside-down
    /// portrait.
    /// </summary>
    [Activity(Label = "CompanyListingsActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.PortraitSensor)]
    public class CompanyListingsActivity : MyBaseActivity
    {
        public ListView listView;
        TextView menuName;
        TextView menuPhone;
        TextView menuEmail;
        RelativeLayout companyListingsContactInformationRelativeLayout;
        ImageView logoImage;
        public GlobalClass _globalClass;
        public Button loadMoreButton;
        public Button searchLoadMoreButton;
        public TextView listingsSearchBarEditText;
        public ImageButton searchButton;
        public View menuButton;
        Button _logoutButton;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // From here on _globalClass and the inherited globalClass both appear in this class;
            // this assignment makes them hold the same reference.
            _globalClass = globalClass;

            // Captured by the language button handlers, which store the choice under the
            // "language" key.
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // Captured by the menu button handler to hide the keyboard before the menu moves.
            var inputManager = (InputMethodManager)GetSystemService (Context.InputMethodService);

            // Android requires window features to be requested before SetContentView; requesting
            // one after the content is set throws.
            RequestWindowFeature (WindowFeatures.NoTitle);
            // AdjustPan pans the window to keep the focused search field visible instead of
            // resizing the layout.
            this.Window.SetSoftInputMode(SoftInput.AdjustPan);

            // Set our view from the "main" layout resource
            SetContentView (Resource.Layout.CompanyListingsLayout);

            var menu = FindViewById<CompanyListingsFlyOutMenu.FlyOutContainer>(Resource.Id.flyOutContainer);
            menuButton = FindViewById (Resource.Id.menuButton);

            menuName = FindViewById<TextView>(Resource.Id.titleRelativeLayout_titleTextView);
            menuPhone = FindViewById<TextView>(Resource.Id.profileMenu_profilePhoneTextView);
            menuEmail = FindViewById<TextView>(Resource.Id.profileMenu_profileEmailTextView);
            logoImage = FindViewById<ImageView>(Resource.Id.profileMenu_logoImageView);
            // FitXy stretches the logo to fill the view on both axes, ignoring its aspect ratio.
            logoImage.SetScaleType (ImageView.ScaleType.FitXy);

            companyListingsContactInformationRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.profileMenu_companyListingsContactInformationRelativeLayout);

            if(_globalClass.userIsLoggedIn)
            {
                menuName.Text = _globalClass.UserData.Name;
                menuEmail.Text = _globalClass.UserData.Email;

                // Only a user whose UserTypeId equals this hard-coded Guid keeps the logo and
                // phone line; every other signed-in user has both hidden. The same test recurs in
                // the edit-account handler, OnResume and OnBackPressed.
                if (_globalClass.UserData.UserTypeId != Guid.Parse ("D30AB511-E5BD-4F86-B7F3-D7B8DE187300")) 
                {
                    logoImage.Visibility = ViewStates.Gone;
                    menuPhone.Visibility = ViewStates.Gone;
                }
                    
                else {
                    menuPhone.Text = _globalClass.UserData.PhoneNumber;
                }

                companyListingsContactInformationRelativeLayout.Visibility = ViewStates.Visible;
            }
            else
            {
                companyListingsContactInformationRelativeLayout.Visibility = ViewStates.Gone;
            }

            var logoutButton = FindViewById<Button> (Resource.Id.profileMenu_logoutButton);
            // Acts only when signed in: shows a logging-out message for three seconds, clears the
            // flag, then Recreate rebuilds the activity so OnCreate runs again and hides the
            // contact section.
            logoutButton.Click += (object sender, EventArgs e) => 
            {
                if(_globalClass.userIsLoggedIn)
                {
                    AndHUD.Shared.Show(this, GetString(Resource.String.AlertDialog_LoggingOut), -1, MaskType.Clear, TimeSpan.FromSeconds(3));
                    _globalClass.userIsLoggedIn = false;
                    logoutButton.Visibility = ViewStates.Gone;
                    Recreate();
                }
            };

            menuButton.Click += (object sender, EventArgs e) =>
            { 
                // Do something when menu is pressed                      
                this.Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
                // The keyboard is hidden through the search field's window token before the menu
                // toggles, so it does not stay over the opened menu.
                inputManager.HideSoftInputFromWindow(listingsSearchBarEditText.WindowToken, HideSoftInputFlags.None);
                menu.AnimatedOpened = !menu.AnimatedOpened;
            };

            TextView menuEnglishLanguageButton = FindViewById<TextView>(Resource.Id.profilemMenu_EnglishLanguageButton);
            TextView menuArabicLanguageButton = FindViewById<TextView>(Resource.Id.profilemMenu_ArabicLanguageButton);

            // Either a stored "arabic" preference or a locale language code containing "ar"
            // highlights the Arabic button.
            if (prefs.GetString("language", "english") == "arabic" || this.Resources.Configuration.Locale.Language.Contains("ar")) 
            {
                menuEnglishLanguageButton.SetTextColor (Color.DimGray);
                menuArabicLanguageButton.SetTextColor (Color.ParseColor ("#0c6593"));
            }

            else 
            {
                menuEnglishLanguageButton.SetTextColor (Color.ParseColor ("#0c6593"));
                menuArabicLanguageButton.SetTextColor (Color.DimGray);
            }

            // This runs after the check above and sets both colors again from the current locale
            // alone, so its result is what shows.
            if (this.Resources.Configuration.Locale.Language.Contains ("ar")) {
                menuEnglishLanguageButton.SetTextColor (Color.DimGray);
                menuArabicLanguageButton.SetTextColor (Color.ParseColor ("#0c6593"));
            } else {
                menuEnglishLanguageButton.SetTextColor (Color.ParseColor ("#0c6593"));
                menuArabicLanguageButton.SetTextColor (Color.DimGray);
            }

            // menu EnglishLanguage option
            menuEnglishLanguageButton.Click += (object sender, EventArgs e) => {
                // Stores the choice and sets English as the default locale and in the application
                // resources. MainActivity then starts with NewTask and ClearTask, which clears the
                // existing task so every screen is rebuilt in the new language.
                menuEnglishLanguageButton.SetTextColor(Color.ParseColor("#0c6593"));
                menuArabicLanguageButton.SetTextColor(Color.DimGray);
                prefs.Edit().PutString("language", "english").Commit();

                var currLang = this.Resources.Configuration.Locale;
                var locale = new Locale("en");
                Locale.Default = locale;
                var config = new Android.Content.Res.Configuration();
                config.Locale = locale;
                this.ApplicationContext.Resources.UpdateConfiguration(config, null);
                var languageIntent = new Intent (this, typeof(MainActivity));
                languageIntent.SetFlags (ActivityFlags.NewTask | ActivityFlags.ClearTask);
                StartActivityForResult (languageIntent, 2);
            };

            // menu ArabicLanguage option
            menuArabicLanguageButton.Click += (object sender, EventArgs e) => 
            {
                // Same steps as the English option, with Arabic for Oman as the locale.
                menuEnglishLanguageButton.SetTextColor(Color.DimGray);
                menuArabicLanguageButton.SetTextColor(Color.ParseColor("#0c6593"));
                prefs.Edit().PutString("language", "arabic").Commit();

                var currLang = this.Resources.Configuration.Locale;
                var locale = new Locale("ar", "OM");
                Locale.Default = locale;
                var config = new Android.Content.Res.Configuration();
                config.Locale = locale;
                this.ApplicationContext.Resources.UpdateConfiguration(config, null);
                var languageIntent = new Intent (this, typeof(MainActivity));
                languageIntent.SetFlags (ActivityFlags.NewTask | ActivityFlags.ClearTask);
                StartActivityForResult (languageIntent, 2);
            };

            // Starts the account editor with request code 0, passing name, email and a
            // phoneVisibility flag from the user-type test. phoneNumber is added only when it is
            // non-empty.
            var editAccountImageView = FindViewById<ImageButton>(Resource.Id.profileMenu_editProfileButton);
            editAccountImageView.Click += (object sender, EventArgs e) => 
            {
                // Do something when menu item is selected	
                menu.Opened = false;
                var intent1 = new Intent (this, typeof(UpdateUserAccountActivity));
                intent1.PutExtra ("name", globalClass.UserData.Name);
                intent1.PutExtra("email", globalClass.UserData.Email);

                if(globalClass.UserData.UserTypeId != Guid.Parse ("D30AB511-E5BD-4F86-B7F3-D7B8DE187300"))
                {
                    intent1.PutExtra ("phoneVisibility", false);
                }
                    
                else
                {
                    intent1.PutExtra("phoneVisibility", true);

                    if(!string.IsNullOrEmpty(globalClass.UserData.PhoneNumber))
                    {
                        intent1.PutExtra("phoneNumber", globalClass.UserData.PhoneNumber);
                    }
                }

                StartActivityForResult (intent1, 0);
            };

            var favoritesMenuItem = FindViewById<TextView>(Resource.Id.profileMenu_myFavoritesTextView);
            // A signed-in user goes straight to favorites. Otherwise the login screen starts with
            // request code 1, and OnActivityResult then shows the contact section if the login set
            // the flag.
            favoritesMenuItem.Click += (object sender, EventArgs e) => 
            {
                if(_globalClass.userIsLoggedIn)
                {
                    // Do something when menu item is selected
                    menu.Opened = false;
                    StartActivity (typeof(FavoritesActivity));
                }
                else
                {
                    // Do something when menu item is selected
                    menu.Opened = false;
                    var intent1 = new Intent (this, typeof (LoginActivity));
                    StartActivityForResult (intent1, 1);
                }
            };

            // Set the advertisement image if one is available
            var adverisementImage = FindViewById<ImageView> (Resource.Id.listingLogoImageView);

            // The stored advertisement bytes are decoded into a bitmap only when present; if they
            // are null, the image view keeps what the layout gives it.
            if (globalClass.AdverisementImage != null) {
                var imin = BitmapFactory.DecodeByteArray (globalClass.AdverisementImage, 0, globalClass.AdverisementImage.Length);
                adverisementImage.SetImageBitmap (imin);
                adverisementImage.SetScaleType (ImageView.ScaleType.FitXy);
            }

            // instatntiate search loadMore button
            searchLoadMoreButton = new Button (this);
            searchLoadMoreButton.Text = GetString (Resource.String.CompanyProfilesList_LoadMore);
            searchLoadMoreButton.SetBackgroundColor (Color.ParseColor ("#693739"));

            // OrderByDescending plus ToList hands the adapter a new list, highest Rating first,
            // leaving the order of ProfileDataList itself unchanged.
            var listAdapter = new CompanyListingsAdapter(this, _globalClass.ProfileDataList.OrderByDescending(x => x.Rating).ToList());

            listView = FindViewById<ListView>(Resource.Id.listView1);

            // instatntiate loadMore button
            loadMoreButton = new Button (this);
            loadMoreButton.Text = GetString (Resource.String.CompanyProfilesList_LoadMore);
            loadMoreButton.SetBackgroundColor (Color.ParseColor ("#693739"));

            // Controls are enabled again as soon as MainLoadMoreButtonHandler returns.
            loadMoreButton.Click += (sender, e) => 
            {
                menuButton.Enabled = false;
                listView.Enabled = false;
                listingsSearchBarEditText.Enabled = false;
                searchButton.Enabled = false;
                listAdapter.MainLoadMoreButtonHandler();
                menuButton.Enabled = true;
                listView.Enabled = true;
                listingsSearchBarEditText.Enabled = true;
                searchButton.Enabled = true;
            };

            // Pages hold 10 items. Load-more is offered only when every page loaded so far is
            // full, and a shorter list is treated as the last page.
            if (listAdapter.Count == (_globalClass.pageNumber + 1) * 10) {
                // For example, with pageNumber 1 the footer is added only when the adapter holds
                // exactly 20 profiles; 15 would mean the second page was partial.
                listView.AddFooterView (loadMoreButton);
            }

            // The footer is added before the adapter is set; on Android versions before 4.4,
            // adding a footer after the adapter is set throws.
            listView.Adapter = listAdapter;

            // scroll to the position where the 
            // company list was left
            listView.SmoothScrollToPosition(_globalClass.pageNumber * 10);

            // The clicked row is matched back to ProfileDataList by ProfileId and stored in
            // _globalClass.ProfileData before CompanyDetailsActivity starts. First throws if no
            // profile has that id.
            listView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) => 
            {
                menuButton.Enabled = false;
                listView.Enabled = false ;
                listingsSearchBarEditText.Enabled = false;
                searchButton.Enabled = false;
                _globalClass.ProfileData = new ProfileData();
                // ObjectTypeHelper.Cast turns the Java object returned by the list into a
                // ProfileData.
                var selectedItem = ObjectTypeHelper.Cast<ProfileData>(listView.GetItemAtPosition(e.Position));

                // get the selected item, and display it on the next page
                _globalClass.ProfileData = _globalClass.ProfileDataList.First(x => x.ProfileId == selectedItem.ProfileId);
                StartActivity (typeof(CompanyDetailsActivity));
                menuButton.Enabled = true;
                listView.Enabled =  true;
                listingsSearchBarEditText.Enabled = true;
                searchButton.Enabled = true;

            };

            // Assigned after the handlers above that use it; those handlers read the field only
            // when they run, after OnCreate has finished.
            listingsSearchBarEditText = FindViewById<TextView> (Resource.Id.listings_SearchEditText);
            searchButton = FindViewById<ImageButton> (Resource.Id.listings_SearchButton);

            // A new search restarts search paging at page 0 and drops both footers before the
            // adapter filters. RemoveFooterView on a view that is not attached just returns false.
            searchButton.Click += (object sender, EventArgs e) => {
                menuButton.Enabled = false;
                listView.Enabled = false;
                listingsSearchBarEditText.Enabled = false;
                searchButton.Enabled = false;

                // reset variables used to paginate 
                // the search results
                _globalClass.searchPageNumber = 0;
                listView.RemoveFooterView (loadMoreButton);
                listView.RemoveFooterView (searchLoadMoreButton);

                listAdapter.FilterCompanyProfiles (listingsSearchBarEditText.Text);
                menuButton.Enabled = true;
                listView.Enabled = true;
                listingsSearchBarEditText.Enabled = true;
                searchButton.Enabled = true;
            };

            // Only an emptied field acts: the adapter restores the unfiltered profiles and the
            // search footer goes. The load-more footer comes back under the same full-page rule as
            // in the initial setup.
            listingsSearchBarEditText.TextChanged += (object sender, Android.Text.TextChangedEventArgs e) => 
            {
                if(e.Text.Count() == 0)
                {
                    listAdapter.ReloadOriginalCompanyProfiles();
                    listView.RemoveFooterView (searchLoadMoreButton);
                    // With pageNumber 2, load-more reappears only if the restored list holds
                    // exactly 30 profiles.
                    if (listAdapter.Count == (_globalClass.pageNumber + 1) * 10) {
                        listView.AddFooterView (loadMoreButton);
                    }
                }
            };
        }

        /// <summary>
        /// Runs for every request code started here: 0 for account editing, 1 for login and 2 for
        /// the language restart. The contact section is shown whenever the user is signed in by
        /// now, whatever the result code.
        /// </summary>
        protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult (requestCode, resultCode, data);

            if(_globalClass.userIsLoggedIn)
            {
                companyListingsContactInformationRelativeLayout.Visibility = ViewStates.Visible;
            }

            if (resultCode == Result.Ok)
            {
                menuName.Text = data.GetStringExtra ("menuName");
                menuEmail.Text = data.GetStringExtra ("menuEmail");

                // A missing extra reads as false, so logo and phone are hidden only when the
                // returning screen set either flag to true.
                if(data.GetBooleanExtra ("logoImageVisibility", false) || data.GetBooleanExtra ("menuPhoneVisibility", false))
                {
                    logoImage.Visibility = ViewStates.Gone;
                    menuPhone.Visibility = ViewStates.Gone;
                }

                // The phone text is replaced only when a non-empty number comes back, so an absent
                // extra keeps the current text.
                if(!string.IsNullOrEmpty(data.GetStringExtra ("menuPhone")))
                {
                    menuPhone.Text = data.GetStringExtra ("menuPhone");
                }

                if (data.GetBooleanExtra ("contactInformationRelativeLayoutVisibility", false)) {
                    companyListingsContactInformationRelativeLayout.Visibility = ViewStates.Visible;
                }
            }
        }

        /// <summary>
        /// Android calls OnActivityResult just before OnResume, so the values set here from global
        /// state are the ones the menu finally shows. This also runs after OnCreate on first start.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            // Looked up again each time instead of reusing the local from OnCreate; it is the same
            // view id.
            _logoutButton = FindViewById<Button>(Resource.Id.profileMenu_logoutButton);

            // Repeats the menu setup from OnCreate and also shows or hides the logout button for
            // the current sign-in state.
            if (_globalClass.userIsLoggedIn)
            {
                menuName.Text = _globalClass.UserData.Name;
                menuEmail.Text = _globalClass.UserData.Email;
                _logoutButton.Visibility = ViewStates.Visible;

                if (_globalClass.UserData.UserTypeId != Guid.Parse ("D30AB511-E5BD-4F86-B7F3-D7B8DE187300")) 
                {
                    logoImage.Visibility = ViewStates.Gone;
                    menuPhone.Visibility = ViewStates.Gone;
                }

                else 
                {
                    menuPhone.Text = _globalClass.UserData.PhoneNumber;
                }

                companyListingsContactInformationRelativeLayout.Visibility = ViewStates.Visible;
            }
            else
            {
                companyListingsContactInformationRelativeLayout.Visibility = ViewStates.Gone;
                _logoutButton.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// base.OnBackPressed is not called; Finish closes the activity. When signed in, the menu
        /// details go back under the same extra keys OnActivityResult reads.
        /// </summary>
        public override void OnBackPressed ()
        {
            if (_globalClass.userIsLoggedIn) {
                var intent1 = new Intent (this, typeof(MainActivity));
                intent1.PutExtra ("menuName", _globalClass.UserData.Name);
                intent1.PutExtra ("menuEmail", _globalClass.UserData.Email);

                // Same user-type test as in OnCreate: other types send both visibility flags as
                // false, and only the matching type sends its phone number.
                if(_globalClass.UserData.UserTypeId != Guid.Parse ("D30AB511-E5BD-4F86-B7F3-D7B8DE187300"))
                {
                    intent1.PutExtra ("logoImageVisibility", false);
                    intent1.PutExtra ("menuPhoneVisibility", false);
                }

                else
                {
                    intent1.PutExtra ("menuPhone", _globalClass.UserData.PhoneNumber);
                }

                // Sent whenever the user is signed in, so the receiving screen shows its contact
                // section.
                intent1.PutExtra("contactInformationRelativeLayoutVisibility", true);
                SetResult (Result.Ok, intent1);
            }

            // When not signed in, no result is set, so the caller receives Android's default
            // Canceled result.
            Finish ();
        }

    }
}
