/*
 * Colour-mixing preview and app navigation for Android. NamedColor converts between index triples
 * and value triples looked up in cMixer's kY, kB and kM tables, and OutputView draws a bitmap
 * darkened by three shared colours whose alpha comes from its own kY, kB and kM bytes.
 * MainActivity is the entry screen: it stores itself, the display metrics and the locale in
 * cMixer, then opens the other screens. ProductAdapter lists cMixer.Products sized from those
 * stored metrics and opens actProduct with the tapped position.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Java.Lang;
using Java.IO;
using Java.Util;
using Android.Content.Res;
using Android.Net;
using Android.Support.V4.App;

namespace Talnovel
{
	public class NamedColor
	{
		public OutputView view;
		public string name;
		public int kY, kB, kM;
		public double alphY, alphB, alphM;
		public NamedColor ()
		{}
		public NamedColor (string _name, int _kY, int _kB, int _kM)
		{
			this.name = _name;
			this.kY = _kY;
			this.kB = _kB;
			this.kM = _kM;
		}

		/// <summary>
		/// Inverse of CalculateAlpha: turns the stored alpha values back into their positions in
		/// cMixer's tables.
		/// </summary>
		public void CalculateK()
		{
			this.kY = cMixer.kY.IndexOf (this.alphY);
			this.kB = cMixer.kB.IndexOf (this.alphB);
			this.kM = cMixer.kM.IndexOf (this.alphM);
		}
		/// <summary>
		/// Each k field is used as an index into the matching cMixer table, so it must be within
		/// that table's range.
		/// </summary>
		public void CalculateAlpha()
		{
			this.alphY = cMixer.kY[this.kY];
			this.alphB = cMixer.kB[this.kB];
			this.alphM = cMixer.kM[this.kM];
		}
	}
	public class OutputView: ImageView
	{
		/// <summary>
		/// Static, so every OutputView shares these colours, and each constructor overwrites them
		/// from cMixer.
		/// </summary>
		public static Color nY, nB, nM;
		public byte kY, kB, kM;
		Bitmap inpBmp, tempBmpF = null, tempBmpS = null;
		Canvas cF = new Canvas(), cS = new Canvas();

		public OutputView (Context context, int resourceBtm, int cH, int cW): base (context)
		{
			// Both sizes must be nonzero to decode and scale the resource to cW by cH. Otherwise
			// the view reuses cMixer.inpBmp unscaled.
			if(cH != 0 && cW != 0)
			{
				inpBmp = Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(Resources, resourceBtm), cW, cH, false);
			}
			else
			{
				inpBmp = cMixer.inpBmp;
			}
			this.SetImageBitmap (inpBmp);
			nY = cMixer.nY;
			nB = cMixer.nB;
			nM = cMixer.nM;
		}
		/// <summary>
		/// Composes in two offscreen bitmaps the size of the canvas. These bitmaps are created and
		/// disposed on every draw.
		/// </summary>
		public override void Draw (Canvas canvas)
		{
			try
			{
				tempBmpF = Bitmap.CreateBitmap (canvas.Width, canvas.Height, Bitmap.Config.Argb8888);
				tempBmpS = Bitmap.CreateBitmap (canvas.Width, canvas.Height, Bitmap.Config.Argb8888);
				cF.SetBitmap (tempBmpF);
				cS.SetBitmap (tempBmpS);

				// The shared colours get this view's alphas here, on each draw, so views with
				// different bytes don't affect each other's output.
				nY.A = kY;
				nB.A = kB;
				nM.A = kM;


				cF.DrawBitmap (inpBmp, 0, 0, null);
				// A zero alpha skips that colour entirely, so bytes 0,0,0 leave the input bitmap
				// unchanged in the first pass.
				if (nY.A != 0) cF.DrawColor (nY, PorterDuff.Mode.Darken);
				if (nB.A != 0) cF.DrawColor (nB, PorterDuff.Mode.Darken);
				if (nM.A != 0) cF.DrawColor (nM, PorterDuff.Mode.Darken);

				cS.DrawBitmap (tempBmpF, 0, 0, null);
				// The darkened result is copied into the second bitmap, and the original image is
				// then drawn over it using cMixer's paint.
				cS.DrawBitmap (inpBmp, 0, 0, cMixer.p);

				canvas.DrawBitmap (tempBmpS, 0, 0, null);
				tempBmpF.Dispose();
				tempBmpF = null;
				tempBmpS.Dispose();
				tempBmpS = null;
			}
			catch {}
		}
	}
	[Activity (Label = "Talnovel", Icon = "@drawable/icon")]
	public class MainActivity: Activity
	{
		public ImageView ivMain;
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.main);
			ivMain = FindViewById<ImageView> (Resource.Id.main_admin);
			ActionBar.Hide ();

			// MapShops reads this highlight colour from a static field, so it is set before any
			// other screen opens.
			MapShops.selectColor = Resources.GetColor (Resource.Color.select_color);

			var btnMixer = FindViewById<ImageButton> (Resource.Id.btn_mixer);
			btnMixer.Click += delegate {
				OpenActivity (this, typeof(actMixer));
			};
			var btnMap = FindViewById<ImageButton> (Resource.Id.btn_map);
			btnMap.Click += delegate {
				OpenActivity (this, typeof(MapActivity));
			};
			var btnProducts = FindViewById<ImageButton> (Resource.Id.btn_products);
			btnProducts.Click += delegate {
				OpenActivity (this, typeof(actProducts));
			};

			if (cMixer.LogoImg != null)
				ivMain.SetImageBitmap (cMixer.LogoImg);
			// Shared state used by other classes: ProductAdapter sizes its images from cMixer.met.
			cMixer.mAct = this;
			Display display = WindowManager.DefaultDisplay;
			display.GetMetrics (cMixer.met);
            display.Dispose();
			cMixer.locale = Resources.Configuration.Locale.ToString ();
		}
		void OpenActivity(Context c, Type t)
		{
			Intent intent = new Intent (c, t);
			this.StartActivity (intent);
		}

		protected override void OnResume ()
		{
			base.OnResume ();
		}
	}
	public class MenuActivity: Activity
	{
		TextView tvActionBar;
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate (bundle);
			ActionBar.SetDisplayHomeAsUpEnabled (false);
			ActionBar.SetDisplayShowHomeEnabled (false);
			ActionBar.SetDisplayShowCustomEnabled (true);
			ActionBar.SetCustomView (Resource.Layout.main_bar);


			// This asks the platform for the id of its action bar title view. The null check
			// covers the case where that view cannot be found.
			tvActionBar = FindViewById<TextView> (Resources.GetIdentifier("action_bar_title", "id", "android"));
			if(tvActionBar!=null)
			{
				tvActionBar.SetTextAppearance(this, Resource.Style.ActionBarTextStyle);
				tvActionBar.Typeface = cMixer.GetFont (this);
			}

			ImageButton ibActionBack = FindViewById<ImageButton>(Resource.Id.btn_menu);
			// Goes to the parent activity declared for this one, not simply back in history.
			ibActionBack.Click += delegate
			{
				NavUtils.NavigateUpFromSameTask(this);
			};
		}
		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			return base.OnCreateOptionsMenu (menu);
		}
	}

	public class CustomTextView : TextView
	{
		public CustomTextView(Context context, Android.Util.IAttributeSet attrs, int defStyle) 
			: base (context, attrs, defStyle)
			{ init (); }
		public CustomTextView(Context context, Android.Util.IAttributeSet attrs)
			: base (context, attrs)
			{ init (); }
		public CustomTextView(Context context)
			: base (context)
			{ init (); }
		void init()
		{
			Typeface font = Typeface.CreateFromAsset(Android.App.Application.Context.Assets, "fonts/1126864.ttf");
			this.SetTypeface (font, TypefaceStyle.Normal);
		}
	}
	public class ProductAdapter: BaseAdapter
	{
		MenuActivity activity;
		ImageView imView;
		public static int NOT_SELECTED = -1;
		int selectedPos = NOT_SELECTED;
		public ProductAdapter (MenuActivity _activity)
		{
			activity = _activity;
		}

		/// <summary>
		/// A toggle: when selectedPos is 2, setSelection(2) clears it to -1 and setSelection(3)
		/// sets 3. The list then redraws.
		/// </summary>
		public void setSelection(int i)
		{
			if (this.selectedPos == i)
				this.selectedPos = ProductAdapter.NOT_SELECTED;
			else
				this.selectedPos = i;
			this.NotifyDataSetChanged ();
		}
		public override int Count
		{
			get
			{
				return cMixer.Products.Count;
			}
		}
		public override long GetItemId (int position)
		{
			return position;
		}
		public override Java.Lang.Object GetItem(int position)
		{
			return null;
		}
		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			View view = activity.LayoutInflater.Inflate (Resource.Layout.product_item, parent, false);
			imView = view.FindViewById<ImageView> (Resource.Id.product_item_image);
			// Fills the screen width and keeps the bitmap's aspect ratio. For example, a screen
			// 1080 pixels wide showing a 540×300 bitmap gets a height of 1080/540×300 = 600.
			imView.LayoutParameters = new RelativeLayout.LayoutParams (cMixer.met.WidthPixels, (int)((float)cMixer.met.WidthPixels/(float)cMixer.Products[position].Width * (float)cMixer.Products[position].Height));
			imView.SetImageBitmap (cMixer.Products [position]);

			if(!view.HasOnClickListeners)
			{
				view.Click += delegate {
					Intent i = new Intent (activity, typeof(actProduct));
					// The position is passed as a string under "Number", and actProduct reads it
					// from there.
					i.PutExtra("Number", position.ToString());
					view.Context.StartActivity(i);
				};
			}
			return view;
		}
	}
}
