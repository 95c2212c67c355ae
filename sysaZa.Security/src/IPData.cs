/*
 * Holds allow and deny address lists read from a configuration section's child elements and
 * decides each address in order: a deny entry wins, then an allow entry of "*" admits everything,
 * otherwise only listed allow entries pass.
 */
using System;
using System.Collections.Specialized;
using System.Xml;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace sysaZa.Security{
	public class IPData 
	{
		private StringCollection validAddresses;
		private StringCollection invalidAddresses;

		public IPData(object parent, object configContext, XmlNode section)
		{
			try {
				validAddresses = new StringCollection();
				invalidAddresses = new StringCollection();
				foreach (XmlNode node in section.ChildNodes) {
					// '#comments are another child type
					if (node.NodeType == XmlNodeType.Element) {
						// Element names are matched case-sensitively, and elements other than
						// allow and deny are skipped.
						if (String.Compare(node.Name, "allow", false) == 0)
							PopulateCollection(validAddresses, node);
						else if (String.Compare(node.Name, "deny", false) == 0)
							PopulateCollection(invalidAddresses, node);
					}
				}
			} catch (Exception) {
				throw;
			}
		}

		public bool AllowAddress(string address)
		{
			if (invalidAddresses.Contains(address))
				return false;
			if (validAddresses.Contains("*"))
				return true;
			return validAddresses.Contains(address);
		}



		public void PopulateCollection(StringCollection collection, XmlNode node)
		{
			string addresses = node.Attributes["address"].Value;
			// Entries are stored exactly as split, without trimming, so "a, b" stores " b" with
			// its leading space.
			string[] addrArray = addresses.Split(',');
			foreach (string s in addrArray) {
				collection.Add(s);
			}
		}

	}
}
