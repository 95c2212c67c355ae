/*
 * Lists shipping methods by calling a stored procedure through the DataAccess base. It sets
 * procName, maps the adapter's first result table to the ShippingMethods table, and then passes a
 * new dataset to GetDataSet.
 */
using System;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using System.Data;
using sysaZa.Data;

namespace sysaZa.DataAccess
{
	/// <summary>
	/// The shipping methods a sale can use.
	/// </summary>
	[ComVisible(true),
	Transaction(TransactionOption.Required),
	Guid("7E617E54-4D47-4272-A4C9-A08B42AC4A99")]
	public sealed class ShippingMethod : DataAccess
	{
		public ShippingMethod()
		{}

		[AutoComplete]
		public void ListShippingMethods(out ListShippingMethodsData outShippingMethods)
		{
			try
			{
				outShippingMethods = new ListShippingMethodsData();
				procName = "usp_get_shipping_methods";
				// In ADO.NET a data adapter names its first result table "Table", so this mapping
				// sends those rows to ShippingMethods.
				sqlDAdapt.TableMappings.Add("Table", outShippingMethods.ShippingMethods.TableName);
				GetDataSet(outShippingMethods);
			}
			catch
			{
				throw;
			}
		}
	}
}
