/*
 * Tests the map screen against the local shop site, from which the shops in app/map.xml become
 * pins. It covers the info panel for a pin and keeping the shops for a later opening. It also
 * covers the offline and unreachable cases, location fixes moving the camera, and the shop parser
 * itself, reached through reflection. The constructor starts the site, which routes every
 * HttpClient through it as a proxy.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Xml;
using Xunit;

namespace Talnovel.Tests
{
	public class MapTests : DeviceTest
	{
		public MapTests() => ShopSite.Start();

		[Fact]
		public void ShopsArePinsWithAnInfoPanel()
		{
			string map = Run("launch", "tap btn_map", "screen");
			// The camera starts at this fixed position and zoom before any location fix arrives.
			Assert.Contains("MapFragment map 1080x1920 camera 55.7558,37.6173 zoom 10", map);
			// Marker ids count up from m0, and the snippet carries the shop's URL.
			Assert.Contains("marker m0 \"Краски на Арбате\" 55.7495,37.591 snippet \"http://paint-shop.example/shops/arbat\" icon MapPin", map);
			Assert.Contains("marker m1 \"Краски на Таганке\" 55.7415,37.656", map);
			Assert.Contains("marker m2 \"Краски в Сокольниках\" 55.789,37.6795", map);

			// "infowindow" opens the panel for a marker chosen by its title.
			string panel = Run("infowindow Краски на Таганке", "screen");
			Assert.Contains("RelativeLayout rlPinInfo 1080x600\n", panel.Replace("\r", ""));
			Assert.Contains("tvPinName 1080x80 \"Краски на Таганке\"", panel);
			Assert.Contains("tvPinUrl 1080x80 \"http://paint-shop.example/shops/taganka\"", panel);
			// The shop's two phone numbers are joined with a comma.
			Assert.Contains("tvPinPhone 1080x80 \"+7 495 000-00-02,+7 495 000-00-03\"", panel);
			Assert.Contains("tvPinDes 1080x240 \"Склад и самовывоз\"", panel);

			Assert.Contains("rlPinInfo 1080x600 hidden", Run("tap tvPinClose", "screen"));
			// A tap on the map hides the panel just as the close text does.
			Assert.Contains("rlPinInfo 1080x600 hidden", Run("infowindow Краски на Арбате", "mapclick", "screen"));
		}

		[Fact]
		public void ASecondOpeningKeepsTheShopsWithoutDownloading()
		{
			string pins = Run("launch", "tap btn_map", "screen");
			string again = null;
			// map.xml is moved away during the second opening, so an identical screen shows the
			// shops were kept in memory.
			ShopSite.Without("app/map.xml", () => again = Run("back", "tap btn_map", "screen"));
			Assert.Equal(pins, again);
		}

		[Fact]
		public void OfflineTheMapOnlyShowsAToast()
		{
			// The toast is the only output offline, and the camera stays at 0,0 zoom 2 instead of
			// moving to the start position.
			Assert.Equal("toast: Нет подключения к интернету\n", Run("network off", "launch", "tap btn_map").Replace("\r", ""));
			string map = Run("screen");
			Assert.Contains("camera 0,0 zoom 2", map);
			Assert.DoesNotContain("marker", map);
		}

		[Fact]
		public void AnUnreachableSiteLeavesTheBundledLogoAndAMapWithoutPinsUntilItAnswers()
		{
			// Clears the static loaded flag and the shop list, so this test downloads even when an
			// earlier test in the process already loaded the shops.
			typeof(MapShops).GetField("isLoaded", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
			MapShops.Shops.Clear();
			// Binds a free loopback port and then stops listening, so the proxy points at a port
			// that refuses connections.
			var closed = new TcpListener(IPAddress.Loopback, 0);
			closed.Start();
			var site = HttpClient.DefaultProxy;
			HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)closed.LocalEndpoint).Port);
			closed.Stop();
			try
			{
				// With the site unreachable, the bundled 600x300 logo stays on the main screen.
				Assert.Contains("image 600x300", Run("launch", "screen"));
				string map = Run("tap btn_map", "screen");
				Assert.Contains("camera 55.7558,37.6173 zoom 10", map);
				Assert.DoesNotContain("marker", map);
			}
			finally { HttpClient.DefaultProxy = site; }
			// The flag stayed false, so once the proxy is restored, reopening the map downloads
			// the shops and shows the pins.
			Assert.Contains("marker m2", Run("back", "tap btn_map", "screen"));
		}

		[Theory]
		[InlineData("on", "on", true)]
		[InlineData("off", "on", true)]
		[InlineData("off", "off", false)]
		public void ALocationFixMovesTheCameraWhenAProviderIsOn(string gps, string network, bool moves)
		{
			// Both providers are set before launch; the fix at 55.70, 37.50 moves the camera only
			// when at least one provider is on.
			Run("provider gps " + gps, "provider network " + network, "launch", "tap btn_map", "location 55.70 37.50");
			Assert.Contains(moves ? "camera 55.7,37.5 zoom 10" : "camera 55.7558,37.6173 zoom 10", Run("screen"));
		}

		[Fact]
		public void ParsingFindsNestedShopsAndLeavesOutOneWithABadCoordinate()
		{
			var doc = new XmlDocument();
			doc.LoadXml("<site><app><shops><shop><name>A</name><cl>55.75</cl><cd>37.5</cd><url>u</url>"
				+ "<tel>1\\n2</tel><des>d</des></shop><shop><name>B</name><cl>north</cl><cd>37.5</cd></shop></shops></app></site>");
			// The static list is saved and restored so the shops loaded by other tests survive
			// this test.
			var saved = MapShops.Shops.ToList();
			MapShops.Shops.Clear();
			try
			{
				// SearchNodes finds shops nested under site/app and drops shop B, whose cl "north"
				// is not a number; the literal backslash-n in tel becomes a comma.
				typeof(MapShops).GetMethod("SearchNodes", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { doc });
				var shop = Assert.Single(MapShops.Shops);
				Assert.Equal(("A", 55.75, 37.5, "u", "1,2", "d"), (shop.name, shop.cl, shop.cd, shop.url, shop.tel, shop.des));
			}
			finally
			{
				MapShops.Shops.Clear();
				MapShops.Shops.AddRange(saved);
			}
		}
	}
}
