/*
 * Reads a tour's events into a ListEventsData, either for all dates or for a date range. Both
 * overloads set procName, add their input parameters to sqlCmd, and map the adapter's first table,
 * named Table, to EventsList before calling GetDataSet from the DataAccess base. With AutoComplete
 * on a COM+ component that requires a transaction, a normal return votes to commit and an
 * exception votes to abort.
 */
using System;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using System.Data;
using sysaZa.Data;

namespace sysaZa.DataAccess
{
	/// <summary>
	/// The events of a tour.
	/// </summary>
	[ComVisible(true),
	Transaction(TransactionOption.Required),
	Guid("D3F6ADF9-7A60-4384-BF35-1332989B4917")]
	public sealed class Tour : DataAccess
	{
		public Tour()
		{}

		[AutoComplete]
		public void ListEvents(int tourId, ref ListEventsData outEvents)
		{
			try
			{
				// The caller's dataset passed by ref is always replaced by a new one.
				outEvents = new ListEventsData();
				procName = "usp_get_events_by_tour";
				sqlCmd.Parameters.Add(GetSQLParameter("@tour_id", SqlDbType.Int, 4, tourId, ParameterDirection.Input));
				sqlDAdapt.TableMappings.Add("Table", outEvents.EventsList.TableName);
				GetDataSet(outEvents);
			}
			catch
			{
				// Rethrowing unchanged lets the exception reach AutoComplete, which then aborts
				// the transaction.
				throw;
			}
		}

		[AutoComplete]
		public void ListEvents(int tourId, System.DateTime startDate, System.DateTime endDate, ref ListEventsData outEvents)
		{
			try
			{
				outEvents = new ListEventsData();
				// The range version adds the start and end dates after the tour id; it uses a
				// different procedure but fills the same EventsList table.
				procName = "usp_get_events_by_tour_date_range";
				sqlCmd.Parameters.Add(GetSQLParameter("@tour_id", SqlDbType.Int, 4, tourId, ParameterDirection.Input));
				sqlCmd.Parameters.Add(GetSQLParameter("@start_date", SqlDbType.DateTime, 4, startDate, ParameterDirection.Input));
				sqlCmd.Parameters.Add(GetSQLParameter("@end_date", SqlDbType.DateTime, 4, endDate, ParameterDirection.Input));
				sqlDAdapt.TableMappings.Add("Table", outEvents.EventsList.TableName);
				GetDataSet(outEvents);
			}
			catch
			{
				throw;
			}
		}
	}
}
