/*
 * Shows one product's description image, picked by the "Number" string extra as an index into
 * cMixer.ProductsDescr and scaled so its width fills the screen.
 */
using System;
using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;

namespace Talnovel
{
	[Activity (Label = "ПРОДУКЦИЯ", ParentActivity = typeof(actProducts))]			
	public class actProduct : MenuActivity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.Product);
			FindViewById<TextView>(Resource.Id.tvMenuVal).Text = Resources.GetString(Resource.String.Product);

			var imageView = (ImageView)FindViewById(Resource.Id.ivProductDes);
			var scrollView = (ScrollView)FindViewById (Resource.Id.svProduct);
			
			// Масштабируем картинку до ширины экрана
			try{
				// The scale is screen width over bitmap width, so 1080 / 540 gives 2. Any failure,
				// such as a missing extra or a bad index, leaves the image unset.
				scrollView.ScaleX = (float)cMixer.met.WidthPixels / (float)cMixer.ProductsDescr [Convert.ToInt32 (Intent.GetStringExtra ("Number"))].Width;
				scrollView.ScaleY = scrollView.ScaleX;
				imageView.SetImageBitmap (cMixer.ProductsDescr[Convert.ToInt32(Intent.GetStringExtra("Number"))]);
			}
			catch{}
		}
	}
}
