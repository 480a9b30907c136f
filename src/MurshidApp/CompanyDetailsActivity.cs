namespace MurshidApp
{
    using System;
    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.Graphics;
    using Android.OS;
    using Android.Provider;
    using Android.Text;
    using Android.Text.Method;
    using Android.Text.Style;
    using Android.Views;
    using Android.Widget;
    using AndroidHUD;
    using com.cybeto.MurshidApp;

    /// <summary>
    /// Company details activity.
    /// </summary>
    [Activity(Label = "CompanyDetailsActivity", ScreenOrientation = ScreenOrientation.Nosensor)]
    public class CompanyDetailsActivity : MyBaseActivity
    {
        /// <summary>
        /// The custom dialog for sharing the company logo only.
        /// </summary>
        private const int CUSTOM_DIALOG = 0;

        /// <summary>
        /// The image bit map.
        /// </summary>
        private Bitmap imageBitMap;

        /// <summary>
        /// The ratingbar.
        /// </summary>
        private RatingBar ratingbar;

        /// <summary>
        /// Transparent textviwe to put over the ratingbar.
        /// </summary>
        private TextView ratingOverlay;

        /// <summary>
        /// The share button.
        /// </summary>
        private ImageButton shareButton;

        /// <summary>
        /// The favorites button.
        /// </summary>
        private ImageButton favoritesButton;

        /// <summary>
        /// The phone number button.
        /// </summary>
        private Button phoneNumberButton;

        /// <summary>
        /// The email button.
        /// </summary>
        private Button emailButton;

        /// <summary>
        /// The map button.
        /// </summary>
        private Button mapButton;

        /// <summary>
        /// Raises the create event.
        /// </summary>
        /// <param name="bundle">Bundle.</param>
        protected override async void OnCreate(Bundle bundle)
        {
            // backButton is a local rather than a field so that every click lambda below captures
            // it and can switch it off and on together with the field-held controls.
            var backButton = default(ImageButton);
            var companyNameTextView = default(TextView);
            TextView companyDesTextView;

            base.OnCreate(bundle);
            // This must run before SetContentView below, because Android throws if a window
            // feature is requested after content has been added.
            this.RequestWindowFeature(WindowFeatures.NoTitle);
            this.Window.SetSoftInputMode(SoftInput.AdjustPan);

            // Create your application here
            this.SetContentView(Resource.Layout.CompanyDetailsLayout);

            backButton = this.FindViewById<ImageButton>(Resource.Id.backButton);
            // This handler, and the ones like it, refers to ratingbar, ratingOverlay, shareButton
            // and favoritesButton, which are assigned further down but ahead of the await for the
            // user's rating. A click cannot arrive until OnCreate has handed control back at that
            // await, so keep those assignments ahead of it.
            backButton.Click += (object sender, System.EventArgs e) =>
            {
                backButton.Enabled = false;
                this.ratingbar.Enabled = false;
                this.ratingOverlay.Enabled = false;
                this.shareButton.Enabled = false;
                this.favoritesButton.Enabled = false;
                this.phoneNumberButton.Enabled = false;
                this.emailButton.Enabled = false;
                this.mapButton.Enabled = false;
 
                // Finish only queues the close, so the controls are re-enabled at once. The
                // disable and enable pair covers just the synchronous part of this handler.
                this.Finish();
                
                backButton.Enabled = true;
                this.ratingbar.Enabled = true;
                this.ratingOverlay.Enabled = true;
                this.shareButton.Enabled = true;
                this.favoritesButton.Enabled = true;
                this.phoneNumberButton.Enabled = true;
                this.emailButton.Enabled = true;
                this.mapButton.Enabled = true;
            };

            companyNameTextView = this.FindViewById<TextView>(Resource.Id.CompanyNameText);
            companyDesTextView = this.FindViewById<TextView>(Resource.Id.compDes);

            this.phoneNumberButton = this.FindViewById<Button>(Resource.Id.phoneNumberButton);
            this.emailButton = this.FindViewById<Button>(Resource.Id.emailButton);
            this.mapButton = this.FindViewById<Button>(Resource.Id.mapButton);
            this.shareButton = this.FindViewById<ImageButton>(Resource.Id.shareBtn);
            this.favoritesButton = this.FindViewById<ImageButton>(Resource.Id.favBtn);

            // Populate the Image View in our Layout using the Business Logo that is returned to us from the Global Class
            // User If statement to check if profile logo is not null
            if (this.globalClass.ProfileData.CompanyLogo != null)
            {
                // decode the ProfileLogo from the service into bytes then into an image bitmap
                this.imageBitMap = BitmapFactory.DecodeByteArray(this.globalClass.ProfileData.CompanyLogo, 0, this.globalClass.ProfileData.CompanyLogo.Length);
                // The logo view is filled only when CompanyLogo is present. Otherwise imageBitMap
                // stays null, and the e-mail share sends no image.
                var imageView = this.FindViewById<ImageView>(Resource.Id.compImage);

                imageView.SetImageBitmap(this.imageBitMap);
                // FitXy stretches the bitmap to the view's bounds, so a logo with a different
                // aspect ratio is distorted.
                imageView.SetScaleType(ImageView.ScaleType.FitXy);
            }

            // Change texxt specification (language and direction) according  to Locale
            if (this.Resources.Configuration.Locale.Language == "en")
            {
                // Update all texxt data from response structure
                companyNameTextView.Text = this.globalClass.ProfileData.CompanyName;

                // Allow Scrolling of the Textview as we have a lot of content to display
                companyDesTextView.MovementMethod = new ScrollingMovementMethod();
                // ScrollingMovementMethod, set just above, lets a long description scroll inside
                // the TextView's fixed height.
                companyDesTextView.Text = this.globalClass.ProfileData.CompanyDescription;

                using (SpannableString phoneNumberContent = new SpannableString(this.globalClass.ProfileData.PhoneNumber))
                using (var phoneNumberUnderline = new UnderlineSpan())
                {
                    // The span runs from 0 to Length, so it underlines the whole text. The
                    // underline instance created in the using statement is not the one applied.
                    phoneNumberContent.SetSpan(new UnderlineSpan(), 0, this.globalClass.ProfileData.PhoneNumber.Length, 0);
                    this.phoneNumberButton.TextFormatted = phoneNumberContent;
                }

                using (SpannableString emailContent = new SpannableString(this.globalClass.ProfileData.Email))
                using (var emailUnderline = new UnderlineSpan())
                {
                    emailContent.SetSpan(new UnderlineSpan(), 0, this.globalClass.ProfileData.Email.Length, 0);
                    this.emailButton.TextFormatted = emailContent;
                }

                using (SpannableString locationContent = new SpannableString(this.globalClass.ProfileData.EnglishLocation))
                using (var locationUnderline = new UnderlineSpan())
                {
                    locationContent.SetSpan(new UnderlineSpan(), 0, this.globalClass.ProfileData.EnglishLocation.Length, 0);
                    this.mapButton.TextFormatted = locationContent;
                }

            }
            else
            {
                // Update all texxt data from response structure
                companyNameTextView.Text = this.globalClass.ProfileData.CompanyName;

                // Allow Scrolling of the Textview as we have a lot of content to display
                companyDesTextView.MovementMethod = new ScrollingMovementMethod();
                companyDesTextView.Text = this.globalClass.ProfileData.CompanyDescription;

                using (SpannableString phoneNumberContent = new SpannableString(this.globalClass.ProfileData.PhoneNumber))
                using (var phoneNumberUnderline = new UnderlineSpan())
                {
                    phoneNumberContent.SetSpan(new UnderlineSpan(), 0, this.globalClass.ProfileData.PhoneNumber.Length, 0);
                    this.phoneNumberButton.TextFormatted = phoneNumberContent;
                }

                using (SpannableString emailContent = new SpannableString(this.globalClass.ProfileData.Email))
                using (var emailUnderline = new UnderlineSpan())
                {
                    emailContent.SetSpan(new UnderlineSpan(), 0, this.globalClass.ProfileData.Email.Length, 0);
                    this.emailButton.TextFormatted = emailContent;
                }

                using (SpannableString locationContent = new SpannableString(this.globalClass.ProfileData.ArabicLocation))
                using (var locationUnderline = new UnderlineSpan())
                {
                    locationContent.SetSpan(new UnderlineSpan(), 0, this.globalClass.ProfileData.ArabicLocation.Length, 0);
                    this.mapButton.TextFormatted = locationContent;
                }
            }

            // The same three actions in both languages.
            this.phoneNumberButton.Click += (object sender, System.EventArgs e) =>
            {
                // StartActivity returns at once, so the controls are disabled only while this
                // handler itself runs. They are not disabled for as long as the dialer stays
                // open.
                backButton.Enabled = false;
                this.ratingbar.Enabled = false;
                this.ratingOverlay.Enabled = false;
                this.shareButton.Enabled = false;
                this.favoritesButton.Enabled = false;
                this.phoneNumberButton.Enabled = false;
                this.emailButton.Enabled = false;
                this.mapButton.Enabled = false;

                // The number comes from the button text, which holds the PhoneNumber set just
                // above. ActionCall places the call directly and needs the CALL_PHONE
                // permission.
                Intent callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + this.phoneNumberButton.Text));
                this.StartActivity(callIntent);                    

                backButton.Enabled = true;
                this.ratingbar.Enabled = true;
                this.ratingOverlay.Enabled = true;
                this.shareButton.Enabled = true;
                this.favoritesButton.Enabled = true;
                this.phoneNumberButton.Enabled = true;
                this.emailButton.Enabled = true;
                this.mapButton.Enabled = true;
            };

            this.emailButton.Click += (object sender, System.EventArgs e) =>
            {
                backButton.Enabled = false;
                this.ratingbar.Enabled = false;
                this.ratingOverlay.Enabled = false;
                this.shareButton.Enabled = false;
                this.favoritesButton.Enabled = false;
                this.phoneNumberButton.Enabled = false;
                this.emailButton.Enabled = false;
                this.mapButton.Enabled = false;

                // The mailto URI goes to the company's address, with the localized subject.
                Intent emailIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("mailto:" + this.globalClass.ProfileData.Email + "?subject=" + this.GetString(Resource.String.CompDetailEmailSubject)));
                this.StartActivity(emailIntent);

                backButton.Enabled = true;
                this.ratingbar.Enabled = true;
                this.ratingOverlay.Enabled = true;
                this.shareButton.Enabled = true;
                this.favoritesButton.Enabled = true;
                this.phoneNumberButton.Enabled = true;
                this.emailButton.Enabled = true;
                this.mapButton.Enabled = true;
            };

            this.mapButton.Click += (object sender, System.EventArgs e) =>
            {
                backButton.Enabled = false;
                this.ratingbar.Enabled = false;
                this.ratingOverlay.Enabled = false;
                this.shareButton.Enabled = false;
                this.favoritesButton.Enabled = false;
                this.phoneNumberButton.Enabled = false;
                this.emailButton.Enabled = false;
                this.mapButton.Enabled = false;

                // MapActivity starts only when a latitude and a longitude are present.
                // Otherwise a two-second error is shown and this screen stays open.
                if (string.IsNullOrEmpty(this.globalClass.ProfileData.Latitude) || string.IsNullOrWhiteSpace(this.globalClass.ProfileData.Longitude))
                {
                    AndHUD.Shared.ShowError(this, this.GetString(Resource.String.LatLngAlert), MaskType.Black, TimeSpan.FromSeconds(2));
                }
                else
                {
                    this.StartActivity(typeof(MapActivity));
                }

                backButton.Enabled = true;
                this.ratingbar.Enabled = true;
                this.ratingOverlay.Enabled = true;
                this.shareButton.Enabled = true;
                this.favoritesButton.Enabled = true;
                this.phoneNumberButton.Enabled = true;
                this.emailButton.Enabled = true;
                this.mapButton.Enabled = true;
            };

            // StepSize 1 limits the bar to whole stars. IsIndicator true blocks touch input until
            // a login is confirmed below. The bar starts at 0 until the user's stored rating
            // arrives.
            this.ratingbar = this.FindViewById<RatingBar>(Resource.Id.companyRatingBar);
            this.ratingbar.StepSize = 1.0f;
            this.ratingbar.IsIndicator = true;
            this.ratingbar.Rating = 0.0f;

            this.ratingOverlay = this.FindViewById<TextView>(Resource.Id.company_rating_overlay);
            // The transparent overlay lies over the rating bar and catches taps while the user is
            // signed out. It sends them to LoginActivity with request code 2, and ClearTop brings
            // an existing LoginActivity to the front instead of stacking a new one.
            this.ratingOverlay.Click += (object sender, System.EventArgs e) =>
            {
                backButton.Enabled = false;
                this.ratingbar.Enabled = false;
                this.ratingOverlay.Enabled = false;
                this.shareButton.Enabled = false;
                this.favoritesButton.Enabled = false;
                this.phoneNumberButton.Enabled = false;
                this.emailButton.Enabled = false;
                this.mapButton.Enabled = false;

                Intent intent = new Intent(this, typeof(LoginActivity));
                intent.SetFlags(ActivityFlags.ClearTop);
                this.StartActivityForResult(intent, 2);

                backButton.Enabled = true;
                this.ratingbar.Enabled = true;
                this.ratingOverlay.Enabled = true;
                this.shareButton.Enabled = true;
                this.favoritesButton.Enabled = true;
                this.phoneNumberButton.Enabled = true;
                this.emailButton.Enabled = true;
                this.mapButton.Enabled = true;
            };

            // check if user is logged in
            if (this.globalClass.userIsLoggedIn)
            {
                // Once the user is signed in, the bar becomes editable and the overlay is removed
                // so that taps reach the bar itself.
                this.ratingbar.IsIndicator = false;
                this.ratingOverlay.Visibility = ViewStates.Gone;

                if (this.globalClass.IsReachable())
                {
                    var ratingsDC = new MurshidWcfService.RatingsDC()
                    {
                        ProfileId = this.globalClass.ProfileData.ProfileId,
                        UserId = this.globalClass.UserId
                    };

                    // Awaiting here hands control back from OnCreate. Everything below, including
                    // the rating listener and the share and favourites click handlers, is attached
                    // only after the service replies.
                    GetUserRatingCompletedEventArgs response = await Extension.getUserRatingAsycTask(this.globalClass.client, ratingsDC);

                    // The rating is set here before the RatingBarChange listener is attached, so
                    // on the first load this value does not reach the listener. A failed call
                    // leaves the bar at 0.
                    if (response.Error == null && !response.Cancelled)
                        this.ratingbar.Rating = response.Result;
                }
            }

            // Add code for logic behind Rating Bar.
            this.ratingbar.RatingBarChange += async (object sender, RatingBar.RatingBarChangeEventArgs e) =>
            {
                // The stored rating that OnResume sets is no change of the user's, so it sends
                // nothing.
                if (!e.FromUser)
                    return;

                // Check if the user is logged - In ;
                if (this.globalClass.userIsLoggedIn)
                {
                    if (this.globalClass.IsReachable())
                    {
                        // AndHUD shows an indefinite spinner here (progress -1). The rating is not
                        // sent when the stars change. The async lambda is the HUD's click action,
                        // so the request goes out only when the user taps the spinner. The last
                        // lambda is the cancel action and only dismisses the HUD.
                        AndHUD.Shared.Show(
                            this,
                            this.Application.GetString(Resource.String.loadingGeneric),
                            -1,
                            MaskType.Black,
                            null,
                            async () =>
                            {
                                // The tappable HUD is replaced by a non-tappable one with a clear
                                // mask, so a second tap cannot start a second request.
                                AndHUD.Shared.Dismiss(this);
                                AndHUD.Shared.Show(
                                    this,
                                    this.GetString(Resource.String.doSomethingText),
                                    -1,
                                    MaskType.Clear,
                                    null,
                                    null,
                                    true,
                                    null);

                                var ratingsDC = new MurshidWcfService.RatingsDC()
                                {
                                    Rating = (int)this.ratingbar.Rating,
                                    ProfileId = this.globalClass.ProfileData.ProfileId,
                                    UserId = this.globalClass.UserId
                                };

                                // The call is awaited without a try block. The HUD is dismissed just
                                // below, only after the call ends.
                                AddUpdateRatingCompletedEventArgs response = await Extension.AddUpdateRatingAsyncTask(this.globalClass.client, ratingsDC);
                                AndHUD.Shared.Dismiss(this);

                                // Check if the operation is succesful in the db; a failed call is
                                // not.
                                if (response.Error == null && !response.Cancelled && response.Result)
                                {
                                    // Result true means the service stored the rating for this
                                    // ProfileId and UserId pair.
                                    AndHUD.Shared.ShowSuccess(this, this.GetString(Resource.String.ratingSuccessfull), MaskType.Clear, TimeSpan.FromSeconds(2));
                                }
                                else
                                {
                                    AndHUD.Shared.ShowError(this, this.GetString(Resource.String.UnSuccessfullRating), MaskType.Black, TimeSpan.FromSeconds(2));
                                }
                            },
                            true,
                            () =>
                            {
                                AndHUD.Shared.Dismiss(this);
                            });
                    }
                    else
                    {
                        AndHUD.Shared.ShowError(this, this.GetString(Resource.String.noConnectionGeneric), MaskType.Black, null, () =>
                        {
                            AndHUD.Shared.Dismiss(this);
                        }, null);
                    }
                }
                else
                {
                    // A change made while signed out opens the login screen instead of sending a
                    // rating. OnResume then refreshes the bar after the login screen returns.
                    Intent intent = new Intent(this, typeof(LoginActivity));
                    intent.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivityForResult(intent, 2);
                }
            };

            // Add code for logic behind the ImageButton which shares the company logo
            this.shareButton.Click += (object sender, System.EventArgs e) =>
            {
                backButton.Enabled = false;
                this.ratingbar.Enabled = false;
                this.ratingOverlay.Enabled = false;
                this.shareButton.Enabled = false;
                this.favoritesButton.Enabled = false;
                this.phoneNumberButton.Enabled = false;
                this.emailButton.Enabled = false;
                this.mapButton.Enabled = false;

                // 0 equals CUSTOM_DIALOG. ShowDialog calls OnCreateDialog only the first time for
                // an id and then reuses that dialog, so its click handlers are attached once.
                this.ShowDialog(0);

                backButton.Enabled = true;
                this.ratingbar.Enabled = true;
                this.ratingOverlay.Enabled = true;
                this.shareButton.Enabled = true;
                this.favoritesButton.Enabled = true;
                this.phoneNumberButton.Enabled = true;
                this.emailButton.Enabled = true;
                this.mapButton.Enabled = true;
            };

            // Add code for logic behind the ImageButton which adds this company to your favorites list
            this.favoritesButton.Click += async (object sender, System.EventArgs e) =>
            {
                // Unlike the other handlers, this one awaits the service. The controls therefore
                // stay disabled until the reply is handled, which keeps a second tap from sending
                // a duplicate request.
                backButton.Enabled = false;
                this.ratingbar.Enabled = false;
                this.ratingOverlay.Enabled = false;
                this.shareButton.Enabled = false;
                this.favoritesButton.Enabled = false;
                this.phoneNumberButton.Enabled = false;
                this.emailButton.Enabled = false;
                this.mapButton.Enabled = false;

                // Check if user is logged - In
                if (this.globalClass.userIsLoggedIn)
                {
                    // if ImageButton is pressed - then check for internet connectvity
                    if (this.globalClass.IsReachable())
                    {
                        // The favourite is identified by the displayed company name, not by
                        // ProfileId. Two profiles with the same name cannot be told apart here.
                        var favoritesDC = new MurshidWcfService.FavoritesDC()
                        {
                            CompanyName = companyNameTextView.Text,
                            UserId = this.globalClass.UserId
                        };

                        // show activity indicator while the add operation is happening
                        AndHUD.Shared.Show(
                                this,
                                this.GetString(Resource.String.favAddOperation),
                                -1,
                                MaskType.Clear,
                                null,
                                null,
                                true,
                                null);

                        AddProfileToFavoritesCompletedEventArgs response = await Extension.AddProfileToFavoritesAsycTask(this.globalClass.client, favoritesDC);

                        AndHUD.Shared.Dismiss(null);

                        // The service reports 1 for added, 0 for already in the list, and any
                        // other value for failure, as does a failed call.
                        if (response.Error != null || response.Cancelled)
                        {
                            AndHUD.Shared.ShowError(this, this.GetString(Resource.String.favUnSuccAddOperation), MaskType.Black, TimeSpan.FromSeconds(2));
                        }
                        else if (response.Result == 1)
                        {
                            AndHUD.Shared.ShowSuccess(this, this.GetString(Resource.String.favSuccAddOperation), MaskType.Clear, TimeSpan.FromSeconds(2));
                        }
                        else if (response.Result == 0)
                        {
                            AndHUD.Shared.ShowError(this, this.GetString(Resource.String.favAlreadyExistsOperation), MaskType.Black, TimeSpan.FromSeconds(2));
                        }
                        else
                        {
                            AndHUD.Shared.ShowError(this, this.GetString(Resource.String.favUnSuccAddOperation), MaskType.Black, TimeSpan.FromSeconds(2));
                        }
                    }
                    else
                    {
                        // This error has no timeout. It stays until the user taps it, and the tap
                        // callback dismisses it.
                        AndHUD.Shared.ShowError(this, this.GetString(Resource.String.noConnectionGeneric), MaskType.Black, null, () =>
                        {
                            AndHUD.Shared.Dismiss(this);
                        }, null);
                    }
                }
                else
                {
                    // Unlike the rating path, this login intent has no ClearTop flag.
                    var intent = new Intent(this, typeof(LoginActivity));
                    this.StartActivityForResult(intent, 2);
                }

                backButton.Enabled = true;
                this.ratingbar.Enabled = true;
                this.ratingOverlay.Enabled = true;
                this.shareButton.Enabled = true;
                this.favoritesButton.Enabled = true;
                this.phoneNumberButton.Enabled = true;
                this.emailButton.Enabled = true;
                this.mapButton.Enabled = true;
            };
        }

        /// <summary>
        /// On Resume
        /// </summary>
        protected override async void OnResume()
        {
            // This also runs right after OnCreate hands control back at its first await. It runs
            // again on return from LoginActivity, which is how a new sign-in unlocks the rating
            // bar without rebuilding the screen. ratingbar and ratingOverlay are assigned before
            // that first await, so they are set by this point.
            base.OnResume();

            // check if user is logged in
            if (this.globalClass.userIsLoggedIn)
            {
                this.ratingbar.IsIndicator = false;
                this.ratingOverlay.Visibility = ViewStates.Gone;

                if (this.globalClass.IsReachable())
                {
                    var ratingsDC = new MurshidWcfService.RatingsDC()
                    {
                        ProfileId = this.globalClass.ProfileData.ProfileId,
                        UserId = this.globalClass.UserId
                    };

                    // The service call runs once for every resume while signed in, so each return
                    // to this screen sends one request.
                    GetUserRatingCompletedEventArgs response = await Extension.getUserRatingAsycTask(this.globalClass.client, ratingsDC);

                    // This sets the rating after the RatingBarChange listener is attached; the
                    // listener leaves such a change alone. A failed call keeps the bar as it is.
                    if (response.Error == null && !response.Cancelled)
                        this.ratingbar.Rating = response.Result;
                }
            }
        }

        /// <summary>
        /// On Create dialog callback.
        /// </summary>
        /// <returns>The create dialog.</returns>
        /// <param name="id">Identifier.</param>
        protected override Dialog OnCreateDialog(int id)
        {
            // For any id other than CUSTOM_DIALOG, an empty untitled Dialog is returned.
            var customDialog = new Dialog(this);

            if (id == CUSTOM_DIALOG)
            {
                customDialog.SetTitle(this.GetString(Resource.String.shareLogoTitle));
                customDialog.SetContentView(Resource.Layout.ShareViaLayout);

                var whatsappImageButton = customDialog.FindViewById<ImageButton>(Resource.Id.whatsappImageButton);
                var emailImageButton = customDialog.FindViewById<ImageButton>(Resource.Id.emailImageButton);
                var closeDialogButton = customDialog.FindViewById<Button>(Resource.Id.closeDialogButton);

                // Only the app's promotional text and the company name are shared to WhatsApp. The
                // logo is not attached.
                whatsappImageButton.Click += (object sender, System.EventArgs e) =>
                {
                    var intent = new Intent(Intent.ActionSend);
                    intent.SetType("text/plain");

                    // Data
                    var data = this.GetString(Resource.String.logoFormatText) + System.Environment.NewLine + this.globalClass.ProfileData.CompanyName;

                    // Open Chooser with Whatsapp selected
                    intent.SetPackage("com.whatsapp");

                    // intent was created above and is never null at this point, so the chooser
                    // branch is the only one taken.
                    if (intent != null)
                    {
                        intent.PutExtra(Intent.ExtraText, data);

                        // Launch application chooser
                        this.StartActivity(Intent.CreateChooser(intent, "Share with"));
                        // The dialog closes only after a share. The e-mail button below leaves it
                        // open.
                        customDialog.Dismiss();
                    }
                    else
                    {
                        AndHUD.Shared.ShowError(this, this.GetString(Resource.String.logoShareError), MaskType.Black, TimeSpan.FromSeconds(2));
                    }
                };

                emailImageButton.Click += (object sender, System.EventArgs e) =>
                {
                    // A company with no logo has no image to save, and the mail goes without one.
                    Android.Net.Uri uri = null;
                    if (this.imageBitMap != null)
                    {
                        // Save The image
                        var path = MediaStore.Images.Media.InsertImage(this.ContentResolver, this.imageBitMap, "FenratroEmailImage", null);

                        // Get URI from path from the inseted image
                        uri = Android.Net.Uri.Parse(path);
                    }

                    // Open intent to send to email
                    var intent = new Intent(Android.Content.Intent.ActionSend);
                    // NewTask starts the mail app in its own task, separate from this activity's
                    // back stack.
                    intent.SetFlags(Android.Content.ActivityFlags.NewTask);

                    // The image travels as a stream URI, so the receiving app reads it through the
                    // ContentResolver instead of from a file path.
                    if (uri != null)
                        intent.PutExtra(Android.Content.Intent.ExtraStream, uri);
                    intent.PutExtra(Intent.ExtraSubject, this.GetString(Resource.String.logoFormatText));
                    intent.PutExtra(Intent.ExtraText, this.globalClass.ProfileData.CompanyName);
                    intent.SetType("image/png");

                    this.StartActivity(intent);
                };

                closeDialogButton.Click += (object sender, System.EventArgs e) =>
                {
                    customDialog.Dismiss();
                };
            }

            // The same dialog instance is returned for every id, configured only when the id
            // matches CUSTOM_DIALOG.
            return customDialog;
        }
    }
}
