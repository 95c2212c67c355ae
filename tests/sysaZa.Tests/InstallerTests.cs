/*
 * Runs the dorvaVo installer through the InstallUtilHost program against throwaway databases. A
 * full install must fail at COM+ registration and roll both databases back, with the logged steps
 * in order. An uninstall must drop the databases named in a saved state file. The tests also check
 * that InstallUtil's encryption round-trips only with the key it used.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using dorvaVo;
using Xunit;

namespace sysaZa.Tests
{
	public class InstallerTests
	{
		const string SysDb = "sysaza_installtest";
		const string AddrDb = "address_installtest";
		static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
		static readonly string Root = Databases.Root.TrimEnd('/') + "/";

		// Runs the installutil stand-in on this folder's dorvaVo.dll; returns its exit code.
		static int Host(string args, out string output)
		{
			// The host program's path comes from swapping tests/sysaZa.Tests for
			// stubs/InstallUtilHost in this build's output path, so both use the same
			// configuration.
			string host = Bin.Replace(Path.Combine("tests", "sysaZa.Tests"), Path.Combine("stubs", "InstallUtilHost")) + "InstallUtilHost.exe";
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + host + "\" \"/TargetDir=" + Root + "\" " + args + " \"" + Bin + "dorvaVo.dll\"");
			info.UseShellExecute = false;
			info.RedirectStandardOutput = info.RedirectStandardError = true;
			info.EnvironmentVariables["MONO_IOMAP"] = "all";
			// Putting the stubs folder first on PATH makes programs the installer launches resolve
			// there before any system copy.
			info.EnvironmentVariables["PATH"] = Root + "stubs:" + Environment.GetEnvironmentVariable("PATH");
			using (Process p = Process.Start(info))
			{
				string stderr = p.StandardError.ReadToEndAsync().Result;
				output = p.StandardOutput.ReadToEnd() + stderr;
				p.WaitForExit();
				return p.ExitCode;
			}
		}

		static int DbCount(string name)
		{
			using (SqlConnection conn = new SqlConnection("server=127.0.0.1;database=master;uid=sa;pwd=;"))
			{
				// Counts the catalog rows with this database name, so the result is 1 if the
				// database exists and 0 if it does not.
				SqlCommand cmd = new SqlCommand("select count(*) from pg_database where datname = @n", conn);
				cmd.Parameters.AddWithValue("@n", name);
				conn.Open();
				return Convert.ToInt32(cmd.ExecuteScalar());
			}
		}

		static void AssertInOrder(string text, params string[] parts)
		{
			int at = 0;
			foreach (string part in parts)
			{
				// Each search starts at the previous match, so the parts must appear in the given
				// order. For "ab" with parts "a" and "b", the position goes from 0 to 1.
				at = text.IndexOf(part, at, StringComparison.Ordinal);
				Assert.True(at >= 0, "missing in order: " + part);
			}
		}

		[Fact]
		public void InstallBuildsBothDatabasesAndRollsBackWhenComPlusFails()
		{
			string log = Root + "Setup/sysaZa.install.log";
			// Remembers the log's current length so the test checks only the text this run
			// appends.
			long start = File.Exists(log) ? new FileInfo(log).Length : 0;
			string output;
			int rc = Host("/sysaZaServer=127.0.0.1 /sysaZaDatabase=" + SysDb + " /sysaZaUser=sa /sysaZaPassword=x"
				+ " /AddressServer=127.0.0.1 /AddressDatabase=" + AddrDb + " /AddressUser=sa /AddressPassword=y"
				+ " /AddressRemote=0 /PreCompile=0", out output);
			string text = File.ReadAllText(log).Substring((int)start);

			Assert.True(rc == 1, output);
			Assert.Contains("System.ApplicationException: Error encountered: Registering sysaZa.Business assembly with COM+.", output);
			AssertInOrder(text, "Installing sysaZa database.", "Loading sysaZa data.", "Loading sports events.",
				"Setting event dates for 90 days in the future.", "Installing address database.", "Loading address data.",
				"Registering sysaZa assemblies with COM+", "Error encountered: Registering sysaZa.Business assembly with COM+.",
				"Deleting sysaZa database.", "Deleting Address database.");
			// None of the install, load or delete steps may log an error, so the COM+ step is the
			// only failure and the rollback fully completes.
			foreach (string step in new string[] { "Installing", "Loading", "Terminating", "Deleting sysaZa database", "Deleting Address database" })
				Assert.DoesNotContain("Error encountered: " + step, text);
			Assert.Equal(0, DbCount(SysDb));
			Assert.Equal(0, DbCount(AddrDb));
		}

		[Fact]
		public void UninstallRemovesTheDatabasesOfTheSavedState()
		{
			string script = Path.GetTempFileName();
			File.WriteAllText(script, "create table t (i int)");
			new DatabaseInstaller("127.0.0.1", SysDb, "sa", "").InstallDatabase(script);
			new DatabaseInstaller("127.0.0.1", AddrDb, "sa", "").InstallDatabase(script);
			File.Delete(script);
			// Clears pooled connections left by InstallDatabase, which could otherwise keep the
			// databases open while the uninstall drops them.
			SqlConnection.ClearAllPools();
			Assert.Equal(1, DbCount(SysDb));

			Hashtable saved = new Hashtable();
			saved["sysaZaDatabase"] = SysDb; saved["sysaZaServer"] = "127.0.0.1"; saved["sysaZaUser"] = "sa";
			saved["AddressDatabase"] = AddrDb; saved["AddressServer"] = "127.0.0.1"; saved["AddressUser"] = "sa";
			saved["AddressRemote"] = "0"; saved["PreCompile"] = "0";
			Hashtable state = new Hashtable();
			// The saved parameters sit under key 0 of a serialized Hashtable in
			// dorvaVo.InstallState next to the assembly. The uninstall reads them from there
			// because "/u" passes no database options.
			state[0] = saved;
			using (FileStream fs = File.Create(Bin + "dorvaVo.InstallState"))
				new BinaryFormatter().Serialize(fs, state);

			string output;
			Assert.Equal(0, Host("/u", out output));
			Assert.Equal(0, DbCount(SysDb));
			Assert.Equal(0, DbCount(AddrDb));
		}

		[Fact]
		public void EncryptRoundTripsOnlyWithTheSameKey()
		{
			string cipher = InstallUtil.Encrypt("s3cret", "key one");
			Assert.NotEqual("s3cret", cipher);
			Assert.Equal("s3cret", InstallUtil.Decrypt(cipher, "key one"));
			string wrong;
			// A wrong key may either throw a CryptographicException, caught here as null, or
			// return different text. The test passes in both cases as long as the secret is not
			// recovered.
			try { wrong = InstallUtil.Decrypt(cipher, "key two"); }
			catch (CryptographicException) { wrong = null; }
			Assert.NotEqual("s3cret", wrong);
		}
	}
}
