using System;

using sysaZa.Data;
using sysaZa.DataAccess;

namespace sysaZa.BusinessFacade
{
    /// <summary>
    /// Facade over DataAccess.Event for single events and date-range listings.
    /// </summary>
    public class Event 
    {
        public Event()
        {            
        }

        /// <summary>
        /// Returns EventData object with info for the specified event.
        /// </summary>
        /// <param name="eventId">Event ID</param>
        /// <returns>EventData object</returns>
        public EventData GetEvent(int eventId)
        {
            try
            {
            // Defaults wantSections to true, so the venue's SectionData is always loaded. Call the
            // two-argument overload with false to skip it.
            return GetEvent(eventId, true);
            }
            catch (System.Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// Returns EventData object with info for the specified event.
        /// If wantSections == true, collection of SectionData for
        /// all sections for the venue of this event is added to the
        /// EventData object.
        /// </summary>
        /// <param name="eventId">Event ID</param>
        /// <param name="wantSections">
        /// Bool determines whether to retrieve SectionData for the
        /// sections of this venue
        /// </param>
        /// <returns>EventData object</returns>
        public EventData GetEvent(int eventId,
            bool wantSections)
        {
            DataAccess.Event da;
            EventData ed;

            try
            {
                da = new sysaZa.DataAccess.Event();
                // With wantSections set to false, the EventData comes back without the venue's
                // section collection.
                da.GetEvent(eventId, wantSections, out ed);
                return (ed);
            }
            catch (System.Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// Returns collection containing EventData objects describing
        /// each event for the specified timeframe.
        /// </summary>
        /// <param name="startDate">Earliest performance date</param>
        /// <param name="endDate">Latest performance date</param>
        /// <returns>Collection of EventData objects</returns>
        public ListEventsData ListEvents(DateTime startDate,
            DateTime endDate)
        {
            DataAccess.Event da;
            ListEventsData levent;

            try
            {
                da = new sysaZa.DataAccess.Event();
                // Range meaning and the order of results are decided by DataAccess.Event. The
                // dates are passed unchanged.
                da.ListEvents(startDate, endDate, out levent);
                return (levent);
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

    }
}
