using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace CompanyListingsFlyOutMenu
{
    /// <summary>
    /// Holds the fly-out menu (first child) under the content (second child). Opening shows the
    /// menu and moves the content aside by the menu's width.
    /// </summary>
    public class FlyOutContainer : FrameLayout
    {
        const int MenuWidth = 250;

        bool opened;

        public FlyOutContainer(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        View Menu
        {
            get { return GetChildAt(0); }
        }

        View Content
        {
            get { return GetChildAt(1); }
        }

        /// <summary>
        /// Shows or hides the menu at once.
        /// </summary>
        public bool Opened
        {
            get { return opened; }
            set
            {
                opened = value;
                Menu.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                Content.TranslationX = value ? Context.ToPixels(MenuWidth) : 0;
            }
        }

        /// <summary>
        /// Shows or hides the menu with the content sliding aside.
        /// </summary>
        public bool AnimatedOpened
        {
            get { return opened; }
            set
            {
                opened = value;
                Menu.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                Content.Animate().TranslationX(value ? Context.ToPixels(MenuWidth) : 0).Start();
            }
        }
    }
}
