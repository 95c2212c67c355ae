using System;

namespace dorvaVo.Exceptions
{
	/// <summary>
	///		Default Web Site Not Found Exception.
	/// </summary>
	public class DefaultWebSiteNotFoundException : ApplicationException
	{
		public DefaultWebSiteNotFoundException()
		{
		}

		public DefaultWebSiteNotFoundException(string message) : base(message)
		{
		}

		/// <summary>
		/// Keeps the underlying error as InnerException so callers can see the original cause.
		/// </summary>
		public DefaultWebSiteNotFoundException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
