/*
 * Queries venue details, venue lists and what is held at a venue, one stored procedure per public
 * method. Each method creates a fresh typed dataset and sets procName on the DataAccess base. It
 * then adds its input parameters to sqlCmd and maps the adapter's first result table, named Table,
 * to the dataset's table. Only after that does it call GetDataSet, so these steps have to happen
 * in this order. The class is a COM+ component that requires a transaction. AutoComplete commits
 * when a method returns and aborts when it throws, and the bare rethrows keep it that way.
 */
using System;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using System.Data;
using sysaZa.Data;

namespace sysaZa.DataAccess
{
	/// <summary>
	/// Venue details and the events, subcategories and participants held at a venue.
	/// </summary>
	[ComVisible(true),
	Transaction(TransactionOption.Required),
	Guid("16CA4CF6-2C04-45AC-B50C-3D122D2461F5")]
	public sealed class Venue : DataAccess
	{
		public Venue()
		{}

		[AutoComplete]
		public void GetVenue(int venueId, out VenueData outVenue)
		{
			try
			{
				outVenue = new VenueData();
				// The detail rows land in VenueDetails through the table mapping below.
				procName = "usp_get_venue_detail";
				sqlCmd.Parameters.Add(GetSQLParameter("@venue_id", SqlDbType.Int, 4, venueId, ParameterDirection.Input));
				sqlDAdapt.TableMappings.Add("Table", outVenue.VenueDetails.TableName);
				GetDataSet(outVenue);
			}
			catch
			{
				throw;
			}
		}

		[AutoComplete]
		public void ListVenues(string venueName, out ListVenuesData outVenues)
		{
			try
			{
				outVenues = new ListVenuesData();
				procName = "usp_get_venues_by_name";
				// Unlike the id lookups, the name goes as a VarChar parameter of size 50 rather
				// than an Int.
				sqlCmd.Parameters.Add(GetSQLParameter("@venue_name", SqlDbType.VarChar, 50, venueName, ParameterDirection.Input));
				sqlDAdapt.TableMappings.Add("Table", outVenues.Venues.TableName);
				GetDataSet(outVenues);
			}
			catch
			{
				throw;
			}
		}

		[AutoComplete]
		public void ListEvents(int venueId, out ListEventsData outEvents)
		{
			try
			{
				outEvents = new ListEventsData();
				// The three ListEvents overloads all fill the EventsList table and differ only in
				// procedure and parameters: venue alone, venue with participant, or venue with a
				// date range.
				procName = "usp_get_events_by_venue";
				sqlCmd.Parameters.Add(GetSQLParameter("@venue_id", SqlDbType.Int, 4, venueId, ParameterDirection.Input));
				sqlDAdapt.TableMappings.Add("Table", outEvents.EventsList.TableName);
				GetDataSet(outEvents);
			}
			catch
			{
				throw;
			}
		}

		[AutoComplete]
		public void ListEvents(int venueId, int participantId, out ListEventsData outEvents)
		{
			try
			{
				outEvents = new ListEventsData();
				// Both ids are sent, venue first and then participant.
				procName = "usp_get_events_by_venue_participant";
				sqlCmd.Parameters.Add(GetSQLParameter("@venue_id", SqlDbType.Int, 4, venueId, ParameterDirection.Input));
				sqlCmd.Parameters.Add(GetSQLParameter("@participant_id", SqlDbType.Int, 4, participantId, ParameterDirection.Input));
				sqlDAdapt.TableMappings.Add("Table", outEvents.EventsList.TableName);
				GetDataSet(outEvents);
			}
			catch
			{
				throw;
			}
		}

		[AutoComplete]
		public void ListEvents(int venueId, System.DateTime startDate, System.DateTime endDate, out ListEventsData outEvents)
		{
			try
			{
				outEvents = new ListEventsData();
				// The start and end dates go as DateTime parameters after the venue id.
				procName = "usp_get_events_by_venue_date_range";
				sqlCmd.Parameters.Add(GetSQLParameter("@venue_id", SqlDbType.Int, 4, venueId, ParameterDirection.Input));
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

		[AutoComplete]
		public void ListSubcategories(int venueId, out ListSubCategoriesData outSubcategories)
		{
			try
			{
				outSubcategories = new ListSubCategoriesData();
				// The rows are mapped into the SubCategories table of ListSubCategoriesData.
				procName = "usp_get_subcategories_by_venue";
				sqlCmd.Parameters.Add(GetSQLParameter("@venue_id", SqlDbType.Int, 4, venueId, ParameterDirection.Input));
				sqlDAdapt.TableMappings.Add("Table", outSubcategories.SubCategories.TableName);
				GetDataSet(outSubcategories);
			}
			catch
			{
				throw;
			}
		}

		[AutoComplete]
		public void ListParticipants(int venueId, out ListParticipantsData outParticipants)
		{
			try
			{
				outParticipants = new ListParticipantsData();
				// This is a separate procedure from the one in Subcategory, keyed by venue, but it
				// fills the same Participants table type.
				procName = "usp_get_participants_by_venue";
				sqlCmd.Parameters.Add(GetSQLParameter("@venue_id", SqlDbType.Int, 4, venueId, ParameterDirection.Input));
				sqlDAdapt.TableMappings.Add("Table", outParticipants.Participants.TableName);
				GetDataSet(outParticipants);
			}
			catch
			{
				throw;
			}
		}
	}
}
