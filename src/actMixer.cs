/*
 * Runs the colour mixer screen, with three ControlView sliders for the Y, B and M components and
 * an OutputView that shows the mixed result. OnCreate wires the buttons, points cMixer at this
 * activity, loads the palettes and adds the scale image. The sliders and output view are built
 * later, when that image's first draw calls PrepareObj with its measured size. After that, a drag,
 * a reset, a colour picked in the list screen and the restored state all end in SetPositions or
 * UpdatePicture, which push the three slider indexes through cMixer.Update into the output view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Graphics;
using Android.Content.Res;
using Android.Runtime;

namespace Talnovel
{
    [Activity(Label = "", ParentActivity = typeof(MainActivity))]
    public class actMixer : MenuActivity
    {
        RelativeLayout imLayoutMixer;
        RelativeLayout rlMixer;

        public ImageVW ImShkalaView;

        ImageView ivFon;

        public OutputView imMixer;
        ControlView sYView, sBView, sMView;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle); 

            SetContentView(Resource.Layout.Mixer);

            FindViewById<TextView>(Resource.Id.actTitle).Text = this.Resources.GetString(Resource.String.TitleMixer);

            // fileDir must be set before cMixer.LoadColors below, which reads and writes its XML
            // files there.
            cMixer.fileDir = this.ExternalCacheDir.AbsolutePath;

            ImageButton ibGood = FindViewById<ImageButton>(Resource.Id.ibGood);
            ImageButton ibAdd = FindViewById<ImageButton>(Resource.Id.ibAdd);
            ImageButton ibHelp = FindViewById<ImageButton>(Resource.Id.ibHelp);
            ImageButton ibListColors = FindViewById<ImageButton>(Resource.Id.ibListColors);
            ImageButton ibListNewColors = FindViewById<ImageButton>(Resource.Id.ibListNewColors);
            ImageView ivHelp = FindViewById<ImageView>(Resource.Id.ivHelp);
            // Only these two locale strings choose a help image; any other value leaves the image
            // set in the layout.
            switch (cMixer.locale)
            {
                case "ru_RU":
                    ivHelp.SetImageResource(Resource.Drawable.RUmixer_help);
                    break;
                case "en_US":
                    ivHelp.SetImageResource(Resource.Drawable.mixer_help);
                    break;
            }
            TextView tvCustom = FindViewById<TextView>(Resource.Id.tvCustom);
            TextView tvAllColors = FindViewById<TextView>(Resource.Id.tvAllColors);
            tvCustom.Text = this.Resources.GetString(Resource.String.CustomColorsLabel);
            tvCustom.Typeface = cMixer.GetFont(this);
            tvAllColors.Text = this.Resources.GetString(Resource.String.AllColorsLabel);
            tvAllColors.Typeface = cMixer.GetFont(this);

            LinearLayout llNewColor = FindViewById<LinearLayout>(Resource.Id.llNewColor);
            TextView tvNewColor = FindViewById<TextView>(Resource.Id.tvNewColor);
            EditText etNewColorName = FindViewById<EditText>(Resource.Id.etNewColorName);
            Button btNewColorSave = FindViewById<Button>(Resource.Id.btNewColorSave);
            Button btNewColorCancel = FindViewById<Button>(Resource.Id.btNewColorCancel);
            tvNewColor.Text = this.Resources.GetString(Resource.String.newColor);
            btNewColorSave.Text = this.Resources.GetString(Resource.String.okTitle);
            btNewColorCancel.Text = this.Resources.GetString(Resource.String.cancelTitle);
            tvNewColor.Typeface = cMixer.GetFont(this);
            etNewColorName.Typeface = cMixer.GetFont(this);
            btNewColorSave.Typeface = cMixer.GetFont(this);
            btNewColorCancel.Typeface = cMixer.GetFont(this);

            ibGood.Click += delegate
            {
                // Sets every slider to position 0, which cMixer.Update turns into zero intensity
                // for all three components.
                SetPositions(0, 0, 0);
            };
            ibAdd.Click += delegate
            {
                // These bytes are written by cMixer.Update and are all zero only when all three
                // sliders sit at position 0. In that case a centred toast appears instead of the
                // name form.
                if ((imMixer.kY == 0) && (imMixer.kB == 0) && (imMixer.kM == 0))
                {
                    Toast NoColor = Toast.MakeText(this, this.Resources.GetString(Resource.String.NoMixColor), ToastLength.Short);
                    NoColor.View.FindViewById<TextView>(Android.Resource.Id.Message).Gravity = GravityFlags.Center; 
                    NoColor.Show();
                    return;
                }
                llNewColor.Visibility = ViewStates.Visible;
            };
            btNewColorCancel.Click += delegate
            {
                etNewColorName.Text = string.Empty;
                llNewColor.Visibility = ViewStates.Invisible;
            };
            btNewColorSave.Click += delegate
            {
                // The colour is stored as the sliders' current step indexes, not as the output
                // view's byte values.
                NamedColor nColor = new NamedColor(etNewColorName.Text, sYView.K, sBView.K, sMView.K);

                nColor.CalculateAlpha();
                if (cMixer.usrColors == null)
                {
                    cMixer.usrColors = new List<NamedColor>();
                }

                cMixer.usrColors.Add(nColor);

                cMixer.SaveUserColors();

                etNewColorName.Text = string.Empty;
                llNewColor.Visibility = ViewStates.Invisible;
            };
            ibHelp.Click += delegate
            {
                ActionBar.Hide();
                ivHelp.Visibility = ViewStates.Visible;
            };
            ivHelp.Click += delegate
            {
                ActionBar.Show();
                ivHelp.Visibility = ViewStates.Invisible;
            };
            ibListNewColors.Click += delegate
            {
                // This button opens the full reference palette, while ibListColors opens the
                // user's saved colours.
                OpenListActivity(this, Resource.String.AllColors);
            };
            ibListColors.Click += delegate
            {
                OpenListActivity(this, Resource.String.CustomColors);
            };

            imLayoutMixer = FindViewById<RelativeLayout>(Resource.Id.imLayout1);
            rlMixer = FindViewById<RelativeLayout>(Resource.Id.rlMixer);
            ivFon = FindViewById<ImageView>(Resource.Id.ivFon);

            // context must be set before LoadColors, which opens assets through cMixer.context
            // when palette.xml has not been written yet.
            cMixer.Init();
            cMixer.context = this;

            cMixer.LoadColors();

            ImShkalaView = new ImageVW(this);
            // The scale image drives the layout: its first draw reports its size back through
            // PrepareObj.
            rlMixer.AddView(ImShkalaView);
            ImShkalaView.SetImageResource(Resource.Drawable.mixerBackground);
            ImShkalaView.LayoutParameters.Height = RelativeLayout.LayoutParams.WrapContent;
            ImShkalaView.LayoutParameters.Width = RelativeLayout.LayoutParams.WrapContent;
            ImShkalaView.SetAdjustViewBounds(true);
            ImShkalaView.Invalidate();
        }
        public void SetPositions(int ky, int kb, int km)
        {
            // Each position is set without a refresh, and the picture is updated once after all
            // three are set.
            sYView.SetPosition(ky, false);
            sBView.SetPosition(kb, false);
            sMView.SetPosition(km, false);

            UpdatePicture();
        }
        private void OpenListActivity(Context c, int title)
        {
            Intent i = new Intent(c, typeof(actListColors));
            i.PutExtra("title", title);
            StartActivity(i);
        }
        public void UpdatePicture()
        {
            // Reads the indexes straight from the slider views, so PrepareObj must already have
            // created them.
            cMixer.Update(imMixer, sYView.K, sBView.K, sMView.K);
        }
        public void PrepareObj()
        {
            // Without a measured scale image there is nothing to place the controls against.
            if ((this.ImShkalaView.W == 0) || (this.ImShkalaView.H == 0))
            {
                return;
            }

            // Any exception while building is caught and dropped, so views added before the
            // failure stay on screen.
            try
            {
                // Example with W 1000: initialX 255, buffW 168, dX 255+168+40 = 463 and dX1
                // 255+336+78 = 669. So the three 168-wide sliders have gaps of 40 and 38. initialY
                // and HeightV together span the full height H, up to rounding.
                int initialX = (int)(0.255 * this.ImShkalaView.W);
                int buffW = (int)(0.168 * this.ImShkalaView.W);
                int initialY = (int)(0.0464 * this.ImShkalaView.H);
                int HeightV = (int)(0.9536 * this.ImShkalaView.H);
                int dX = initialX + buffW + (int)(0.04 * this.ImShkalaView.W);
                int dX1 = initialX + 2 * buffW + (int)(0.078 * this.ImShkalaView.W);


                RelativeLayout.LayoutParams p11 = new RelativeLayout.LayoutParams(buffW, HeightV);
                p11.SetMargins(initialX, initialY, 0, 0);
                // ControlView also sets its stroke width to 0.168 of W, so each bar fills its
                // view's width.
                sYView = new ControlView(this, cMixer.nY);
                this.rlMixer.AddView(sYView, p11);

                RelativeLayout.LayoutParams p21 = new RelativeLayout.LayoutParams(buffW, HeightV);
                p21.SetMargins(dX, initialY, 0, 0);
                sBView = new ControlView(this, cMixer.nB);
                this.rlMixer.AddView(sBView, p21);

                RelativeLayout.LayoutParams p31 = new RelativeLayout.LayoutParams(buffW, HeightV);
                p31.SetMargins(dX1, initialY, 0, 0);
                sMView = new ControlView(this, cMixer.nM);
                this.rlMixer.AddView(sMView, p31);

                Bitmap btmInput = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.P1_ast_02b);
                Bitmap btmOutput = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.mixer_empty);
                // The output keeps the source bitmap's aspect ratio and fills 90% of ivFon along
                // the tighter side. Example: ivFon 600 wide and 800 high with a 400x400 bitmap
                // gives min(2, 1.5) * 0.9 = 1.35. That is 540x540, centred with a left margin of
                // 30 and a top margin of 130.
                float ratio = (Math.Min((float)this.ivFon.Height / (float)btmInput.Height, (float)this.ivFon.Width / (float)btmInput.Width)) * 0.9f;

                int destHeight = (int)(btmInput.Height * ratio);
                int destWidth =(int)( btmInput.Width * ratio);

                imMixer = new OutputView(this, Resource.Drawable.P1_ast_02b, destHeight, destWidth);
                RelativeLayout.LayoutParams p4 = new RelativeLayout.LayoutParams(destWidth, destHeight);
                p4.LeftMargin = (this.ivFon.Width - destWidth) / 2;
                p4.TopMargin = (this.ivFon.Height - destHeight) / 2;
                this.imLayoutMixer.AddView(imMixer, destWidth, destHeight);
                imMixer.LayoutParameters = p4;

                // Restores the last indexes stored in cMixer, whose static fields outlive this
                // activity instance.
                SetPositions(cMixer.currY, cMixer.currB, cMixer.currM);
            }
            catch (Exception) { }
        }
    }
}
