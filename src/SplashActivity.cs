using System;
using System.Threading;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Graphics;

namespace Talnovel
{
	/// <summary>
	/// NoHistory removes the splash from the back stack once MainActivity starts.
	/// </summary>
	[Activity(MainLauncher = true, NoHistory = true, Theme = "@style/Theme.Splash")]
	public class SplashActivity : Activity
	{
		protected async override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			
			// Ожидаем просто пол секунды
			Thread.Sleep (500);

			//Запускаем следующее окно
			StartActivity(typeof(MainActivity));   

			// The bundled logo is the fallback, and it is replaced only when the download returns
			// a bitmap.
			cMixer.LogoImg = BitmapFactory.DecodeResource (Resources, Resource.Drawable.LogoImgPng);

			//Если есть подключение, загружаем одну картинку а потом остальные
			if (MapShops.isConnected(this))
			{
				// When the site can't be reached, the bundled logo stays and the products stop loading.
				try
				{
					Bitmap tmp = await cMixer.LoadBtm (Resources.GetString(Resource.String.Logo));
					if(tmp != null) cMixer.LogoImg = tmp;
					await cMixer.LoadProducts (this);
				}
				catch (Exception) { }
			}
		}
	}
}
