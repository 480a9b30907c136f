/*
 * Serves as the app's start screen. On start it applies the saved language, or the device language
 * if none is saved, then shows the signed-in user's details in a fly-out menu. It loads the
 * category, business-type and location filter lists from the service, and runs a search whose
 * first page of company profiles is stored on the shared globalClass before
 * CompanyListingsActivity opens. OnCreate fixes the locale before inflating the layout, then
 * starts GetAdvert and Initialize without awaiting them, so both finish later on the UI thread.
 * OnResume and OnActivityResult keep the menu in step with globalClass after login, editing or
 * logout.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.ServiceModel;
using MurshidWcfService;
using System.Collections.Generic;
using AndroidHUD;
using CompanyListingsFlyOutMenu;
using com.cybeto.MurshidApp;
using Android.Preferences;
using Java.Util;
using System.Linq;

namespace MurshidApp
{
	/// <summary>
	/// MainLauncher makes this the entry screen. Nosensor keeps sensor rotation from restarting it.
	/// Declaring Locale as a handled configuration change means a system locale change does not
	/// recreate it, so the language buttons call Recreate themselves.
	/// </summary>
	[Activity (MainLauncher = true, ScreenOrientation = Android.Content.PM.ScreenOrientation.Nosensor, ConfigurationChanges = Android.Content.PM.ConfigChanges.Locale)]
	public class MainActivity : MyBaseActivity
	{
		/// <summary>
		/// The menu contact views are held in fields because OnResume and OnActivityResult update
		/// them long after OnCreate has looked them up.
		/// </summary>
		TextView menuName;
		TextView menuPhone;
		TextView menuEmail;
		RelativeLayout contactInformationRelativeLayout;
		ImageView logoImage;
		/// <summary>
		/// Kept as a field so GetAdvert, which completes after OnCreate has returned, can still
		/// reach the banner view.
		/// </summary>
		ImageView advertisementImageView;
		View menuButton;
		/// <summary>
		/// Looked up again on every OnResume, which is the only place that sets its visibility from
		/// the login flag.
		/// </summary>
		Button _logoutButton;

		protected override void OnCreate(Bundle bundle)
		{
			// Android requires window features to be requested before any content is set, so this
			// must stay ahead of SetContentView.
			RequestWindowFeature(WindowFeatures.NoTitle);
			// AdjustPan makes the soft keyboard pan the window over the layout instead of resizing
			// it.
			Window.SetSoftInputMode(SoftInput.AdjustPan);
			base.OnCreate(bundle);

			// The "language" key holds either "arabic" or "english". Every branch and language
			// button below writes one of those two values.
			var preferences = PreferenceManager.GetDefaultSharedPreferences(this);
            // Arabic is chosen if it was saved before, or, while no language is saved, if the
            // device locale is Arabic. Either way, the choice is written back, so the device
            // locale only matters until the user picks a language.
            if (preferences.GetString("language", Resources.Configuration.Locale.Language.Contains("ar") ? "arabic" : "english") == "arabic")
			{
                preferences.Edit().PutString("language", "arabic").Commit();
				Java.Util.Locale currentLocale = Resources.Configuration.Locale;
				// Arabic uses the Oman region. The check below only tests whether the language
				// code contains "ar", so the region does not affect which branch runs.
				Java.Util.Locale locale = new Java.Util.Locale("ar", "OM");
				// Setting the JVM default matters beyond resources, because Initialize reads
				// Locale.Default to decide whether the filter lists show Arabic or English names.
				Java.Util.Locale.Default = locale;
				Android.Content.Res.Configuration config = new Android.Content.Res.Configuration();
				config.Locale = locale;
				// This is applied to the application context before SetContentView, so the layout
				// inflated next picks up strings for the chosen language.
				this.ApplicationContext.Resources.UpdateConfiguration(config, null);
			}
			else
			{
                preferences.Edit().PutString("language", "english").Commit();
				// English is applied too, so a device locale of Arabic does not show through.
				Java.Util.Locale locale = new Java.Util.Locale("en");
				Java.Util.Locale.Default = locale;
				Android.Content.Res.Configuration config = new Android.Content.Res.Configuration();
				config.Locale = locale;
				this.ApplicationContext.Resources.UpdateConfiguration(config, null);
			}

			// This is inflated only after the locale is settled. Moving it above the language
			// block would show the previous language's strings.
			SetContentView(Resource.Layout.MainLayout);

			menuName = FindViewById<TextView>(Resource.Id.MenuName);
			menuPhone = FindViewById<TextView>(Resource.Id.MenuPhone);
			menuEmail = FindViewById<TextView>(Resource.Id.MenuEmail);
			logoImage = FindViewById<ImageView>(Resource.Id.LogoImage);
			contactInformationRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.ContactInformationRelativeLayout);

			// The contact block is shown only for a signed-in user. OnResume repeats this same
			// logic and also sets the logout button, so the two must change together.
			if (globalClass.userIsLoggedIn)
			{
				menuName.Text = globalClass.UserData.Name;
				menuEmail.Text = globalClass.UserData.Email;
				// Only users whose UserTypeId equals this fixed GUID keep the logo and phone row.
				// The same comparison appears in the edit handler and in OnResume.
				if (globalClass.UserData.UserTypeId != Guid.Parse("D30AB511-E5BD-4F86-B7F3-D7B8DE187300"))
				{
					logoImage.Visibility = ViewStates.Gone;
					menuPhone.Visibility = ViewStates.Gone;
				}
				else
					menuPhone.Text = globalClass.UserData.PhoneNumber;
				
				contactInformationRelativeLayout.Visibility = ViewStates.Visible;
			}
			else
				contactInformationRelativeLayout.Visibility = ViewStates.Gone;

			var menu = FindViewById<FlyOutContainer>(Resource.Id.FlyOutContainer);
			menuButton = FindViewById(Resource.Id.MenuButton);
			var logoutButton = FindViewById<Button>(Resource.Id.LogoutButton);
			// Logout only clears the shared flag. Recreate then runs OnCreate and OnResume again,
			// and both hide the contact block and logout button because the flag is now false.
			logoutButton.Click += delegate {
				if (globalClass.userIsLoggedIn)
				{
					globalClass.userIsLoggedIn = false;
					logoutButton.Visibility = ViewStates.Gone;
					AndHUD.Shared.Show(this, Resources.GetString(Resource.String.products_logout_sucessful_notification), -1, MaskType.Clear, TimeSpan.FromSeconds(3));

					this.Recreate();
				}
			};
			menuButton.Click += delegate {
				// The menu button toggles the menu with animation. The other handlers close it by
				// setting Opened directly.
				menu.AnimatedOpened = !menu.AnimatedOpened;
			};

			var menuEnglishLanguageButton = FindViewById<TextView> (Resource.Id.MenuEnglishLanguageButton);
            var menuArabicLanguageButton = FindViewById<TextView>(Resource.Id.MenuArabicLanguageButton);
            // The preference has just been written above and the locale set to match it, so this
            // reflects the saved value.
            if (preferences.GetString("language", "english") == "arabic" || Resources.Configuration.Locale.Language.Contains("ar"))
			{
				menuEnglishLanguageButton.SetTextColor(Android.Graphics.Color.DimGray);
				menuArabicLanguageButton.SetTextColor(Android.Graphics.Color.ParseColor("#0c6593"));
			}
			else
			{
				menuEnglishLanguageButton.SetTextColor(Android.Graphics.Color.ParseColor("#0c6593"));
				menuArabicLanguageButton.SetTextColor(Android.Graphics.Color.DimGray);
			}
			// A language tap saves the choice and applies the locale right away. Recreate then
			// runs OnCreate, which reads the saved value and applies the same locale again before
			// inflating.
			menuEnglishLanguageButton.Click += delegate {
				menuEnglishLanguageButton.SetTextColor(Android.Graphics.Color.ParseColor("#0c6593"));
				menuArabicLanguageButton.SetTextColor(Android.Graphics.Color.DimGray);
                preferences.Edit().PutString("language", "english").Commit();

				Java.Util.Locale currentLocale = Resources.Configuration.Locale;
				Java.Util.Locale locale = new Java.Util.Locale("en");
				Java.Util.Locale.Default = locale;
				Android.Content.Res.Configuration config = new Android.Content.Res.Configuration();
				config.Locale = locale;
				this.ApplicationContext.Resources.UpdateConfiguration(config, null);

				this.Recreate();
			};
			// This mirrors the English handler with the ar-OM locale, so the Arabic branch of
			// OnCreate runs after the Recreate.
			menuArabicLanguageButton.Click += delegate {
				menuEnglishLanguageButton.SetTextColor(Android.Graphics.Color.DimGray);
				menuArabicLanguageButton.SetTextColor(Android.Graphics.Color.ParseColor("#0c6593"));
                preferences.Edit().PutString("language", "arabic").Commit();

				Java.Util.Locale currentLocale = Resources.Configuration.Locale;
				Java.Util.Locale locale = new Java.Util.Locale("ar", "OM");
				Java.Util.Locale.Default = locale;
				Android.Content.Res.Configuration config = new Android.Content.Res.Configuration();
				config.Locale = locale;
				this.ApplicationContext.Resources.UpdateConfiguration(config, null);

				this.Recreate();
			};

			ImageButton editButton = FindViewById<ImageButton> (Resource.Id.EditButton);
			// The current user values are handed to the edit screen. A phone extra is added only
			// for the matching user type and only when a number exists, and phoneVisibility tells
			// the screen whether to show the field.
			editButton.Click += delegate {
				menu.Opened = false;
				var intent = new Intent(this, typeof(UpdateUserAccountActivity));
				intent.PutExtra("name", globalClass.UserData.Name);
				intent.PutExtra("email", globalClass.UserData.Email);
				if (globalClass.UserData.UserTypeId != Guid.Parse("D30AB511-E5BD-4F86-B7F3-D7B8DE187300"))
					intent.PutExtra("phoneVisibility", false);
				else
				{
					intent.PutExtra("phoneVisibility", true);
					if (!string.IsNullOrEmpty(globalClass.UserData.PhoneNumber))
						intent.PutExtra("phoneNumber", globalClass.UserData.PhoneNumber);
				}
				// Request code 0 is shared with the login launch below. OnActivityResult ignores
				// the code, so both results are handled the same way.
				this.StartActivityForResult(intent, 0);
			};

			TextView favoritesTextView = FindViewById<TextView> (Resource.Id.FavoritesTextView);
			// Signed-in users go straight to favorites. Otherwise the login screen opens for a
			// result, and OnResume then refreshes the menu once it returns.
			favoritesTextView.Click += delegate {
				if (globalClass.userIsLoggedIn)
				{
					menu.Opened = false;
					this.StartActivity(typeof(FavoritesActivity));
				}
				else
				{
					menu.Opened = false;
					var intent = new Intent(this, typeof(LoginActivity));
					this.StartActivityForResult(intent, 0);
				}
			};

			advertisementImageView = FindViewById<ImageView>(Resource.Id.AdvertisementImageView);

			// This call is not awaited, so the advert request runs alongside Initialize's lookups,
			// and each dismisses or shows its own HUD.
			GetAdvert();

			var categorySpinner = FindViewById<Button>(Resource.Id.CategorySpinner);
			var businessTypeSpinner = FindViewById<Button>(Resource.Id.BusinessTypeSpinner);
			var locationSpinner = FindViewById<Button>(Resource.Id.LocationSpinner);

			var categoryListView = FindViewById<ListView>(Resource.Id.CategoryListView);
			var businessTypeListView = FindViewById<ListView>(Resource.Id.BusinessTypeListView);
			var locationListView = FindViewById<ListView>(Resource.Id.LocationListView);

			var spinnericon1 = FindViewById<ImageView>(Resource.Id.Spinnericon1);
			var spinnericon2 = FindViewById<ImageView>(Resource.Id.Spinnericon2);
			var spinnericon3 = FindViewById<ImageView>(Resource.Id.Spinnericon3);

			var searchButton = FindViewById<Button>(Resource.Id.SearchButton);
			// All inputs stay disabled while the request is in flight so a second tap cannot start
			// an overlapping search. They are re-enabled on every path that returns normally,
			// including no results, a failed call and no connection.
			searchButton.Click += async delegate {
				searchButton.Enabled = false;
				menuButton.Enabled = false;
				categoryListView.Enabled = false;
				businessTypeListView.Enabled = false;
				locationListView.Enabled = false;

				// Passed to the error HUD so a tap on the message dismisses it. The no-results
				// case uses a two-second timeout instead.
				Action action = delegate { AndHUD.Shared.Dismiss(this); };
				if (globalClass.IsReachable())
				{
					AndHUD.Shared.Show(this, Resources.GetString(Resource.String.please_wait), -1, MaskType.Clear);

					// Resetting the list and page number before the call means a new search never
					// adds to an earlier search's results. The filter texts are stored next to
					// them on the shared object.
					globalClass.ProfileDataList = new List<ProfileData>();
					globalClass.pageNumber = 0;
					globalClass.CategoryName = categorySpinner.Text;
					globalClass.BusinessTypeName = businessTypeSpinner.Text;
					globalClass.LocationName = locationSpinner.Text;
					// A filter whose button text was cleared by choosing the first list row is
					// sent as null. The call asks for page 0, matching the pageNumber just reset.
					GetCompanyProfilesCompletedEventArgs args = await globalClass.client.GetCompanyProfilesAsycTask(categorySpinner.Text, businessTypeSpinner.Text, locationSpinner.Text, 0, 10);
					if (args.Error != null || args.Cancelled)
						AndHUD.Shared.ShowError(this, Resources.GetString(Resource.String.ServerOrNetworkProblem), MaskType.Black, null, action);
					else if (args.Result.ToList().Count > 0)
					{
						// Each returned CompanyProfileDC is copied into a ProfileData, with Rating
						// converted to decimal and both the English and Arabic area names kept.
						foreach (CompanyProfileDC profile in args.Result.ToList())
						{
							globalClass.ProfileDataList.Add(new ProfileData { ProfileId = profile.ProfileId,
								PhoneNumber = profile.PhoneNumber, Email = profile.Email, Founder = profile.Founder,
								CompanyName = profile.Name, CompanyAddress = profile.Address, CompanyDescription = profile.Description, 
								Latitude = profile.Latitude, Longitude = profile.Longitude, Rating = (decimal)profile.Rating,
								EnglishLocation = profile.EnglishArea, ArabicLocation = profile.ArabicArea, 
								EntrepenuerImage = profile.ProfilePicture, CompanyLogo = profile.CompanyLogo
							});
						}
						// The HUD is dismissed and the menu closed before navigating, so neither
						// is left showing when the user comes back.
						AndHUD.Shared.Dismiss(this);
						if (menu.Opened)
							menu.Opened = false;
						this.StartActivity(new Intent(this, typeof(CompanyListingsActivity)));
					}
					else
						AndHUD.Shared.ShowError(this, Resources.GetString(Resource.String.MurshidApp_no_search_results), MaskType.Black, TimeSpan.FromSeconds(2));
				}
				else
					AndHUD.Shared.ShowError(this, Resources.GetString(Resource.String.no_internet_connection), MaskType.Black, null, action);

				// These are also re-enabled after a successful navigation, so the controls work
				// again when the listings screen is closed.
				searchButton.Enabled = true;
				menuButton.Enabled = true;
				categoryListView.Enabled = true;
				businessTypeListView.Enabled = true;
				locationListView.Enabled = true;
			};

			ImageView fenraTroLogo = FindViewById<ImageView>(Resource.Id.FenraTroLogo);

			// The lists start Invisible rather than Gone, so they keep their place in the layout
			// until a filter button reveals one.
			categoryListView.Visibility = ViewStates.Invisible;
			businessTypeListView.Visibility = ViewStates.Invisible;
			locationListView.Visibility = ViewStates.Invisible;

			// Initialize is async void, so OnCreate returns before the lists load. The filter
			// buttons have no click handlers until the load succeeds.
			Initialize(globalClass, categorySpinner, businessTypeSpinner, locationSpinner, categoryListView, businessTypeListView, locationListView, spinnericon2, spinnericon3, searchButton, fenraTroLogo);
		}

		/// <summary>
		/// The three lookups are awaited one after another, so the loading HUD stays up for their
		/// combined time. Any failure, or having no connection, shows an error whose tap dismisses
		/// it and calls Initialize again. The handlers are attached only on the success path, which
		/// runs once per activity instance.
		/// </summary>
		async void Initialize(GlobalClass globalClass, Button categorySpinner, Button businessTypeSpinner, Button locationSpinner, ListView categoryListView,
							  ListView businessTypeListView, ListView locationListView, ImageView spinnericon2, ImageView spinnericon3, Button searchButton, ImageView fenraTroLogo)
		{
			if (globalClass.IsReachable())
			{
				AndHUD.Shared.Show(this, Resources.GetString(Resource.String.loading), -1, MaskType.Clear);

				GetCategoriesCompletedEventArgs args = await globalClass.client.GetCategoriesAsyncTask();

				GetBusinessTypesCompletedEventArgs args2 = await globalClass.client.GetBusinessTypesAsyncTask();

				GetLocationsCompletedEventArgs args3 = await globalClass.client.GetLocationsAsyncTask();

				// A failed lookup shows the error, and a tap on it loads the lists again.
				if (args.Error != null || args.Cancelled || args2.Error != null || args2.Cancelled || args3.Error != null || args3.Cancelled)
				{
					AndHUD.Shared.ShowError(this, this.Application.GetString(Resource.String.ServerOrNetworkProblem), MaskType.Black, null, delegate {
						AndHUD.Shared.Dismiss(this);
						Initialize(globalClass, categorySpinner, businessTypeSpinner, locationSpinner, categoryListView, businessTypeListView, locationListView, spinnericon2, spinnericon3, searchButton, fenraTroLogo);
					});
					return;
				}

				// The list language follows Locale.Default as set in OnCreate. If the default
				// language contained neither "ar" nor "en", no adapter would be set.
				if (Java.Util.Locale.Default.Language.Contains("ar"))
				{
					categoryListView.Adapter = new CompanyListingsFilterAdapter(this, args.Result.Select(x => x.ArabicName).ToList());

					businessTypeListView.Adapter = new CompanyListingsFilterAdapter(this, args2.Result.Select(x => x.ArabicName).ToList());

					locationListView.Adapter = new CompanyListingsFilterAdapter(this, args3.Result.Select(x => x.ArabicName).ToList());
				}


				if (Java.Util.Locale.Default.Language.Contains("en"))
				{
					categoryListView.Adapter = new CompanyListingsFilterAdapter(this, args.Result.Select(x => x.EnglishName).ToList());

					businessTypeListView.Adapter = new CompanyListingsFilterAdapter(this, args2.Result.Select(x => x.EnglishName).ToList());

					locationListView.Adapter = new CompanyListingsFilterAdapter(this, args3.Result.Select(x => x.EnglishName).ToList());
				}
				// This dismisses the loading HUD only once all three adapters are in place.
				AndHUD.Shared.Dismiss(this);

				// Each flag tracks whether its list is open so the next tap on the same button
				// toggles it closed. Selecting an item, or opening a list that hides it, resets the
				// flag, so the following tap opens the list again.
				bool categoryListIsShown = false;
				bool businessTypeListIsShown = false;
				bool locationListIsShown = false;
				// Opening the category list hides every view below the category button and the
				// other two lists. It also resets their flags, because those lists are now closed.
				// The first spinner icon is never hidden.
				categorySpinner.Click += delegate {
					if (!categoryListIsShown)
					{
						categoryListIsShown = true;
						businessTypeListIsShown = false;
						locationListIsShown = false;
						businessTypeSpinner.Visibility = ViewStates.Invisible;
						locationSpinner.Visibility = ViewStates.Invisible;
						searchButton.Visibility = ViewStates.Invisible;
						spinnericon2.Visibility = ViewStates.Invisible;
						spinnericon3.Visibility = ViewStates.Invisible;
						fenraTroLogo.Visibility = ViewStates.Invisible;

						categoryListView.Visibility = ViewStates.Visible;
						businessTypeListView.Visibility = ViewStates.Invisible;
						locationListView.Visibility = ViewStates.Invisible;
					}
					else
					{
						categoryListIsShown = false;

						businessTypeSpinner.Visibility = ViewStates.Visible;
						locationSpinner.Visibility = ViewStates.Visible;
						searchButton.Visibility = ViewStates.Visible;
						spinnericon2.Visibility = ViewStates.Visible;
						spinnericon3.Visibility = ViewStates.Visible;
						fenraTroLogo.Visibility = ViewStates.Visible;

						categoryListView.Visibility = ViewStates.Invisible;
					}
				};

				categoryListView.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e) {

					// Row 0 means no choice. The button text is cleared to null, and that null is
					// what the search handler later sends for this filter.
					if (e.Position == 0)
						categorySpinner.Text = null;
					else
						categorySpinner.Text = categoryListView.GetItemAtPosition(e.Position).ToString();

					categoryListIsShown = false;
					categoryListView.Visibility = ViewStates.Invisible;
					businessTypeSpinner.Visibility = ViewStates.Visible;
					locationSpinner.Visibility = ViewStates.Visible;
					searchButton.Visibility = ViewStates.Visible;
					spinnericon2.Visibility = ViewStates.Visible;
					spinnericon3.Visibility = ViewStates.Visible;
					fenraTroLogo.Visibility = ViewStates.Visible;
				};

				// Opening the business-type list hides only the views below this button. The
				// category button stays visible, and only the location flag is reset here.
				businessTypeSpinner.Click += delegate {
					if (!businessTypeListIsShown)
					{
						businessTypeListIsShown = true;
						locationListIsShown = false;
						locationSpinner.Visibility = ViewStates.Invisible;
						searchButton.Visibility = ViewStates.Invisible;
						spinnericon2.Visibility = ViewStates.Invisible;
						spinnericon3.Visibility = ViewStates.Invisible;
						fenraTroLogo.Visibility = ViewStates.Invisible;

						businessTypeListView.Visibility = ViewStates.Visible;
						categoryListView.Visibility = ViewStates.Invisible;
						locationListView.Visibility = ViewStates.Invisible;
					}
					else
					{
						businessTypeListIsShown = false;

						locationSpinner.Visibility = ViewStates.Visible;
						searchButton.Visibility = ViewStates.Visible;
						spinnericon2.Visibility = ViewStates.Visible;
						spinnericon3.Visibility = ViewStates.Visible;
						fenraTroLogo.Visibility = ViewStates.Visible;

						businessTypeListView.Visibility = ViewStates.Invisible;
					}
				};

				businessTypeListView.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e) {

					if (e.Position == 0)
						businessTypeSpinner.Text = null;
					else
						businessTypeSpinner.Text = businessTypeListView.GetItemAtPosition(e.Position).ToString();

					businessTypeListIsShown = false;
					businessTypeListView.Visibility = ViewStates.Invisible;
					locationSpinner.Visibility = ViewStates.Visible;
					searchButton.Visibility = ViewStates.Visible;
					spinnericon2.Visibility = ViewStates.Visible;
					spinnericon3.Visibility = ViewStates.Visible;
					fenraTroLogo.Visibility = ViewStates.Visible;
				};

				// Opening the location list hides just the search button, the third icon and the
				// logo, since only those sit below it.
				locationSpinner.Click += delegate {
					if (!locationListIsShown)
					{
						locationListIsShown = true;
						searchButton.Visibility = ViewStates.Invisible;
						spinnericon3.Visibility = ViewStates.Invisible;
						fenraTroLogo.Visibility = ViewStates.Invisible;

						locationListView.Visibility = ViewStates.Visible;
						categoryListView.Visibility = ViewStates.Invisible;
						businessTypeListView.Visibility = ViewStates.Invisible;
					}
					else
					{
						locationListIsShown = false;

						searchButton.Visibility = ViewStates.Visible;
						spinnericon3.Visibility = ViewStates.Visible;
						fenraTroLogo.Visibility = ViewStates.Visible;


						locationListView.Visibility = ViewStates.Invisible;
					}
				};

				// Picking a location restores the location, search and logo views and both lower
				// icons. It also hides the business-type list.
				locationListView.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e) {
					if (e.Position == 0)
						locationSpinner.Text = null;
					else
						locationSpinner.Text = locationListView.GetItemAtPosition(e.Position).ToString();
					
					locationListIsShown = false;
					locationListView.Visibility = ViewStates.Invisible;
					locationSpinner.Visibility = ViewStates.Visible;
					searchButton.Visibility = ViewStates.Visible;
					fenraTroLogo.Visibility = ViewStates.Visible;

					businessTypeListView.Visibility = ViewStates.Invisible;
					locationSpinner.Visibility = ViewStates.Visible;
					searchButton.Visibility = ViewStates.Visible;
					spinnericon2.Visibility = ViewStates.Visible;
					spinnericon3.Visibility = ViewStates.Visible;
					fenraTroLogo.Visibility = ViewStates.Visible;
				};
			}
			else
				AndHUD.Shared.ShowError(this, this.Application.GetString(Resource.String.no_internet_connection), MaskType.Black, null, delegate {
					// Tapping the no-connection message runs Initialize again, which repeats the
					// reachability check before trying the lookups.
					AndHUD.Shared.Dismiss(this);
					Initialize(globalClass, categorySpinner, businessTypeSpinner, locationSpinner, categoryListView, businessTypeListView, locationListView, spinnericon2, spinnericon3, searchButton, fenraTroLogo);
				});
		}

		/// <summary>
		/// This handles results from both the edit and login screens. Nothing changes unless the
		/// result is Ok, and it relies on the returning screen to set the expected extras.
		/// </summary>
		protected override void OnActivityResult(int requestCode, Result resultCode, Android.Content.Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);

			if (resultCode == Result.Ok)
			{
				menuName.Text = data.GetStringExtra("menuName");
				menuEmail.Text = data.GetStringExtra("menuEmail");

				// If either flag is true, both the logo and the phone row are hidden. Nothing here
				// shows them again.
				if (data.GetBooleanExtra("logoImageVisibility", false) || data.GetBooleanExtra("menuPhoneVisibility", false))
				{
					logoImage.Visibility = ViewStates.Gone;
					menuPhone.Visibility = ViewStates.Gone;
				}
				// An empty or missing phone extra leaves the current phone text in place.
				if (!string.IsNullOrEmpty(data.GetStringExtra("menuPhone")))
					menuPhone.Text = data.GetStringExtra("menuPhone");
				
				// This can only reveal the contact block; a false or missing flag never hides it.
				if (data.GetBooleanExtra("contactInformationRelativeLayoutVisibility", false))
					contactInformationRelativeLayout.Visibility = ViewStates.Visible;
			}
		}

		public override void OnBackPressed()
		{
			// Back sends the whole task to the background instead of finishing this activity, so
			// the loaded lists and chosen filters are kept.
			MoveTaskToBack(true);
		}

		/// <summary>
		/// Android calls OnResume after OnActivityResult, so for a signed-in user the name and
		/// email set there are overwritten here from globalClass.
		/// </summary>
		protected override void OnResume()
		{
			base.OnResume();

			_logoutButton = FindViewById<Button>(Resource.Id.LogoutButton);
			if (globalClass.userIsLoggedIn)
			{
				menuName.Text = globalClass.UserData.Name;
				menuEmail.Text = globalClass.UserData.Email;
				_logoutButton.Visibility = ViewStates.Visible;
				if (globalClass.UserData.UserTypeId != Guid.Parse("D30AB511-E5BD-4F86-B7F3-D7B8DE187300"))
				{
					logoImage.Visibility = ViewStates.Gone;
					menuPhone.Visibility = ViewStates.Gone;
				}
				else
					menuPhone.Text = globalClass.UserData.PhoneNumber;

				contactInformationRelativeLayout.Visibility = ViewStates.Visible;
			}
			else
			{
				contactInformationRelativeLayout.Visibility = ViewStates.Gone;
				_logoutButton.Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// This is fire-and-forget. The banner keeps its layout image when the service returns
		/// null or the call fails. The bytes are cached on the shared object before decoding.
		/// </summary>
		async void GetAdvert()
		{
			// Offline there is no call to make; Initialize shows the no-connection error.
			if (!globalClass.IsReachable())
				return;
			// The network check above runs first, so this request is only made when the device
			// reports a connection.
			GetAdvertisementCompletedEventArgs args = await globalClass.client.GetAdvertisementAsyncTask();
			if (args.Error == null && !args.Cancelled && args.Result != null)
			{
				globalClass.AdverisementImage = args.Result;
				Android.Graphics.Bitmap decodedByte = Android.Graphics.BitmapFactory.DecodeByteArray(globalClass.AdverisementImage, 0, globalClass.AdverisementImage.Length);
				advertisementImageView.SetImageBitmap(decodedByte);
				// FitXy stretches the decoded image to fill the view on both axes, without keeping
				// its aspect ratio.
				advertisementImageView.SetScaleType(ImageView.ScaleType.FitXy);
			}
		}
	}
}
