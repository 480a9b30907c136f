using System.Globalization;
using Android.App;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using com.cybeto.MurshidApp;

namespace MurshidApp
{
	/// <summary>
	/// Shows the selected company on a map, as a marker titled with its name.
	/// </summary>
	[Activity(Label = "MapActivity")]
	public class MapActivity : MyBaseActivity
	{
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.LocationLayout);

			// Coordinates travel as strings and are written with a dot, whatever the device culture.
			var position = new LatLng(double.Parse(globalClass.ProfileData.Latitude, CultureInfo.InvariantCulture),
				double.Parse(globalClass.ProfileData.Longitude, CultureInfo.InvariantCulture));

			var map = FragmentManager.FindFragmentById<MapFragment>(Resource.Id.map).Map;
			map.AddMarker(new MarkerOptions().SetPosition(position).SetTitle(globalClass.ProfileData.CompanyName));
			map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(position, 15));
		}
	}
}
