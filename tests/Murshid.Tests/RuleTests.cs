// The rules and error paths that the jobs rest on, through the console device.
using MurshidApp;
using Xunit;

namespace Murshid.Tests
{
	/// <summary>
	/// Each test here also gets a fresh service and a fresh device from DeviceTest.
	/// </summary>
	public class Rules : DeviceTest
	{
		[Fact]
		public void LoginNeedsBothFieldsAndRightCredentials ()
		{
			Start ();
			// Empty fields are refused with their own message before any credentials are checked.
			Do ("tap MenuButton", "tap FavoritesTextView", "tap loginButton");
			Assert.Contains ("HUD error: Enter your e-mail and password.", Screen);
			// A wrong password gives a different message and leaves the app signed out.
			Do ("type userNameEditText sara@example.com", "type passwordEditText wrong", "tap loginButton");
			Assert.Contains ("HUD error: Wrong e-mail or password.", Screen);
			Assert.False (App.userIsLoggedIn);
		}

		[Fact]
		public void OnlyTheCompanyUserSeesAPhoneInTheMenus ()
		{
			Start ();
			// This account has a phone, and the phone is shown both in the home menu and in the
			// listing's profile menu, whose button is menuButton there.
			LogIn ("khalid@example.com", "khalid123");
			Assert.Contains ("#MenuPhone \"+968 9123 4567\"", Do ("tap MenuButton"));
			Assert.Contains ("#profileMenu_profilePhoneTextView \"+968 9123 4567\"", Do ("tap MenuButton", "tap SearchButton", "tap menuButton"));
			// The user logs out from the profile menu and goes back to the home screen before the
			// second login.
			Do ("tap profileMenu_logoutButton", "back");
			LogIn ("sara@example.com", "sara123");
			// The second account shows no phone line in the menu.
			Assert.DoesNotContain ("#MenuPhone", Do ("tap MenuButton"));
		}

		[Fact]
		public void MismatchedPasswordsAreRefusedOnRegistrationResetAndUpdate ()
		{
			Start ();
			// Each of the three forms compares its two password fields and shows its own message
			// when they differ.
			Do ("tap MenuButton", "tap FavoritesTextView", "tap registerButton", "type registrationNameEditText Nour", "type registrationEmailEditText nour@example.com",
				"type registrationPasswordEditText a", "type registrationPasswordConfirmationEditText b", "type registrationResetKeyEditText k", "tap registrationRegisterButton");
			Assert.Contains ("HUD error: The passwords do not match.", Screen);
			// blue is this account's reset key, so the reset form is reached and only the new
			// passwords fail.
			Do ("back", "tap forgotPasswordTextView", "type emailAddress sara@example.com", "type resetKey blue", "tap submitButton",
				"type newPassword a", "type confirmNewPassword b", "tap resetButton");
			Assert.Contains ("HUD error: The new passwords do not match.", Screen);
			Do ("back", "type userNameEditText sara@example.com", "type passwordEditText sara123", "tap loginButton",
				"tap MenuButton", "tap EditButton", "type UpdateUserAccountPassEditText a", "type updateUserAccountConfirmPassEditText b", "tap updateUserAccountPageButton");
			Assert.Contains ("HUD error: The passwords do not match.", Screen);
			// A failed check leaves the update form open.
			Assert.StartsWith ("[UpdateUserAccountActivity]", Screen);
		}

		[Fact]
		public void AWrongResetKeyKeepsTheForm ()
		{
			Start ();
			// green does not match the stored key, so the error is shown and the reset key field
			// is still on screen.
			Do ("tap MenuButton", "tap FavoritesTextView", "tap forgotPasswordTextView", "type emailAddress sara@example.com", "type resetKey green", "tap submitButton");
			Assert.Contains ("HUD error: The e-mail and reset key do not match.", Screen);
			Assert.Contains ("#resetKey", Screen);
		}

		[Fact]
		public void ASearchWithNoResultsStaysHome ()
		{
			Start ();
			// This category and this location together match no company, so the app stays on the
			// home screen and shows a message.
			Do ("tap CategorySpinner", "pick CategoryListView 3", "tap LocationSpinner", "pick LocationListView 3", "tap SearchButton");
			Assert.StartsWith ("[MainActivity]", Screen);
			Assert.Contains ("HUD error: No companies match your search.", Screen);
		}

		[Fact]
		public void AFavouriteAlreadyThereIsNotAddedTwice ()
		{
			Start ();
			// In the default data, row 0's company is already one of this account's favourites.
			// The service answers 0 for such a duplicate, and the screen shows this message.
			LogIn ("sara@example.com", "sara123");
			OpenDetails (0);
			Do ("tap favBtn");
			Assert.Contains ("HUD error: This company is already in your favourites.", Screen);
		}

		[Fact]
		public void SignedOutRatingAndFavouritesOpenTheLogin ()
		{
			Start ();
			OpenDetails (0);
			// While signed out the bar is only an indicator, so the rate command leaves it at 0.
			Assert.Contains ("rating 0/5 (indicator)", Do ("rate companyRatingBar 4"));
			// Tapping the overlay, or later the favourite button, opens the login form instead.
			Assert.StartsWith ("[LoginActivity]", Do ("tap company_rating_overlay"));
			Assert.StartsWith ("[LoginActivity]", Do ("back", "tap favBtn"));
		}

		[Fact]
		public void ACompanyWithoutCoordinatesHasNoMap ()
		{
			Start ();
			// Row 5's company has no coordinates, so no map opens and the details screen stays.
			OpenDetails (5);
			Assert.Contains ("#CompanyNameText \"Dhofar Kitchen\"", Screen);
			Do ("tap mapButton");
			Assert.StartsWith ("[CompanyDetailsActivity]", Screen);
			Assert.Contains ("HUD error: This company has no location on the map.", Screen);
		}

		[Fact]
		public void ACompanyWithoutALogoIsMailedWithoutAnImage ()
		{
			Start ();
			// Row 7's company has no logo, so the mail intent is sent without a STREAM.
			OpenDetails (7);
			Assert.Contains ("#CompanyNameText \"Frankincense Cafe\"", Screen);
			Do ("tap shareBtn", "tap emailImageButton");
			Assert.Contains ("sent to another app: android.intent.action.SEND type=image/png SUBJECT=Found on Murshid, the company directory: TEXT=Frankincense Cafe", Screen);
		}

		[Fact]
		public void NoConnectionShowsTheErrorAndATapRetries ()
		{
			// The service is stopped before start, so the internet probe gets no answer either and
			// the message is the no-connection one. A restored service and a tap on the message
			// try again.
			StopService ();
			Start ();
			Assert.Contains ("HUD error: No internet connection. Tap to try again.", Screen);
			RestoreService ();
			Do ("tap hud", "tap CategorySpinner");
			Assert.Contains ("\"Restaurants\"", Screen);
		}

		[Fact]
		public void AServerErrorOnTheAccountScreensIsShownAndTheFormStaysUsable ()
		{
			Start ();
			Do ("tap MenuButton", "tap FavoritesTextView");
			// The service breaks after the login form is open. POSTs fail with 500 while the probe
			// still answers, so the message is the server one, and tapping it leaves no control
			// disabled.
			BreakService ();
			Do ("type userNameEditText sara@example.com", "type passwordEditText sara123", "tap loginButton");
			Assert.Contains ("HUD error: Server or network problem. Tap to close.", Screen);
			Assert.DoesNotContain ("[disabled]", Do ("tap hud"));
			Do ("tap forgotPasswordTextView", "type emailAddress sara@example.com", "type resetKey blue", "tap submitButton");
			Assert.Contains ("HUD error: Server or network problem. Tap to close.", Screen);
			// The reset form stays on screen after its error.
			Assert.Contains ("#resetKey", Do ("tap hud"));
			RestoreService ();
			// The login form still holds the e-mail and password typed earlier, so with the
			// service back one tap logs in, and then the service is broken again for the account
			// update.
			Do ("back", "tap loginButton");
			BreakService ();
			Do ("tap MenuButton", "tap EditButton", "tap updateUserAccountPageButton");
			Assert.Contains ("HUD error: Server or network problem. Tap to close.", Screen);
			Assert.DoesNotContain ("[disabled]", Do ("tap hud"));
		}

		[Fact]
		public void AServerErrorInTheDetailsIsShown ()
		{
			Start ();
			LogIn ("sara@example.com", "sara123");
			OpenDetails (0);
			// A failed rating and a failed favourite each show their own message.
			BreakService ();
			Do ("rate companyRatingBar 5", "tap hud");
			Assert.Contains ("HUD error: Your rating could not be saved.", Screen);
			Do ("tap favBtn");
			Assert.Contains ("HUD error: Could not add to your favourites.", Screen);
			// Opening another company while the service is still broken shows its details with no
			// message.
			Do ("back", "pick listView1 1");
			Assert.StartsWith ("[CompanyDetailsActivity]", Screen);
			Assert.DoesNotContain ("HUD", Screen);
		}

		[Fact]
		public void AServerErrorInTheFavouritesIsShownAndBackStillWorks ()
		{
			Start ();
			LogIn ("sara@example.com", "sara123");
			Do ("tap MenuButton", "tap FavoritesTextView");
			BreakService ();
			// Opening a favourite, deleting one and reloading the list each show the server
			// message. After the message is closed, the back button still returns home.
			Do ("pick favoritesListView 0");
			Assert.Contains ("HUD error: Server or network problem. Tap to close.", Screen);
			Do ("tap hud", "tap favoritesEditButton", "tap favoritesListView 0 myCheckBox", "tap Delete_selected");
			Assert.Contains ("HUD error: Server or network problem. Tap to close.", Screen);
			Do ("tap hud", "back", "tap MenuButton", "tap FavoritesTextView");
			Assert.Contains ("HUD error: Server or network problem. Tap to close.", Screen);
			Assert.StartsWith ("[MainActivity]", Do ("tap hud", "tap backButton"));
		}

		[Fact]
		public void AServerErrorOnTheHomeScreenAndListingsIsShownAndATapRetries ()
		{
			// The service is broken before start while the probe still answers, so the home screen
			// shows the server message and not the no-connection one. A tap after the restore
			// loads the spinners.
			BreakService ();
			Start ();
			Assert.Contains ("HUD error: Server or network problem. Tap to close.", Screen);
			RestoreService ();
			Assert.Contains ("\"Restaurants\"", Do ("tap hud", "tap CategorySpinner"));
			BreakService ();
			Do ("tap CategorySpinner", "tap SearchButton");
			Assert.Contains ("HUD error: Server or network problem. Tap to close.", Screen);
			Assert.DoesNotContain ("[disabled]", Do ("tap hud"));
			RestoreService ();
			Do ("tap SearchButton", "type listings_SearchEditText a", "tap listings_SearchButton");
			BreakService ();
			// On the listing the same failure reads Connection failed, for Load more, for a name
			// search and for Load more after the box is cleared.
			Assert.Contains ("HUD error: Connection failed. Tap to close.", Do ("tap Load_more"));
			Assert.Contains ("HUD error: Connection failed. Tap to close.", Do ("tap hud", "tap listings_SearchButton"));
			Assert.Contains ("HUD error: Connection failed. Tap to close.", Do ("tap hud", "type listings_SearchEditText", "tap Load_more"));
			RestoreService ();
			Do ("tap hud", "tap Load_more");
			// The failed taps added no rows, so the one Load more that works leaves 17 rows in
			// all.
			Assert.Equal (17, ((CompanyListingsActivity)Device.Top).listView.Adapter.Count);
		}
	}
}
