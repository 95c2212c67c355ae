/*
 * Reads participant data inside a COM+ transaction: one participant's details by id, participants
 * matching a name, and the events a participant appears in, with or without a date range. Each
 * method builds a fresh typed DataSet and adds its input parameters to the command shared through
 * the DataAccess base. It then maps the first result set to one table and calls GetDataSet.
 */
using System;
using System.EnterpriseServices;
using System.Data;
using System.Runtime.InteropServices;
using sysaZa.Data;

namespace sysaZa.DataAccess
{
	/// <summary>
	/// Summary description for Participant.
	/// </summary>
	[Guid("89F42D8F-1BCD-488b-A85B-509AED4B2856")]
	[Transaction(TransactionOption.Required)]
	[ComVisible(true)]
	public sealed class Participant: DataAccess
	{
		public Participant()
		{
		}

		[AutoComplete]
		public void GetParticipant(int participantID, out ParticipantData outParticipant)
		{
			try
			{
				outParticipant =  new ParticipantData();
				procName = "usp_get_participant_detail";
			
				sqlCmd.Parameters.Add(
					GetSQLParameter(
									"@participant_id",  // paramName
									SqlDbType.Int,  // paramType
									4,   // paramSize
									participantID,   // paramValue
									ParameterDirection.Input // paramDirection
								   )
									);
				

				// "Table" is the adapter's name for the first result set, so the rows fill
				// ParticipantDetails instead of a new table.
				sqlDAdapt.TableMappings.Add("Table", outParticipant.ParticipantDetails.TableName);
			
				GetDataSet(outParticipant);

			}
			catch 
			{
				throw;
			}

		}

		[AutoComplete]
		public void ListParticipants(string participantName, out ListParticipantsData outParticipants)
		{

			try
			{
				outParticipants =  new ListParticipantsData();
				procName = "usp_get_participants_by_name";
				// VarChar size 50 cuts a longer name to its first fifty characters before it
				// reaches the procedure.
				sqlCmd.Parameters.Add(GetSQLParameter(
									"@participant_name",  // paramName
									SqlDbType.VarChar,  // paramType
									50,   // paramSize
									participantName,   // paramValue
									ParameterDirection.Input // paramDirection
								   )
									);
				
				sqlDAdapt.TableMappings.Add("Table", outParticipants.Participants.TableName);
				GetDataSet(outParticipants);

			}
			catch 
			{
				throw;
			}

		}

		/// <summary>
		/// The ref argument is replaced at once with a new ListEventsData. Whatever the caller
		/// passed in is discarded, and the caller's variable ends up referring to the filled set.
		/// </summary>
		[AutoComplete]
		public void ListEvents(int participantId, ref ListEventsData outEvents)
		{
			try
			{
				outEvents = new ListEventsData();
				procName = "usp_get_events_by_participant";
				sqlCmd.Parameters.Add(GetSQLParameter(
					"@participant_id",  // paramName
					SqlDbType.Int,  // paramType
					4,   // paramSize
					participantId,   // paramValue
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

		/// <summary>
		/// Gives the same output as the single-id overload, narrowed by a date range sent as two
		/// DateTime parameters; size 4 does not shorten a DateTime value.
		/// </summary>
		[AutoComplete]
		public void ListEvents(int participantId, System.DateTime startDate, System.DateTime endDate, ref ListEventsData outEvents)
		{
			try
			{
				outEvents = new ListEventsData();
				procName = "usp_get_events_by_participant_date_range";
				sqlCmd.Parameters.Add(
					GetSQLParameter(
					"@participant_id",  // paramName
					SqlDbType.Int,  // paramType
					4,   // paramSize
					participantId,   // paramValue
					ParameterDirection.Input // paramDirection
					)
					);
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
				// Only the first result set is mapped. Any further set the procedure returned
				// would be added to the DataSet under an adapter default name such as Table1.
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
