/*
 * Converts density-independent pixel sizes to device pixels for a Context, reading the current
 * display's density into one shared metrics object on each call.
 */
namespace CompanyDetailsFlyOutMenu
{
    using Android.Content;
    using Android.Runtime;
    using Android.Views;
    using Android.Util;

    internal static class DensityExtensions
    {
        private static readonly DisplayMetrics
                      displayMetrics = new DisplayMetrics ();

        // convert dp to pixels
        public static int ToPixels (this Context ctx,int dp)
        {
            var wm = ctx.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();

            wm.DefaultDisplay.GetMetrics(displayMetrics);
            var px = ( float )displayMetrics.Density;
            // Adding 0.5 before the cast rounds to the nearest pixel: 3 dp at density 1.5 gives
            // 4.5 + 0.5 = 5.0, so 5.
            return ( int )(dp * px + 0.5f);
        }
    }
}
