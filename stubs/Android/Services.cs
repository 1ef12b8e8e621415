// Stand-in for Android's system services (Android.Net, Android.Locations) and Google Play services
// maps (Android.Gms.Maps, Android.Gms.Maps.Model), not the real libraries: the network and the
// location providers are the device's settings, a fix comes from its `location` command, and a map
// keeps its camera and markers for the screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Gms.Maps.Model;
using Android.OS;

namespace Android.Net
{
	public class ConnectivityManager : Java.Lang.Object
	{
		/// <summary>Null while the device's network is off.</summary>
		public NetworkInfo ActiveNetworkInfo => Android.Device.NetworkOn ? new NetworkInfo() : null;
	}

	public class NetworkInfo : Java.Lang.Object
	{
		/// <summary>
		/// Always true here, while Android's NetworkInfo can also describe a network that is still
		/// connecting.
		/// </summary>
		public bool IsConnected => true;
	}
}

namespace Android.Locations
{
	public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }

	public interface ILocationListener
	{
		void OnLocationChanged(Location location);
		void OnProviderDisabled(string provider);
		void OnProviderEnabled(string provider);
		void OnStatusChanged(string provider, Availability status, Bundle extras);
	}

	public class Location : Java.Lang.Object
	{
		public Location(string provider) { }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}

	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";
		internal static readonly LocationManager Instance = new LocationManager();
		internal readonly List<(string provider, ILocationListener listener)> Requests = new List<(string, ILocationListener)>();

		public bool IsProviderEnabled(string provider) => !Android.Device.ProvidersOff.Contains(provider);
		/// <summary>
		/// The looper is not kept, so listeners are called from the location command on the UI
		/// thread whatever looper was passed, whereas Android runs the callback on the given
		/// looper.
		/// </summary>
		public void RequestSingleUpdate(string provider, ILocationListener listener, Looper looper) => Requests.Add((provider, listener));
		public void RemoveUpdates(ILocationListener listener) => Requests.RemoveAll(r => r.listener == listener);

		/// <summary>Gives the fix to every listener waiting for a single update.</summary>
		internal void Deliver(double latitude, double longitude)
		{
			var waiting = Requests.ToList();
			Requests.Clear();
			// Listeners get the fix even when their provider is switched off with the provider
			// command, whereas Android gives no fix from a disabled provider.
			foreach (var (provider, listener) in waiting)
				listener.OnLocationChanged(new Location(provider) { Latitude = latitude, Longitude = longitude });
		}
	}
}

namespace Android.Gms.Maps
{
	public class MapFragment : Android.App.Fragment
	{
		public GoogleMap Map { get; } = new GoogleMap();
	}

	public sealed class GoogleMap : Java.Lang.Object
	{
		LatLng target = new LatLng(0, 0);
		float zoom = 2;
		readonly List<Marker> markers = new List<Marker>();

		public event EventHandler<MapClickEventArgs> MapClick;
		public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;

		/// <summary>
		/// The camera jumps at once, with no animation or callback as on Android.
		/// </summary>
		public void AnimateCamera(CameraUpdate update) { target = update.Target; zoom = update.Zoom; }
		public Marker AddMarker(MarkerOptions options)
		{
			var marker = new Marker("m" + markers.Count, options);
			markers.Add(marker);
			return marker;
		}

		internal void Click() => MapClick?.Invoke(this, new MapClickEventArgs());
		internal void ClickInfoWindow(string title) => InfoWindowClick?.Invoke(this,
			new InfoWindowClickEventArgs(markers.FirstOrDefault(m => m.Title == title) ?? throw new CommandException("no marker " + title)));

		internal string Describe() => string.Format(CultureInfo.InvariantCulture, " camera {0},{1} zoom {2}", target.Latitude, target.Longitude, zoom)
			+ string.Concat(markers.Select(m => string.Format(CultureInfo.InvariantCulture, "\nmarker {0} \"{1}\" {2},{3} snippet \"{4}\" icon {5}",
				m.Id, m.Title, m.Position.Latitude, m.Position.Longitude, m.Snippet, m.Icon?.Name)));

		public class MapClickEventArgs : EventArgs { }

		public class InfoWindowClickEventArgs : EventArgs
		{
			internal InfoWindowClickEventArgs(Marker marker) { Marker = marker; }
			public Marker Marker { get; }
		}
	}

	public class CameraUpdate : Java.Lang.Object
	{
		internal LatLng Target;
		internal float Zoom;
	}

	public static class CameraUpdateFactory
	{
		public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) => new CameraUpdate { Target = latLng, Zoom = zoom };
	}
}

namespace Android.Gms.Maps.Model
{
	public class LatLng : Java.Lang.Object
	{
		public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
		public double Latitude { get; }
		public double Longitude { get; }
	}

	public class MarkerOptions : Java.Lang.Object
	{
		internal string Title, Snippet;
		public LatLng Position { get; private set; }
		public MarkerOptions SetPosition(LatLng latlng) { Position = latlng; return this; }
		public MarkerOptions SetTitle(string title) { Title = title; return this; }
		public MarkerOptions SetSnippet(string snippet) { Snippet = snippet; return this; }
	}

	public class Marker : Java.Lang.Object
	{
		internal Marker(string id, MarkerOptions options) { Id = id; Title = options.Title; Snippet = options.Snippet; Position = options.Position; }
		public string Id { get; }
		internal string Title, Snippet;
		internal LatLng Position;
		internal BitmapDescriptor Icon;
		public void SetIcon(BitmapDescriptor icon) => Icon = icon;
	}

	public class BitmapDescriptor : Java.Lang.Object
	{
		internal string Name;
	}

	public static class BitmapDescriptorFactory
	{
		public static BitmapDescriptor FromResource(int resourceId) => new BitmapDescriptor { Name = Android.Device.Name(resourceId) };
	}
}
