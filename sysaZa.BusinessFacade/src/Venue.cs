/*
 * Serves venue queries by creating a new data-access Venue object for every call and returning the
 * result it assigns through an out parameter. Besides fetching one venue and searching venues by
 * name, it lists a venue's events in three ways, as well as its subcategories and participants. No
 * state is held between calls, and exceptions from the data layer are rethrown to the caller.
 */
using System;

using sysaZa.Data;
using sysaZa.DataAccess;

namespace sysaZa.BusinessFacade
{
    public class Venue
    {
        public Venue()
        {
        }
        public VenueData GetVenue(int venueID)
        {
            VenueData vd;
            DataAccess.Venue da;

            try
            {
                da = new DataAccess.Venue();
                da.GetVenue(venueID, out vd);
                return vd;
            }

            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                da = null;
            }
        }

        /// <summary>
        /// venueName is forwarded as given, so how partial, empty or null names match is decided by
        /// the data layer.
        /// </summary>
        public ListVenuesData ListVenues(string venueName)
        {
            ListVenuesData venues;
            DataAccess.Venue dataAccess;

            try
            {
                dataAccess = new DataAccess.Venue();
                dataAccess.ListVenues(venueName, out venues);
                return (venues);
            }

            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                dataAccess = null;
            }

        }

        /// <summary>
        /// The three ListEvents overloads share the leading venueId and are chosen by the arguments
        /// that follow it. ListEvents(5) sends only the venue id, ListEvents(5, 12) also sends 12
        /// as the participant id, and ListEvents(5, start, end) sends the two dates.
        /// </summary>
        public ListEventsData ListEvents(int venueId)
        {
            ListEventsData events;
            DataAccess.Venue dataAccess;

            try
            {
                dataAccess = new DataAccess.Venue();
                dataAccess.ListEvents(venueId, out events);
                return (events);
            }

            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                dataAccess = null;
            }

        }

        /// <summary>
        /// Both integers are passed in the order received. Because both are int, swapping venueId
        /// and participantId would still compile but would query the wrong ids.
        /// </summary>
        public ListEventsData ListEvents(int venueId, int participantId)
        {
            ListEventsData events;
            DataAccess.Venue dataAccess;

            try
            {
                dataAccess = new DataAccess.Venue();
                dataAccess.ListEvents(venueId, participantId, out events);
                return (events);
            }

            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                dataAccess = null;
            }

        }

        public ListEventsData ListEvents(int venueId, DateTime startDate, DateTime endDate)
        {
            ListEventsData events;
            DataAccess.Venue dataAccess;

            try
            {
                dataAccess = new DataAccess.Venue();
                dataAccess.ListEvents(venueId, startDate, endDate, out events);
                return (events);
            }

            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                dataAccess = null;
            }

        }

        /// <summary>
        /// This returns the same subcategory list type as Category.ListSubCategories, but keyed by
        /// venue rather than by category.
        /// </summary>
        public ListSubCategoriesData ListSubcategories(int venueId)
        {
            ListSubCategoriesData subcategories;
            DataAccess.Venue dataAccess;

            try
            {
                dataAccess = new DataAccess.Venue();
                dataAccess.ListSubcategories(venueId, out subcategories);
                return (subcategories);
            }

            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                dataAccess = null;
            }

        }

        public ListParticipantsData ListParticipants(int venueId)
        {
            ListParticipantsData participants;
            DataAccess.Venue dataAccess;

            try
            {
                dataAccess = new DataAccess.Venue();
                dataAccess.ListParticipants(venueId, out participants);
                return (participants);
            }

            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                dataAccess = null;
            }

        }
    }
}
