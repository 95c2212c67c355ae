/*
 * Builds IPData from inline authIPAddress XML through IPSectionHandler and checks which client
 * addresses it admits. A deny entry overrides an allow "*". Addresses match only exactly, and a
 * comma list is split without trimming. An entry with no address attribute makes Create throw.
 */
using System.Xml;
using sysaZa.Security;
using Xunit;

namespace sysaZa.Tests
{
	public class IPDataTests
	{
		static IPData Section(string xml)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			return (IPData)new IPSectionHandler().Create(null, null, doc.DocumentElement);
		}

		[Fact]
		public void DenyWinsOverWildcardAndOnlyExactAddressesPass()
		{
			IPData d = Section("<authIPAddress><allow address=\"*\"/><deny address=\"10.1.1.1\"/></authIPAddress>");
			Assert.False(d.AllowAddress("10.1.1.1"));
			Assert.True(d.AllowAddress("10.1.1.2"));

			d = Section("<authIPAddress><allow address=\"127.0.0.1\"/></authIPAddress>");
			Assert.True(d.AllowAddress("127.0.0.1"));
			Assert.False(d.AllowAddress("127.0.0.10"));

			// An entry without an address is a configuration error, not the end of the list.
			Assert.ThrowsAny<System.Exception>(() => Section("<authIPAddress><allow address=\"*\"/><deny/><deny address=\"10.1.1.1\"/></authIPAddress>"));
		}

		[Fact]
		public void CommaListIsKeptAsSplit()
		{
			IPData d = Section("<authIPAddress><allow address=\"10.0.0.1, 10.0.0.2\"/></authIPAddress>");
			Assert.True(d.AllowAddress("10.0.0.1"));
			Assert.False(d.AllowAddress("10.0.0.2"));
			Assert.True(d.AllowAddress(" 10.0.0.2"));
		}
	}
}
