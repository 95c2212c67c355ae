/*
 * Looks up the IPData built for the authIPAddress configuration section and asks it whether an
 * address is allowed.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace sysaZa.Security
{
	public class IPConfig
	{
		public IPConfig()
		{
		}

		public static bool IsAllowed(string address)
		{
			IPData d = HttpContext.GetAppConfig("authIPAddress") as IPData;
			if (d.AllowAddress(address))
				return true;
			return false;
		}
	}
}
