/*
 * Runs a .NET Remoting server either as a Windows service or as a console program, and makes that
 * choice once. Main checks IsService. In service mode ServiceBase.Run calls OnStart, which calls
 * Run. In console mode Main calls Run directly and then waits for Enter. LogMessage sends output
 * to the event log or the console, depending on the same flag.
 */
using System;
using System.ServiceProcess;
using System.Diagnostics;
using System.ComponentModel;
using System.Configuration.Install;
using System.Net.Sockets;
using System.Runtime.Remoting;

namespace AddressValidationSvc
{
	class AddressValidation : ServiceBase
	{	
		public AddressValidation()
		{
			ServiceName = "AddressValidation";
			AutoLog = true;
		}

		/// <summary>
		/// Cached mode flag: -1 means not yet checked, 0 means console and 1 means service. It is
		/// filled on the first read of IsService.
		/// </summary>
		static short _IsService = -1;		
		static void Main(string[] args)
		{
			if (IsService)
			{
				StartService();
			}
			else
			{
				Run();
				LogMessage("Hit <Enter> to exit...");
				// Blocks so the process, and with it the remoting server, stays up until Enter is
				// pressed.
				Console.ReadLine();
			}
		}

		static void Run()
		{
			LogMessage("Starting AddressValidation with " + AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
			// All channels and remoted types come from the application's config file, not from
			// code.
			RemotingConfiguration.Configure(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
		}

		static bool IsService
		{
			get
			{
				if (_IsService == -1)
				{
                    // Set to 0 before scanning, so a failed lookup or no match means console mode
                    // and the scan never repeats.
                    _IsService = 0;
                    
                    ServiceController[] services;
                    try
                    {
                        services = ServiceController.GetServices();
                    }
                    catch (Exception)
                    {
                        // Where the service list cannot be read (Mono), it runs as a console program.
                        services = new ServiceController[0];
                    }
					foreach (ServiceController service in services)
					{
                        // Installed, but started from a console, it still runs as a console program.
                        if (service.ServiceName.Equals("AddressValidation") && !Environment.UserInteractive)
                        {
                            _IsService = 1;
                            break;
                        }
					}
				}
				// Convert.ToBoolean turns 1 into true and 0 into false.
				return Convert.ToBoolean(_IsService);
			}
		}

		static void StartService()
		{
			ServiceBase[] ServicesToRun;
			ServicesToRun = new ServiceBase[] { new AddressValidation() };
			ServiceBase.Run(ServicesToRun);
		}

		static void LogMessage(string msg)
		{
			if (IsService)
			{
				EventLog.WriteEntry("AddressValidation", msg, EventLogEntryType.Information);
			}
			else
			{
				Console.WriteLine(msg);
			}
		}
		
		protected override void OnStart(string[] args)
		{
			Run();
		}
		
		protected override void OnStop()
		{
			LogMessage("Stopping " + ServiceName);
		}
	}
	
	[RunInstallerAttribute(true)]
	public class AddressValidationInstaller : Installer
	{
		public AddressValidationInstaller()
		{
			ServiceProcessInstaller serviceProcessInstaller = new ServiceProcessInstaller();
			ServiceInstaller serviceInstaller = new ServiceInstaller();

			serviceProcessInstaller.Account = ServiceAccount.LocalSystem;

			// Must match the name IsService searches for, or the installed service would never
			// detect service mode.
			serviceInstaller.ServiceName = "AddressValidation";
			serviceInstaller.DisplayName = "Address Validation";
			serviceInstaller.StartType = ServiceStartMode.Automatic;

			Installers.Add(serviceProcessInstaller);
			Installers.Add(serviceInstaller);
		}
	}
}
