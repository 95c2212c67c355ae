/*
 * Thrown by IISAdmin.DeleteVirtualDir when the named virtual directory is absent under the default
 * site's Root, so nothing is deleted.
 */
using System;

namespace dorvaVo.Exceptions
{
	/// <summary>
	///		Virtual Directory Not Found Exception.
	/// </summary>
	public class VirtualDirectoryNotFoundException : ApplicationException
	{
		public VirtualDirectoryNotFoundException()
		{
		}

		/// <summary>
		/// DeleteVirtualDir passes a message naming the missing directory.
		/// </summary>
		public VirtualDirectoryNotFoundException(string message) : base(message)
		{
		}

		public VirtualDirectoryNotFoundException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
