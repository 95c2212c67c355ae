/*
 * Tests OrderRules directly, without a database. ValidateReserveSeats needs all three arguments to
 * be positive. ValidateSale refuses an order with no sale, no seats, no card number or a total
 * that does not add up. CompleteOrder builds the valid base order, which each case then breaks in
 * one way; BackEndTests also uses it to fill reservations.
 */
using System;
using sysaZa.Business.Rules;
using sysaZa.Data;
using Xunit;

namespace sysaZa.Tests
{
	public class OrderRulesTests
	{
		// A complete order as the front end hands it to FinalizeSale: one sale, one seat.
		internal static OrderData CompleteOrder(int eventId, int sectionId, int rowId, int seatId)
		{
			OrderData order = new OrderData();
			OrderData.SaleDetail sale = order.SaleDetails.NewSaleDetail();
			sale.EventID = eventId; sale.SectionID = sectionId; sale.SectionName = "Section"; sale.RowID = rowId;
			sale.DateOfPurchase = DateTime.Now; sale.Status = "I";
			sale.ShipToAddress = "1 Main Street"; sale.ShipToAddress2 = ""; sale.ShipToCity = "Seattle";
			sale.ShipToRegionID = 1; sale.ShipToPostalCode = "98101";
			sale.BillToLastName = "Doe"; sale.BillToFirstName = "Jo"; sale.BillToPhone1 = "555-0100"; sale.BillToPhone2 = "";
			sale.BillToAddress = "1 Main Street"; sale.BillToAddress2 = ""; sale.BillToCity = "Seattle";
			sale.BillToRegionID = 1; sale.BillToPostalCode = "98101"; sale.EmailAddress = "jo@example.com";
			sale.CreditCardNumber = "4111111111111111"; sale.CreditCardTypeID = 1; sale.NameOnCard = "Jo Doe";
			sale.ExpirationDate = DateTime.Now.AddYears(2); sale.ShippingMethodID = 1; sale.TicketPrice = 40m;
			// The money fields agree with each other: 40 + 4 tax + 5 shipping = 49. The badTotal
			// case relies on this sum.
			sale.PreTaxTotal = 40m; sale.TaxCharged = 4m; sale.ShippingCharged = 5m; sale.TotalCharged = 49m;
			sale.ConfirmationNumber = "T1";
			order.SaleDetails.AddSaleDetail(sale);
			OrderData.SeatDetail seat = order.SeatDetails.NewSeatDetail();
			seat.SeatID = seatId; seat.SeatName = "1";
			order.SeatDetails.AddSeatDetail(seat);
			return order;
		}

		[Fact]
		public void ReserveSeatsRefusesNonPositiveValues()
		{
			OrderRules rules = new OrderRules();
			Assert.Throws<ArgumentOutOfRangeException>(() => rules.ValidateReserveSeats(0, 1, 1));
			Assert.Throws<ArgumentOutOfRangeException>(() => rules.ValidateReserveSeats(1, 0, 1));
			Assert.Throws<ArgumentOutOfRangeException>(() => rules.ValidateReserveSeats(1, 1, 0));
			// All-positive values pass without throwing.
			rules.ValidateReserveSeats(1, 1, 1);
		}

		[Fact]
		public void SaleRefusesIncompleteOrders()
		{
			OrderRules rules = new OrderRules();
			rules.ValidateSale(CompleteOrder(1, 1, 1, 1));

			// An empty OrderData has no sale row at all, and ValidateSale refuses it.
			Assert.Throws<ArgumentException>(() => rules.ValidateSale(new OrderData()));

			OrderData noSeats = CompleteOrder(1, 1, 1, 1);
			noSeats.SeatDetails.Clear();
			Assert.Throws<ArgumentException>(() => rules.ValidateSale(noSeats));

			OrderData noCard = CompleteOrder(1, 1, 1, 1);
			noCard.SaleDetails[0].SetCreditCardNumberNull();
			Assert.Throws<ArgumentException>(() => rules.ValidateSale(noCard));

			OrderData badTotal = CompleteOrder(1, 1, 1, 1);
			// A total of 48 no longer equals 40 + 4 + 5, so ValidateSale rejects it.
			badTotal.SaleDetails[0].TotalCharged = 48m;
			Assert.Throws<ArgumentException>(() => rules.ValidateSale(badTotal));
		}
	}
}
