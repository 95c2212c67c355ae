using System;

using System.Web;

namespace sysaZa.Security
{
	public partial class IPModule
	{
		///<summary>
		/// Hooks OnAuthorize to the application's AuthorizeRequest, so every request is checked
		/// against the authIPAddress section before its handler runs.
		///</summary>
		public void Init(HttpApplication app)
		{
			app.AuthorizeRequest += new EventHandler(this.OnAuthorize);
		}
	}
}
