/*
 * Lists the participants of one subcategory by delegating to a new data-access Subcategory object
 * on each call.
 */
using System;

using sysaZa.Data;
using sysaZa.DataAccess;

namespace sysaZa.BusinessFacade
{
    public class Subcategory
    {
        public Subcategory()
        {
        }

        public ListParticipantsData ListParticipants(int subcategoryId)
        {
            // This is set to null because the ref parameter needs an assigned value before the
            // call. It stays null if the data layer does not replace it.
            ListParticipantsData participants = null;
            DataAccess.Subcategory dataAccess;

            try
            {
                dataAccess = new DataAccess.Subcategory();
                dataAccess.ListParticipants(subcategoryId, ref participants);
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
