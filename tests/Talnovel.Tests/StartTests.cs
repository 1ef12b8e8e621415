using Android;
using Android.Widget;
using Xunit;

namespace Talnovel.Tests
{
	public class StartTests : DeviceTest
	{
		[Fact]
		public void OfflineLaunchShowsTheMainScreenWithTheBundledLogo()
		{
			Run("network off", "launch");

			Assert.IsType<MainActivity>(Device.Top);
			// The bundled LogoImgPng is 600x300.
			Assert.Contains("ImageView main_admin 1080x300 image 600x300", Run("screen"));
			foreach (string button in new[] { "btn_mixer", "btn_map", "btn_products" })
				Assert.IsType<ImageButton>(Device.Find(button));
			// The splash has no history: backing out of the main screen leaves nothing.
			Run("back");
			Assert.Null(Device.Top);
		}
	}
}
