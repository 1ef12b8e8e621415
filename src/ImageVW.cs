/*
 * Image view that records the canvas size into W and H on its first draw, then asks the mixer
 * activity to build its size-dependent sliders and output view.
 */
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Android.Views;

namespace Talnovel
{
    public class ImageVW : ImageView
    {
        public int W = 0, H = 0;
        actMixer actM = null;

        public ImageVW(actMixer _actM)
            : base(_actM)
        {
            actM = _actM;
        }
        public override void Draw(Canvas canvas)
        {
            base.Draw(canvas);

            if ((this.W == 0) && (this.H == 0))
            {
                this.W = canvas.Width;
                this.H = canvas.Height;
                actM.PrepareObj();
            }
        }
    }

}
