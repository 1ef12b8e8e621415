// Stand-in for Android's application model (Java.Lang, Java.IO, Java.Util, Android.App,
// .Content, .Content.Res, .OS, .Runtime and the support library's NavUtils), not the real
// platform: only the members the app calls, run by the stand-in Device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Views;

namespace Java.Lang
{
	public class Object : IDisposable
	{
		public void Dispose() => Dispose(true);
		protected virtual void Dispose(bool disposing) { }
	}
}

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		public File(string path) { AbsolutePath = System.IO.Path.GetFullPath(path); }
		public string AbsolutePath { get; }
	}
}

namespace Java.Util
{
	public class Locale : Java.Lang.Object
	{
		readonly string name;
		internal Locale(string name) { this.name = name; }
		public override string ToString() => name;
	}
}

namespace Android
{
	public partial class Resource
	{
		public partial class Id
		{
			public const int Message = 16908299;
		}
	}
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		public static void UpdateIdValues() { }
	}
}

namespace Android.OS
{
	public class Bundle : Java.Lang.Object { }

	/// <summary>The UI thread's message queue, installed as the SynchronizationContext while it
	/// runs, so the app's awaits resume on it. It counts the async void methods still running.</summary>
	public sealed class Looper : SynchronizationContext
	{
		internal static readonly Looper MainLooper = new Looper();
		readonly Queue<(SendOrPostCallback callback, object state)> queue = new Queue<(SendOrPostCallback, object)>();
		int running;

		public override void Post(SendOrPostCallback d, object state)
		{
			lock (queue) { queue.Enqueue((d, state)); Monitor.PulseAll(queue); }
		}
		public override SynchronizationContext CreateCopy() => this;
		public override void OperationStarted() { lock (queue) running++; }
		public override void OperationCompleted() { lock (queue) { running--; Monitor.PulseAll(queue); } }

		internal void Clear() { lock (queue) { queue.Clear(); running = 0; } }

		/// <summary>Runs messages, calling afterEach after each, until the queue is empty and no
		/// async void method is still awaiting, or the time-out passes.</summary>
		internal void Loop(Action afterEach, int seconds = 30)
		{
			var previous = Current;
			SetSynchronizationContext(this);
			try
			{
				var deadline = DateTime.UtcNow.AddSeconds(seconds);
				while (true)
				{
					(SendOrPostCallback callback, object state) message;
					lock (queue)
					{
						while (queue.Count == 0)
						{
							// Returning once idle lets each command finish, whereas Android's main
							// looper keeps waiting for messages for as long as the process lives.
							if (running <= 0 || DateTime.UtcNow > deadline) return;
							Monitor.Wait(queue, 50);
						}
						message = queue.Dequeue();
					}
					message.callback(message.state);
					afterEach();
				}
			}
			finally { SetSynchronizationContext(previous); }
		}
	}
}

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string ConnectivityService = "connectivity";
		public const string LocationService = "location";
		static readonly Resources resources = new Resources();

		public Resources Resources => resources;
		public AssetManager Assets => resources.Assets;

		/// <summary>Created when asked for, and kept between runs.</summary>
		public Java.IO.File ExternalCacheDir => new Java.IO.File(Directory.CreateDirectory(Android.Device.CacheDir).FullName);

		public Java.Lang.Object GetSystemService(string name) =>
			name == ConnectivityService ? new ConnectivityManager() : name == LocationService ? LocationManager.Instance : (Java.Lang.Object)null;

		/// <summary>The new activity is created after the caller's handler returns.</summary>
		public void StartActivity(Intent intent) => Android.Device.StartActivity(intent);
		public void StartActivity(Type type) => StartActivity(new Intent(this, type));
	}

	public class Intent : Java.Lang.Object
	{
		readonly Dictionary<string, object> extras = new Dictionary<string, object>();
		public Intent(Context packageContext, Type type) { Component = type; }
		internal Type Component { get; }

		public Intent PutExtra(string name, int value) { extras[name] = value; return this; }
		public Intent PutExtra(string name, string value) { extras[name] = value; return this; }
		public int GetIntExtra(string name, int defaultValue) => extras.TryGetValue(name, out object v) && v is int i ? i : defaultValue;
		public string GetStringExtra(string name) => extras.TryGetValue(name, out object v) ? v as string : null;
	}
}

namespace Android.Content.Res
{
	/// <summary>The app's Resources/values and Assets, found through its Resource class.</summary>
	public class Resources : Java.Lang.Object
	{
		public class NotFoundException : Exception
		{
			public NotFoundException(string name) : base("Resource not found: " + name) { }
		}

		public AssetManager Assets { get; } = new AssetManager();
		public Configuration Configuration => new Configuration(new Java.Util.Locale(Android.Device.Locale));

		/// <summary>
		/// The element's text is returned as written, whereas Android also strips enclosing quotes
		/// and turns escapes such as \n and \' into characters.
		/// </summary>
		public string GetString(int id) => (string)Android.Device.Value(id);
		public string[] GetStringArray(int id) => Android.Device.Value(id).Elements("item").Select(e => (string)e).ToArray();
		public Color GetColor(int id) => Color.Parse((string)Android.Device.Value(id));

		/// <summary>The app has no resource of the platform's package, so those give 0.</summary>
		public int GetIdentifier(string name, string defType, string defPackage) =>
			defPackage == "android" ? 0 : Android.Device.Ref(defType + "/" + name);
	}

	public class Configuration : Java.Lang.Object
	{
		internal Configuration(Java.Util.Locale locale) { Locale = locale; }
		public Java.Util.Locale Locale { get; }
	}

	public class AssetManager : Java.Lang.Object
	{
		public Stream Open(string fileName) => File.OpenRead(Path.Combine(Android.Device.AppDir, "Assets", fileName));
	}
}

namespace Android.App
{
	/// <summary>
	/// Of these, the device reads only MainLauncher, NoHistory and ParentActivity, so Label, Icon
	/// and Theme have no effect here, unlike on Android.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public Type ParentActivity { get; set; }
	}

	public class Application : Context
	{
		public static Context Context { get; internal set; }
	}

	public class Activity : Context
	{
		public Activity() { ActionBar = new ActionBar(this); }

		public Intent Intent { get; set; }
		public ActionBar ActionBar { get; }
		public FragmentManager FragmentManager { get; } = new FragmentManager();
		public LayoutInflater LayoutInflater => new LayoutInflater(this);
		public IWindowManager WindowManager => new WindowManager();
		internal View Content;

		protected virtual void OnCreate(Bundle savedInstanceState) { }
		protected virtual void OnResume() { }
		protected virtual void OnDestroy() { }
		public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
		/// <summary>
		/// Only OnCreate and OnResume run, and only once, whereas Android also calls OnStart
		/// between them, and calls OnPause and then OnResume again when another activity covers
		/// this one and later goes.
		/// </summary>
		internal void Create() { OnCreate(null); OnResume(); }

		public void SetContentView(int layoutResID) { Content = LayoutInflater.Inflate(layoutResID, null, false); }

		/// <summary>Searches the action bar's view, then the content.</summary>
		public View FindViewById(int id) => ActionBar.CustomView?.FindViewById(id) ?? Content?.FindViewById(id);
		public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

		/// <summary>
		/// The activity leaves the stack and gets OnDestroy at once, inside the caller, whereas
		/// Android finishes it later, after OnPause and OnStop.
		/// </summary>
		public void Finish() { Android.Device.Stack.Remove(this); OnDestroy(); }
	}

	public class ActionBar : Java.Lang.Object
	{
		readonly Activity activity;
		internal ActionBar(Activity activity) { this.activity = activity; }
		internal bool IsShowing = true;
		internal View CustomView;

		public void Hide() => IsShowing = false;
		public void Show() => IsShowing = true;
		/// <summary>
		/// These three calls change nothing here, so the screen shows no home or up button.
		/// </summary>
		public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { }
		public void SetDisplayShowHomeEnabled(bool showHome) { }
		public void SetDisplayShowCustomEnabled(bool showCustom) { }
		public void SetCustomView(int resId) => CustomView = activity.LayoutInflater.Inflate(resId, null, false);
	}

	public class Fragment : Java.Lang.Object { }

	public class FragmentManager : Java.Lang.Object
	{
		internal readonly Dictionary<int, Fragment> Fragments = new Dictionary<int, Fragment>();
		public Fragment FindFragmentById(int id) => Fragments.TryGetValue(id, out var f) ? f : null;
	}
}

namespace Android.Support.V4.App
{
	public static class NavUtils
	{
		/// <summary>Goes down the stack to the activity's ParentActivity, or starts it.</summary>
		public static void NavigateUpFromSameTask(Android.App.Activity sourceActivity)
		{
			var parent = sourceActivity.GetType().GetCustomAttribute<Android.App.ActivityAttribute>()?.ParentActivity;
			var stack = Android.Device.Stack;
			int i = stack.FindLastIndex(a => a.GetType() == parent);
			if (i >= 0)
				foreach (var above in stack.Skip(i + 1).ToList()) above.Finish();
			else
			{
				sourceActivity.Finish();
				sourceActivity.StartActivity(new Intent(sourceActivity, parent));
			}
		}
	}
}
