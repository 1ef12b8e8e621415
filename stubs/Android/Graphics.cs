// Stand-in for Android.Graphics, not the real platform: bitmaps, canvases and paints drawn with
// SkiaSharp. PorterDuff Darken is Skia's Darken, Multiply is Skia's Modulate.
using System.IO;
using System.Threading.Tasks;
using Android.Content.Res;
using SkiaSharp;

namespace Android.Graphics
{
	public struct Color
	{
		public Color(int r, int g, int b, int a) { R = (byte)r; G = (byte)g; B = (byte)b; A = (byte)a; }
		public byte R { get; set; }
		public byte G { get; set; }
		public byte B { get; set; }
		public byte A { get; set; }
		internal SKColor Sk => new SKColor(R, G, B, A);
		internal static Color Parse(string color) { var c = SKColor.Parse(color); return new Color(c.Red, c.Green, c.Blue, c.Alpha); }
	}

	public sealed class Bitmap : Java.Lang.Object
	{
		internal SKBitmap Sk;
		internal Bitmap(SKBitmap sk) { Sk = sk; }
		public int Width => Sk.Width;
		public int Height => Sk.Height;

		public static Bitmap CreateBitmap(int width, int height, Config config) =>
			new Bitmap(new SKBitmap(width, height, SKColorType.Rgba8888, SKAlphaType.Premul));
		public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) =>
			new Bitmap(src.Sk.Resize(new SKImageInfo(dstWidth, dstHeight, SKColorType.Rgba8888, SKAlphaType.Premul),
				filter ? new SKSamplingOptions(SKFilterMode.Linear) : SKSamplingOptions.Default));
		protected override void Dispose(bool disposing) => Sk.Dispose();

		public sealed class Config : Java.Lang.Object
		{
			public static readonly Config Argb8888 = new Config();
		}
	}

	public class BitmapFactory
	{
		/// <summary>
		/// Only the drawable's .png file is read, whereas Android also picks density-specific
		/// folders and decodes other formats such as jpg.
		/// </summary>
		public static Bitmap DecodeResource(Resources res, int id) => Decode(File.ReadAllBytes(Android.Device.ResourceFile(id, ".png")));

		/// <summary>Decodes on another thread; null for data that is no image, as Android gives.</summary>
		public static Task<Bitmap> DecodeByteArrayAsync(byte[] data, int offset, int length) => Task.Run(() => Decode(data[offset..(offset + length)]));

		static Bitmap Decode(byte[] data)
		{
			using (var codec = SKCodec.Create(new MemoryStream(data)))
				return codec == null ? null : new Bitmap(SKBitmap.Decode(codec));
		}
	}

	public class Canvas : Java.Lang.Object
	{
		SKCanvas sk;
		Bitmap bitmap;
		public Canvas() { }
		public Canvas(Bitmap bitmap) { SetBitmap(bitmap); }

		public int Width => bitmap.Width;
		public int Height => bitmap.Height;

		public void SetBitmap(Bitmap bitmap)
		{
			sk?.Dispose();
			this.bitmap = bitmap;
			sk = new SKCanvas(bitmap.Sk);
		}
		public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) => sk.DrawBitmap(bitmap.Sk, left, top, paint?.Sk);
		public void DrawColor(Color color, PorterDuff.Mode mode) => sk.DrawColor(color.Sk, PorterDuff.Blend(mode));
		public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint) => sk.DrawLine(startX, startY, stopX, stopY, paint.Sk);
		internal void DrawScaled(Bitmap image) => sk.DrawBitmap(image.Sk, new SKRect(0, 0, Width, Height));
		protected override void Dispose(bool disposing) => sk?.Dispose();
	}

	public class Paint : Java.Lang.Object
	{
		internal readonly SKPaint Sk = new SKPaint();
		public Color Color { set => Sk.Color = value.Sk; }
		public float StrokeWidth { set => Sk.StrokeWidth = value; }
		/// <summary>
		/// A null mode throws here, while Android takes null to clear the paint's transfer mode.
		/// </summary>
		public Xfermode SetXfermode(Xfermode xfermode) { Sk.BlendMode = xfermode.Blend; return xfermode; }
	}

	public class PorterDuff : Java.Lang.Object
	{
		public enum Mode { Darken, Multiply }
		internal static SKBlendMode Blend(Mode mode) => mode == Mode.Darken ? SKBlendMode.Darken : SKBlendMode.Modulate;
	}

	public class Xfermode : Java.Lang.Object
	{
		internal SKBlendMode Blend;
	}

	public class PorterDuffXfermode : Xfermode
	{
		public PorterDuffXfermode(PorterDuff.Mode mode) { Blend = PorterDuff.Blend(mode); }
	}

	public class PointF : Java.Lang.Object
	{
		public float X;
		public float Y;
	}

	public enum TypefaceStyle { Normal = 0 }

	/// <summary>Opens the font asset, as Android fails on a missing one; no text is rendered.</summary>
	public class Typeface : Java.Lang.Object
	{
		public static Typeface CreateFromAsset(AssetManager mgr, string path)
		{
			mgr.Open(path).Dispose();
			return new Typeface();
		}
	}
}
