using System;
using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Graphics;

namespace Talnovel
{
	/// <summary>
	/// Lists products through ProductAdapter and registers itself as cMixer.pAct.
	/// </summary>
	[Activity (Label = "", ParentActivity = typeof(MainActivity))]			
	public class actProducts : MenuActivity
	{
		ListView lvProducts;
		
		ProductAdapter adapter;

		protected override void OnCreate (Bundle bundle)
		{	
			base.OnCreate (bundle);

			// Показываем разметку
			SetContentView (Resource.Layout.Products);

			// Указываем заглавие
			FindViewById<TextView>(Resource.Id.tvMenuVal).Text = Resources.GetString(Resource.String.Producs);

			// Берем список и текстуры
			lvProducts = FindViewById<ListView>(Resource.Id.lvProducts);
			// The activity is published on cMixer before the adapter is built, so other code can
			// reach this instance through it.
			cMixer.pAct = this;

			UpdateAdapter();
		}

		// Обновляем лист - вынесли в отдельный метод
		public void UpdateAdapter()
		{

			// Инициализируем адаптер - список, контекст, активность, выбранную линию, выбранный объект
			adapter = new ProductAdapter(this);

			// Устанавливаем адаптер в наш лист
			lvProducts.Adapter = adapter;
		}
	}
}
