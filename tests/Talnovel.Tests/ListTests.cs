/*
 * Tests the mixer's two colour lists: the bundled palette opened by ibListNewColors and the user's
 * saved colours opened by ibListColors. Every test runs with the network off and reads the rows
 * back by scraping the "screen" dump. The tests also check palette.xml and colors.xml in the cache
 * folder, which hold those lists' contents.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Android;
using Xunit;

namespace Talnovel.Tests
{
	public class ListTests : DeviceTest
	{
		/// <summary>
		/// Two colours in the XML shape of colors.xml, each with a single nonzero alpha, written
		/// straight into the cache so a test starts with known rows.
		/// </summary>
		const string TwoColors = "<colors><color><name>One</name><alphY>0.3</alphY><alphB>0</alphB><alphM>0</alphM></color>"
			+ "<color><name>Two</name><alphY>0</alphY><alphB>0</alphB><alphM>0.7</alphM></color></colors>";

		/// <summary>The names in the rows of the list on the screen.</summary>
		static string[] Rows() => Regex.Matches(Run("screen"), "tvColor \\d+x\\d+ \"(.*)\"").Select(m => m.Groups[1].Value).ToArray();

		/// <summary>
		/// With the network off the launch does not reach the shop site, so the mixer opens with no
		/// downloads.
		/// </summary>
		static void OpenMixer() => Run("network off", "launch", "tap btn_mixer");

		[Fact]
		public void APaletteColourPickedSetsTheMixer()
		{
			OpenMixer();
			Run("tap ibListNewColors");

			// The palette rows come out in the order the bundled palette holds them.
			Assert.Equal(new[] { "Лимонный", "Небесный", "Розовый", "Оливковый", "Лавандовый", "Персиковый" }, Rows());
			// nmColors is the saved-colour list, the one ASwipeDeletesACustomColour swipes, and it
			// stays hidden while the palette is shown.
			Assert.Contains("nmColors 1080x1920 hidden", Run("screen"));
			// Оливковый: 0.75, 0.21 and 0.115, steps 11, 2 and 2.
			var swatch = (OutputView)Device.Find("OutputView#3");
			// Row index 3 is Оливковый, the fourth name above.
			Assert.Equal((191, 54, 29), (swatch.kY, swatch.kB, swatch.kM));

			// Tapping a row closes the list and returns to actMixer.
			Run("tap rlColorView#3");
			Assert.IsType<actMixer>(Device.Top);
			Assert.Equal(new[] { 11, 2, 2 }, Enumerable.Range(0, 3).Select(n => ((ControlView)Device.Find("ControlView#" + n)).K));
			// The mixer image gets the same bytes as the swatch, so the picked colour reaches both
			// the sliders and the picture.
			Assert.Equal((191, 54, 29), (cMixer.context.imMixer.kY, cMixer.context.imMixer.kB, cMixer.context.imMixer.kM));
		}

		[Fact]
		public void ASwipeDeletesACustomColour()
		{
			// Written before the mixer opens, because opening it is when colors.xml is read.
			File.WriteAllText(Path.Combine(Cache, "colors.xml"), TwoColors);
			OpenMixer();
			Run("tap ibListColors");
			Assert.Equal(new[] { "One", "Two" }, Rows());
			Assert.Contains("lvColors 1080x1920 hidden", Run("screen"));

			// Each swipe removes row 0 and rewrites colors.xml at once, as the file checks right
			// after show.
			Run("swipe nmColors 0");
			Assert.Equal(new[] { "Two" }, Rows());
			Assert.Contains("<name>Two</name>", File.ReadAllText(Path.Combine(Cache, "colors.xml")));
			Assert.DoesNotContain("<name>One</name>", File.ReadAllText(Path.Combine(Cache, "colors.xml")));

			Run("swipe nmColors 0");
			Assert.Empty(Rows());
			// With the last row gone, the file keeps an empty root element instead of being
			// deleted.
			Assert.Equal("<colors></colors>", File.ReadAllText(Path.Combine(Cache, "colors.xml")));

			// The empty list is read back when the mixer opens again.
			Run("back", "back", "tap btn_mixer", "tap ibListColors");
			// An empty colors.xml reads back as no rows.
			Assert.Empty(Rows());
		}

		[Fact]
		public void ThePaletteIsCopiedOnlyWhenMissing()
		{
			OpenMixer();
			// On first opening, palette.xml is a copy of Assets/c.xml, which sits beside the app
			// assembly.
			string asset = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(MainActivity).Assembly.Location), "Assets", "c.xml"));
			Assert.Equal(asset, File.ReadAllText(Path.Combine(Cache, "palette.xml")));

			// Overwriting palette.xml and reopening shows its rows, so an existing file is not
			// replaced by the asset.
			File.WriteAllText(Path.Combine(Cache, "palette.xml"), TwoColors);
			Run("back", "tap btn_mixer", "tap ibListNewColors");
			Assert.Equal(new[] { "One", "Two" }, Rows());
		}
	}
}
