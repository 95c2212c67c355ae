/*
 * Returns the available shipping methods by creating a data-access ShippingMethod object on each
 * call and handing back the list it assigns through an out parameter; any exception it raises is
 * rethrown to the caller.
 */
using System;

using sysaZa.Data;
using sysaZa.DataAccess;

namespace sysaZa.BusinessFacade
{
    public class ShippingMethod
    {
        public ShippingMethod()
        {
        }


        public ListShippingMethodsData ListShippingMethods()
        {
            ListShippingMethodsData shippingMethods;
            DataAccess.ShippingMethod dataAccess;

            try
            {
                dataAccess = new DataAccess.ShippingMethod();
                dataAccess.ListShippingMethods(out shippingMethods);
                return (shippingMethods);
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
