/*
 * Tests what the app downloads from the local shop site at launch: the logo, the product images
 * and their descriptions. It also checks how the product list and a product page scale those
 * images, and that a product missing from the site is dropped. The constructor starts the site so
 * every HttpClient goes through it.
 */
using System.Linq;
using Android;
using Xunit;

namespace Talnovel.Tests
{
	public class ProductTests : DeviceTest
	{
		public ProductTests() => ShopSite.Start();

		[Fact]
		public void AnOnlineStartShowsTheDownloadedLogoAndLoadsTheProducts()
		{
			Run("launch");

			// The site's logo is 800x250, the bundled one 600x300.
			Assert.Contains("ImageView main_admin 1080x250 image 800x250", Run("screen"));
			Assert.Equal(800, cMixer.LogoImg.Width);
			// The widths tell the images apart and show that they are kept in the site's order.
			Assert.Equal(new[] { 400, 600, 300 }, cMixer.Products.Select(b => b.Width));
			Assert.Equal(new[] { 540, 720, 360 }, cMixer.ProductsDescr.Select(b => b.Width));
		}

		[Fact]
		public void ProductsFillTheScreenWidthAndADescriptionIsScaledToIt()
		{
			string list = Run("launch", "tap btn_products", "screen");
			// Each product image fills the 1080 width and keeps its aspect: 400x300 becomes
			// 1080x810.
			Assert.Contains("product_item_image 1080x810 image 400x300", list);
			Assert.Contains("product_item_image 1080x1080 image 600x600", list);
			Assert.Contains("product_item_image 1080x1620 image 300x450", list);

			string product = Run("tap lvProducts/1", "screen");
			// The 720-wide description is scaled by 1080/720 = 1.5 to fill the screen.
			Assert.Contains("ScrollView svProduct 1080x1920 scale 1.5x1.5", product);
			Assert.Contains("ivProductDes 720x1200 image 720x1200", product);

			Run("back");
			Assert.IsType<actProducts>(Device.Top);
		}

		[Fact]
		public void AProductTheSiteLacksIsLeftOut()
		{
			// Without p2.png, the product and its description are both left out.
			ShopSite.Without("app/products/p2.png", () => Run("launch"));

			Assert.Equal(new[] { 400, 300 }, cMixer.Products.Select(b => b.Width));
			Assert.Equal(new[] { 540, 360 }, cMixer.ProductsDescr.Select(b => b.Width));
		}
	}
}
