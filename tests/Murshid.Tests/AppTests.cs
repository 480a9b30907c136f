// The app's jobs, driven through the console device as a person would, against the service
// stand-in (started here, fresh for each test, with the settings ./run.sh test gives).
using System;
using System.Linq;
using System.Threading.Tasks;
using com.cybeto.MurshidApp;
using ConsoleDevice;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using MurshidApp;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Murshid.Tests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so each test gets its own device and its own
	/// service loaded afresh from the data file, and nothing a test stores, such as a rating or a
	/// favourite, reaches the next. The assembly attribute above runs the tests one at a time.
	/// </summary>
	public abstract class DeviceTest : IDisposable
	{
		/// <summary>
		/// Not readonly, because BreakService and RestoreService put another application here, and
		/// Dispose disposes whichever one is there last. With no arguments the data comes from
		/// MURSHID_DATA, or from data/murshid.json under the test binaries' folder.
		/// </summary>
		protected WebApplication Service = MurshidService.ServiceHost.Create (new string [0]);
		protected readonly Device Device;
		/// <summary>
		/// The text of the last screen the device gave back, kept so that asserts and failure
		/// messages can read it.
		/// </summary>
		protected string Screen;

		protected DeviceTest ()
		{
			// The service is already running when the device is made, so a test that wants the app
			// to start without it must stop or break it before calling Start.
			Service.StartAsync ().Wait ();
			Device = new Device (typeof (GlobalClass).Assembly);
		}

		/// <summary>
		/// The tests read the app's own state, such as the login flag, the user data, the page
		/// number and the profile list, through this cast.
		/// </summary>
		protected GlobalClass App => (GlobalClass)Device.App;

		protected string Start ()
		{
			return Screen = Device.Start ();
		}

		/// <summary>Runs the commands in turn; gives back the screen after the last.</summary>
		protected string Do (params string [] commands)
		{
			// Only the last command's screen is kept, so an assert after a chain of commands sees
			// just the end state.
			foreach (var command in commands)
				Screen = Device.Do (command);
			return Screen;
		}

		protected void StopService ()
		{
			// The stopped application stays in the field until it is replaced or disposed.
			Service.StopAsync ().Wait ();
		}

		/// <summary>Puts in the service's place one that answers every call with a server error and
		/// the internet probe with 200, so the device counts as connected.</summary>
		protected void BreakService ()
		{
			StopService ();
			// Built with no data file and no Service object. Each POST gets status 500 with an
			// empty body and no SOAP reply.
			Service = WebApplication.CreateBuilder ().Build ();
			Service.MapPost ("/MurshidService.svc", context => { context.Response.StatusCode = 500; return Task.CompletedTask; });
			Service.MapFallback (context => context.Response.WriteAsync ("ok"));
			Service.StartAsync ().Wait ();
		}

		/// <summary>A fresh service with the default data in the place of the stopped or broken one.</summary>
		protected void RestoreService ()
		{
			StopService ();
			// The data is read from the file again, so anything the test stored before the break,
			// such as a new user, is gone.
			Service = MurshidService.ServiceHost.Create (new string [0]);
			Service.StartAsync ().Wait ();
		}

		protected void LogIn (string email, string password)
		{
			// Assumes the app is signed out and on a screen with MenuButton, since the menu's
			// favourites entry leads to the login form while signed out. Screen is passed as the
			// assert's message, so a failed login shows what the device showed.
			Do ("tap MenuButton", "tap FavoritesTextView", "type userNameEditText " + email, "type passwordEditText " + password, "tap loginButton");
			Assert.True (App.userIsLoggedIn, Screen);
		}

		/// <summary>From the home screen: every company's first page, then row N's details.</summary>
		protected void OpenDetails (int row)
		{
			// With no filter chosen, the search lists the active companies. The row has to lie on
			// the first page, because only that page is loaded.
			Do ("tap SearchButton", "pick listView1 " + row);
			Assert.StartsWith ("[CompanyDetailsActivity]", Screen);
		}

		public void Dispose ()
		{
			// The device is disposed first, then the service it was talking to.
			Device.Dispose ();
			Service.DisposeAsync ().AsTask ().Wait ();
		}
	}

	public class Jobs : DeviceTest
	{
		[Fact]
		public void StartListsTheFiltersAndShowsTheAdvert ()
		{
			Start ();
			// The advertisement image is drawn at 64x16 once the start-up calls are done.
			Assert.Contains ("#AdvertisementImageView image 64x16", Screen);
			// Each spinner is tapped a second time before the next one is tapped, and each list is
			// checked for an English entry.
			Assert.Contains ("\"Restaurants\"", Do ("tap CategorySpinner"));
			Assert.Contains ("\"Small business\"", Do ("tap CategorySpinner", "tap BusinessTypeSpinner"));
			Assert.Contains ("\"Salalah\"", Do ("tap BusinessTypeSpinner", "tap LocationSpinner"));
		}

		[Fact]
		public void SearchByFiltersListsBestRatedFirstAndLoadsMoreForEachSearch ()
		{
			Start ();
			Do ("tap CategorySpinner", "pick CategoryListView 1", "tap SearchButton");
			var adapter = (CompanyListingsAdapter)((CompanyListingsActivity)Device.Top).listView.Adapter;
			// The service sends this page in ordinal name order, with these same ten names sorted
			// alphabetically. The listing moves the first three shown here ahead and leaves the
			// other seven by name, so the rating order holds only within a page.
			Assert.Equal (new [] { "Harbour Fish Market", "Indigo Curry House", "Cedar Grill", "Al Bahar Restaurant", "Bait Al Luban", "Dhofar Kitchen",
				"Exotic Spice House", "Frankincense Cafe", "Golden Dates Diner", "Jabal Akhdar Terrace" }, adapter.GetProfileDataList.Select (p => p.CompanyName));
			// The adapter object taken before the name search still holds the list. Once the box
			// is cleared, Load more appends the category's second page, three names, after the
			// first ten.
			Do ("type listings_SearchEditText Cedar", "tap listings_SearchButton", "type listings_SearchEditText", "tap Load_more");
			Assert.Equal (new [] { "Khareef Garden", "Lulu Shawarma", "Mutrah Corniche Bistro" }, adapter.GetProfileDataList.Skip (10).Select (p => p.CompanyName));

			// A new search from home starts again at the first page, so one Load more gives 10 + 3
			// = 13 rows and does not fetch a further page.
			Do ("back", "tap SearchButton", "tap Load_more");
			Assert.Equal (13, ((CompanyListingsActivity)Device.Top).listView.Adapter.Count);
		}

		[Fact]
		public void SearchByNameFromAShortListingPagesOnceThenClearingRestoresTheListing ()
		{
			Start ();
			// Splitting the screen on the button text and skipping the first piece counts the Load
			// more buttons; a name search on this category shows exactly one.
			Do ("tap CategorySpinner", "pick CategoryListView 2", "tap SearchButton", "type listings_SearchEditText e", "tap listings_SearchButton");
			Assert.Single (Screen.Split ("Button \"Load more\"").Skip (1));
			Do ("type listings_SearchEditText Frank", "tap listings_SearchButton");
			// A one-row result has no Load more, and its row shows no image because that company
			// has no logo.
			Assert.Contains ("image none\n            LinearLayout\n              TextView #businessNameListingTextView \"Frankincense Cafe\"", Screen);
			Assert.DoesNotContain ("Load more", Screen);
			Do ("type listings_SearchEditText a", "tap listings_SearchButton");
			var listings = (CompanyListingsActivity)Device.Top;
			// Ten rows come back for the letter a, the first of them with a 16x16 logo.
			Assert.Equal (10, listings.listView.Adapter.Count);
			Assert.Contains ("image 16x16\n            LinearLayout\n              TextView #businessNameListingTextView \"Al Bahar Restaurant\"", Screen);
			// The second page brings five rows, so 10 + 5 = 15, all different and all containing
			// an a in either case. The button stays, and only the next tap finds that nothing is
			// left.
			Assert.Single (Do ("tap Load_more").Split ("Button \"Load more\"").Skip (1));
			Assert.Equal (2, App.searchPageNumber);
			var names = App.ProfileDataList.Select (p => p.CompanyName).ToList ();
			Assert.Equal (15, listings.listView.Adapter.Count);
			Assert.Equal (15, names.Distinct ().Count ());
			Assert.All (names, n => Assert.Contains ("a", n, StringComparison.OrdinalIgnoreCase));
			Do ("tap Load_more");
			Assert.Contains ("HUD error: No more results.", Screen);
			// After the empty answer, the search button and the list are usable again.
			Assert.True (listings.searchButton.Enabled && listings.listView.Enabled);
			// Clearing the box, with no tap on search, brings back the category's own listing of
			// two companies.
			Do ("type listings_SearchEditText");
			Assert.Equal (new [] { "Nizwa Code Labs", "Oman Cloud Systems" }, App.ProfileDataList.Select (p => p.CompanyName));
		}

		[Fact]
		public void DetailsCallMailAndMap ()
		{
			// Row 0 of the full first page is opened, and each of the phone, mail and map actions
			// shows its result as text on the device screen.
			Start ();
			OpenDetails (0);
			Assert.Contains ("#CompanyNameText \"Harbour Fish Market\"", Screen);
			Do ("tap phoneNumberButton");
			Assert.Contains ("sent to another app: android.intent.action.CALL data=tel:+968 2460 1007", Screen);
			Do ("tap emailButton");
			Assert.Contains ("android.intent.action.VIEW data=mailto:harbour.fish.market@example.com?subject=Enquiry from Murshid", Screen);
			Do ("tap mapButton");
			Assert.Contains ("marker \"Harbour Fish Market\" at (23.595, 58.3899); camera on (23.595, 58.3899) zoom 15", Screen);
		}

		[Fact]
		public void ShareByWhatsAppAndMail ()
		{
			Start ();
			OpenDetails (0);
			// The first share goes through a chooser limited to one package. The mail share
			// attaches the logo as an image stream, which a company without a logo lacks, as the
			// rules tests show.
			Do ("tap shareBtn", "tap whatsappImageButton");
			Assert.Contains ("CHOOSER INTENT=[android.intent.action.SEND type=text/plain package=com.whatsapp TEXT=Found on Murshid, the company directory:\\nHarbour Fish Market]", Screen);
			Do ("tap shareBtn", "tap emailImageButton");
			Assert.Contains ("SEND type=image/png STREAM=content://media/external/images/media/1 SUBJECT=Found on Murshid, the company directory: TEXT=Harbour Fish Market", Screen);
		}

		[Fact]
		public void FavouritesAddListOpenAndDelete ()
		{
			Start ();
			// In the default data this account already has row 0's company as a favourite (the
			// rules tests' duplicate check shows this), so after row 2 is added the list holds two
			// entries.
			LogIn ("sara@example.com", "sara123");
			OpenDetails (2);
			Do ("tap favBtn");
			Assert.Contains ("HUD success: Added to your favourites.", Screen);
			Do ("back", "back", "tap MenuButton", "tap FavoritesTextView");
			Assert.Contains ("#businessName \"Cedar Grill\"", Screen);
			Assert.Contains ("#businessName \"Harbour Fish Market\"", Screen);
			Do ("pick favoritesListView 0");
			Assert.Contains ("#CompanyNameText \"Harbour Fish Market\"", Screen);
			// Row 1's box is ticked and then unticked, so only row 0, the company just opened, is
			// deleted.
			Do ("back", "tap favoritesEditButton", "tap favoritesListView 1 myCheckBox", "tap favoritesListView 1 myCheckBox", "tap favoritesListView 0 myCheckBox", "tap Delete_selected");
			Assert.DoesNotContain ("Harbour Fish Market", Screen);
			Assert.Contains ("#businessName \"Cedar Grill\"", Screen);
			// Deleting the last favourite leaves an empty list and no HUD message.
			Do ("tap favoritesEditButton", "tap favoritesListView 0 myCheckBox", "tap Delete_selected");
			Assert.DoesNotContain ("businessName", Screen);
			Assert.DoesNotContain ("HUD", Screen);
		}

		[Fact]
		public void RatingShowsTheStoredOneAndSavesANewOne ()
		{
			Start ();
			LogIn ("mona@example.com", "mona123");
			OpenDetails (2);
			// This account's stored rating for this company is 3.
			Assert.Contains ("#companyRatingBar rating 3/5", Screen);
			Do ("rate companyRatingBar 5", "tap hud");
			Assert.Contains ("HUD success: Thank you, your rating is saved.", Screen);
			// The listing shows the average over all users. The service removes this user's old 3
			// before adding the 5, so the old rating is not counted as well.
			Do ("back", "back", "tap SearchButton");
			Assert.Contains ("rating 4.5/5", Screen);
		}

		[Fact]
		public void RegisterLogInResetUpdateAndLogOut ()
		{
			Start ();
			// Registration takes a name, an e-mail address, a password typed twice and a reset
			// key.
			Do ("tap MenuButton", "tap FavoritesTextView", "tap registerButton", "type registrationNameEditText Nour", "type registrationEmailEditText nour@example.com",
				"type registrationPasswordEditText pw1", "type registrationPasswordConfirmationEditText pw1", "type registrationResetKeyEditText sky", "tap registrationRegisterButton");
			Assert.Contains ("HUD success: Your account is created.", Screen);
			// The reset key given at registration allows a new password to be set, and the app
			// then returns to the login form.
			Do ("tap forgotPasswordTextView", "type emailAddress nour@example.com", "type resetKey sky", "tap submitButton",
				"type newPassword pw2", "type confirmNewPassword pw2", "tap resetButton");
			Assert.StartsWith ("[LoginActivity]", Screen);
			Do ("type userNameEditText nour@example.com", "type passwordEditText pw2", "tap loginButton");
			Assert.True (App.userIsLoggedIn);
			Assert.Equal ("Nour", App.UserData.Name);

			// Two backs lead to the home screen, whose menu shows the user's name. The edit form
			// then changes that name.
			Do ("back", "back", "tap MenuButton");
			Assert.Contains ("#MenuName \"Nour\"", Screen);
			Do ("tap EditButton", "type updateFullNameEditText Nour Salem", "tap updateUserAccountPageButton", "tap MenuButton");
			Assert.Contains ("#MenuName \"Nour Salem\"", Screen);
			// Logging out clears the login flag, and the name leaves the menu.
			Do ("tap LogoutButton");
			Assert.False (App.userIsLoggedIn);
			Assert.DoesNotContain ("MenuName", Do ("tap MenuButton"));
		}

		[Fact]
		public void ArabicAndBackToEnglish ()
		{
			Start ();
			Do ("tap MenuButton", "tap MenuArabicLanguageButton");
			// After the switch, labels and spinner entries are in Arabic, and so is the details'
			// map button, which shows the area. The phone number called stays the same.
			Assert.Contains ("#SearchButton \"بحث\"", Screen);
			Assert.Contains ("\"مطاعم\"", Do ("tap CategorySpinner"));
			Do ("pick CategoryListView 1", "tap SearchButton", "pick listView1 0", "tap phoneNumberButton");
			Assert.Contains ("#mapButton \"مسقط\"", Screen);
			Assert.Contains ("sent to another app: android.intent.action.CALL data=tel:+968 2460 1007", Screen);
			// On the details screen the menu button is menuButton, and choosing English there
			// returns to the home screen in English.
			Do ("back", "tap menuButton", "tap profilemMenu_EnglishLanguageButton");
			Assert.StartsWith ("[MainActivity]", Screen);
			Assert.Contains ("#SearchButton \"Search\"", Screen);
		}
	}
}
