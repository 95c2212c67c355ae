using System;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace sysaZa.Security
{
	public partial class IPModule: IHttpModule
	{

		public IPModule()
		{
		}

		///<summary>
		/// Releases any unmanaged resources and performs other cleanup operations before the 
		/// servlet is recycled.
		////</summary>
		public void Dispose()
		{
		}

		///<summary>
		/// Performs processing when the Authorize event is raised.
		///</summary>
		///<param name="src">
		/// The object that raised the event.
		///</param>
		///<param name="e">
		/// The eventData object.
		///</param>
		public void OnAuthorize(object src, EventArgs e)
		{
			HttpApplication app = (HttpApplication)src;
			HttpContext ctx = app.Context;
			// UserHostAddress is compared as a plain string, so it must be written in the config
			// in the same textual form.
			bool allowAccess = sysaZa.Security.IPConfig.IsAllowed(ctx.Request.UserHostAddress);
			if (!allowAccess)
				DenyAccess(app);
		}
		private void DenyAccess(HttpApplication app)
		{
			// The status is set before the body is written, since it cannot change once output has
			// been flushed.
			app.Context.Response.StatusCode = 403;
			WriteErrorMessage(app.Context);
			// Skips the rest of the pipeline, so the requested handler never runs.
			app.CompleteRequest();
		}

		private void WriteErrorMessage(HttpContext ctx)
		{
			ctx.Response.Write("<html><body><h1>Access Denied</h1>You have been banned from this site</body></html>");
		}
	}
}
