// Stand-in for the COM+ admin catalog interop (COMAdmin), which only Windows' Component Services
// provides. There is no COM+ here: the catalog holds no applications, so a collection populates
// empty and saving changes writes nothing. Only the members that dorvaVo.DorvaVoer calls are here.
using System.Collections;
using System.Collections.Generic;

namespace COMAdmin
{
	public class COMAdminCatalog
	{
		public object GetCollection(string collectionName)
		{
			return new COMAdminCatalogCollection(collectionName);
		}
	}

	public class COMAdminCatalogCollection : IEnumerable
	{
		private readonly List<COMAdminCatalogObject> _items = new List<COMAdminCatalogObject>();

		public COMAdminCatalogCollection(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }

		public void Populate()
		{
			_items.Clear();
		}

		public object GetCollection(string collectionName, object parentKey)
		{
			return new COMAdminCatalogCollection(collectionName);
		}

		public int SaveChanges()
		{
			return 0;
		}

		public IEnumerator GetEnumerator()
		{
			return _items.GetEnumerator();
		}
	}

	public class COMAdminCatalogObject
	{
		private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

		public object Name { get; set; }

		public object Key { get; set; }

		public void set_Value(string propertyName, object value)
		{
			_values[propertyName] = value;
		}
	}
}
