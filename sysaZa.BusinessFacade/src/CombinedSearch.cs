/*
 * Forwards a name search to the data-access CombinedSearch class and returns the results object it
 * fills through an out parameter, creating a new data-access instance for every call.
 */
using System;

using sysaZa.Data;
using sysaZa.DataAccess;

namespace sysaZa.BusinessFacade
{
    public class CombinedSearch
    {
        public CombinedSearch()
        {
        }

        public CombinedSearchResultsData ListMultiple(string searchName)
        {
            DataAccess.CombinedSearch dataAccess;
            CombinedSearchResultsData csrd;

            try
            {
                dataAccess = new DataAccess.CombinedSearch();
                // searchName goes through unchecked, so a null or empty value is handled however
                // the data layer handles it.
                dataAccess.ListMultiple(searchName, out csrd);
                return (csrd);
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
