// Stand-in for Google Play services maps (namespaces Android.Gms.Maps and Android.Gms.Maps.Model):
// a map fragment placed in a layout, its markers and its camera, shown on the device as text.
using System.Collections.Generic;
using System.Globalization;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
	[Android.Runtime.Register ("com/google/android/gms/maps/MapFragment")]
	public class MapFragment : Android.App.Fragment
	{
		public MapFragment (Context context, IAttributeSet attrs) { }
		public GoogleMap Map { get; } = new GoogleMap ();
		protected internal override View OnCreateView (Context context) => new MapView (context, Map);
	}

	/// <summary>What the map shows: its markers and where its camera looks.</summary>
	internal sealed class MapView : View
	{
		public readonly GoogleMap Map;
		public MapView (Context context, GoogleMap map) : base (context) { Map = map; }
		public override string ToString ()
		{
			var lines = new List<string> ();
			foreach (var marker in Map.Markers)
				lines.Add ($"marker \"{marker.Title}\" at {marker.Position}");
			if (Map.Camera != null)
				lines.Add ($"camera on {Map.Camera.Target} zoom {Map.Camera.Zoom.ToString (CultureInfo.InvariantCulture)}");
			return string.Join ("; ", lines);
		}
	}

	public sealed class GoogleMap : Java.Lang.Object
	{
		internal readonly List<Marker> Markers = new ();
		internal CameraUpdate Camera;

		public Marker AddMarker (MarkerOptions options)
		{
			var marker = new Marker (options.Position, options.Title);
			Markers.Add (marker);
			return marker;
		}

		public void MoveCamera (CameraUpdate update) => Camera = update;
	}

	public sealed class CameraUpdate : Java.Lang.Object
	{
		internal CameraUpdate (LatLng target, float zoom) { Target = target; Zoom = zoom; }
		internal LatLng Target { get; }
		internal float Zoom { get; }
	}

	public static class CameraUpdateFactory
	{
		public static CameraUpdate NewLatLngZoom (LatLng latLng, float zoom) => new CameraUpdate (latLng, zoom);
	}
}

namespace Android.Gms.Maps.Model
{
	public sealed class LatLng : Java.Lang.Object
	{
		/// <summary>
		/// Stores both values as given, unlike Google's LatLng, which clamps latitude to -90..90
		/// and wraps longitude into -180..180.
		/// </summary>
		public LatLng (double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
		public double Latitude { get; }
		public double Longitude { get; }
		public override string ToString () => string.Format (CultureInfo.InvariantCulture, "({0}, {1})", Latitude, Longitude);
	}

	public sealed class MarkerOptions : Java.Lang.Object
	{
		internal LatLng Position;
		internal string Title;
		public MarkerOptions SetPosition (LatLng latlng) { Position = latlng; return this; }
		public MarkerOptions SetTitle (string title) { Title = title; return this; }
	}

	public sealed class Marker : Java.Lang.Object
	{
		internal Marker (LatLng position, string title) { Position = position; Title = title; }
		public LatLng Position { get; }
		public string Title { get; }
	}
}
