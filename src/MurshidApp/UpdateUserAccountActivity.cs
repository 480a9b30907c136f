/*
 * Shows a form prefilled from the launching intent's name, email and optional phone number, and
 * lets the user send changed details to the service. The update button locks every control, checks
 * that the two password fields match and that the network is reachable, then sends a UsersDC
 * through globalClass.client. On a true result it copies the values into globalClass.UserData and
 * closes the activity. OnActivityResult refills the same three fields from a returned intent.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using com.cybeto.MurshidApp;

namespace MurshidApp
{
    [Activity(Label = "UpdateUserAccountActivity", ScreenOrientation = ScreenOrientation.Nosensor)]
    public class UpdateUserAccountActivity : MyBaseActivity
    {
		/// <summary>
		/// These three are fields rather than locals because OnActivityResult writes to them; the
		/// other controls are locals captured by the click delegates.
		/// </summary>
		private EditText nameEditText;
		private EditText emailEditText;
		private EditText phoneNumberEditText;

        protected override void OnCreate(Bundle bundle)
        {
            // RequestWindowFeature has to run before SetContentView adds content. AdjustPan moves
            // the window instead of resizing it when the keyboard opens.
            RequestWindowFeature(WindowFeatures.NoTitle);
		    Window.SetSoftInputMode(SoftInput.AdjustPan);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.UpdateAccountLayout);

		    nameEditText = FindViewById<EditText>(Resource.Id.updateFullNameEditText);
			emailEditText = FindViewById<EditText>(Resource.Id.UpdateUserAccountEmailEditText);
			var resetKeyEditText = FindViewById<EditText>(Resource.Id.updateUserResetKeyEditText);
			var passwordEditText = FindViewById<EditText>(Resource.Id.UpdateUserAccountPassEditText);
			var confirmPasswordEditText = FindViewById<EditText>(Resource.Id.updateUserAccountConfirmPassEditText);
			phoneNumberEditText = FindViewById<EditText>(Resource.Id.updateUserPhoneNumberEditText);
			var updateButton = FindViewById<Button>(Resource.Id.updateUserAccountPageButton);
			var backButton = FindViewById<ImageButton>(Resource.Id.editAccountBackButton);
		    nameEditText.Text = Intent.GetStringExtra("name");
		    emailEditText.Text = Intent.GetStringExtra("email");
			// The extra defaults to false, so a missing phoneVisibility hides the field; Gone also
			// removes it from the layout. When the field is visible but has no phoneNumber extra,
			// it keeps the layout's own text.
			if (!Intent.GetBooleanExtra("phoneVisibility", false))
			{
				phoneNumberEditText.Visibility = ViewStates.Gone;
			}
			else
			{
				if (!string.IsNullOrEmpty(Intent.GetStringExtra("phoneNumber")))
				{
					phoneNumberEditText.Text = Intent.GetStringExtra("phoneNumber");
				}
			}

			// Code after the await resumes on the UI thread, so the controls can be updated there
			// directly.
			updateButton.Click += async delegate
			{
				// Locking every control, the back button included, keeps a second tap from
				// starting another request while the call is pending.
				nameEditText.Enabled = false;
				emailEditText.Enabled = false;
				resetKeyEditText.Enabled = false;
				passwordEditText.Enabled = false;
				confirmPasswordEditText.Enabled = false;
				phoneNumberEditText.Enabled = false;
				updateButton.Enabled = false;
				backButton.Enabled = false;

				// This is plain string equality, so two empty fields count as a match. On a
				// mismatch the error stays up for 4 seconds and no request is sent.
				if (passwordEditText.Text != confirmPasswordEditText.Text)
				{
						AndroidHUD.AndHUD.Shared.ShowError(this, Resources.GetString(Resource.String.ResetKeyNotMatch), AndroidHUD.MaskType.Black,
						 TimeSpan.FromSeconds(4));
				}
				else if (globalClass.IsReachable())
				{
					// UpdatedPhoneNumber takes the field's text even when the field is Gone, which
					// can be an empty string.
					var user = new MurshidWcfService.UsersDC()
				{
					Name = nameEditText.Text,
                    EmailAddress = emailEditText.Text,
                    Password = passwordEditText.Text,
					ResetKey = resetKeyEditText.Text,
					UpdatedPhoneNumber = phoneNumberEditText.Text
				};
					var ev = await globalClass.client.AddUpdateUserAsyncTask(user);
					// A failed or cancelled call shows an error with no timeout, and tapping it
					// dismisses it.
					if (ev.Error != null || ev.Cancelled)
					{
						AndroidHUD.AndHUD.Shared.ShowError(this, Resources.GetString(Resource.String.ServerOrNetworkProblem), AndroidHUD.MaskType.Black,
							 null, () => { AndroidHUD.AndHUD.Shared.Dismiss(this); });
					}
					else if (ev.Result)
					{
						// The menus re-read the shared user data when they resume.
						globalClass.UserData.Name = nameEditText.Text;
						globalClass.UserData.Email = emailEditText.Text;
						// The stored phone number changes only for non-empty text, so clearing the
						// field keeps the earlier value locally.
						if (!string.IsNullOrEmpty(phoneNumberEditText.Text))
							globalClass.UserData.PhoneNumber = phoneNumberEditText.Text;
						AndroidHUD.AndHUD.Shared.ShowSuccess(this, Resources.GetString(Resource.String.YourAccountHasBeenUpdated), AndroidHUD.MaskType.Black,
						 TimeSpan.FromSeconds(2));
						Finish();
					}
				}
				else
				{
					// The service is not called when the device is unreachable.
					AndroidHUD.AndHUD.Shared.ShowError(this, Resources.GetString(Resource.String.NoInternetMessage), AndroidHUD.MaskType.Black,
						 null, () => { AndroidHUD.AndHUD.Shared.Dismiss(this); });
				}
				// This runs after every branch, including a false result from the service or a
				// failed call, so the form can be edited again.
				nameEditText.Enabled = true;
				emailEditText.Enabled = true;
				resetKeyEditText.Enabled = true;
				passwordEditText.Enabled = true;
				confirmPasswordEditText.Enabled = true;
				phoneNumberEditText.Enabled = true;
				updateButton.Enabled = true;
				backButton.Enabled = true;
			};
			// The back button locks the form the same way and closes the activity without sending
			// anything.
			backButton.Click += delegate
			{
				nameEditText.Enabled = false;
				emailEditText.Enabled = false;
				resetKeyEditText.Enabled = false;
				passwordEditText.Enabled = false;
				confirmPasswordEditText.Enabled = false;
				phoneNumberEditText.Enabled = false;
				updateButton.Enabled = false;
				backButton.Enabled = false;
				Finish();
				nameEditText.Enabled = false;
				emailEditText.Enabled = false;
				resetKeyEditText.Enabled = false;
				passwordEditText.Enabled = false;
				confirmPasswordEditText.Enabled = false;
				phoneNumberEditText.Enabled = false;
				updateButton.Enabled = false;
				backButton.Enabled = false;
			};
        }

	    protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
	    {
		    base.OnActivityResult(requestCode, resultCode, data);
		    // Both sides are cast to int, so this compares the raw result codes.
		    if ((int) resultCode == (int) Result.Ok)
		    {
			    nameEditText.Text = data.GetStringExtra("name");
			    emailEditText.Text = data.GetStringExtra("email");
				if (!data.GetBooleanExtra("phoneVisibility", false))
				{
					phoneNumberEditText.Visibility = ViewStates.Gone;
				}
				else
				{
					// The field is made visible again here because OnCreate may already have
					// hidden it.
					phoneNumberEditText.Visibility = ViewStates.Visible;
					if (!string.IsNullOrEmpty(data.GetStringExtra("phoneNumber")))
					{
						phoneNumberEditText.Text = data.GetStringExtra("phoneNumber");
					}
				} 
		    }
	    }
    }
}
