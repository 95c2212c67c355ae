/*
 * Installs and uninstalls the application's back end when run through the .NET installer
 * framework. Install creates and seeds two SQL Server databases and registers two assemblies with
 * COM+. It then writes connection strings into the COM+ catalog, a source file and two config
 * files, starts the address-validation host as a Windows service or a plain process, optionally
 * runs ngen, and creates an IIS virtual directory. Install, Rollback and Uninstall each begin with
 * Initialize, which loads the settings, and end with Uninitialize, which stores them back into the
 * state dictionary with passwords encrypted and closes the log. Log remembers the last message, so
 * a failure's ApplicationException names the step that was running.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.ServiceProcess;
using SysConfig = System.Configuration;
using SysCollections = System.Collections;
using SysDiag = System.Diagnostics;
using SysConfigInstall = System.Configuration.Install;
using Microsoft.Win32;
using Microsoft.VisualBasic.CompilerServices;
using System.Xml;

namespace dorvaVo
{
	/// <summary>
	/// Marks the class so installutil or a setup custom action finds it and calls its Install,
	/// Rollback and Uninstall overrides.
	/// </summary>
	[RunInstallerAttribute(true)]
	public class DorvaVoer : System.Configuration.Install.Installer
	{
		private System.ComponentModel.Container components;
        /// <summary>
        /// Opened by Initialize and closed by Uninitialize; Log writes to it without a null check,
        /// so nothing may be logged before Initialize runs.
        /// </summary>
        private TextWriter _Log = null;
		/// <summary>
		/// Set by every Log call and reused as the text of the thrown ApplicationException, so the
		/// error reports the step that was in progress when the failure happened.
		/// </summary>
		private string _LastLogMsg;
		/// <summary>
		/// Every path in the class is _TargetDir followed by a relative constant with no separator
		/// added, so the value must end in a backslash: "C:\App\" + "Database\" gives
		/// "C:\App\Database\".
		/// </summary>
		private string _TargetDir;
		/// <summary>
		/// These four settings come from the command-line parameters on install and from the saved
		/// state on uninstall.
		/// </summary>
		private string _sysaZaDatabase;
		private string _sysaZaServer;
		private string _sysaZaUser;
		private string _sysaZaPassword;
		private string _AddressDatabase;
		private string _AddressServer;
		private string _AddressUser;
		private string _AddressPassword;
		/// <summary>
		/// Compared ordinally with REMOTING_WINDOWS_SERVICE_OPTION; "1" hosts address validation as
		/// a Windows service, and any other value, including null, starts it as a plain process.
		/// </summary>
		private string _AddressRemote;
		/// <summary>
		/// Compared ordinally with PRECOMPILE_OPTION; only "1" makes HandlePreJIT run ngen.
		/// </summary>
		private string _PreCompile;
		/// <summary>
		/// Framework folder that holds installutil.exe and ngen.exe, built by Initialize from
		/// registry values and ending in a backslash.
		/// </summary>
		private string _DotNetDir;

		const string PRECOMPILE_OPTION				= "1";
		const string REMOTING_WINDOWS_SERVICE_OPTION = "1";
		const string DOTNET_REG_KEY				= @"Software\Microsoft\.NETFramework";
		const string DOTNET_INSTALL_ROOT_KEY		= "InstallRoot";
		const string DOTNET_VERSION_KEY			= "Version";
		/// <summary>
		/// The same key is passed to InstallUtil.Encrypt in Uninitialize and to InstallUtil.Decrypt
		/// in Initialize, so passwords saved at install time can be read back at uninstall.
		/// </summary>
		const string ENCRYPT_KEY					= "<encryption-key>";
		/// <summary>
		/// Each folder constant ends in a backslash so a file name can be appended directly.
		/// </summary>
		const string SYSAZA_WEB_DIR				= @"Web\";
		const string SYSAZA_WEB_BIN_DIR			= SYSAZA_WEB_DIR + @"bin\";
		const string SYSAZA_SETUP_DIR				= @"Setup\";
		const string SYSAZA_PRODUCT_NAME			= "sysaZa";
		const string ADDRESS_VALIDATIONSVC_BIN	= @"AddressValidation\AddressValidationSvc\bin\";
		const string ADDRESS_VALIDATIONSVC_SRC_DIR = @"AddressValidation\AddressValidationSvc\";
		const string SYSAZA_DATABASE_DIR			= @"Database\";
        const string SYSAZA_DATA_ACCESS_SRC_DIR   = @"Business\DataAccess\";
		/// <summary>
		/// Composite format for every connection string written by this class: server "db1",
		/// database "sales", user "app" and password "pw" give
		/// "server=db1;database=sales;uid=app;pwd=pw;".
		/// </summary>
		const string CONNECTION_STRING			= "server={0};database={1};uid={2};pwd={3};";

		//-----------------------------------------
		public DorvaVoer()
		{
			// This call is required by the Designer.
			InitializeComponent();
		}
		//-----------------------------------------
		#region Component Designer generated code
		/// <summary>
		/// This method is required to support the .NET Component Designer.
		/// The contents of this method may not be modified by code editors.
		/// </summary>
		[SysDiag.DebuggerStepThrough]
		private void InitializeComponent()
        {
        }
		//-----------------------------------------
		#endregion
		//-----------------------------------------
		public override void Install(SysCollections.IDictionary stateSaver)
		{
			// Steps run in order and the first exception stops the install; it is logged and
			// rethrown as ApplicationException, which makes the installer framework fail the
			// install and call Rollback.
			try
			{
				// Runs the base installer's own work first, before this class touches databases,
				// COM+ or IIS.
				base.Install(stateSaver);
				
				// initialize the installer (read command-line args, etc.)
                Initialize(stateSaver);

                //
				// handle database installation
                //
				Log("Installing databases.");				

                //
                // handle sysaZa database
                //
				Log("Installing sysaZa database.");
				// create the database object that we'll use to install databases
				DatabaseInstaller dbInstall = new DatabaseInstaller(_sysaZaServer, 
					_sysaZaDatabase, 
					_sysaZaUser,
					_sysaZaPassword);
				// create the sysaZa database
				dbInstall.InstallDatabase(this._TargetDir + SYSAZA_DATABASE_DIR + "create_sysaza_database.sql");
				// load initial data into sysaZa database
				Log("Loading sysaZa data.");
				// DataLoad takes the folder and the XML file name separately, unlike
				// InstallDatabase, which takes one full path.
				dbInstall.DataLoad(this._TargetDir + SYSAZA_DATABASE_DIR, "sysaza.data_load.xml");

                // These parameters are rebuilt or refilled before each stored procedure call,
                // because each procedure expects its own parameter names.
                SqlParameter[] parms =
				{
					new SqlParameter("@duplicate_schedule_count",SqlDbType.Int),
					new SqlParameter("@category_id",SqlDbType.Int)					
				};
                // ExecuteStoredProc takes its parameters as a ref Array, so this Array variable is
                // passed instead of the typed SqlParameter array.
                Array procParms;

                // populate sports events
                parms[0].Value = 5;
                // Values here and below are fixed sizes for the generated sample data: 5 for
                // @duplicate_schedule_count and 2 for @category_id.
                parms[1].Value = 2;
                Log("Loading sports events.");
                // A ref argument must be a variable of exactly type Array, so the typed array is
                // copied into procParms before each call.
                procParms = parms;
                dbInstall.ExecuteStoredProc("usp_create_sports_events", ref procParms);

                // populate non-sports events
                parms = new SqlParameter[]{new SqlParameter("@events_per_participant",SqlDbType.Int)};
                parms[0].Value = 5;
                Log("Loading non-sports events.");
                procParms = parms;
                dbInstall.ExecuteStoredProc("usp_create_non_sports_events", ref procParms);

                // create venue seating
                parms = new SqlParameter[]	{
												new SqlParameter("@number_sections_per_venue", SqlDbType.Int),
												new SqlParameter("@number_rows_per_section", SqlDbType.Int)};
                parms[0].Value = 3;
                parms[1].Value = 3;
                Log("Creating venue seating.");
                procParms = parms;
                dbInstall.ExecuteStoredProc("usp_create_venue_seating", ref procParms);

                // create venue config for all venue maps
                Log("Creating venue configuration.");
                // Null is passed for the procedures that take no parameters.
                procParms = null;
                dbInstall.ExecuteStoredProc("usp_create_venue_config", ref procParms);

                // create event section data
                Log("Creating event section data.");
                procParms = null;
                dbInstall.ExecuteStoredProc("usp_create_event_section_data", ref procParms);

                // make all events for participants have unique dates
                Log("Setting all events to have unique dates");
                procParms = null;
                dbInstall.ExecuteStoredProc("usp_remove_participant_event_date_dups", ref procParms);

                // set all the event dates to be in the future
                parms = new SqlParameter[]{new SqlParameter("@new_start_date",SqlDbType.DateTime)};
                // The current time is handed to the procedure as the base for the new event dates.
                parms[0].Value = System.DateTime.Now;
                Log("Setting event dates for 90 days in the future.");
                procParms = parms;
                dbInstall.ExecuteStoredProc("usp_reset_all_event_dates", ref procParms);
                dbInstall = null;

                //
                // handle address database
                //
				Log("Installing address database.");
				// The address database gets its own installer object because it can live on a
				// different server with different credentials.
				dbInstall = new DatabaseInstaller(_AddressServer, 
					_AddressDatabase, 
					_AddressUser,
					_AddressPassword);
				// create the address database
				dbInstall.InstallDatabase(this._TargetDir + SYSAZA_DATABASE_DIR + "create_address_database.sql");
				// load initial data into the address database
				Log("Loading address data.");
				dbInstall.DataLoad(this._TargetDir + SYSAZA_DATABASE_DIR, "address.data_load.xml");

				dbInstall = null;

                //
                // Handle component registration.  First, the assemblies need to be registered.
                //
                object objReg;
                // These receive the output values of InstallAssembly; both are reset before the
                // second registration.
                string strApp = null;
                string strPackageID = null;
                Log("Registering sysaZa assemblies with COM+");
                // Held as object so InstallAssembly is called through late binding, which copies
                // ref arguments back into argsToPass.
                objReg = new System.EnterpriseServices.RegistrationHelper();

                // install the components into MTS
                Log("Registering sysaZa.Business assembly with COM+.");
                // Arguments match RegistrationHelper.InstallAssembly: the assembly path, the ref
                // application name, the ref type library path and the flags; null application and
                // type library let registration derive them from the assembly.
                object[] argsToPass = new object[4];
                argsToPass[0] = this._TargetDir + SYSAZA_WEB_BIN_DIR + "sysaZa.Business.dll";
                argsToPass[1] = null;
                argsToPass[2] = null;
                argsToPass[3] = System.EnterpriseServices.InstallationFlags.FindOrCreateTargetApplication;
                // A true entry asks LateCall to copy that argument back after the call; afterwards
                // each entry tells whether its value actually was copied back.
                bool[] pass = new bool[4];
                pass[0] = true;
                pass[1] = true;
                pass[2] = true;
                pass[3] = true;
                // The final true ignores the return value; on return argsToPass[1] and
                // argsToPass[2] may hold the values COM+ chose.
                Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(objReg, null, "InstallAssembly", argsToPass, null, null, pass, true);
                // Index 2 holds the type library path returned by the call.
                if (pass[2])
                {
                    strPackageID = (string)argsToPass[2];
                }
                if (pass[1])
                {
                    strApp = (string)argsToPass[1];
                }

                Log("Registering sysaZa.DataAccess assembly with COM+.");
                // Clears the results of the first registration so they cannot be mistaken for
                // those of the second.
                strApp = null;
                strPackageID = null;
                argsToPass = new object[4];
                argsToPass[0] = this._TargetDir + SYSAZA_WEB_BIN_DIR + "sysaZa.DataAccess.dll";
                argsToPass[1] = null;
                argsToPass[2] = null;
                argsToPass[3] = System.EnterpriseServices.InstallationFlags.FindOrCreateTargetApplication;
                pass = new bool[4];
                pass[0] = true;
                pass[1] = true;
                pass[2] = true;
                pass[3] = true;
                Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(objReg, null, "InstallAssembly", argsToPass, null, null, pass, true);
                if (pass[2])
                {
                    strPackageID = (string)argsToPass[2];
                }
                if (pass[1])
                {
                    strApp = (string)argsToPass[1];
                }
                objReg = null;

                // replace the constructor string in the component registry
                this.ModifyDataAccessConstructorString();
                // replace the constructor string in the src file in case we go around this
                // way again after an uninstall.
                this.ModifyDataAccessSourceFile();

                // modify the address validation connection string
                this.ModifyAddressValidationConnectionString();

                // CompareOrdinal with a null _AddressRemote returns nonzero, so a missing setting
                // takes the plain-process branch below.
                if (string.CompareOrdinal(_AddressRemote, REMOTING_WINDOWS_SERVICE_OPTION) == 0)
                {
                    this.Log("Installing Address Validation remoting host as a Windows Service.");
                    // Paths are wrapped in quotes so folders containing spaces stay single
                    // command-line arguments.
                    string installUtilPath = "\"" + this._DotNetDir + "installutil.exe" + "\"";
                    string addressValidationSvcArgs = "\"" + this._TargetDir
                        + ADDRESS_VALIDATIONSVC_BIN
                        + "AddressValidationSvc.exe" + "\"";
                    // installutil run on the service executable registers it as a Windows service.
                    InstallUtil.ExecuteProcess(installUtilPath, addressValidationSvcArgs);

                    // start the AddressValidationSVC service
                    this.Log("Starting Address Validation remoting host Windows Service.");
                    // Start throws if no service with this name is installed, which aborts the
                    // install through the outer catch.
                    ServiceController avServiceController = new ServiceController("Address Validation");
                    avServiceController.Start();
                    avServiceController = null;
                }
                else
                {
                    // we are not going to install the address valiation remoting
                    // host as a windows service.  Just start it up as a Windows EXE
                    this.Log("Starting Address Validation remoting host as an out-of-process EXE.");
                    // Same quoted executable path as the service branch.
                    string addressValidationSvcArgs = "\"" + this._TargetDir 
                                                           + ADDRESS_VALIDATIONSVC_BIN
                                                           + "AddressValidationSvc.exe" + "\"";

                    // Process.Start launches the host and returns without waiting for it, so the
                    // host keeps running after the installer exits.
                    SysDiag.Process.Start(addressValidationSvcArgs);
                    
                }

                // handle ngen (pre-JIT) if the user choose to
                HandlePreJIT(true);

                // handle IIS installation
                this.Log("Setting up IIS.");
                this.Log("Stopping IIsAdmin service.");
                // IIS is stopped while the virtual directory is created and started again after
                // the virtual directory is created.
                InstallUtil.ExecuteProcess("iisreset", "/stop");

                // IISAdmin works against the local machine's IIS.
                IISAdmin IIS = new IISAdmin("localhost");
                this.Log("Creating sysaZa virtual directory.");
                IIS.CreateVirtualDir(SYSAZA_PRODUCT_NAME, this._TargetDir + SYSAZA_WEB_DIR);
                IIS = null;
                this.Log("Starting IIsAdmin service.");
                InstallUtil.ExecuteProcess("iisreset", "/start");
			}
			catch (Exception e)
			{
				// The log line joins the step text and the exception message, while the rethrown
				// exception carries only the step text.
				Log("Error encountered: " + _LastLogMsg + "\r\n" + e.Message);
				throw new ApplicationException(_LastLogMsg);
			}
			finally
			{
                // Runs whether Install succeeded or failed, so the settings and encrypted
                // passwords always reach the state dictionary and the log file is closed.
                Uninitialize(stateSaver);
			}
		}

		//-----------------------------------------
		public override void Rollback (SysCollections.IDictionary savedState)
		{
			// Rollback performs the same teardown as Uninstall.
			base.Rollback (savedState);
            UninstallBase(savedState);  
		}

		//-----------------------------------------
		public override void Uninstall (SysCollections.IDictionary savedState)
		{
			// The base uninstall runs first, then this class removes its own databases, COM+
			// registrations, service and virtual directory.
			base.Uninstall (savedState);
            UninstallBase(savedState);
		}
		//-----------------------------------------
        private void UninstallBase(SysCollections.IDictionary savedState)
        {
			// Most steps below have their own catch that only logs, so teardown continues past a
			// failed step; only Initialize, the IIS stop and the service removal can reach this
			// outer catch.
			try
			{
                // initialize the installer (read command-line args, etc.)
                this.Initialize(savedState);
                
				// Declared outside the try so the finally can clear it after a failure.
				IISAdmin IIS = null;
				try
				{
					//
					// uninstall IIS Virtual Directory
					//
                    this.Log("Deleting sysaZa virtual directory.");
					// Deleting the virtual directory is done before IIS is stopped, while IIS is
					// still running.
					IIS = new IISAdmin("localhost");
					IIS.DeleteVirtualDir (SYSAZA_PRODUCT_NAME);
				}
				catch (Exception e)
				{
					Log("Error encountered: " + _LastLogMsg + "\r\n" + e.Message);
				}
				finally
				{
					IIS = null;
				}
                this.Log("Stopping IIsAdmin service.");
                // IIS stays stopped while databases are dropped; the outer finally always runs the
                // matching /start.
                InstallUtil.ExecuteProcess("iisreset", "/stop");

                //
                // uninstall database
                //
                this.Log("Removing databases.");
                // Declared outside the try so the finally can clear it even if the constructor
                // throws.
                DatabaseInstaller dbInstall = null;
                try
                {
                    // remove sysaZa database
                    this.Log("Removing sysaZa database.");
                    // create the database superclass to operate on the databases
                    dbInstall = new DatabaseInstaller(_sysaZaServer,
                        _sysaZaDatabase,
                        _sysaZaUser,
                        _sysaZaPassword);

                    // close all connections with the database
                    this.Log("Terminating sysaZa database connections.");
                    // SQL Server will not drop a database that still has open connections, so
                    // connections are ended first.
                    dbInstall.KillConnections();
                    this.Log("Deleting sysaZa database.");
                    dbInstall.UninstallDatabase();
                }
                catch (Exception e)
                {
                    Log("Error encountered: " + _LastLogMsg + "\r\n" + e.Message);
                }
                finally
                {
                    dbInstall = null;
                }
                try
                {
                    // remove Address database
                    this.Log("Removing Address database.");
                    // create the database superclass to operate on the databases
                    dbInstall = new DatabaseInstaller(_AddressServer,
                        _AddressDatabase,
                        _AddressUser,
                        _AddressPassword);

                    // close all connections with the database
                    this.Log("Terminating Address database connections.");
                    // Same order for the address database: end its connections, then drop it.
                    dbInstall.KillConnections();
                    this.Log("Deleting Address database.");
                    dbInstall.UninstallDatabase();
                }
                catch (Exception e)
                {
                    Log("Error encountered: " + _LastLogMsg + "\r\n" + e.Message);
                }
                finally
                {
                    dbInstall = null;
                }

                // false sends ngen the /delete list of assembly names instead of file paths.
                this.HandlePreJIT(false);

                //
                // Handle component unregistration.
                //
                this.Log("Unregistering sysaZa assemblies with COM+.");
                // Typed directly here, so UninstallAssembly is an early-bound call with no
                // copy-back.
                System.EnterpriseServices.RegistrationHelper objReg = new System.EnterpriseServices.RegistrationHelper();

                try
                {
                    // remove the components from MTS
                    this.Log("Unregistering sysaZa.Business assembly with COM+.");
                    // The null arguments are the application and partition, so COM+ locates the
                    // application from the assembly itself.
                    objReg.UninstallAssembly(this._TargetDir + SYSAZA_WEB_BIN_DIR + "sysaZa.Business.dll", null, null);
                }
                catch (Exception e)
                {
                    Log("Error encountered: " + _LastLogMsg + "\r\n" + e.Message);
                }

                try
                {
                    this.Log("Unregistering sysaZa.DataAccess assembly with COM+.");
                    objReg.UninstallAssembly(this._TargetDir + SYSAZA_WEB_BIN_DIR + "sysaZa.DataAccess.dll", null, null);
                }
                catch (Exception e)
                {
                    Log("Error encountered: " + _LastLogMsg + "\r\n" + e.Message);
                }
                objReg = null;

                // delete typelibs
                this.Log("Deleting COM+ TypLibs.");
                try
                {
                    // File.Delete does not throw when the file is already gone; it throws for a
                    // missing folder or a locked file, which is logged here.
                    File.Delete(this._TargetDir + SYSAZA_WEB_BIN_DIR + "sysaZa.Business.tlb");
                }
                catch (Exception e)
                {
                    Log("Error encountered: " + _LastLogMsg + "\r\n" + e.Message);
                }
                try
                {
                    File.Delete(this._TargetDir + SYSAZA_WEB_BIN_DIR + "sysaZa.DataAccess.tlb");
                }
                catch (Exception e)
                {
                    Log("Error encountered: " + _LastLogMsg + "\r\n" + e.Message);
                }

                if (string.CompareOrdinal(_AddressRemote, REMOTING_WINDOWS_SERVICE_OPTION) == 0)
                {
                    // stop Address Validation remoting host Windows Service
                    this.Log("Stopping Address Validation remoting host Windows Server.");
                    ServiceController avServiceController = new ServiceController("Address Validation");
                    if (avServiceController != null)
                    {
                        try
                        {
                            // Reading CanStop throws if the service is not installed; it is false
                            // for a service that is already stopped, in which case Stop is
                            // skipped.
                            if (avServiceController.CanStop)
                            {
                                avServiceController.Stop();
                            }
                        }
                        catch (Exception e)
                        {
                            Log("Error encountered: " + _LastLogMsg + "\r\n" + e.Message);
                        }
                        avServiceController = null;
                    }
                    else
                    {
                        Log("Error encountered: " + _LastLogMsg
                            + "\r\nAddress Validation Windows service not found.");
                    }

                    // uninstall Address Validation remoting host Windows Service
                    this.Log("Uninstalling Address Validation remoting host as a Windows Service.");
                    string installUtilPath = "\"" + this._DotNetDir + "installutil.exe" + "\"";
                    // The /u switch makes installutil uninstall the service instead of installing
                    // it.
                    string addressValidationSvcArgs = "/u \"" + this._TargetDir
                        + ADDRESS_VALIDATIONSVC_BIN
                        + "AddressValidationSvc.exe" + "\"";
                    // Not wrapped in its own try, so a failure here goes to the outer catch and is
                    // rethrown.
                    InstallUtil.ExecuteProcess(installUtilPath, addressValidationSvcArgs);
                }
            }
            catch (Exception e)
            {
                Log("Error encountered: " + _LastLogMsg + "\r\n" + e.Message);
                throw new ApplicationException(_LastLogMsg);
            }
            finally
            {
                // Restarts IIS on every path, including failures, and then stores the state and
                // closes the log.
                InstallUtil.ExecuteProcess("iisreset", "/start");
                this.Uninitialize(savedState);
            }
        }
		//-----------------------------------------
		private void Initialize(SysCollections.IDictionary savedState)
        {
			// grab the target directory
			this._TargetDir = base.Context.Parameters["TargetDir"];
			
			// open the log file
            InstallUtil.OpenLogFile(base.Context.Parameters["Action"], InstallUtil.BuildLogFileName(base.Context.Parameters["Action"], this._TargetDir, SYSAZA_SETUP_DIR, SYSAZA_PRODUCT_NAME), ref this._Log);

			// Log can be used from here because the log file was just opened.
			Log("Reading install arguments.");
			Log("Installing sysaza to \"" + this._TargetDir + "\".");

			// Action must be present, or ToLower throws; an action other than install or uninstall
			// leaves the settings fields unchanged.
			if (base.Context.Parameters["Action"].ToLower().Equals("install"))
			{
				// grab install-time args
				_sysaZaDatabase		= base.Context.Parameters["sysaZaDatabase"];
				// On install every setting comes straight from the command-line parameters,
				// including the passwords in plain text.
				_sysaZaServer			= base.Context.Parameters["sysaZaServer"];
				_sysaZaUser			= base.Context.Parameters["sysaZaUser"];
				_sysaZaPassword		= base.Context.Parameters["sysaZaPassword"];
				_AddressDatabase		= base.Context.Parameters["AddressDatabase"];
				_AddressServer		= base.Context.Parameters["AddressServer"];
				_AddressUser			= base.Context.Parameters["AddressUser"];
				_AddressPassword		= base.Context.Parameters["AddressPassword"];
				_AddressRemote		= base.Context.Parameters["AddressRemote"];
				_PreCompile			= base.Context.Parameters["PreCompile"];

			}
			else if (base.Context.Parameters["Action"].ToLower().Equals("uninstall"))
			{
				// read un-install-time args
				_sysaZaDatabase		= Conversions.ToString(savedState["sysaZaDatabase"]);
				_sysaZaServer			= Conversions.ToString(savedState["sysaZaServer"]);
				_sysaZaUser			= Conversions.ToString(savedState["sysaZaUser"]);
                // Passwords were saved encrypted by Uninitialize, so they are decrypted with the
                // same key.
                _sysaZaPassword		= InstallUtil.Decrypt(savedState["sysaZaPassword"], ENCRYPT_KEY);
				_AddressDatabase		= Conversions.ToString(savedState["AddressDatabase"]);
				_AddressServer		= Conversions.ToString(savedState["AddressServer"]);
				_AddressUser			= Conversions.ToString(savedState["AddressUser"]);
                _AddressPassword      = InstallUtil.Decrypt(savedState["AddressPassword"], ENCRYPT_KEY);
				// Stored as a string, so the ordinal comparison against "1" still works at
				// uninstall.
				_AddressRemote		= Conversions.ToString(savedState["AddressRemote"]);
				_PreCompile			= Conversions.ToString(savedState["PreCompile"]);
			}

			// figure out where the .NET install dir is - we need it for the call to installutil
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(DOTNET_REG_KEY, false);
			// OpenSubKey returns null when the framework key is missing, and this line would then
			// throw; the key must exist.
			string installRoot	= Conversions.ToString(regKey.GetValue(DOTNET_INSTALL_ROOT_KEY));
			string version		= Conversions.ToString(regKey.GetValue(DOTNET_VERSION_KEY));
			// InstallRoot ends in a backslash, so root "R\" and version "V" give "R\V\", the
			// folder that holds the framework tools.
			this._DotNetDir		= installRoot + version + @"\";

			Log(".NET found in \"" + this._DotNetDir + "\".");
			// Closed as soon as both values are read, since the registry handle is not needed
			// later.
			regKey.Close();
			regKey = null;
		}
		//-----------------------------------------
		private void Uninitialize(SysCollections.IDictionary state)
        {
			// Writes every setting back into the state dictionary; at install time this is the
			// state that uninstall later reads.
			state["sysaZaDatabase"]		= _sysaZaDatabase;
			state["sysaZaServer"]			= _sysaZaServer;
			state["sysaZaUser"]			= _sysaZaUser;
            // The password is encrypted before it is stored in the state.
            state["sysaZaPassword"]      = InstallUtil.Encrypt(_sysaZaPassword, ENCRYPT_KEY);
			state["AddressDatabase"]		= _AddressDatabase;
			state["AddressServer"]		= _AddressServer;
			state["AddressUser"]			= _AddressUser;
            state["AddressPassword"]      = InstallUtil.Encrypt(_AddressPassword, ENCRYPT_KEY);
			state["AddressRemote"]		= _AddressRemote;
			state["PreCompile"]			= _PreCompile;

            // be sure to close the log file if its open	
            InstallUtil.CloseLogFile(base.Context.Parameters["Action"], ref this._Log);
		}

        //-----------------------------------------
        /// <summary>
        /// Modifies the DataBase connection string settings for the
        /// sysaZa.DataAccess serviced component.
        /// </summary>
        void ModifyDataAccessConstructorString()
        {
            // Finds the "sysaZa.DataAccess" COM+ application and gives every component in it the
            // same constructor string.
            this.Log("Modifying COM+ constructor strings for sysaZa.DataAccess components.");

            // get the catalog for better manipulations
            COMAdmin.COMAdminCatalog catalog = new COMAdmin.COMAdminCatalog();

            // get Apps as a collection and populate the collection,
            // as we will be requesting that specific application 
            // details
            COMAdmin.COMAdminCatalogCollection apps = (COMAdmin.COMAdminCatalogCollection)catalog.GetCollection("Applications");
            // Catalog collections are empty until Populate is called.
            apps.Populate();

            COMAdmin.COMAdminCatalogObject sysaZaApp = null;
            // The name match is exact and case-sensitive; if several applications match, the last
            // one wins.
            foreach (COMAdmin.COMAdminCatalogObject app in apps)
            { // this gets the collection of applications
                if ("sysaZa.DataAccess" == (string)app.Name)
                {
                    sysaZaApp = app;
                }
            }
            // Without the application there is nothing to update, so the install is failed.
            if (sysaZaApp == null)
            {
                throw new ApplicationException("Failed to find gasTX.DataAccess in COM+ catalog.");
            }

            // get the components installed in this application
            COMAdmin.COMAdminCatalogCollection comps = (COMAdmin.COMAdminCatalogCollection)apps.GetCollection("Components", sysaZaApp.Key);
            // The component collection must also be populated before it can be enumerated.
            comps.Populate();

            // build the connection string
            object constructorString = string.Format(CONNECTION_STRING, _sysaZaServer, _sysaZaDatabase, _sysaZaUser, _sysaZaPassword);

            foreach (COMAdmin.COMAdminCatalogObject comp in comps)
            {
                // Every component gets the same string, for example
                // "server=db1;database=sales;uid=app;pwd=pw;".
                comp.set_Value("ConstructorString", constructorString);
            }
            // Nothing reaches the catalog until SaveChanges is called.
            comps.SaveChanges();
        }
        //-----------------------------------------
        private void ModifyDataAccessSourceFile()
        {
            // Copies DataAccess.cs line by line into a temporary file, replacing the line with the
            // ConstructionEnabled default, then swaps the copy in place of the original.
            this.Log("Modifying sysaZa.DataAccess.DataAccess component construction string.");
                      
            // need to back up the source file containing the ConstructionEnabled(Default) 
            // section and modify it so the database string is current in the event that
            // it's needed.
            StreamReader sr = new StreamReader(this._TargetDir + SYSAZA_DATA_ACCESS_SRC_DIR + "DataAccess.cs");
            // false truncates any temporary file left from an earlier run instead of appending to
            // it.
            StreamWriter sw = new StreamWriter(this._TargetDir + SYSAZA_DATA_ACCESS_SRC_DIR + "DataAccess.cs.temp", false);

            int iIndex;
            string tmpString;
            // ReadLine returns null at end of file, which ends the loop.
            tmpString = sr.ReadLine();
            while (tmpString != null)
            {
                // find the constructor string if there is one
                iIndex = tmpString.IndexOf("ConstructionEnabled(Default=");

                // The whole matching line is replaced: with the example settings it becomes two
                // tabs followed by
                // ConstructionEnabled(Default="server=db1;database=sales;uid=app;pwd=pw;"), and
                // any other text on that line is dropped.
                if (iIndex != -1)
                {
                    // this is the constructor string.  Replace the string
                    StringBuilder connStringBuf = new StringBuilder();
                    connStringBuf.Append("\t");
                    connStringBuf.Append("\t");
                    connStringBuf.Append("ConstructionEnabled(Default=\"");
                    connStringBuf.Append(string.Format(CONNECTION_STRING, _sysaZaServer, _sysaZaDatabase, _sysaZaUser, _sysaZaPassword));
                    connStringBuf.Append("\")");
                    tmpString = connStringBuf.ToString();
                    connStringBuf = null;
                }
                // write the string and go back for more
                sw.Write(tmpString);
                // Every line is written back with CRLF, whatever line endings the input used.
                sw.Write("\r\n");
                tmpString = sr.ReadLine();
            }

            //
            // we're done - close and re-name the file
            //
            sr.Close();
            // Both streams must be closed before the delete and rename, or the files stay locked.
            sw.Close();

            // The original is deleted first, because the rename needs the target name to be free.
            File.Delete(this._TargetDir + SYSAZA_DATA_ACCESS_SRC_DIR + "DataAccess.cs");
            Microsoft.VisualBasic.FileSystem.Rename(this._TargetDir
                                                    + SYSAZA_DATA_ACCESS_SRC_DIR
                                                    + "DataAccess.cs.temp",
                                                    this._TargetDir 
                                                    + SYSAZA_DATA_ACCESS_SRC_DIR
                                                    + "DataAccess.cs");
        }
        //-----------------------------------------
        private void ModifyAddressValidationConnectionString()
        {
            this.Log("Modifying connection string for the AddressValidation database.");
            // Updates the built config file beside the executable.
            this.ModifyAddressValidationConnectionStringByFile(this._TargetDir
                                                               + ADDRESS_VALIDATIONSVC_BIN
                                                               + "AddressValidationSvc.exe.config");
            // Updates the config file in the source folder as well.
            this.ModifyAddressValidationConnectionStringByFile(this._TargetDir
                                                               + ADDRESS_VALIDATIONSVC_SRC_DIR 
                                                               + "AddressValidationSvc.exe.config");
        }
        //-----------------------------------------
        private void ModifyAddressValidationConnectionStringByFile(string sourceFile)
        {
            // load and parse the XML in the file
            XmlDocument srcDoc = new XmlDocument();
            // A null resolver stops Load from fetching external resources such as DTDs.
            srcDoc.XmlResolver = null;
            // Load throws if the file is missing or is not well-formed XML, which fails the
            // install.
            srcDoc.Load(sourceFile);

            // find the DSN
            XmlNodeList root = srcDoc.SelectNodes("configuration/appSettings/add");
            // Every add element must carry a key attribute; one without it makes Attributes["key"]
            // null and this loop throws.
            foreach (XmlNode itm in root)
            {
                // The key comparison is case-sensitive; if no entry has the key "dsn", the file is
                // left unchanged.
                if (itm.Attributes["key"].Value.CompareTo("dsn") == 0)
                {
                    // this is the <add> tag for the dsn connection string
                    itm.Attributes["value"].Value 
                        = string.Format(CONNECTION_STRING, _AddressServer, _AddressDatabase, _AddressUser, _AddressPassword);
                    // save the data off
                    srcDoc.Save(sourceFile);
                    // The file is saved after the first match and the search stops, so only the
                    // first "dsn" entry is updated.
                    break;
                }
            }
            srcDoc = null;
        }
        //-----------------------------------------
        private void HandlePreJIT(bool executeInstall)
        {
            // Does nothing unless _PreCompile is exactly "1".
            if (string.CompareOrdinal(_PreCompile, PRECOMPILE_OPTION) == 0)
            {
                this.Log("Running Ngen utility on sysaZa assemblies.");
                StringBuilder sr = new StringBuilder();
                // On install ngen receives nine quoted full paths separated by spaces, so paths
                // containing spaces still work.
                if (executeInstall)
                {
                    sr.Append("\"" + this._TargetDir);
                    sr.Append(ADDRESS_VALIDATIONSVC_BIN + "AddressValidation.dll\" ");
                    sr.Append("\"" + this._TargetDir);
                    sr.Append(ADDRESS_VALIDATIONSVC_BIN + "AddressValidationSvc.exe\" ");
                    sr.Append("\"" + this._TargetDir);
                    sr.Append(SYSAZA_WEB_BIN_DIR + "sysaZa.Business.dll\" ");
                    sr.Append("\"" + this._TargetDir);
                    sr.Append(SYSAZA_WEB_BIN_DIR + "sysaZa.BusinessFacade.dll\" ");
                    sr.Append("\"" + this._TargetDir);
                    sr.Append(SYSAZA_WEB_BIN_DIR + "sysaZa.Data.dll\" ");
                    sr.Append("\"" + this._TargetDir);
                    sr.Append(SYSAZA_WEB_BIN_DIR + "sysaZa.DataAccess.dll\" ");
                    sr.Append("\"" + this._TargetDir);
                    sr.Append(SYSAZA_WEB_BIN_DIR + "sysaZa.Security.dll\" ");
                    sr.Append("\"" + this._TargetDir);
                    sr.Append(SYSAZA_WEB_BIN_DIR + "sysaZa.UI.dll\" ");
                    sr.Append("\"" + this._TargetDir);
                    sr.Append(SYSAZA_WEB_BIN_DIR + "sysaZa.SystemFramework.dll\" ");
                }
                else
                {
                    // On uninstall ngen receives /delete followed by the same nine assemblies as
                    // bare names rather than paths.
                    sr.Append("/delete ");
                    sr.Append("AddressValidation ");
                    sr.Append("AddressValidationSvc ");
                    sr.Append("sysaZa.Business ");
                    sr.Append("sysaZa.BusinessFacade ");
                    sr.Append("sysaZa.Data ");
                    sr.Append("sysaZa.DataAccess ");
                    sr.Append("sysaZa.Security ");
                    sr.Append("sysaZa.UI ");
                    sr.Append("sysaZa.SystemFramework ");
                }
                // The ngen path is quoted because the framework folder may contain spaces.
                InstallUtil.ExecuteProcess("\"" + this._DotNetDir + "ngen.exe" + "\"", sr.ToString());
            }
        }
		//-----------------------------------------
		private void Log(string msg)
		{
			// Recorded before writing, so even a failed write leaves the step text available to
			// the error handlers.
			_LastLogMsg = msg;
			_Log.WriteLine(msg);
		}

	}//end of class
}//end of namespace
