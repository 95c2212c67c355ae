// A stand-in for xsp4 (Debian's mono-xsp4 does not start on this Mono), serving an ASP.NET folder over
// HTTP. Usage: mono AspNetHost.exe --address 127.0.0.1 --port 8080 --root <folder>; Enter stops it.
using System;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Hosting;

namespace AspNetHost
{
	/// <summary>
	///		Sets up an ASP.NET application domain for the folder and serves http://address:port/
	///		from it until a line is read on stdin.
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			string address = "127.0.0.1", port = "8080", root = ".";
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--address") address = args[i + 1];
				else if (args[i] == "--port") port = args[i + 1];
				else if (args[i] == "--root") root = args[i + 1];
			}
			root = Path.GetFullPath(root);
			AppDomainSetup setup = new AppDomainSetup();
			setup.ApplicationBase = root;
			setup.ConfigurationFile = Path.Combine(root, "web.config");
			setup.PrivateBinPath = "bin";
			AppDomain domain = AppDomain.CreateDomain("site", null, setup);
			domain.SetData(".appPath", root + "/");
			domain.SetData(".appVPath", "/");
			domain.SetData(".appId", "site");
			domain.SetData(".hostingVirtualPath", "/");
			domain.SetData(".hostingInstallDir", Path.GetDirectoryName(typeof(HttpRuntime).Assembly.Location));
			domain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
			Site site = (Site)domain.CreateInstanceFromAndUnwrap(typeof(Site).Assembly.Location, typeof(Site).FullName);
			site.Listen("http://" + address + ":" + port + "/");
			Console.WriteLine("Listening on address: " + address + " port " + port);
			Console.ReadLine();
		}
	}

	/// <summary>
	///		Lives in the site's domain and runs each request received through HttpRuntime.
	/// </summary>
	public class Site : MarshalByRefObject
	{
		HttpListener listener = new HttpListener();

		public void Listen(string prefix)
		{
			listener.Prefixes.Add(prefix);
			listener.Start();
			listener.BeginGetContext(OnRequest, null);
		}

		void OnRequest(IAsyncResult ar)
		{
			HttpListenerContext ctx = listener.EndGetContext(ar);
			listener.BeginGetContext(OnRequest, null);
			HttpRuntime.ProcessRequest(new Request(ctx));
		}
	}

	/// <summary>
	///		A request with the client's own address; the page's status, content type and body go
	///		back on the listener's response.
	/// </summary>
	class Request : SimpleWorkerRequest
	{
		HttpListenerContext ctx;
		MemoryStream body = new MemoryStream();

		public Request(HttpListenerContext ctx) : base(ctx.Request.Url.AbsolutePath.Substring(1), ctx.Request.Url.Query.TrimStart('?'), null)
		{
			this.ctx = ctx;
		}

		public override string GetRemoteAddress() { return ctx.Request.RemoteEndPoint.Address.ToString(); }
		public override void SendStatus(int status, string text) { ctx.Response.StatusCode = status; ctx.Response.StatusDescription = text; }
		public override void SendResponseFromMemory(byte[] data, int length) { body.Write(data, 0, length); }
		public override void EndOfRequest() { ctx.Response.Close(body.ToArray(), false); }

		public override void SendKnownResponseHeader(int index, string value)
		{
			if (index == HeaderContentType)
				ctx.Response.ContentType = value;
		}
	}
}
