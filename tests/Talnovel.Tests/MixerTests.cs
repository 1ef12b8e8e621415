/*
 * Tests the colour mixer screen. The three ControlView sliders each hold a step from 0 to 16, and
 * the mixer turns those steps into byte strengths on the OutputView picture. ibGood zeroes the
 * sliders, and ibAdd with the name panel saves the mix to colors.xml as alpha fractions. Other
 * tests cover the help overlay and the up button. Unit tests pin the step-to-byte mapping, the
 * step-to-alpha round trip and the escaping of saved names.
 */
using System.IO;
using System.Linq;
using System.Xml;
using Android;
using Android.App;
using SkiaSharp;
using Xunit;

namespace Talnovel.Tests
{
	public class MixerTests : DeviceTest
	{
		static ControlView Slider(int n) => (ControlView)Device.Find("ControlView#" + n);

		/// <summary>
		/// Reads the steps of sliders 0 to 2 in order.
		/// </summary>
		static int[] Steps() => Enumerable.Range(0, 3).Select(n => Slider(n).K).ToArray();

		void OpenMixer() => Run("network off", "launch", "tap btn_mixer");

		[Fact]
		public void DraggingASliderTintsThePicture()
		{
			OpenMixer();
			// The white picture shot after ibGood is the baseline for the tinted one.
			Run("tap ibGood", "shot OutputView " + Path.Combine(Cache, "white.png"));
			// The slider's top is y = 0: step 16, the whole yellow strength.
			Run("drag ControlView#0 30 0", "shot OutputView " + Path.Combine(Cache, "yellow.png"));

			Assert.Equal(16, Slider(0).K);
			// Step 16 gives the full byte strength of 255.
			Assert.Equal(255, cMixer.context.imMixer.kY);
			using var white = SKBitmap.Decode(Path.Combine(Cache, "white.png"));
			using var yellow = SKBitmap.Decode(Path.Combine(Cache, "yellow.png"));
			Assert.Equal(SKColors.White, white.GetPixel(100, 100));
			// Yellow darkens the blue channel of the white picture away.
			Assert.Equal(new SKColor(255, 255, 0), yellow.GetPixel(100, 100));
		}

		[Fact]
		public void ResetZeroesTheSlidersAndReopeningRestoresTheLastSteps()
		{
			OpenMixer();
			// Each drag stops below the slider's top, and every one still leaves a nonzero step.
			Run("drag ControlView#0 30 0", "drag ControlView#1 30 200", "drag ControlView#2 30 400");
			var steps = Steps();
			Assert.All(steps, k => Assert.NotEqual(0, k));

			// Leaving the mixer and opening it again brings back the last steps.
			Run("back", "tap btn_mixer");
			Assert.Equal(steps, Steps());

			Run("tap ibGood");
			Assert.Equal(new[] { 0, 0, 0 }, Steps());
			Assert.Equal(0, cMixer.context.imMixer.kY + cMixer.context.imMixer.kB + cMixer.context.imMixer.kM);
		}

		[Fact]
		public void AZeroMixIsRefusedAndASavedColourIsReadBack()
		{
			OpenMixer();
			// With all steps zero, ibAdd only shows a toast and the name panel stays hidden.
			Assert.Equal("toast: Сначала смешайте цвет\n", Run("tap ibGood", "tap ibAdd").Replace("\r", ""));
			Assert.Contains("llNewColor 1080x320 hidden", Run("screen"));

			// Dragging slider 1 to its top gives step 16 and a mix that can be saved.
			Run("drag ControlView#1 30 0", "tap ibAdd");
			Assert.DoesNotContain("llNewColor 1080x320 hidden", Run("screen"));
			Run("type etNewColorName Sky", "tap btNewColorSave");

			// Step 16 is stored as an alpha of 1.
			Assert.Equal("<colors><color><name>Sky</name><alphY>0</alphY><alphB>1</alphB><alphM>0</alphM></color></colors>",
				File.ReadAllText(Path.Combine(Cache, "colors.xml")));
			Assert.Contains("llNewColor 1080x320 hidden", Run("screen"));
			// After a save, the panel hides and the name field is emptied for the next colour.
			Assert.Equal("", ((Android.Widget.EditText)Device.Find("etNewColorName")).Text);

			// Clearing the static list makes the reopening read the colours back from colors.xml.
			cMixer.usrColors = null;
			Run("back", "tap btn_mixer");
			var sky = Assert.Single(cMixer.usrColors);
			// The stored alpha of 1 reads back as step 16.
			Assert.Equal(("Sky", 0, 16, 0), (sky.name, sky.kY, sky.kB, sky.kM));
		}

		[Fact]
		public void CancelClosesTheNamePanelWithoutSaving()
		{
			OpenMixer();
			Run("drag ControlView#2 30 0", "tap ibAdd", "type etNewColorName Rose", "tap btNewColorCancel");

			Assert.Contains("llNewColor 1080x320 hidden", Run("screen"));
			// Cancel leaves colors.xml uncreated.
			Assert.False(File.Exists(Path.Combine(Cache, "colors.xml")));
		}

		[Fact]
		public void HelpHidesTheActionBarUntilTapped()
		{
			// The locale is set before the mixer opens so the English help image is the one
			// loaded.
			Run("locale en_US");
			OpenMixer();
			string help = Run("tap ibHelp", "screen");
			// mixer_help is 720x1280; the layout's RUmixer_help is 540x960.
			Assert.Contains("ivHelp 1080x1920 image 720x1280", help);
			// The action bar and its btn_menu are gone while the help image shows.
			Assert.DoesNotContain("btn_menu", help);

			string closed = Run("tap ivHelp", "screen");
			Assert.Contains("ivHelp 1080x1920 hidden", closed);
			Assert.Contains("btn_menu", closed);
		}

		[Fact]
		public void UpGoesToTheMainScreen()
		{
			OpenMixer();
			Run("tap btn_menu");
			// The up button goes to MainActivity, not just back one screen.
			Assert.IsType<MainActivity>(Device.Top);
		}

		[Fact]
		public void UpdateMapsStepsToByteAlphas()
		{
			// Builds an OutputView directly, outside any screen, to test Update alone.
			var view = new OutputView(Application.Context, 0, 0, 0);
			cMixer.Update(view, 0, 0, 0);
			Assert.Equal((0, 0, 0), (view.kY, view.kB, view.kM));
			cMixer.Update(view, 16, 16, 16);
			Assert.Equal((255, 255, 255), (view.kY, view.kB, view.kM));
			cMixer.Update(view, 0, 4, 0);
			// Step 4 gives 107, not 4/16 of 255 (63.75), so the mapping is not a straight
			// fraction.
			Assert.Equal(107, view.kB);
		}

		[Fact]
		public void StepsSurviveTheTripThroughAlphas()
		{
			// All 17 steps, 0 to 16, must survive CalculateAlpha and then CalculateK unchanged.
			for (int k = 0; k <= 16; k++)
			{
				var color = new NamedColor("c", k, k, k);
				color.CalculateAlpha();
				var read = new NamedColor { alphY = color.alphY, alphB = color.alphB, alphM = color.alphM };
				read.CalculateK();
				Assert.Equal((k, k, k), (read.kY, read.kB, read.kM));
			}
		}

		[Fact]
		public void SavedNamesAreEscaped()
		{
			// The name carries XML special characters; CreateColorsXml has to escape them so that
			// LoadXml parses the result and InnerText returns the raw name.
			cMixer.usrColors = new System.Collections.Generic.List<NamedColor> { new NamedColor("A<B & C", 1, 2, 3) };
			var doc = new XmlDocument();
			doc.LoadXml(cMixer.CreateColorsXml());
			Assert.Equal("A<B & C", doc.SelectSingleNode("/colors/color/name").InnerText);
		}
	}
}
