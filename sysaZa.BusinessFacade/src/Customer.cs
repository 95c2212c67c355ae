/*
 * Exposes customer operations by delegating each call to a newly created data-access Customer
 * object: one returns the categories for a customer id through an out parameter, and the other
 * adds a customer by email address.
 */
using System;

using sysaZa.Data;
using sysaZa.DataAccess;

namespace sysaZa.BusinessFacade
{
    public class Customer
    {
        public Customer()
        {

        }

        public ListCategoriesData ListCategories(int customerId)
        {
            DataAccess.Customer dataAccess;
            ListCategoriesData categories;

            try
            {
                dataAccess = new DataAccess.Customer();
                dataAccess.ListCategories(customerId, out categories);
                return (categories);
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

        public int Add(string emailAddress)
        {
            DataAccess.Customer c;
            try
            {
                c = new DataAccess.Customer();
                // The integer from the data layer's Add is returned unchanged, and the email
                // address is passed on without any check here.
                return (c.Add(emailAddress));
            }
            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                c = null;
            }       
        }
    }
}
