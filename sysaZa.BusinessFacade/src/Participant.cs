/*
 * Delegates participant lookups to a new data-access Participant object on each call. It can fetch
 * one participant by id, search by name, and list a participant's events with or without a date
 * range. The single-participant and name lookups return through out parameters, while the event
 * lists come back through ref parameters.
 */
using System;

using sysaZa.Data;
using sysaZa.DataAccess;

namespace sysaZa.BusinessFacade
{
    public class Participant
    {
        public Participant()
        {
        }
        public ParticipantData GetParticipant(int participantID)
        {
            DataAccess.Participant da;
            try
            {
                ParticipantData pd;
                da = new DataAccess.Participant();

                da.GetParticipant(participantID, out pd);
                return pd;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                da = null;
            }
        }

        public ListParticipantsData ListParticipants(string participantName)
        {
            ListParticipantsData participants;
            DataAccess.Participant dataAccess;

            try
            {
                dataAccess = new DataAccess.Participant();
                // participantName is forwarded as given, so the matching rules for partial or
                // empty names are those of the data layer.
                dataAccess.ListParticipants(participantName, out participants);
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

        public ListEventsData ListEvents(int participantId)
        {
            // This is set to null because a ref argument must be definitely assigned before the
            // call. If the data layer leaves it untouched, null is what the caller receives.
            ListEventsData events = null;
            DataAccess.Participant dataAccess;

            try
            {
                dataAccess = new DataAccess.Participant();
                dataAccess.ListEvents(participantId, ref events);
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
        /// With a range, the same participant id is passed along with startDate and endDate
        /// unchanged, and nothing here checks that startDate precedes endDate.
        /// </summary>
        public ListEventsData ListEvents(int participantId, DateTime startDate, DateTime endDate)
        {
            ListEventsData events = null;
            DataAccess.Participant dataAccess;

            try
            {
                dataAccess = new DataAccess.Participant();
                dataAccess.ListEvents(participantId, startDate, endDate, ref events);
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
