/*
 * Thrown by IISAdmin.CreateVirtualDir when the named virtual directory already exists under the
 * default site's Root, before anything is added.
 */
using System;

namespace dorvaVo.Exceptions
{
	/// <summary>
	///		Virtual Directory Exists Exception.
	/// </summary>
	public class VirtualDirectoryExistsException : ApplicationException
	{
		public VirtualDirectoryExistsException()
		{
		}

		/// <summary>
		/// CreateVirtualDir passes a message naming the directory.
		/// </summary>
		public VirtualDirectoryExistsException(string message) : base(message)
		{
		}

		public VirtualDirectoryExistsException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
