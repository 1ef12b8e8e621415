using System;
using System.IO;
using Android;
using Xunit;

// The device and the app's statics are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talnovel.Tests
{
	/// <summary>Boots the stand-in device on the app with an empty cache folder; Run gives what
	/// the commands printed.</summary>
	public abstract class DeviceTest : IDisposable
	{
		protected readonly string Cache = Directory.CreateTempSubdirectory("talnovel").FullName;

		protected DeviceTest()
		{
			Device.Start(typeof(MainActivity).Assembly);
			Device.CacheDir = Cache;
		}

		protected static string Run(params string[] commands)
		{
			var output = new StringWriter();
			Device.Out = output;
			foreach (string command in commands) Device.Execute(command);
			return output.ToString();
		}

		public virtual void Dispose() => Directory.Delete(Cache, true);
	}
}
