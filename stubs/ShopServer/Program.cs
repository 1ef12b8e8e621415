// Stand-in for the shop's web site (http://paint-shop.example/...), not the real site: a static
// file server over wwwroot/ (the logo, the product and description images, app/map.xml). The app
// reaches it through http_proxy=http://127.0.0.1:PORT; Kestrel serves the absolute URLs a proxy
// receives by their path.
using System;
using System.IO;
using Microsoft.AspNetCore.Builder;

public static class ShopServer
{
	/// <summary>The site over this program's wwwroot; args as for any ASP.NET Core app (--urls).</summary>
	public static WebApplication Build(string[] args)
	{
		var app = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, WebRootPath = Path.Combine(AppContext.BaseDirectory, "wwwroot") }).Build();
		app.UseStaticFiles();
		return app;
	}

	public static void Main(string[] args) => Build(args).Run();
}
