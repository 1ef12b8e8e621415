using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;

namespace Talnovel.Tests
{
	/// <summary>The shop site stand-in, started once in this process on 127.0.0.1 and set as the
	/// proxy of every HttpClient, as run.sh does with http_proxy.</summary>
	static class ShopSite
	{
		static readonly Lazy<string> root = new Lazy<string>(() =>
		{
			var site = ShopServer.Build(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });
			site.StartAsync().Wait();
			HttpClient.DefaultProxy = new WebProxy(site.Urls.First());
			return Path.Combine(AppContext.BaseDirectory, "wwwroot");
		});

		public static void Start() => _ = root.Value;

		/// <summary>Runs the action while the site lacks the file (a path under wwwroot).</summary>
		public static void Without(string file, Action action)
		{
			string path = Path.Combine(root.Value, file);
			File.Move(path, path + ".gone");
			try { action(); }
			finally { File.Move(path + ".gone", path); }
		}
	}
}
