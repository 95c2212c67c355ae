/*
 * Lists the events for a tour, either all of them or those between a start and end date, by
 * delegating to a new data-access Tour object on each call. Both overloads receive the result list
 * by ref.
 */
using System;

using sysaZa.Data;
using sysaZa.DataAccess;

namespace sysaZa.BusinessFacade
{
    public class Tour
    {
        public Tour()
        {
        }

        public ListEventsData ListEvents(int tourId)
        {
            // The null start value is required for the ref argument, and it is what the caller
            // receives if the data layer never assigns a list.
            ListEventsData events = null;
            DataAccess.Tour dataAccess;

            try
            {
                dataAccess = new DataAccess.Tour();
                dataAccess.ListEvents(tourId, ref events);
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

        public ListEventsData ListEvents(int tourId, DateTime startDate, DateTime endDate)
        {
            ListEventsData events = null;
            DataAccess.Tour dataAccess;

            try
            {
                dataAccess = new DataAccess.Tour();
                dataAccess.ListEvents(tourId, startDate, endDate, ref events);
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
    }
}
