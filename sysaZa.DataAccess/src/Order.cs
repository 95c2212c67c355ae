/*
 * Carries out the ticket purchase steps against the database inside a COM+ transaction: reserving
 * seats in an event section, fetching shipping and tax data for a sale, inserting the sale,
 * marking seats as purchased and updating a sale's status. Each method sets procName and adds its
 * parameters to the command shared through the DataAccess base. It then calls GetDataSet when rows
 * come back, or Execute when only output parameters or nothing come back. Output values are read
 * from the command's parameter collection, so that read must follow Execute. No method clears the
 * parameters it adds; each relies on AutoComplete ending the object after the call, as the base
 * class describes.
 */
using System;
using System.EnterpriseServices;
using System.Data;
using System.Runtime.InteropServices;
using sysaZa.Data;
using System.Diagnostics;

namespace sysaZa.DataAccess
{
	/// <summary>
	/// Summary description for Order.
	/// </summary>
	[Guid("6A9874E8-B512-4c15-8AE6-D61F9410F430")]
	[Transaction(TransactionOption.Required)]
	[ComVisible(true)]
	public sealed class Order: DataAccess
	{
		public Order()
		{
		}

		/// <summary>
		/// Fills an OrderData with the two result sets of usp_reserve_seats for a count of seats in
		/// one section of an event. Whatever the procedure writes commits or rolls back with this
		/// call's transaction.
		/// </summary>
		[AutoComplete]
		public void ReserveSeats(int eventId, int sectionId, int numberSeats, out OrderData dsOut)
		{

			try
			{
				// The listener joins the process-wide Trace.Listeners collection only where no
				// default listener is there yet, so calls do not add one each.
				DefaultTraceListener traceListener = new DefaultTraceListener();
				
				if (Trace.Listeners[traceListener.Name] == null)
					Trace.Listeners.Add(traceListener);
				// Each step is traced before it runs, so the last message written shows which step
				// was under way when an exception escaped.
				Trace.WriteLine("Creating OrderData");
				dsOut = new OrderData();
				
				procName = "usp_reserve_seats";
				
				Trace.WriteLine("Creating command parameter mapping");
				sqlCmd.Parameters.Add(GetSQLParameter("@event_id",  SqlDbType.Int,  4, eventId,  ParameterDirection.Input));
				sqlCmd.Parameters.Add(GetSQLParameter("@section_id",  SqlDbType.Int,  4,  sectionId, ParameterDirection.Input ));
				sqlCmd.Parameters.Add(GetSQLParameter("@number_tickets",  SqlDbType.Int,  4, numberSeats,    ParameterDirection.Input ));
				
				Trace.WriteLine("Creating Table Mapping 1");
                // These are literal table names, not the OrderData table properties used
                // elsewhere. They must match the DataSet's table names exactly, or Fill adds new
                // tables under these names instead of filling the existing ones.
                sqlDAdapt.TableMappings.Add("Table", "Sale_Detail");

				Trace.WriteLine("Creating Table Mapping 2");
                sqlDAdapt.TableMappings.Add("Table1", "Seat_Details");
			
				
				Trace.WriteLine("Calling GetDataSet");
				GetDataSet(dsOut);

			}
			catch 
			{
				throw;
			}

		}

		[AutoComplete]
		public void AddSale(OrderData.SaleDetail sale, out int saleId)
		{
			try
			{
				procName = "usp_insert_sale";
				
				sqlCmd.Parameters.Add(GetSQLParameter("@date_of_purchase",	SqlDbType.DateTime,		4,	sale.DateOfPurchase,	ParameterDirection.Input));		
				// Reading CustomerID on a null column of a typed row would throw. A null customer
				// id instead leaves @customer_id off the command entirely, so the procedure gets
				// no value for it rather than a DBNull.
				if(!sale.IsCustomerIDNull())
				{
					sqlCmd.Parameters.Add(GetSQLParameter("@customer_id",	SqlDbType.Int,			4,	sale.CustomerID,		ParameterDirection.Input));
				}
				sqlCmd.Parameters.Add(GetSQLParameter("@event_id",	SqlDbType.Int,		4,	sale.EventID,			ParameterDirection.Input));		
				// With Char size 1, only the first character of the status string is sent.
				sqlCmd.Parameters.Add(GetSQLParameter("@status",	SqlDbType.Char,		1,	sale.Status,			ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@ship_to_address",	SqlDbType.VarChar,		100,	sale.ShipToAddress,	ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@ship_to_address_2",	SqlDbType.VarChar,		100,	sale.ShipToAddress2,	ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@ship_to_city",	SqlDbType.VarChar,		75,	sale.ShipToCity,			ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@ship_to_region_id",	SqlDbType.Int,		4,	sale.ShipToRegionID,	ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@ship_to_postal_code",	SqlDbType.VarChar,		15,	sale.ShipToPostalCode,	ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@bill_to_last_name",	SqlDbType.VarChar,		30,	sale.BillToLastName,	ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@bill_to_first_name",	SqlDbType.VarChar,		30,	sale.BillToFirstName,	ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@bill_to_phone_1",	SqlDbType.VarChar,		20,	sale.BillToPhone1,		ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@bill_to_phone_2",	SqlDbType.VarChar,		20,	sale.BillToPhone2,		ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@bill_to_address",	SqlDbType.VarChar,		100,	sale.BillToAddress,	ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@bill_to_address_2",	SqlDbType.VarChar,		100,	sale.BillToAddress2,	ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@bill_to_city",	SqlDbType.VarChar,		75,	sale.BillToCity,			ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@bill_to_region_id",	SqlDbType.Int,		4,	sale.BillToRegionID,	ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@bill_to_postal_code",	SqlDbType.VarChar,		15,	sale.BillToPostalCode,	ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@email_address",	SqlDbType.VarChar,		50,	sale.EmailAddress,		ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@credit_card_number",	SqlDbType.VarChar,		55,	sale.CreditCardNumber,	ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@credit_card_type_id",	SqlDbType.Int,		4,	sale.CreditCardTypeID,	ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@name_on_card",	SqlDbType.VarChar,		60,	sale.NameOnCard,		ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@expiration_date",	SqlDbType.DateTime,		4,	sale.ExpirationDate,	ParameterDirection.Input));		
				// For Money and DateTime the size is fixed by the type, so the 4 passed here does
				// not limit the value.
				sqlCmd.Parameters.Add(GetSQLParameter("@pre_tax_total",	SqlDbType.Money,		4,	sale.PreTaxTotal,		ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@tax_charged",	SqlDbType.Money,		4,	sale.TaxCharged,		ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@shipping_method_id",	SqlDbType.Int,		4,	sale.ShippingMethodID,	ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@shipping_charged",	SqlDbType.Money,		4,	sale.ShippingCharged,	ParameterDirection.Input));		
				sqlCmd.Parameters.Add(GetSQLParameter("@total_charged",	SqlDbType.Money,		4,	sale.TotalCharged,		ParameterDirection.Input));	
				sqlCmd.Parameters.Add(GetSQLParameter("@confirmation_number",	SqlDbType.VarChar,		20,	sale.ConfirmationNumber,		ParameterDirection.Input));	
				// This output parameter starts with a null value; the procedure sets it, and it is
				// read only after Execute returns.
				sqlCmd.Parameters.Add(GetSQLParameter("@sale_id",	SqlDbType.Int,		4,	null,	ParameterDirection.Output));		
				
				// Execute runs the procedure without a result set and closes the connection, but
				// output values stay readable on the command. The int cast that follows needs the
				// procedure to have set @sale_id: a NULL arrives as DBNull, and the cast throws.
				Execute();
				
				//send back the generated sale id
				saleId =  (int)sqlCmd.Parameters["@sale_id"].Value;
			}
			
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Passes event, section, row and seat ids with a sale id to usp_update_purchased_seat.
		/// Nothing comes back, so the caller learns only whether an exception escaped.
		/// </summary>
		[AutoComplete]
		public void UpdateSeatPurchased(int eventId, int sectionId, int rowId, int seatId, int saleId)
		{
			try
			{
				procName = "usp_update_purchased_seat";
				sqlCmd.Parameters.Add(GetSQLParameter("@event_id",	SqlDbType.Int,		4,	eventId, ParameterDirection.Input));
				sqlCmd.Parameters.Add(GetSQLParameter("@section_id",	SqlDbType.Int,		4, sectionId, ParameterDirection.Input));
				sqlCmd.Parameters.Add(GetSQLParameter("@row_id",	SqlDbType.Int,		4, rowId, ParameterDirection.Input));
				sqlCmd.Parameters.Add(GetSQLParameter("@seat_id",	SqlDbType.Int,		4, seatId,    ParameterDirection.Input));
				sqlCmd.Parameters.Add(GetSQLParameter("@sale_id",	SqlDbType.Int,		4, saleId,    ParameterDirection.Input));

				Execute();

			}
			catch 
			{
				throw;
			}

		}

		/// <summary>
		/// Returns the shipping charge, tax rate and region and country names for a sale through
		/// six output parameters, each read off the shared command after Execute.
		/// </summary>
		[AutoComplete]
		public void GetSaleValidation(int eventId, int sectionId, int shippingMethodId, int shipToRegionId, int billToRegionId,
										out decimal shippingCharge, out decimal taxRate, out string shipToRegion, 
										out string billToRegion, out string shipToCountry, out string billToCountry)
		{
			// Four of the out values get defaults up front. shipToRegion and billToRegion are
			// assigned only after Execute, which the compiler allows because every path that skips
			// them ends in a throw.
			shippingCharge = 0;
			taxRate = 0;
			shipToCountry = "";
			billToCountry = "";
			
			try
			{
				procName = "usp_get_sale_validation";
				
				sqlCmd.Parameters.Add(GetSQLParameter("@event_id",	SqlDbType.Int,		4,	eventId, ParameterDirection.Input));				
				sqlCmd.Parameters.Add(GetSQLParameter("@section_id",	SqlDbType.Int,		4,	sectionId, ParameterDirection.Input));				
				sqlCmd.Parameters.Add(GetSQLParameter("@shipping_method_id",	SqlDbType.Int,		4,	shippingMethodId, ParameterDirection.Input));				
				sqlCmd.Parameters.Add(GetSQLParameter("@ship_to_region_id",	SqlDbType.Int,		4,	shipToRegionId, ParameterDirection.Input));				
				sqlCmd.Parameters.Add(GetSQLParameter("@bill_to_region_id",	SqlDbType.Int,		4,	billToRegionId, ParameterDirection.Input));				
				// Money outputs come back as decimal, which matches the casts after Execute.
				sqlCmd.Parameters.Add(GetSQLParameter("@shipping_charge",	SqlDbType.Money,		4,	null, ParameterDirection.Output));				
				sqlCmd.Parameters.Add(GetSQLParameter("@tax_rate",	SqlDbType.Money,		4,	null, ParameterDirection.Output));				
				// Size 10 caps each string output at ten characters.
				sqlCmd.Parameters.Add(GetSQLParameter("@ship_to_region",	SqlDbType.VarChar,		10,	null, ParameterDirection.Output));				
				sqlCmd.Parameters.Add(GetSQLParameter("@bill_to_region",	SqlDbType.VarChar,		10,	null, ParameterDirection.Output));				
				sqlCmd.Parameters.Add(GetSQLParameter("@ship_to_country",	SqlDbType.VarChar,		10,	null, ParameterDirection.Output));				
				sqlCmd.Parameters.Add(GetSQLParameter("@bill_to_country",	SqlDbType.VarChar,		10,	null, ParameterDirection.Output));				
				
				Execute();
				// Each cast needs a non-null value from the procedure. A NULL output arrives as
				// DBNull, the cast throws, and the escaping exception aborts the transaction
				// through AutoComplete.
				shippingCharge =  (decimal)sqlCmd.Parameters["@shipping_charge"].Value;
				taxRate = (decimal)sqlCmd.Parameters["@tax_rate"].Value;
				shipToRegion = (string)sqlCmd.Parameters["@ship_to_region"].Value;
				billToRegion = (string)sqlCmd.Parameters["@bill_to_region"].Value;
				shipToCountry = (string)sqlCmd.Parameters["@ship_to_country"].Value;
				billToCountry = (string)sqlCmd.Parameters["@bill_to_country"].Value;


			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Sets a sale's status as Char size 1, so only the first character of a longer string is
		/// sent; for example, "PX" goes as "P".
		/// </summary>
		[AutoComplete]
		public void UpdateSaleStatus(int saleID, string status)
		{
			try
			{
				procName = "usp_update_sale_status";
				sqlCmd.Parameters.Add(GetSQLParameter("@sale_id",	SqlDbType.Int,		4,	saleID, ParameterDirection.Input));				
				sqlCmd.Parameters.Add(GetSQLParameter("@status",	SqlDbType.Char,		1,	status, ParameterDirection.Input));				
				Execute();

			}
			catch 
			{
				throw;
			}
		}
	}
}
