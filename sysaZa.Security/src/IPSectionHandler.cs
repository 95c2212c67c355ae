/*
 * Turns a configuration section's XML into an IPData allow and deny list, which the configuration
 * system returns as the section's settings.
 */
using System.Configuration;
using System.Xml;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace sysaZa.Security{
	public class IPSectionHandler: IConfigurationSectionHandler
	{
		public IPSectionHandler()
		{
		}

		public virtual object Create(object parent, object context, XmlNode xmlNode) 
		{
			return new IPData(parent, context, xmlNode);
		}			
	}
}
