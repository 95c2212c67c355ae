// Stands in for installutil, which on Mono leaves the installer's Context null and cannot run an
// installer. Usage: mono InstallUtilHost.exe [/u] [/Name=Value ...] <assembly.dll>
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace InstallUtilHost
{
	/// <summary>
	///		Runs the [RunInstaller(true)] installers of an assembly: Install then Commit, Rollback
	///		when Install fails, or Uninstall with /u. The saved state is kept in
	///		&lt;assembly&gt;.InstallState beside the assembly. Mono's AssemblyInstaller and
	///		Installer base methods do nothing, so the installers are driven here directly.
	/// </summary>
	class Program
	{
		static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: mono InstallUtilHost.exe [/u] [/Name=Value ...] <assembly.dll>");
				return 2;
			}
			// Mono's InstallContext keeps the leading '/' and lower-cases values, so the
			// arguments are parsed here.
			bool uninstall = false;
			InstallContext context = new InstallContext();
			for (int i = 0; i < args.Length - 1; i++)
			{
				int eq = args[i].IndexOf('=');
				if (args[i] == "/u" || args[i] == "-u")
					uninstall = true;
				else if (eq > 1)
					context.Parameters[args[i].Substring(1, eq - 1)] = args[i].Substring(eq + 1);
			}
			if (!context.Parameters.ContainsKey("Action"))
				context.Parameters["Action"] = uninstall ? "uninstall" : "install";

			Assembly assembly = Assembly.LoadFrom(args[args.Length - 1]);
			string stateFile = Path.ChangeExtension(assembly.Location, ".InstallState");
			List<Installer> installers = new List<Installer>();
			foreach (Type t in assembly.GetExportedTypes())
			{
				object[] attrs = t.GetCustomAttributes(typeof(RunInstallerAttribute), false);
				if (typeof(Installer).IsAssignableFrom(t) && attrs.Length > 0 && ((RunInstallerAttribute)attrs[0]).RunInstaller)
				{
					Installer installer = (Installer)Activator.CreateInstance(t);
					installer.Context = context;
					installers.Add(installer);
				}
			}

			BinaryFormatter formatter = new BinaryFormatter();
			Hashtable state;
			if (uninstall)
			{
				if (!File.Exists(stateFile))
				{
					Console.Error.WriteLine("No saved state in " + stateFile + ".");
					return 1;
				}
				using (FileStream fs = File.OpenRead(stateFile))
					state = (Hashtable)formatter.Deserialize(fs);
				int rc = 0;
				for (int i = installers.Count - 1; i >= 0; i--)
				{
					try
					{
						installers[i].Uninstall((IDictionary)state[i]);
					}
					catch (Exception e)
					{
						Console.Error.WriteLine(e);
						rc = 1;
					}
				}
				if (rc == 0)
					File.Delete(stateFile);
				return rc;
			}

			state = new Hashtable();
			try
			{
				for (int i = 0; i < installers.Count; i++)
				{
					state[i] = new Hashtable();
					installers[i].Install((IDictionary)state[i]);
				}
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				Console.Error.WriteLine("Install failed; rolling back.");
				for (int i = state.Count - 1; i >= 0; i--)
				{
					try
					{
						installers[i].Rollback((IDictionary)state[i]);
					}
					catch (Exception r)
					{
						Console.Error.WriteLine(r);
					}
				}
				File.Delete(stateFile);
				return 1;
			}
			for (int i = 0; i < installers.Count; i++)
				installers[i].Commit((IDictionary)state[i]);
			using (FileStream fs = File.Create(stateFile))
				formatter.Serialize(fs, state);
			return 0;
		}
	}
}
