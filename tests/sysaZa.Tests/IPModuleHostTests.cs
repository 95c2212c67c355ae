using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace sysaZa.Tests
{
	// Serves the example folder (its web.config, bin/ and Default.aspx) with the xsp4 stand-in on a
	// free loopback port for the tests, and stops it after.
	public class WebHostFixture : IDisposable
	{
		public readonly int Port;
		readonly Process host;

		public WebHostFixture()
		{
			// Binding to port 0 lets the system pick a free port. The listener is stopped right
			// away so the host can bind that same port.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			Port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			string exe = Path.Combine(Databases.Root, "stubs/AspNetHost/bin/" + Databases.Configuration + "/net48/AspNetHost.exe");
			host = Databases.Start("mono", "\"" + exe + "\" --address 127.0.0.1 --port " + Port + " --root \"" + Path.Combine(Databases.Root, "sysaZa.Security/example") + "\"");
			// The host's first output line must start with "Listening" before any request is sent.
			// Otherwise the fixture throws with the host's error output.
			string line = host.StandardOutput.ReadLine();
			if (line == null || !line.StartsWith("Listening"))
				throw new InvalidOperationException("The host did not start: " + line + host.StandardError.ReadToEnd());
		}

		public void Dispose()
		{
			// Sends a blank line to the host's input and waits up to five seconds, killing the
			// process if it is still running.
			host.StandardInput.WriteLine();
			if (!host.WaitForExit(5000))
				host.Kill();
		}
	}

	public class IPModuleHostTests : IClassFixture<WebHostFixture>
	{
		const string Denied = "<html><body><h1>Access Denied</h1>You have been banned from this site</body></html>";
		readonly int port;

		public IPModuleHostTests(WebHostFixture f)
		{
			port = f.Port;
		}

		// Sends GET /Default.aspx from the given local address; returns the status code and the body.
		string Get(string from)
		{
			// Binding the client to a chosen 127.0.0.x address makes that address the source the
			// server sees.
			using (TcpClient c = new TcpClient(new IPEndPoint(IPAddress.Parse(from), 0)))
			{
				c.Connect(IPAddress.Loopback, port);
				byte[] request = Encoding.ASCII.GetBytes("GET /Default.aspx HTTP/1.0\r\n\r\n");
				c.GetStream().Write(request, 0, request.Length);
				string reply = new StreamReader(c.GetStream()).ReadToEnd();
				// For a reply such as "HTTP/1.0 200 OK\r\n...\r\n\r\nPage ran", the second
				// space-separated word gives "200" and the text after the first blank line gives
				// the body, so the result is "200 Page ran".
				return reply.Split(' ')[1] + " " + reply.Substring(reply.IndexOf("\r\n\r\n") + 4);
			}
		}

		[Fact]
		public void AllowedAddressReachesThePage()
		{
			// Trim removes any whitespace around the body, so only the status and the page text
			// are compared.
			Assert.Equal("200 Page ran", Get("127.0.0.1").Trim());
		}

		[Fact]
		public void DeniedAddressGets403AndThePageDoesNotRun()
		{
			Assert.Equal("403 " + Denied, Get("127.0.0.2"));
		}

		[Fact]
		public void UnlistedAddressGets403AndThePageDoesNotRun()
		{
			Assert.Equal("403 " + Denied, Get("127.0.0.3"));
		}
	}
}
