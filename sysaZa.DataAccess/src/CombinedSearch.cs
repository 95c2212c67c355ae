/*
 * Runs a single name search through usp_combined_search and fills a CombinedSearchResultsData,
 * whose four tables receive the procedure's four result sets in order.
 */
using System;
using System.EnterpriseServices;
using System.Data;
using System.Runtime.InteropServices;
using sysaZa.Data;

namespace sysaZa.DataAccess
{
	/// <summary>
	/// Summary description for CombinedSearch.
	/// </summary>
	[ComVisible(true), Transaction(TransactionOption.Required), 
		Guid("CB408F2B-4B9B-4b19-89DE-7E1F8D1D5A08")]
	public class CombinedSearch: DataAccess
	{
		public CombinedSearch()
		{
		}

		[AutoComplete]
		public void ListMultiple(string searchName, out CombinedSearchResultsData dsComboSearch)
		{
			try{
				dsComboSearch = new CombinedSearchResultsData();
				procName = "usp_combined_search";
				sqlCmd.Parameters.Add(GetSQLParameter("@name", SqlDbType.VarChar, 100, searchName, ParameterDirection.Input));
				// The adapter names result sets Table, Table1, Table2 and Table3 in the order they
				// are returned. These mappings therefore put the first set into EventsList, the
				// second into Venues, and so on, and a reordered procedure would load rows into
				// the wrong tables.
				sqlDAdapt.TableMappings.Add("Table", dsComboSearch.EventsList.TableName);
				sqlDAdapt.TableMappings.Add("Table1", dsComboSearch.Venues.TableName);
				sqlDAdapt.TableMappings.Add("Table2", dsComboSearch.Participants.TableName);
				sqlDAdapt.TableMappings.Add("Table3", dsComboSearch.Tours.TableName);
				GetDataSet(dsComboSearch);

			}catch{
				throw;
			}

		}

	}
}
