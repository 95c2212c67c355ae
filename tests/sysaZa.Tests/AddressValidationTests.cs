using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using AddressValidation;
using Xunit;

namespace sysaZa.Tests
{
	[Collection("Databases")]
	public class AddressValidationTests
	{
		const string Dsn = "server=127.0.0.1;database=Address;uid=sa;pwd=;";

		[Fact]
		public void ValidateAddressGivesTheOneMatchingRow()
		{
			AddressData d = new AddressValidation.AddressValidation().ValidateAddress(Dsn, "1 Main Street", null, null, "Redmond", "WA", "98052", "USA");
			Assert.Equal(1, d.Addresses.Rows.Count);
			Assert.Equal("98052", d.Addresses.Rows[0]["postal_code"]);
		}

		[Fact]
		public void NoneSeveralOrNoConnectionAreRefused()
		{
			AddressValidation.AddressValidation av = new AddressValidation.AddressValidation();
			// The first postal code has no match and the Seattle query has several, so both are
			// refused as invalid addresses.
			Assert.Throws<InvalidAddressException>(() => av.ValidateAddress(Dsn, null, null, null, "Redmond", "WA", "99999", null));
			Assert.Throws<InvalidAddressException>(() => av.ValidateAddress(Dsn, null, null, null, "Seattle", "WA", "98101", null));
			// An empty connection string gives ArgumentNullException, not InvalidAddressException.
			Assert.Throws<ArgumentNullException>(() => av.ValidateAddress("", null, null, null, "Redmond", "WA", "98052", null));
		}

		[Fact]
		public void RemotingHostValidatesForARemoteCaller()
		{
			string exe = Path.Combine(Databases.Root, "AddressValidationSvc/bin/" + Databases.Configuration + "/net48/AddressValidationSvc.exe");
			var host = Databases.Start("mono", "\"" + exe + "\"");
			try
			{
				// The test polls up to 100 times, 100 ms apart, so it waits about 10 seconds for
				// the host to accept connections.
				for (int i = 0; i < 100 && !Listening(8085); i++)
					Thread.Sleep(100);
				var remote = (AddressValidation.AddressValidation)Activator.GetObject(typeof(AddressValidation.AddressValidation), "tcp://localhost:8085/AddressValidation.rem");
				// The remote overload takes no connection string.
				AddressData d = remote.ValidateAddress(null, null, null, "Portland", "OR", "97204", null);
				Assert.Equal("500 Market Street", d.Addresses.Rows[0]["address_line_1"]);
				Assert.Throws<InvalidAddressException>(() => remote.ValidateAddress(null, null, null, "Portland", "OR", "00000", null));
			}
			finally
			{
				// An empty line on the host's standard input comes first; the host is killed only
				// if it hasn't exited within 5 seconds.
				if (!host.HasExited)
					host.StandardInput.WriteLine();
				if (!host.WaitForExit(5000))
					host.Kill();
			}
		}

		/// <summary>
		/// A port counts as listening if a TCP connection to it succeeds, and a SocketException
		/// means it isn't.
		/// </summary>
		static bool Listening(int port)
		{
			try { using (new TcpClient("127.0.0.1", port)) return true; }
			catch (SocketException) { return false; }
		}
	}
}
