/*
 * Shows a map screen with a shop info panel, a camera move to a start point read from string
 * resources, pins for the shops MapShops loads, and a one-shot location fix. Without a network
 * connection it shows a toast and stops before touching the map or location services. Each pin's
 * marker id is written back into its shop, so that tapping an info window can find the shop and
 * fill the panel. Tapping the map hides the panel. The location fix arrives through the
 * ILocationListener callbacks, which move the camera to the user.
 */
using System;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using System.Globalization;

namespace Talnovel
{
	[Activity(Label = "", ParentActivity = typeof(MainActivity))]
	public class MapActivity : MenuActivity, ILocationListener
	{
		LocationManager locationMgr;
		MapFragment mapFrag;
		GoogleMap map;

		protected async override void OnCreate(Bundle bundle)
		{
			base.OnCreate (bundle);

			// Показываем разметку
			SetContentView (Resource.Layout.Map);

			// Указываем заглавие
			FindViewById<TextView>(Resource.Id.tvMenuVal).Text = Resources.GetString(Resource.String.Map);

			// Берем информационную панельку и разные тексты из нее
			RelativeLayout rlPinInfo = FindViewById<RelativeLayout>(Resource.Id.rlPinInfo);
			TextView tvPinName = FindViewById<TextView>(Resource.Id.tvPinName);
			TextView tvPinUrl = FindViewById<TextView>(Resource.Id.tvPinUrl);
			TextView tvPinPhone = FindViewById<TextView>(Resource.Id.tvPinPhone);
			TextView tvPinDes = FindViewById<TextView>(Resource.Id.tvPinDes);
			TextView tvPinClose = FindViewById<TextView>(Resource.Id.tvPinClose);

			//Ставим шрифты для информационной панельки
			tvPinName.Typeface = cMixer.GetFont(this);
			tvPinUrl.Typeface = cMixer.GetFont(this);
			tvPinPhone.Typeface = cMixer.GetFont(this);
			tvPinDes.Typeface = cMixer.GetFont(this);
			tvPinClose.Typeface = cMixer.GetFont(this);

			//Обработка кнопки "Закрыть" информационной панельки
			tvPinClose.Click += (s, e) => {
				rlPinInfo.Visibility = ViewStates.Invisible;
			};

			// Returning here leaves locationMgr and map unset, which is why OnDestroy checks
			// locationMgr for null.
			if (!MapShops.isConnected(this))
			{
				Toast toast = Toast.MakeText(this, Resource.String.NoFiveNine, ToastLength.Short);
				toast.View.FindViewById<TextView>(Android.Resource.Id.Message).Gravity = GravityFlags.Center;
				toast.Show();
				return;
			}

			//Инициализация локейшен менеджера
			locationMgr = (LocationManager)GetSystemService(Context.LocationService);

			// Берем карту из фрагмента
			mapFrag = (MapFragment) FragmentManager.FindFragmentById(Resource.Id.map);
			map = mapFrag.Map;

			// Анимируем карту от Российских к Москве
			MarkerOptions markerOpt1 = new MarkerOptions();
			markerOpt1.SetPosition(
				new LatLng(
					Convert.ToDouble(
						Resources.GetString(Resource.String.Lat).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)),
					Convert.ToDouble(
						Resources.GetString(Resource.String.Long).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))));
			// markerOpt1 is never added to the map; it only holds the position that the camera
			// animates to.
			markerOpt1.SetTitle("Moskow");
			map.AnimateCamera(
				CameraUpdateFactory.NewLatLngZoom(
					new LatLng(markerOpt1.Position.Latitude, markerOpt1.Position.Longitude), 10));

			// Запускаем парсинг, который подгружает нужную карту
			try
			{
				// Because of this await, the pins and click handlers below are attached only after
				// the download finishes or fails. Once loaded, XmlParse returns at once and the
				// existing Shops list is reused.
				await MapShops.XmlParse ();
			}
			catch (Exception)
			{
				// An unreachable site or a bad map file leaves the map without pins; XmlParse
				// tries again at the next opening.
			}

			// Добавляем магазинчики
			foreach (baseObj shop in MapShops.Shops) {
				MarkerOptions markerOpt2 = new MarkerOptions ();
				// cl is used as latitude and cd as longitude.
				markerOpt2.SetPosition (new LatLng (shop.cl, shop.cd));
				markerOpt2.SetTitle (shop.ToString ());
				markerOpt2.SetSnippet (shop.url);
				Marker mrk = map.AddMarker (markerOpt2);
				mrk.SetIcon (BitmapDescriptorFactory.FromResource(Resource.Drawable.MapPin));
				// Storing the marker id here lets the InfoWindowClick handler map a tapped marker
				// back to its shop.
				shop.id = mrk.Id;
			}

			// Обработка события: Кликнуь по карте
			map.MapClick += (s, e) => {

				//Отчуждаем информационную панельку
				if (rlPinInfo.Visibility == ViewStates.Visible) {
					rlPinInfo.Visibility = ViewStates.Invisible;
				}
			};

			// Обработка события: Кликнуь по инфо-окошку на карте
			map.InfoWindowClick += (sender, e) => {

				// Ищем среди магазинов
				baseObj selectShop = MapShops.Shops.Where(shop => shop.id == e.Marker.Id).FirstOrDefault();
				// Null when no shop carries the tapped marker's id; the panel is then left as it
				// was.
				if (selectShop != null) {
					
					// Подгрушуем информацию и показываем ее
					tvPinName.Text = selectShop.name;
					tvPinUrl.Text = selectShop.url;
					tvPinPhone.Text = selectShop.tel;
					tvPinDes.Text = selectShop.des;
					rlPinInfo.Visibility = ViewStates.Visible;
				}
			};

			// Получаем где мы
			if (locationMgr.IsProviderEnabled(LocationManager.GpsProvider))
			{
				Console.WriteLine("GPS location provider enabled.");
				// A single update calls OnLocationChanged at most once per request. GPS is
				// preferred, and the network provider is the fallback.
				locationMgr.RequestSingleUpdate(LocationManager.GpsProvider, this, null);
			}
			else
			{
				Console.WriteLine("GPS location provider disabled.");
				if (locationMgr.IsProviderEnabled(LocationManager.NetworkProvider))
				{
					Console.WriteLine("Network location provider enabled.");
					locationMgr.RequestSingleUpdate(LocationManager.NetworkProvider, this, null);
				}
				else
				{
					Console.WriteLine("No location providers.");
				}
			}
		}

		protected override void OnResume()
		{
			base.OnResume();
		}

		protected override void OnDestroy()
		{
			// A fix still pending when the map closes no longer reaches this activity.
			if (locationMgr != null)
				locationMgr.RemoveUpdates(this);
			base.OnDestroy();
		}

		void EventHandler(object sender, EventArgs e)
		{
		}

		void showLocation(Location location)
		{
			// A null fix is ignored. The map is already set here, because updates are requested
			// only after OnCreate passes the connectivity check.
			if (location == null)
			{
				return;
			}
			map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(location.Latitude, location.Longitude), 10));
		}

		public void OnLocationChanged(Location location)
		{
			Console.WriteLine("Location: {0}, {1}", location.Latitude, location.Longitude);
			// This zoom-13 animation is followed at once by showLocation's zoom-10 animation to
			// the same point, and a new camera animation interrupts the running one.
			map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(location.Latitude, location.Longitude), 13));
			showLocation(location);
		}
		public void OnProviderDisabled(string provider)
		{
			Console.WriteLine("{0} disabled", provider);
		}
		public void OnProviderEnabled(string provider)
		{
			Console.WriteLine("{0} enabled", provider);
		}
		public void OnStatusChanged(string provider, Availability status, Bundle extras)
		{
			Console.WriteLine("{0} status changed to [{1}]", provider, status);
		}
	}
}
