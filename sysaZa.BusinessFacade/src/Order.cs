using System;

using sysaZa.Data;
using sysaZa.DataAccess;

namespace sysaZa.BusinessFacade
{
    /// <summary>
    /// Derives from MarshalByRefObject, so across an AppDomain or remoting boundary callers hold a
    /// proxy and calls run on the server-side instance.
    /// </summary>
    public class Order : MarshalByRefObject
    {
        public Order() { }

        /// <summary>
        /// Reserves specified number of seats by updating status 
        /// from Unsold to Reserved and creating a record in Sale
        /// with status = "InProgress".
        /// </summary>
        /// <param name="eventId">Event ID</param>
        /// <param name="sectionId">Section ID</param>
        /// <param name="numberSeats">Number of seats</param>
        /// <returns>OrderData object</returns>
        public OrderData ReserveSeats(int eventId, int sectionId,
            int numberSeats)
        {
            DataAccess.Order daOrder;
            Business.Rules.OrderRules brOrder;
            OrderData od;

            try
            {
                // Trace output marks each step, so a failure can be traced to validation or to the
                // reservation.
                System.Diagnostics.Trace.WriteLine("In Reserved Seats");

                System.Diagnostics.Trace.WriteLine("Creating OrderRules");
                brOrder = new Business.Rules.OrderRules();
                System.Diagnostics.Trace.WriteLine("Calling ValidateReserveSeats");
                // Validation runs first. If it throws, no data-access object is created and no
                // seats change status.
                brOrder.ValidateReserveSeats(eventId, sectionId,
                    numberSeats);

                System.Diagnostics.Trace.WriteLine("Creating DataAccess.Order");
                daOrder = new DataAccess.Order();
                System.Diagnostics.Trace.WriteLine("Calling ReserveSeats");
                // The reservation happens only after ValidateReserveSeats returns without
                // throwing.
                daOrder.ReserveSeats(eventId, sectionId,
                    numberSeats, out od);
                System.Diagnostics.Trace.WriteLine("Done Calling ReserveSeats");


                return (od);
            }

            catch (System.Exception e)
            {
                throw (e);
            }

            finally
            {
                daOrder = null;
                brOrder = null;
            }

        }

        /// <summary>
        /// Validates order costs using helper method in OrderRules class.
        /// </summary>
        /// <param name="order">OrderData object</param>
        /// <returns>OrderData object</returns>
        public OrderData ValidateCosts(OrderData order)
        {
            Business.Rules.OrderRules br;
            try
            {
                br = new Business.Rules.OrderRules();
                // Validation works on the passed object. The same instance is returned, not a
                // copy.
                br.ValidateCosts(order);

                return (order);
            }
            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                br = null;
            }
        }
        /// <summary>
        /// Finalizes sale, updating Sale, TicketOrder, and ItemsOrdered.
        /// </summary>
        /// <param name="order">OrderData object</param>
        /// <returns>OrderData object</returns>
        public OrderData FinalizeSale(OrderData order)
        {
            Business.Rules.OrderRules br;
            Business.UpdateOrder bo;
            try
            {
                br = new sysaZa.Business.Rules.OrderRules();
                // ValidateSale must come before Add. If validation throws, the order is never
                // written.
                br.ValidateSale(order);

                bo = new Business.UpdateOrder();
                bo.Add(order);

                // Returns the same instance that was passed in, after Add has run on it.
                return (order);
            }
            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                bo = null;
                br = null;
            }
        }

        /// <summary>
        /// Updates Sale table entry for specified order by
        /// setting Status field to the value specified.
        /// </summary>
        /// <param name="saleID">Sale ID</param>
        /// <param name="status">"InProgress"
        ///	"Completed",
        ///	"Cancelled",
        ///	"Refunded"</param>
        public void UpdateSaleStatus(int saleID, string status)
        {
            // Created outside the try block, so a constructor exception propagates before the
            // catch is reached.
            Business.UpdateOrder bo = new sysaZa.Business.UpdateOrder();
            try
            {
                bo.UpdateSaleStatus(saleID, status);
            }
            catch (System.Exception e)
            {
                throw e;
            }

        }

    }
}
