// Stand-in for an Android device, not the real platform: it plays the part of the system for the
// app's assembly. Activities run on one UI thread (Android.OS.Looper), their views are sized and
// drawn after every message, and commands from standard input or tests drive them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using FortySevenDeg.SwipeListView;
using SkiaSharp;

namespace Android
{
	/// <summary>A command the device can't carry out: bad syntax or no such view.</summary>
	public class CommandException : Exception
	{
		public CommandException(string message) : base(message) { }
	}

	public static class Device
	{
		/// <summary>
		/// One fixed screen size in pixels, so sizes given in dp are used as pixels, with none of
		/// the density scaling a real device applies.
		/// </summary>
		public const int ScreenWidth = 1080, ScreenHeight = 1920;
		public static TextWriter Out = Console.Out;
		public static string CacheDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Talnovel", "cache");
		public static bool NetworkOn;
		public static string Locale;
		internal static readonly HashSet<string> ProvidersOff = new HashSet<string>();
		internal static Assembly App;
		internal static string AppDir;
		internal static readonly List<Activity> Stack = new List<Activity>();
		static Dictionary<int, string> names;
		static Dictionary<string, int> ids;
		static Dictionary<string, XElement> values;

		public static Activity Top => Stack.Count > 0 ? Stack[Stack.Count - 1] : null;

		/// <summary>Boots the device for the app: reads its Resource class and values, empties the stack.</summary>
		public static void Start(Assembly app)
		{
			App = app;
			AppDir = Path.GetDirectoryName(app.Location);
			names = new Dictionary<int, string>();
			ids = new Dictionary<string, int>();
			var resource = app.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Id") != null);
			foreach (var kind in resource.GetNestedTypes())
				foreach (var field in kind.GetFields(BindingFlags.Public | BindingFlags.Static))
				{
					string key = kind.Name.ToLowerInvariant() + "/" + field.Name;
					int id = (int)field.GetValue(null);
					names[id] = key;
					ids[key] = id;
				}
			values = Directory.GetFiles(Path.Combine(AppDir, "Resources", "values"), "*.xml")
				.SelectMany(f => XDocument.Load(f).Root.Elements())
				.ToDictionary(e => (e.Name.LocalName == "string-array" ? "array" : e.Name.LocalName) + "/" + ((string)e.Attribute("name")).Replace('.', '_'));
			NetworkOn = true;
			Locale = "en_US";
			ProvidersOff.Clear();
			Looper.MainLooper.Clear();
			Stack.Clear();
			LocationManager.Instance.Requests.Clear();
			Application.Context = new Application();
		}

		/// <summary>Reads commands until quit or the end of input; 1 when the app crashed.</summary>
		public static int Run(Assembly app, TextReader input)
		{
			Start(app);
			string line;
			while ((line = input.ReadLine()) != null && line.Trim() != "quit")
			{
				try { Execute(line); }
				catch (CommandException e) { Out.WriteLine("error: " + e.Message); }
				catch (Exception e) { Out.WriteLine("crash: " + e); return 1; }
			}
			return 0;
		}

		/// <summary>Runs one command on the UI thread, then runs until idle.</summary>
		public static void Execute(string line)
		{
			string[] a = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (a.Length == 0) return;
			Looper.MainLooper.Post(_ => Command(a, line.Trim()), null);
			Looper.MainLooper.Loop(Draw);
		}

		static void Command(string[] a, string line)
		{
			switch (a[0])
			{
				case "launch":
					Stack.Clear();
					var launcher = App.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
					Application.Context.StartActivity(new Intent(Application.Context, launcher));
					break;
				case "screen": Screen(); break;
				case "tap": Find(Arg(a, 1)).PerformClick(); break;
				case "type": As<TextView>(Find(Arg(a, 1))).Text = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries).ElementAtOrDefault(2) ?? ""; break;
				case "drag": Find(Arg(a, 1)).OnTouchEvent(new MotionEvent(MotionEventActions.Move, (float)Number(a, 2), (float)Number(a, 3))); break;
				case "swipe": As<SwipeListView>(Find(Arg(a, 1))).Swipe((int)Number(a, 2)); break;
				case "back": Top?.Finish(); break;
				case "mapclick": Map().Click(); break;
				case "infowindow": Map().ClickInfoWindow(line.Substring(a[0].Length).Trim()); break;
				case "location": LocationManager.Instance.Deliver(Number(a, 1), Number(a, 2)); break;
				case "network": NetworkOn = OnOff(a, 1); break;
				case "provider": if (OnOff(a, 2)) ProvidersOff.Remove(Arg(a, 1)); else ProvidersOff.Add(Arg(a, 1)); break;
				case "locale": Locale = Arg(a, 1); break;
				case "shot":
					var view = Find(Arg(a, 1));
					if (view.Drawing == null) throw new CommandException("not drawn: " + a[1]);
					using (var file = File.Create(Arg(a, 2))) view.Drawing.Sk.Encode(file, SKEncodedImageFormat.Png, 100);
					break;
				default: throw new CommandException("unknown command " + a[0]);
			}
		}

		static string Arg(string[] a, int i) => i < a.Length ? a[i] : throw new CommandException("missing argument to " + a[0]);
		static double Number(string[] a, int i) => double.TryParse(Arg(a, i), NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : throw new CommandException("not a number: " + a[i]);
		static bool OnOff(string[] a, int i) => Arg(a, i) == "on" || (a[i] == "off" ? false : throw new CommandException("on or off: " + a[i]));
		static T As<T>(View v) where T : View => v as T ?? throw new CommandException(v.ClassName + " is no " + typeof(T).Name);
		static GoogleMap Map() => Top?.FragmentManager.Fragments.Values.OfType<MapFragment>().FirstOrDefault()?.Map ?? throw new CommandException("no map");

		/// <summary>REF: an id name or class name, #N the N-th such view in tree order, /N a child.</summary>
		public static View Find(string reference)
		{
			string[] parts = reference.Split('/');
			string[] name = parts[0].Split('#');
			var view = Tree(Top).Where(v => v.ClassName == name[0] || Name(v.Id) == name[0]).ElementAtOrDefault(name.Length > 1 && int.TryParse(name[1], out int n) ? n : 0);
			foreach (string child in parts.Skip(1))
				view = int.TryParse(child, out int i) ? (view as ViewGroup)?.Children.ElementAtOrDefault(i) : null;
			return view ?? throw new CommandException("no view " + reference);
		}

		static IEnumerable<View> Roots(Activity a) =>
			a == null ? Enumerable.Empty<View>() : new[] { a.ActionBar.IsShowing ? a.ActionBar.CustomView : null, a.Content }.Where(v => v != null);
		static IEnumerable<View> Tree(Activity a) => Roots(a).SelectMany(Flatten);
		static IEnumerable<View> Flatten(View v) => new[] { v }.Concat((v as ViewGroup)?.Children.SelectMany(Flatten) ?? Enumerable.Empty<View>());
		static IEnumerable<View> Shown(View v) =>
			v.Visibility != ViewStates.Visible ? Enumerable.Empty<View>() : new[] { v }.Concat((v as ViewGroup)?.Children.SelectMany(Shown) ?? Enumerable.Empty<View>());

		static void Screen()
		{
			if (Top == null) { Out.WriteLine("(no activity)"); return; }
			Out.WriteLine(Top.GetType().Name);
			foreach (var root in Roots(Top)) Print(root, "  ");
		}

		static void Print(View v, string indent)
		{
			Out.WriteLine(indent + v.Describe().Replace("\n", "\n" + indent + "  "));
			foreach (var child in (v as ViewGroup)?.Children ?? Enumerable.Empty<View>()) Print(child, indent + "  ");
		}

		/// <summary>Sizes the top activity's views, then draws each shown one that is new, invalidated
		/// or resized, until none is left.</summary>
		static void Draw()
		{
			for (int round = 0; round < 20 && Top != null; round++)
			{
				foreach (var root in Roots(Top)) Measure(root, ScreenWidth, ScreenHeight);
				var due = Roots(Top).SelectMany(Shown).Where(v => v.Width > 0 && v.Height > 0
					&& (v.Dirty || v.Drawing == null || v.Drawing.Width != v.Width || v.Drawing.Height != v.Height)).ToList();
				if (due.Count == 0) return;
				foreach (var v in due)
				{
					v.Dirty = false;
					var bitmap = Bitmap.CreateBitmap(v.Width, v.Height, Bitmap.Config.Argb8888);
					using (var canvas = new Canvas(bitmap)) v.Draw(canvas);
					v.Drawing?.Dispose();
					v.Drawing = bitmap;
				}
			}
		}

		/// <summary>A number, match_parent (the parent's), or wrap_content: an image scaled down to fit
		/// the parent with its aspect kept, a group's largest child, other views 0.</summary>
		static void Measure(View v, int parentWidth, int parentHeight)
		{
			var lp = v.LayoutParameters ?? new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			int w = lp.Width == ViewGroup.LayoutParams.MatchParent ? parentWidth : lp.Width;
			int h = lp.Height == ViewGroup.LayoutParams.MatchParent ? parentHeight : lp.Height;
			if (v is ViewGroup g)
			{
				foreach (var child in g.Children) Measure(child, w < 0 ? parentWidth : w, h < 0 ? parentHeight : h);
				// A wrap_content group takes its largest child's size even when its children are
				// stacked; in a vertical LinearLayout on Android the heights would add up.
				// Positions and margins are not applied either.
				if (w < 0) w = g.Children.Select(c => c.Width).DefaultIfEmpty(0).Max();
				if (h < 0) h = g.Children.Select(c => c.Height).DefaultIfEmpty(0).Max();
			}
			else if (v is ImageView iv && iv.Image != null)
			{
				float scale = Math.Min(1f, Math.Min((float)parentWidth / iv.Image.Width, (float)parentHeight / iv.Image.Height));
				if (w < 0) w = (int)(iv.Image.Width * scale);
				if (h < 0) h = (int)(iv.Image.Height * scale);
			}
			// Text views sized wrap_content end up 0 wide and 0 high here, so they are never
			// drawn, whereas Android measures them by their text.
			v.Width = Math.Max(w, 0);
			v.Height = Math.Max(h, 0);
		}

		internal static void StartActivity(Intent intent) => Looper.MainLooper.Post(_ =>
		{
			var activity = (Activity)Activator.CreateInstance(intent.Component);
			activity.Intent = intent;
			// A NoHistory activity is taken off the stack as soon as another starts, without
			// OnDestroy, whereas Android finishes and destroys such an activity once it is left.
			if (Top != null && Top.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
				Stack.Remove(Top);
			Stack.Add(activity);
			// The previous top activity gets no OnPause or OnStop, as it would on Android, and
			// simply stays below in the stack.
			activity.Create();
		}, null);

		internal static string Name(int id) => names.TryGetValue(id, out string key) ? key.Substring(key.IndexOf('/') + 1) : null;

		/// <summary>The id of "@+id/NAME", "@drawable/NAME" and the like.</summary>
		internal static int Ref(string reference) =>
			ids.TryGetValue(reference.TrimStart('@', '+'), out int id) ? id : throw new Content.Res.Resources.NotFoundException(reference);

		/// <summary>"KIND/NAME" of an id of the app's Resource class.</summary>
		static string Key(int id) =>
			names.TryGetValue(id, out string key) ? key : throw new Content.Res.Resources.NotFoundException("0x" + id.ToString("x"));

		internal static XElement Value(int id) =>
			values.TryGetValue(Key(id), out var e) ? e : throw new Content.Res.Resources.NotFoundException(Key(id));

		/// <summary>Resources/KIND/NAME.EXT of a layout or drawable id.</summary>
		internal static string ResourceFile(int id, string extension) => Path.Combine(AppDir, "Resources", Key(id) + extension);
	}
}
