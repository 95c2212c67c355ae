/*
 * A shared xUnit collection fixture creates the sysaZa and Address databases once, before any test
 * in the "Databases" collection runs. It runs the install script through csharp with the dorvaVo
 * assembly of the current build configuration. It fails if the script exits non-zero or its output
 * lacks "databases made". It also exposes the solution root and a process starter that other
 * fixtures reuse.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace sysaZa.Tests
{
	/// <summary>
	/// Makes the sysaZa and Address databases once, the way the README does, for the tests that
	/// read them.
	/// </summary>
	public class Databases
	{
		public static readonly string Root = FindRoot();

		public Databases()
		{
			Process p = Start("csharp", "-r:System.Data -r:dorvaVo/bin/" + Configuration + "/net48/dorvaVo.dll Database/install_databases.cs");
			string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
			p.WaitForExit();
			if (p.ExitCode != 0 || !output.Contains("databases made"))
				throw new InvalidOperationException("Making the databases failed: " + output);
		}

		public static string Configuration
		{
			// BaseDirectory is for example ".../bin/Debug/net48/". Trimming the slash and taking
			// the parent gives ".../bin/Debug", and its file name is "Debug", so sibling projects
			// are looked up under the same configuration.
			get { return Path.GetFileName(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'))); }
		}

		public static Process Start(string program, string arguments)
		{
			// Processes start in Root so relative paths in their arguments resolve from the
			// solution folder. Shell execution is off because redirecting the standard streams
			// requires it.
			ProcessStartInfo info = new ProcessStartInfo(program, arguments);
			info.WorkingDirectory = Root;
			info.UseShellExecute = false;
			info.RedirectStandardInput = true;
			info.RedirectStandardOutput = true;
			info.RedirectStandardError = true;
			return Process.Start(info);
		}

		static string FindRoot()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the test binaries one folder at a time until it reaches the folder
			// that holds sysaZa.slnx.
			while (!File.Exists(Path.Combine(dir, "sysaZa.slnx")))
				dir = Path.GetDirectoryName(dir.TrimEnd('/'));
			return dir;
		}
	}

	[CollectionDefinition("Databases")]
	public class DatabasesCollection : ICollectionFixture<Databases>
	{
	}
}
