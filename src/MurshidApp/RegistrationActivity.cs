/*
 * Runs the sign-up screen through a single click handler. The handler checks that all five fields
 * are filled and that the two passwords match, then, if globalClass reports the network reachable,
 * builds a UsersDC and awaits the service call through globalClass.client. A progress HUD stays up
 * while the call runs. Success shows a timed message and closes the activity; a failed call, an
 * empty field, a mismatch or no connection shows an error HUD and leaves the typed text in place.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidHUD;
using com.cybeto.MurshidApp;

namespace MurshidApp
{
	/// <summary>
	/// Registers a new user: name, e-mail, password and its confirmation, and a reset key for a
	/// forgotten password.
	/// </summary>
	[Activity(Label = "RegistrationActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class RegistrationActivity : MyBaseActivity
	{
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			RequestWindowFeature(WindowFeatures.NoTitle);
			Window.SetSoftInputMode(SoftInput.AdjustPan);
			SetContentView(Resource.Layout.RegistrationView);

			var nameEditText = FindViewById<EditText>(Resource.Id.registrationNameEditText);
			var emailEditText = FindViewById<EditText>(Resource.Id.registrationEmailEditText);
			var passwordEditText = FindViewById<EditText>(Resource.Id.registrationPasswordEditText);
			var confirmPasswordEditText = FindViewById<EditText>(Resource.Id.registrationPasswordConfirmationEditText);
			var resetKeyEditText = FindViewById<EditText>(Resource.Id.registrationResetKeyEditText);
			var registerButton = FindViewById<Button>(Resource.Id.registrationRegisterButton);

			registerButton.Click += async delegate {
				// Disabled for the whole handler so a second tap cannot send a second request
				// while this one is awaited; the last line turns it back on after every branch.
				registerButton.Enabled = false;
				if (string.IsNullOrEmpty(nameEditText.Text) || string.IsNullOrEmpty(emailEditText.Text) || string.IsNullOrEmpty(passwordEditText.Text)
					|| string.IsNullOrEmpty(confirmPasswordEditText.Text) || string.IsNullOrEmpty(resetKeyEditText.Text))
				{
					AndHUD.Shared.ShowError(this, GetString(Resource.String.fieldsLeftEmptyText), MaskType.Black, TimeSpan.FromSeconds(2));
				}
				else if (passwordEditText.Text != confirmPasswordEditText.Text)
				{
					AndHUD.Shared.ShowError(this, GetString(Resource.String.passwordsDoNotMatchText), MaskType.Black, TimeSpan.FromSeconds(2));
				}
				else if (globalClass.IsReachable())
				{
					// No timeout is given, so this spinner stays until the success or error HUD
					// that follows replaces it.
					AndHUD.Shared.Show(this, GetString(Resource.String.savingIndicatorText), -1, MaskType.Clear);
					var user = new MurshidWcfService.UsersDC
					{
						Name = nameEditText.Text,
						EmailAddress = emailEditText.Text,
						Password = passwordEditText.Text,
						ResetKey = resetKeyEditText.Text
					};
					AddUpdateUserCompletedEventArgs result = await globalClass.client.AddUpdateUserAsyncTask(user);
					// Error and Cancelled are tested first because the Result getter throws when
					// either is set; a false Result is treated as a failure too.
					if (result.Error == null && !result.Cancelled && result.Result)
					{
						AndHUD.Shared.ShowSuccess(this, GetString(Resource.String.userCreatedSuccessText), MaskType.Clear, TimeSpan.FromSeconds(2));
						Finish();
					}
					else
					{
						AndHUD.Shared.ShowError(this, GetString(Resource.String.serviceRequestError), MaskType.Black, TimeSpan.FromSeconds(2));
					}
				}
				else
				{
					// Unlike the other errors, this one has no timeout and stays until it is
					// tapped.
					AndHUD.Shared.ShowError(this, GetString(Resource.String.activeInternetConnectionError), MaskType.Black, null, () => AndHUD.Shared.Dismiss(this));
				}
				registerButton.Enabled = true;
			};
		}
	}
}
