using System;
using System.Data;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using sysaZa.Data;

namespace sysaZa.DataAccess
{
	/// <summary>
	/// Summary description for Event.
	/// </summary>
	[ComVisible(true)]
	[Transaction(TransactionOption.Required)]
	[Guid("00F22C1D-29FC-4955-BC5B-AB6AF023D2D1")]
	public sealed class Event : DataAccess
	{
		//constructor
		public Event()
		{ }


		public void GetEvent(int eventId, out EventData outEvent)
		{
			try
			{
				//call the more generic event details proc with default parameters
				this.GetEvent(eventId,true, out outEvent);
			}
			catch 
			{  
				throw;
			}

		}

		public void GetEvent(int eventId, bool wantSections, out EventData outEvent)
		{

			try
			{
				outEvent =  new EventData();
				procName = "usp_get_event_detail";
				sqlCmd.Parameters.Clear();
				sqlDAdapt.TableMappings.Clear();
			
				sqlCmd.Parameters.Add(
					GetSQLParameter(
									"@event_id",  // paramName
									SqlDbType.Int,  // paramType
									4,   // paramSize
									eventId,   // paramValue
									ParameterDirection.Input // paramDirection
								   )
									);
				if(wantSections)
				{
					sqlCmd.Parameters.Add(
						GetSQLParameter(
										"@nbr_seats",  // paramName
										SqlDbType.Int,  // paramType
										4,   // paramSize
										1,   // paramValue
										ParameterDirection.Input // paramDirection
									   )
										);
				}

				sqlDAdapt.TableMappings.Add("Table", outEvent.EventDetails.TableName);
				// The second result set, if returned, fills VenueSections; with one result set it
				// stays empty.
				sqlDAdapt.TableMappings.Add("Table1", outEvent.VenueSections.TableName);
				
				GetDataSet(outEvent);

			}
			catch 
			{
				throw;
			}

		}


		/// <summary>
		/// Both dates are sent as given; the range check and whether the ends are inclusive are up
		/// to the procedure.
		/// </summary>
		public void ListEvents(System.DateTime startDate, System.DateTime endDate, out ListEventsData outEvents)
		{
			try
			{
				//initialize the receiving data holder
				outEvents =  new ListEventsData();
				//set the procedure to be run
				procName = "usp_get_events_by_date_range";
				sqlCmd.Parameters.Clear();
				sqlDAdapt.TableMappings.Clear();
				//build the parameters the procedure expects

				//add the source date range
				sqlCmd.Parameters.Add(
					GetSQLParameter(
									"@start_date",  // paramName
									SqlDbType.DateTime,  // paramType
									4,   // paramSize
									startDate,   // paramValue
									ParameterDirection.Input // paramDirection
								   )
									);
                sqlCmd.Parameters.Add(
					GetSQLParameter(
							"@end_date",  // paramName
									SqlDbType.DateTime,  // paramType
									4,   // paramSize
									endDate,   // paramValue
									ParameterDirection.Input // paramDirection
								   )
									);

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
