/*
 * Converts dp to pixels by reading the display density into one shared metrics object and rounding
 * the scaled value.
 */
using Android.Content;
using Android.Util;
using Android.Runtime;
using Android.Views;

namespace CompanyListingsFlyOutMenu
{
    static class DensityExtensions
    {
        static readonly DisplayMetrics displayMetrics = new DisplayMetrics();

        public static int ToPixels(this Context ctx, int dp)
        {
            var windowManager = ctx.GetSystemService("window").JavaCast<IWindowManager>();
            windowManager.DefaultDisplay.GetMetrics(displayMetrics);
            var density = displayMetrics.Density;
            // Adding 0.5 before truncating rounds halves up: 5 dp at density 1.5 gives 8.
            return (int)(dp * density + 0.5f);
        }
    }
}
