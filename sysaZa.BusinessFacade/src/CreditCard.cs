/*
 * Returns the list of credit card types by creating a data-access CreditCard object on each call
 * and handing back the object it fills through an out parameter; any exception it throws reaches
 * the caller.
 */
using System;

using sysaZa.Data;
using sysaZa.DataAccess;

namespace sysaZa.BusinessFacade
{
    public class CreditCard
    {
        public CreditCard()
        {
        }

        public ListCreditCardTypesData ListCreditCardTypes()
        {
            DataAccess.CreditCard dataAccess;
            ListCreditCardTypesData cardTypes;

            try
            {
                dataAccess = new DataAccess.CreditCard();
                dataAccess.ListCreditCardTypes(out cardTypes);
                return (cardTypes);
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
