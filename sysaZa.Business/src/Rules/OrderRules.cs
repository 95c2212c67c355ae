using System;
using System.Data;
using sysaZa.Data;

namespace sysaZa.Business.Rules
{
	/// <summary>
	/// Business rules for an order. Each Validate method throws on bad input before anything is
	/// written to the database.
	/// </summary>
	public class OrderRules
	{
		// Every column that DataAccess.Order.AddSale sends; only customer_id may be left out.
		private static readonly string[] SaleColumns =
		{
			"event_id", "section_id", "row_id", "date_of_purchase", "status",
			"ship_to_address", "ship_to_address_2", "ship_to_city", "ship_to_region_id", "ship_to_postal_code",
			"bill_to_last_name", "bill_to_first_name", "bill_to_phone_1", "bill_to_phone_2",
			"bill_to_address", "bill_to_address_2", "bill_to_city", "bill_to_region_id", "bill_to_postal_code",
			"email_address", "credit_card_number", "credit_card_type_id", "name_on_card", "expiration_date",
			"pre_tax_total", "tax_charged", "shipping_method_id", "shipping_charged", "total_charged",
			"confirmation_number"
		};

		public OrderRules()
		{
		}

		public void ValidateReserveSeats(int eventId, int sectionId, int numberSeats)
		{
			if (eventId <= 0)
				throw new ArgumentOutOfRangeException("eventId", eventId, "Event ID must be positive.");
			if (sectionId <= 0)
				throw new ArgumentOutOfRangeException("sectionId", sectionId, "Section ID must be positive.");
			if (numberSeats <= 0)
				throw new ArgumentOutOfRangeException("numberSeats", numberSeats, "At least one seat must be reserved.");
		}

		/// <summary>
		/// Fills the sale's region and country names, shipping, tax and totals: the ticket price
		/// times the seats, the shipping charge per seat and the ship-to region's tax rate, as
		/// DataAccess.Order.GetSaleValidation gives them.
		/// </summary>
		public void ValidateCosts(OrderData order)
		{
			OrderData.SaleDetail sale = GetSale(order, "event_id", "section_id", "shipping_method_id",
				"ship_to_region_id", "bill_to_region_id", "price_per_ticket");

			decimal shippingCharge, taxRate;
			string shipToRegion, billToRegion, shipToCountry, billToCountry;
			new DataAccess.Order().GetSaleValidation(sale.EventID, sale.SectionID, sale.ShippingMethodID,
				sale.ShipToRegionID, sale.BillToRegionID, out shippingCharge, out taxRate,
				out shipToRegion, out billToRegion, out shipToCountry, out billToCountry);

			int seats = order.SeatDetails.Count;
			sale.ShipToRegion = shipToRegion;
			sale.BillToRegion = billToRegion;
			sale.ShipToCountry = shipToCountry;
			sale.BillToCountry = billToCountry;
			sale.PreTaxTotal = sale.TicketPrice * seats;
			sale.ShippingCharged = shippingCharge * seats;
			sale.TaxCharged = Math.Round(sale.PreTaxTotal * taxRate, 2);
			sale.TotalCharged = sale.PreTaxTotal + sale.TaxCharged + sale.ShippingCharged;
		}

		/// <summary>
		/// A sale is complete when every column AddSale sends is set, it has seats, and its total
		/// is the pre-tax total plus tax plus shipping.
		/// </summary>
		public void ValidateSale(OrderData order)
		{
			OrderData.SaleDetail sale = GetSale(order, SaleColumns);
			if (sale.TotalCharged != sale.PreTaxTotal + sale.TaxCharged + sale.ShippingCharged)
				throw new ArgumentException("Total charged is not the pre-tax total plus tax and shipping.", "order");
		}

		// The order's one sale row, with the named columns set and at least one seat.
		private static OrderData.SaleDetail GetSale(OrderData order, params string[] columns)
		{
			if (order == null || order.SaleDetails.Count != 1)
				throw new ArgumentException("The order must hold exactly one sale.", "order");
			if (order.SeatDetails.Count == 0)
				throw new ArgumentException("The order holds no seats.", "order");
			OrderData.SaleDetail sale = order.SaleDetails[0];
			foreach (string column in columns)
			{
				if (sale.IsNull(column))
					throw new ArgumentException("The sale has no " + column + ".", "order");
			}
			return sale;
		}
	}
}
