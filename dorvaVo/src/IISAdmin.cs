using System;
using System.DirectoryServices;
using dorvaVo.Exceptions;

namespace dorvaVo
{

	/// <summary>
	///		IISAdmin - Provides methods for the administration of IIS.
	/// </summary>
	public class IISAdmin
	{
		#region Class Variables
		// "Reference to the server instance of the IIS Web server administration object to be manipulated"
		private string _server;
		#endregion

		#region Class Constructors
		/// <summary>
		///		Default constructor which accepts the IIS server name as string.
		/// </summary>
		/// <param name = "server">Server name as string.</param>
		public IISAdmin(string server)
		{
			// "Initialises class variables"
			_server = server;
		}
		#endregion

		#region Class Methods
		/// <summary>
		///		Creates a virtual directory under the 'Default Website'.
		/// </summary>
		public void CreateVirtualDir(string directoryName, string path)
		{
			// Both checks run before anything is written, so a missing site or an existing
			// directory fails with no change. A failure after the first commit leaves the new
			// directory in place, and a repeat call then throws VirtualDirectoryExistsException.
			DirectoryEntry IISWebServer = null, vDir = null;
			try
			{
				// "Ensures that the local instance of the default website is present and available"
				if(!DirectoryEntry.Exists("IIS://" + _server + "/W3SVC/1"))
					throw new DefaultWebSiteNotFoundException("Failed to find default web site.");
				
				// "Ensures that the virtual directory does not already exist"
				if(DirectoryEntry.Exists("IIS://" + _server + "/W3SVC/1" + "/Root/" + directoryName))
					throw new VirtualDirectoryExistsException("Virtual directory " + directoryName + " already exists.");

				// "The IIS Web Server accessor object"
				IISWebServer = 
					new DirectoryEntry("IIS://" + _server + "/W3SVC/1" + "/Root");
				
				// "Create the new virtual directory"
				vDir = IISWebServer.Children.Add(directoryName, "IIsWebVirtualDir");

				// "Commit the new virtual directory"
				vDir.CommitChanges();
				
				// "Set the application level security"
				vDir.Properties["AccessExecute"][0] = false;
				vDir.Properties["AccessWrite"][0] = false;
				vDir.Properties["AccessScript"][0] = true;
				vDir.Properties["AccessRead"][0] = true;
				vDir.Properties["AccessSource"][0] = false;

				// "Set the physical path to the virtual directory"
				vDir.Properties["Path"][0] = path;
				// The access flags and path are stored before the application is created on this
				// node.
				vDir.CommitChanges();
				
				// "Configure the virtual directory for high isolation"
				object[] objProperty = new object[1];
				objProperty[0] = 2;
				// Invoke calls the ADSI method on the metabase node, which exists only after the
				// earlier commit. The mode is passed as the single array element.
				vDir.Invoke("AppCreate2", objProperty);

				// "Set the application name"
				vDir.Properties["AppFriendlyName"][0] = directoryName;
				
				// "Commit the virtual directory"
				vDir.CommitChanges();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				if (vDir != null) vDir.Dispose();
				if (IISWebServer != null) IISWebServer.Dispose();
			}
		}
		
		/// <summary>
		///		Removes a virtual directory from the 'Default Website'.
		/// </summary>
		public void DeleteVirtualDir(string directoryName)
		{
			// Both existence checks run before any change. The application is deleted before the
			// directory is removed, so if AppDelete fails the directory remains.
			DirectoryEntry vRoot = null, IISWebServer = null;
			try
			{
				// "Ensures that the local instance of the default website is present and available"
				if(!DirectoryEntry.Exists("IIS://" + _server + "/W3SVC/1"))
					throw new DefaultWebSiteNotFoundException("Failed to find default web site.");
				
				// "Ensures that the virtual directory exists"
				if(!DirectoryEntry.Exists("IIS://" + _server + "/W3SVC/1" + "/Root/" + directoryName))
					throw new VirtualDirectoryNotFoundException("Virtual directory " + directoryName + " does not exists.");
				
				// "Get the root object of the virtual directory to be removed"
				vRoot = new DirectoryEntry("IIS://" + _server + "/W3SVC/1" + "/Root/" + directoryName);
				
				// "The IIS Web Server accessor object"
				IISWebServer = new DirectoryEntry("IIS://" + _server + "/W3SVC/1" + "/Root");
				
				// "Delete the application within the virtual directory"
				vRoot.Invoke("AppDelete", null);
				
				// "Remove the virtual directory"
				IISWebServer.Children.Remove(vRoot);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				if (vRoot != null) vRoot.Dispose();
				if (IISWebServer != null) IISWebServer.Dispose();
			}
		}
		#endregion
	}
}
