/*
 * Draws one vertical slider bar in a single mix colour and turns vertical drags into a step index
 * K from 0 to 16. A drag clamps the finger's Y to the track and converts it to K. When K changes,
 * SetPosition recolours the bar, redraws it and asks the owning mixer activity to recompute the
 * picture. Draw works out the step size on its first call.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Widget;
using Android.Views;
using Android.Graphics;

namespace Talnovel
{
    class ControlView : View
    {
        Color color;

        actMixer context;

        public PointF ptStart = new PointF();
        public PointF ptStop = new PointF();

        Paint brush;
        const float appendixBuff = 0.8375f;
        float appendix;
        float buff = 0.0f, step = 0.0f;

        public int K;

        public ControlView(actMixer _context, Color _color)
            : base(_context)
        {
            context = _context;
            color = _color;

            brush = new Paint();
            brush.Color = new Color(color.R, color.G, color.B, 102);

            brush.StrokeWidth = 0.168f * _context.ImShkalaView.W;

            brush.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.Darken));

            buff = appendixBuff * _context.ImShkalaView.H;
            appendix = 0.01266f * _context.ImShkalaView.H;
        }

        public override bool OnTouchEvent(MotionEvent ev)
        {
            if (ev.Action == MotionEventActions.Move)
            {
                ptStop.X = ev.GetX();
                // Example with buff 837.5, so step 52.34: Y 0 gives K 16, Y 837.5 gives K 0, and Y
                // 400 gives 437.5 / 52.34 truncated to 8.
                ptStop.Y = Math.Min(Math.Max(0.0f, ev.GetY()), buff);

                int t = (int)((buff - ptStop.Y) / step);

                if (t != K)
                {
                    SetPosition(t, true);
                }
            }
            return true;
        }

        public void SetPosition(int _K, bool updatePic)
        {
            K = _K;

            // Position 0 is drawn faint with alpha 102, and every other position with alpha 204.
            if (K == 0)
            {
                brush.Color = new Color(color.R, color.G, color.B, 102);
            }
            else
            {
                brush.Color = new Color(color.R, color.G, color.B, 204);
            }

            this.Invalidate();

            if (updatePic)
            {
                context.UpdatePicture();
            }
        }
        public override void Draw(Canvas canvas)
        {
            if (step == 0.0f)
            {
                ptStart.X = canvas.Width / 2.0f;
                ptStart.Y = canvas.Height;
                step = buff / 16.0f;
            }

            canvas.DrawLine(ptStart.X, ptStart.Y, ptStart.X, ptStart.Y - appendix, brush);
            // kP runs from 1.0 at K 0 to 0 at K 16, so a higher K moves the top end up and draws a
            // longer bar.
            canvas.DrawLine(ptStart.X, ptStart.Y, ptStart.X, buff * cMixer.kP[K], brush);
        }
    }
}
