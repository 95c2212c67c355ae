/*
 * Defines an application exception for a missing default web server, with constructors for no
 * details, a message, or a message plus causing exception.
 */
using System;

namespace dorvaVo.Exceptions
{
	/// <summary>
	///		Default Web Server Not Found Exception.
	/// </summary>
	public class DefaultWebServerNotFoundException : ApplicationException
	{
		public DefaultWebServerNotFoundException()
		{
		}

		public DefaultWebServerNotFoundException(string message) : base(message)
		{
		}

		/// <summary>
		/// The inner exception is kept as InnerException, so the original cause stays reachable.
		/// </summary>
		public DefaultWebServerNotFoundException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
