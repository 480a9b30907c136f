/*
 * Runs the sign-in screen: it reads an email and password, checks them through the shared service
 * client on globalClass, and on success stores the user's details on globalClass and hands a
 * result intent back to the caller. Each click handler first disables every control so that a
 * second tap cannot start another action while the first one runs. Login goes through these steps:
 * a local empty check, a progress HUD, a reachability check, the awaited verification, then a
 * branch on error, success or rejected credentials.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using System.ServiceModel;
using AndroidHUD;
using Java.Nio.Channels;
using com.cybeto.MurshidApp;

namespace MurshidApp
{
	[Activity (Label = "MurshidApp", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class LoginActivity : MyBaseActivity
	{
		/// <summary>
		/// These two are fields rather than locals because handlers created earlier in OnCreate
		/// refer to them. The lookups come later in OnCreate, but they are done before any click
		/// can fire.
		/// </summary>
		private TextView forgotPasswordTextView;
		private Button registerButton;

		protected override void OnCreate(Bundle bundle)
		{	
			base.OnCreate (bundle);
			// Android rejects window features requested after content has been set, so this call
			// has to come before SetContentView.
			RequestWindowFeature (WindowFeatures.NoTitle);
			Window.SetSoftInputMode (SoftInput.AdjustPan);
			OverridePendingTransition (Resource.Animation.slide_in_left, Resource.Animation.slide_out_left);
			SetContentView (Resource.Layout.LoginLayout);

			var userNameEditText = FindViewById<EditText>(Resource.Id.userNameEditText);
			var passwordEditText = FindViewById<EditText>(Resource.Id.passwordEditText);
			var loginButton = FindViewById<Button> (Resource.Id.loginButton);
			var backButton = FindViewById<ImageButton> (Resource.Id.backButton);
			// Controls are disabled before Finish so that no other tap can start an action while
			// the activity closes.
			backButton.Click += delegate {
				backButton.Enabled = false;
				userNameEditText.Enabled = false;
				passwordEditText.Enabled = false;
				loginButton.Enabled = false;
				forgotPasswordTextView.Enabled = false;
				registerButton.Enabled = false;
				Finish();
			};
			
			//On forgot password tapped
			forgotPasswordTextView = FindViewById<TextView> (Resource.Id.forgotPasswordTextView);
			// StartActivity only queues the new screen and returns, so the controls are re-enabled
			// straight after it while this activity goes to the background.
			forgotPasswordTextView.Click += delegate {
				backButton.Enabled = false;
				userNameEditText.Enabled = false;
				passwordEditText.Enabled = false;
				loginButton.Enabled = false;
				forgotPasswordTextView.Enabled = false;
				registerButton.Enabled = false;
				StartActivity (typeof(ForgotPasswordActivity)); 
				backButton.Enabled = true;
				userNameEditText.Enabled = true;
				passwordEditText.Enabled = true;
				loginButton.Enabled = true;
				forgotPasswordTextView.Enabled = true;
				registerButton.Enabled = true;
			};
			
			//On login button tapped
			loginButton.Click += async delegate {
				// The handler is async, so the controls stay disabled across the await. The
				// re-enable block at the end runs after whichever branch completes, including the
				// empty-input case.
				backButton.Enabled = false;
				userNameEditText.Enabled = false;
				passwordEditText.Enabled = false;
				loginButton.Enabled = false;
				forgotPasswordTextView.Enabled = false;
				registerButton.Enabled = false;
				if(String.IsNullOrEmpty(userNameEditText.Text) || String.IsNullOrEmpty(passwordEditText.Text)){
					AndHUD.Shared.ShowError(this, GetString(Resource.String.emptyCredentialsMessage), MaskType.Black, TimeSpan.FromSeconds(3));
				} else {
					// A progress value of -1 shows an open-ended spinner with no percentage. It
					// stays up until a later branch replaces or dismisses it.
					AndHUD.Shared.Show (this, GetString (Resource.String.loginMessage), -1, MaskType.Clear);
					if (globalClass.IsReachable ()) {
						var credentials = new MurshidWcfService.UsersDC {
							EmailAddress = userNameEditText.Text,
							Password =  passwordEditText.Text
						};
						// An Error or Cancelled result is reported as a server or network problem.
						// A null Result with no error is reported as a login failure.
						var result = await globalClass.client.VerifyCredentialsAsyncTask(credentials);
						if (string.IsNullOrWhiteSpace (userNameEditText.Text) || string.IsNullOrWhiteSpace (passwordEditText.Text)) {
							AndHUD.Shared.ShowError (this, GetString (Resource.String.emptyCredentialsMessage), MaskType.Black, TimeSpan.FromSeconds (2));
						} else if (result.Error != null || result.Cancelled) {
							AndHUD.Shared.ShowError (this, GetString (Resource.String.ServerOrNetworkProblem), MaskType.Black, (TimeSpan?)null, new Action (() => AndHUD.Shared.Dismiss (this)));
						} else if (result.Result != null) {
							// globalClass keeps the login state, so other screens can read the
							// logged-in user.
							globalClass.userIsLoggedIn = true;
							globalClass.UserId = result.Result.UserId;
							// The phone number is the PhoneNumber1 of the first primary entry. It
							// is null when PhoneNumbers is null or no entry is primary.
							globalClass.UserData = new UserData {
								UserId = result.Result.UserId,
								Password = result.Result.Password,
								ResetKey = result.Result.ResetKey,
								Email = result.Result.EmailAddress,
								Name = result.Result.Name,
								UserTypeId = result.Result.UserTypeId,
								PhoneNumber = result.Result.PhoneNumbers?.Where (p => p.IsPrimary).Select (p => p.PhoneNumber1).FirstOrDefault ()
							};

							// CallingActivity is only set when this screen was started for a
							// result. Both branches build the same extras and differ only in the
							// intent's target class; in each case the intent becomes the result
							// and the activity finishes.
							if (CallingActivity != null && CallingActivity.ShortClassName == "entrulinkapp.MainActivity") {
								var intent = new Intent (this, typeof(MainActivity));
								intent.PutExtra ("menuName", globalClass.UserData.Name);
								intent.PutExtra ("menuEmail", globalClass.UserData.Email);
								//If user isn't company, hide phone number field and logo image
								if (result.Result.UserTypeId != Guid.Parse ("D30AB511-E5BD-4F86-B7F3-D7B8DE187300")) {
									// When the user type differs from the fixed id, both
									// visibility flags are sent as false and no phone is sent.
									// When it matches, only menuPhone is added.
									intent.PutExtra ("logoImageVisibility", false);
									intent.PutExtra ("menuPhoneVisibility", false);
								} else {
									intent.PutExtra ("menuPhone", globalClass.UserData.PhoneNumber);
								}
								intent.PutExtra ("contactInformationRelativeLayoutVisibility", true);
								SetResult (Result.Ok, intent);
								Finish ();
							} else {
								var intent = new Intent (this, typeof(CompanyListingsActivity));
								intent.PutExtra ("menuName", globalClass.UserData.Name);
								intent.PutExtra ("menuEmail", globalClass.UserData.Email);
								//If user isn't company, hide phone number field and logo image
								if (result.Result.UserTypeId != Guid.Parse ("D30AB511-E5BD-4F86-B7F3-D7B8DE187300")) {
									intent.PutExtra ("logoImageVisibility", false);
									intent.PutExtra ("menuPhoneVisibility", false);
								} else {
									intent.PutExtra ("menuPhone", globalClass.UserData.PhoneNumber);
								}
								intent.PutExtra ("contactInformationRelativeLayoutVisibility", true);
								SetResult (Result.Ok, intent);
								Finish ();
							}
							// Dismisses the progress spinner once the result has been set.
							AndHUD.Shared.Dismiss ();
						} else {
							// A null timeout keeps this error on screen until the user taps it,
							// which dismisses it.
							AndHUD.Shared.ShowError (this, GetString (Resource.String.loginErrorMessage), MaskType.Black, (TimeSpan?)null, new Action (() => AndHUD.Shared.Dismiss (this)));
						}
					} else {
						AndHUD.Shared.ShowError (this, GetString (Resource.String.networkConnectionErrorMessage), MaskType.Black, (TimeSpan?)null, new Action (() => AndHUD.Shared.Dismiss (this)));
					}
				}
					backButton.Enabled = true;
					userNameEditText.Enabled = true;
					passwordEditText.Enabled = true;
					loginButton.Enabled = true;
					forgotPasswordTextView.Enabled = true;
					registerButton.Enabled = true;
				
			};
		
			//Register button tapped
			registerButton = FindViewById<Button> (Resource.Id.registerButton);
			// Follows the same disable, launch and re-enable pattern as the forgot password
			// handler.
			registerButton.Click += delegate {
				backButton.Enabled = false;
				userNameEditText.Enabled = false;
				passwordEditText.Enabled = false;
				loginButton.Enabled = false;
				forgotPasswordTextView.Enabled = false;
				registerButton.Enabled = false;
				StartActivity(typeof(RegistrationActivity));
				backButton.Enabled = true;
				userNameEditText.Enabled = true;
				passwordEditText.Enabled = true;
				loginButton.Enabled = true;
				forgotPasswordTextView.Enabled = true;
				registerButton.Enabled = true;
			};
		}
					
		//Finish activity
		private void FinishActivity ()
		{
			Finish ();
		}
	}
}
