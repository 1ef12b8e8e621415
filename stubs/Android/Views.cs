// Stand-in for Android's views and widgets (Android.Views, Android.Widget, Android.Util) and the
// SwipeListView component (FortySevenDeg.SwipeListView), not the real platform: a view tree that
// the stand-in Device sizes and draws, and layouts inflated from the app's Resources/layout.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Gms.Maps;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Util
{
	public interface IAttributeSet { }

	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; }
	}
}

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	[Flags]
	public enum GravityFlags { Center = 17 }

	public enum MotionEventActions { Move = 2 }

	public interface IMenu { }

	public sealed class MotionEvent : Java.Lang.Object
	{
		readonly float x, y;
		internal MotionEvent(MotionEventActions action, float x, float y) { Action = action; this.x = x; this.y = y; }
		public MotionEventActions Action { get; }
		public float GetX() => x;
		public float GetY() => y;
	}

	public class Display : Java.Lang.Object
	{
		/// <summary>
		/// Only the width is set, whereas Android also fills in the height and density.
		/// </summary>
		public void GetMetrics(DisplayMetrics outMetrics) => outMetrics.WidthPixels = Android.Device.ScreenWidth;
	}

	public interface IWindowManager
	{
		Display DefaultDisplay { get; }
	}

	class WindowManager : Java.Lang.Object, IWindowManager
	{
		public Display DefaultDisplay => new Display();
	}

	public class View : Java.Lang.Object
	{
		public View(Context context) { Context = context; }

		public Context Context { get; }
		public Resources Resources => Context.Resources;
		public int Id { get; set; } = -1;
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public ViewGroup Parent { get; internal set; }
		public ViewStates Visibility { get; set; }
		public int Width { get; internal set; }
		public int Height { get; internal set; }
		public float ScaleX { get; set; } = 1;
		public float ScaleY { get; set; } = 1;
		public event EventHandler Click;
		public bool HasOnClickListeners => Click != null;

		/// <summary>Set by Invalidate; the device draws the view again and keeps the drawing.</summary>
		internal bool Dirty = true;
		internal Bitmap Drawing;

		public void Invalidate() => Dirty = true;
		public virtual void Draw(Canvas canvas) { }
		public virtual bool OnTouchEvent(MotionEvent e) => false;
		public bool PerformClick() { Click?.Invoke(this, EventArgs.Empty); return Click != null; }

		public View FindViewById(int id) => Id == id ? this : (this as ViewGroup)?.Children.Select(c => c.FindViewById(id)).FirstOrDefault(v => v != null);
		public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

		internal virtual string ClassName => GetType().Name;

		/// <summary>The view's line of the screen: class, id, size, then what applies.</summary>
		internal virtual string Describe() =>
			ClassName + (Android.Device.Name(Id) is string id ? " " + id : "") + " " + Width + "x" + Height
			+ (Visibility != ViewStates.Visible ? " hidden" : "")
			+ (ScaleX != 1 || ScaleY != 1 ? string.Format(CultureInfo.InvariantCulture, " scale {0:0.###}x{1:0.###}", ScaleX, ScaleY) : "");
	}

	public class ViewGroup : View
	{
		internal readonly List<View> Children = new List<View>();
		public ViewGroup(Context context) : base(context) { }

		public void AddView(View child) => AddView(child, child.LayoutParameters ?? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent));
		public void AddView(View child, int width, int height) => AddView(child, new LayoutParams(width, height));
		public void AddView(View child, LayoutParams @params)
		{
			if (child.Parent != null) throw new InvalidOperationException("The specified child already has a parent.");
			child.LayoutParameters = @params;
			child.Parent = this;
			Children.Add(child);
		}
		public void RemoveView(View view) { if (Children.Remove(view)) view.Parent = null; }
		public void RemoveAllViews() { foreach (var child in Children) child.Parent = null; Children.Clear(); }

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1, WrapContent = -2;
			public LayoutParams(int width, int height) { Width = width; Height = height; }
			public int Width { get; set; }
			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams(int width, int height) : base(width, height) { }
			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			/// <summary>
			/// Right and bottom are dropped, whereas Android keeps all four margins.
			/// </summary>
			public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; }
		}
	}

	public class LayoutInflater : Java.Lang.Object
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		readonly Context context;
		internal LayoutInflater(Context context) { this.context = context; }

		public View Inflate(int resource, ViewGroup root, bool attachToRoot)
		{
			// Only the id, layout size, text, src and visibility attributes are applied, whereas
			// Android also reads the rest, such as margins, backgrounds and orientation.
			var view = Build(XDocument.Load(Android.Device.ResourceFile(resource, ".axml")).Root);
			if (root == null || !attachToRoot) return view;
			root.AddView(view);
			return root;
		}

		/// <summary>A tag names a class of Android.Widget or Android.Views, or one by its full name;
		/// a fragment element registers its fragment with the activity.</summary>
		View Build(XElement e)
		{
			string Attr(string name) => (string)e.Attribute(android + name);
			View view;
			if (e.Name.LocalName == "fragment")
			{
				// Every fragment element becomes a MapFragment, whatever class it names, whereas
				// Android creates the class given in the element.
				var fragment = new MapFragment();
				((Activity)context).FragmentManager.Fragments[Android.Device.Ref(Attr("id"))] = fragment;
				view = new FragmentView(context, fragment);
			}
			else
			{
				string tag = e.Name.LocalName;
				var stubs = typeof(View).Assembly;
				var type = tag.Contains('.') ? Android.Device.App.GetType(tag) ?? stubs.GetType(tag)
					: stubs.GetType("Android.Widget." + tag) ?? stubs.GetType("Android.Views." + tag);
				if (type == null) throw new InvalidOperationException("Error inflating class " + tag);
				var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
				view = (View)(ctor != null ? ctor.Invoke(new object[] { context, null }) : Activator.CreateInstance(type, context));
			}
			if (Attr("id") is string id) view.Id = Android.Device.Ref(id);
			view.LayoutParameters = new ViewGroup.LayoutParams(Size(Attr("layout_width")), Size(Attr("layout_height")));
			if (view is TextView text && Attr("text") is string t)
				text.Text = t.StartsWith("@string/") ? context.Resources.GetString(Android.Device.Ref(t)) : t;
			if (view is ImageView image && Attr("src") is string src) image.SetImageResource(Android.Device.Ref(src));
			view.Visibility = Attr("visibility") == "invisible" ? ViewStates.Invisible : Attr("visibility") == "gone" ? ViewStates.Gone : ViewStates.Visible;
			foreach (var child in e.Elements()) ((ViewGroup)view).AddView(Build(child));
			return view;
		}

		/// <summary>
		/// A dp or px number is used as pixels without density scaling, and other units such as sp
		/// make int.Parse throw, whereas Android converts dp by the screen's density.
		/// </summary>
		static int Size(string size) =>
			size == "match_parent" || size == "fill_parent" ? ViewGroup.LayoutParams.MatchParent
			: size == null || size == "wrap_content" ? ViewGroup.LayoutParams.WrapContent
			: int.Parse(size.Replace("dp", "").Replace("px", ""), CultureInfo.InvariantCulture);
	}

	/// <summary>Where a layout's fragment stands in the view tree; the screen shows its map.</summary>
	class FragmentView : View
	{
		readonly MapFragment fragment;
		public FragmentView(Context context, MapFragment fragment) : base(context) { this.fragment = fragment; }
		internal override string ClassName => fragment.GetType().Name;
		internal override string Describe() => base.Describe() + fragment.Map.Describe();
	}
}

namespace Android.Widget
{
	public class TextView : View
	{
		public TextView(Context context) : base(context) { }
		public TextView(Context context, IAttributeSet attrs) : base(context) { }
		public TextView(Context context, IAttributeSet attrs, int defStyle) : base(context) { }

		public string Text { get; set; } = "";
		public Typeface Typeface { get; set; }
		public GravityFlags Gravity { get; set; }
		public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = tf;
		/// <summary>
		/// The text appearance is ignored here, unlike on Android.
		/// </summary>
		public void SetTextAppearance(Context context, int resId) { }

		internal override string Describe() => base.Describe() + " \"" + Text + "\"";
	}

	public class EditText : TextView
	{
		public EditText(Context context) : base(context) { }
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context) { }
	}

	public class ImageView : View
	{
		internal Bitmap Image;
		public ImageView(Context context) : base(context) { }

		public void SetImageBitmap(Bitmap bm) { Image = bm; Invalidate(); }
		public void SetImageResource(int resId) => SetImageBitmap(BitmapFactory.DecodeResource(Resources, resId));
		/// <summary>
		/// Ignored here, unlike on Android.
		/// </summary>
		public void SetAdjustViewBounds(bool adjustViewBounds) { }

		/// <summary>Draws its bitmap scaled to the canvas.</summary>
		public override void Draw(Canvas canvas) { if (Image != null) canvas.DrawScaled(Image); }

		internal override string Describe() => base.Describe() + (Image != null ? " image " + Image.Width + "x" + Image.Height : "");
	}

	public class ImageButton : ImageView
	{
		public ImageButton(Context context) : base(context) { }
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout(Context context) : base(context) { }

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
		}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout(Context context) : base(context) { }
	}

	public class ScrollView : ViewGroup
	{
		public ScrollView(Context context) : base(context) { }
	}

	/// <summary>One row per item, made by the adapter each time it is set or its data changes.</summary>
	public class ListView : ViewGroup
	{
		BaseAdapter adapter;
		public ListView(Context context) : base(context) { }

		public BaseAdapter Adapter
		{
			get => adapter;
			set { adapter = value; adapter.List = this; Fill(); }
		}

		internal void Fill()
		{
			RemoveAllViews();
			// Every item gets a row at once and no view is reused, since convertView is always
			// null, whereas Android makes rows only for what is on screen and passes old rows back
			// for reuse.
			for (int i = 0; i < adapter.Count; i++) AddView(adapter.GetView(i, null, this));
		}
	}

	public abstract class BaseAdapter : Java.Lang.Object
	{
		internal ListView List;
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem(int position);
		public abstract long GetItemId(int position);
		public abstract View GetView(int position, View convertView, ViewGroup parent);
		public void NotifyDataSetChanged() => List?.Fill();
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this[int position] { get; }
		public override Java.Lang.Object GetItem(int position) => null;
	}

	public enum ToastLength { Short = 0, Long = 1 }

	/// <summary>Show prints "toast: TEXT".</summary>
	public class Toast : Java.Lang.Object
	{
		readonly TextView message;

		Toast(Context context, string text)
		{
			message = new TextView(context) { Id = Android.Resource.Id.Message, Text = text };
			var layout = new LinearLayout(context);
			layout.AddView(message);
			View = layout;
		}

		public View View { get; }
		/// <summary>
		/// The duration is ignored, since the toast is printed when shown rather than displayed for
		/// a time.
		/// </summary>
		public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context, text);
		public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(context, context.Resources.GetString(resId));
		public void Show() => Android.Device.Out.WriteLine("toast: " + message.Text);
	}
}

namespace FortySevenDeg.SwipeListView
{
	public class SwipeListViewListener
	{
		/// <summary>Called with the swiped rows' positions, reverse sorted.</summary>
		public Action<int[]> OnDismiss { get; set; }
	}

	public class SwipeListView : ListView
	{
		public SwipeListView(Context context) : base(context) { }
		public SwipeListViewListener SwipeListViewListener { get; set; }
		internal void Swipe(int row) => SwipeListViewListener?.OnDismiss?.Invoke(new[] { row });
	}
}
