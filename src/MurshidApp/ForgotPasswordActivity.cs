/*
 * Runs a two-step password reset against the remote service. The first form sends an email and a
 * reset key to VerifyUserAsyncTask. When the result is true, the screen switches to a second
 * layout where a new password is typed twice and sent with the same email to
 * AddUpdateUserAsyncTask, after which LoginActivity is started. Each step first checks
 * reachability through globalClass, disables its inputs while the call runs, reports progress and
 * outcomes with AndHUD, and re-enables the inputs at the end whatever happened.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MurshidWcfService;
using AndroidHUD;
using com.cybeto.MurshidApp;

namespace MurshidApp
{
    /// <summary>
    /// Locked to portrait.
    /// </summary>
    [Activity(Label = "ForgotPasswordActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ForgotPasswordActivity : MyBaseActivity
    {
        
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // RequestWindowFeature has to come before SetContentView, or Android throws.
            RequestWindowFeature(WindowFeatures.NoTitle);
            // AdjustPan moves the window so the focused field stays visible above the soft
            // keyboard.
            Window.SetSoftInputMode(SoftInput.AdjustPan);

            // Create your application here
            SetContentView(Resource.Layout.ForgotPasswordLayout);

            //This section contains references to Layout, here we will declare variables
            var emailAddress = FindViewById<EditText>(Resource.Id.emailAddress);
            
            var resetKey = FindViewById<EditText>(Resource.Id.resetKey);
        
            var submitButton = FindViewById<Button>(Resource.Id.submitButton);

            // Async handler, so the UI thread is free while the service call is awaited.
            submitButton.Click += async (sender, e) =>
            {
                // Disabled so a second submit cannot start during the call.
                emailAddress.Enabled = false;
                resetKey.Enabled = false;
                submitButton.Enabled = false;

                // When unreachable, no request is made and only the no-internet error is shown.
                if (this.globalClass.IsReachable() == true)
                {
                    AndroidHUD.AndHUD.Shared.Show(this, GetString(Resource.String.SendingResetKeyString), -1 , MaskType.Clear);
                    UsersDC user = new UsersDC();
                    user.EmailAddress = emailAddress.Text;
                    user.ResetKey = resetKey.Text;

                    VerifyUserResetCompletedEventArgs results = await this.globalClass.client.VerifyUserAsyncTask(user);

                    // Cancelled and Error are checked before Result, because reading Result on a
                    // failed or cancelled call throws.
                    if (results.Cancelled == true || results.Error != null)
                    {
                        AndroidHUD.AndHUD.Shared.ShowError(this, GetString(Resource.String.ServerOrNetworkProblem), MaskType.Black, null, () =>
                        {
                            AndroidHUD.AndHUD.Shared.Dismiss(this);
                        });
                    }
                    else if (results.Result == true)
                    {
                        //if user entered a right reset key, let user enter the new password 
                        AndroidHUD.AndHUD.Shared.Dismiss(this);
                        // After this, FindViewById searches the new layout; emailAddress still
                        // refers to the first layout's field and keeps its text, which the reset
                        // step sends.
                        SetContentView(Resource.Layout.ForgotPasswordResetLayout);

                        var newPassword = FindViewById<EditText>(Resource.Id.newPassword);
                        var confirmNewPassword = FindViewById<EditText>(Resource.Id.confirmNewPassword);
                        var resetButton = FindViewById<Button>(Resource.Id.resetButton);

                        resetButton.Click += async (senderObject, arg) =>
                        {
                            newPassword.Enabled = false;
                            confirmNewPassword.Enabled = false;
                            resetButton.Enabled = false;
                            // Empty and mismatched passwords are rejected locally, before
                            // reachability is checked or any request is made.
                            if (string.IsNullOrEmpty(newPassword.Text) || string.IsNullOrEmpty(confirmNewPassword.Text))
                            {
                                AndroidHUD.AndHUD.Shared.ShowError(this, GetString(Resource.String.enterNewPasswordString), MaskType.Black, TimeSpan.FromSeconds(2));
                            }
                            else if (newPassword.Text != confirmNewPassword.Text)
                            {
                                AndroidHUD.AndHUD.Shared.ShowError(this, GetString(Resource.String.passwordMatchingString), MaskType.Black, TimeSpan.FromSeconds(2));
                            }
                            else if (this.globalClass.IsReachable() == true)
                            {
                               
                                // Only the email and the new password are set; the reset key is
                                // not sent in this call.
                                UsersDC email = new UsersDC();
                                email.EmailAddress = emailAddress.Text;
                                email.Password = newPassword.Text;

                                AddUpdateUserCompletedEventArgs resultsFromWcf = await this.globalClass.client.AddUpdateUserAsyncTask(email);

                                // Cancellation and Error get the same server-or-network message; a
                                // false Result gets the generic problem message further down.
                                if (resultsFromWcf.Cancelled == true)
                                {
                                    AndroidHUD.AndHUD.Shared.ShowError(this, GetString(Resource.String.ServerOrNetworkProblem), MaskType.Black, null, () =>
                                    {
                                        AndroidHUD.AndHUD.Shared.Dismiss(this);
                                    });
                                }
                                else if (resultsFromWcf.Error != null)
                                {
               
                                    AndroidHUD.AndHUD.Shared.ShowError(this, GetString(Resource.String.ServerOrNetworkProblem), MaskType.Black, null, () =>
                                    {
                                        AndroidHUD.AndHUD.Shared.Dismiss(this);
                                    });
                                }
                                else if (resultsFromWcf.Result == true)
                                {
                                    AndroidHUD.AndHUD.Shared.ShowSuccess(this, GetString(Resource.String.SuccessResetPassword), MaskType.Clear, TimeSpan.FromSeconds(2));
                                    // Started straight after the two-second success message is
                                    // shown.
                                    this.StartActivity(typeof(LoginActivity));
                                }
                                else
                                {
                                    AndroidHUD.AndHUD.Shared.ShowError(this, GetString(Resource.String.ProblemOccuredString), MaskType.Black, TimeSpan.FromSeconds(2));
                                }
                            }
                            else
                            {
                                AndroidHUD.AndHUD.Shared.ShowError(this, GetString(Resource.String.NoInternetString), MaskType.Black, null, () =>
                                {
                                    AndroidHUD.AndHUD.Shared.Dismiss(this);
                                });
                            }
                            // Runs after every branch, including the local validation errors.
                            newPassword.Enabled = true;
                            confirmNewPassword.Enabled = true;
                            resetButton.Enabled = true;
                        };
                       
                    }
                    else
                    {
                        // Wrong key or email: the progress is dismissed, a two-second error is
                        // shown, and the first form stays so the user can try again.
                        AndroidHUD.AndHUD.Shared.Dismiss(this);
                        AndroidHUD.AndHUD.Shared.ShowError(this, GetString(Resource.String.NoMatchingResetKeyString), MaskType.Black, TimeSpan.FromSeconds(2));
                    }
                 
                }
                else
                {
                    // The dismiss callback closes the error message.
                    AndroidHUD.AndHUD.Shared.ShowError(this, GetString(Resource.String.NoInternetString), MaskType.Black, null, () =>
                    {
                        AndroidHUD.AndHUD.Shared.Dismiss(this);
                    });
                }
                emailAddress.Enabled = true;
                resetKey.Enabled = true;
                submitButton.Enabled = true;

            };


        }
    }
}
