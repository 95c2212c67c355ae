/*
 * Drives the business facade and data-access components against the shared database that the
 * Databases fixture builds, and checks counts, names and totals from the loaded data. Each test
 * makes its own components. The order tests take a reservation, complete it with Fill, price it
 * and finalize it, then read the tables back through Scalar.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using sysaZa.BusinessFacade;
using sysaZa.Data;
using Xunit;

namespace sysaZa.Tests
{
	/// <summary>
	/// The back end's calls as the front end makes them, on the data that the installer's steps
	/// load and generate.
	/// </summary>
	[Collection("Databases")]
	public class BackEndTests
	{
		/// <summary>
		/// The window runs from today to 92 days ahead, so it covers the event dates the installer
		/// sets into the future; ListEvents(From, To) and the venue, tour and participant date
		/// overloads all use it.
		/// </summary>
		static readonly DateTime From = DateTime.Today, To = DateTime.Today.AddDays(92);

		static object Scalar(string sql, int id)
		{
			using (SqlConnection c = new SqlConnection("server=dbserver.example;database=sysaZa;uid=sa;pwd="))
			{
				c.Open();
				SqlCommand cmd = new SqlCommand(sql, c);
				cmd.Parameters.AddWithValue("@id", id);
				return cmd.ExecuteScalar();
			}
		}

		[Fact]
		public void Categories()
		{
			Assert.Contains(new Category().ListCategories().Categories.Select("category_id = 2"), r => (string)r["category_name"] == "Sports");
			Assert.Equal(2, new Category().ListSubCategories(2).SubCategories.Count);
		}

		[Fact]
		public void CombinedSearch()
		{
			CombinedSearchResultsData d = new CombinedSearch().ListMultiple("blue");
			Assert.Equal(5, d.EventsList.Count);
			Assert.Equal(1, d.Venues.Count);
			Assert.Equal(1, d.Participants.Count);
			Assert.Equal(1, d.Tours.Count);
		}

		[Fact]
		public void CreditCardTypes()
		{
			Assert.Equal(3, new CreditCard().ListCreditCardTypes().CreditCardTypes.Count);

			// More live components than the connection pool holds: each call hands its connection back.
			ListCreditCardTypesData d = null;
			// The array keeps all 101 components alive until the loop ends, so the only way the
			// calls can get connections is for each call to release its own.
			sysaZa.DataAccess.CreditCard[] held = new sysaZa.DataAccess.CreditCard[101];
			for (int i = 0; i < held.Length; i++)
			{
				held[i] = new sysaZa.DataAccess.CreditCard();
				held[i].ListCreditCardTypes(out d);
			}
			Assert.Equal(3, d.CreditCardTypes.Count);
		}

		[Fact]
		public void Customers()
		{
			Assert.True(new Customer().Add("new.customer@example.com") > 2);
			Assert.Equal(2, new Customer().ListCategories(1).Categories.Count);

			// One component used for several calls sends only each call's own parameters.
			sysaZa.DataAccess.Customer c = new sysaZa.DataAccess.Customer();
			ListCategoriesData first, second;
			// The second call on the same component would fail or return a different count if the
			// first call's parameters stayed attached.
			c.ListCategories(1, out first);
			c.ListCategories(1, out second);
			Assert.Equal(2, second.Categories.Count);
			// The two Add calls on one component must return two different ids.
			Assert.NotEqual(c.Add("same.component@example.com"), c.Add("same.component.2@example.com"));
		}

		[Fact]
		public void Events()
		{
			EventData e = new Event().GetEvent(1);
			Assert.Equal("Dallas Stallions at Seattle Herons", e.EventDetails[0].EventName);
			Assert.Equal(3, e.VenueSections.Count);
			// Passing false leaves the venue sections out, while the default GetEvent(1) returns 3
			// of them.
			Assert.Equal(0, new Event().GetEvent(1, false).VenueSections.Count);
			Assert.Equal(80, new Event().ListEvents(From, To).EventsList.Count);
		}

		[Fact]
		public void OrderFromReservationToCompletedSale()
		{
			Order order = new Order();
			// The arguments are the event, the section and the seat count (ReserveSeats(1, 5, 11)
			// fails and ReserveSeats(1, 5, 2) gives two seats). The steps must run in this order:
			// Fill, ValidateCosts to price the order, then FinalizeSale.
			OrderData reserved = order.ReserveSeats(1, 4, 2);
			OrderData od = Fill(reserved);
			order.ValidateCosts(od);
			order.FinalizeSale(od);
			int saleId = od.SaleDetails[0].SaleID;
			// FinalizeSale gives the finished order a sale id different from the reservation's,
			// and both reserved seats carry that new id with status 'sold'.
			Assert.NotEqual(reserved.SaleDetails[0].SaleID, saleId);
			Assert.Equal(2L, Scalar("select count(*) from dbo.event_seat where status = 'sold' and sale_id = @id", saleId));

			order.UpdateSaleStatus(saleId, "Completed");
			// The "Completed" status is stored in dbo.sale as the single letter "C".
			Assert.Equal("C", Scalar("select status from dbo.sale where sale_id = @id", saleId));
		}

		// The reserved order with what the front end's checkout adds to it.
		static OrderData Fill(OrderData reserved)
		{
			OrderData.SaleDetail r = reserved.SaleDetails[0];
			// The section and row come from the reservation. The seat id 0 is only a placeholder,
			// because its seat row is cleared on the next line and replaced by the seats that were
			// actually reserved.
			OrderData od = OrderRulesTests.CompleteOrder(r.EventID, r.SectionID, r.RowID, 0);
			od.SeatDetails.Clear();
			foreach (OrderData.SeatDetail s in reserved.SeatDetails)
				od.SeatDetails.AddSeatDetail(s.SeatID, s.SeatName);
			// Region 2 and shipping method 2 are what ValidateCostsTotalsTicketsShippingAndTax
			// prices as WA, US and 10 shipping.
			od.SaleDetails[0].ShipToRegionID = 2;
			od.SaleDetails[0].ShippingMethodID = 2;
			od.SaleDetails[0].TicketPrice = r.TicketPrice;
			return od;
		}

		[Fact]
		public void Participants()
		{
			Assert.Equal("Maria Delgado", new Participant().GetParticipant(9).ParticipantDetails[0].ParticipantName);
			Assert.Equal(2, new Participant().ListParticipants("dallas").Participants.Count);
			Assert.NotEqual(0, new Participant().ListEvents(1).EventsList.Count);
			Assert.NotEqual(0, new Participant().ListEvents(1, From, To).EventsList.Count);
		}

		[Fact]
		public void Regions()
		{
			Region region = new Region();
			Assert.Equal("WA", region.GetRegion(2).RegionDetails[0].RegionShortName);
			Assert.Equal(4, region.GetRegion("ontario").RegionDetails[0].RegionID);
			Assert.Equal(4, region.ListRegions().Regions.Count);
			Assert.Equal("Seattle", region.ListCitiesWithVenues(2).Cities[0].CityName);
			Assert.Equal("Seattle", region.ListCitiesWithEvents(2).Cities[0].CityName);
			Assert.Equal(3, region.ListRegionsOnMap("USA").MapRegions.Count);
			Assert.Equal(2, region.ListVenues("Seattle", 2).Venues.Count);
		}

		[Fact]
		public void ShippingMethods()
		{
			Assert.Equal(3, new ShippingMethod().ListShippingMethods().ShippingMethods.Count);
		}

		[Fact]
		public void SubcategoryParticipants()
		{
			Assert.Equal(3, new Subcategory().ListParticipants(4).Participants.Count);
		}

		[Fact]
		public void Tours()
		{
			Assert.Equal(5, new Tour().ListEvents(1).EventsList.Count);
			Assert.Equal(5, new Tour().ListEvents(1, From, To).EventsList.Count);
		}

		[Fact]
		public void Venues()
		{
			Venue venue = new Venue();
			Assert.Equal("Sound Field", venue.GetVenue(2).VenueDetails[0].VenueName);
			Assert.Equal("Lone Star Park", venue.ListVenues("park").Venues[0].VenueName);
			int all = venue.ListEvents(3).EventsList.Count;
			Assert.NotEqual(0, all);
			// The second argument narrows venue 3's events to 5. The date overload must return the
			// same count as the plain call, so every event at that venue falls inside the window.
			Assert.Equal(5, venue.ListEvents(3, 1).EventsList.Count);
			Assert.Equal(all, venue.ListEvents(3, From, To).EventsList.Count);
			Assert.NotEqual(0, venue.ListSubcategories(3).SubCategories.Count);
			Assert.Equal(10, venue.ListParticipants(3).Participants.Count);
		}

		[Fact]
		public void ReservingRefusesTooManySeatsAndNeverOffersASeatTwice()
		{
			Order order = new Order();
			// Eleven seats is refused with a SqlException, so the database itself enforces the
			// limit.
			Assert.Throws<SqlException>(() => order.ReserveSeats(1, 5, 11));
			int listeners = Trace.Listeners.Count;
			OrderData first = order.ReserveSeats(1, 5, 2), second = order.ReserveSeats(1, 5, 2);
			Assert.Equal(2, second.SeatDetails.Count);
			// Reserving must leave the number of trace listeners unchanged.
			Assert.Equal(listeners, Trace.Listeners.Count);
			// No seat in the first reservation may appear in the second.
			foreach (OrderData.SeatDetail s in first.SeatDetails)
				Assert.Empty(second.SeatDetails.Select("seat_id = " + s.SeatID));
		}

		[Fact]
		public void FinalizeSaleRefusesAnIncompleteOrderAndWritesNothing()
		{
			OrderData od = Fill(new Order().ReserveSeats(1, 6, 1));
			od.SaleDetails[0].SetEmailAddressNull();
			// With @id set to 0 this counts every sale, so comparing before and after shows
			// FinalizeSale wrote no sale row.
			object sales = Scalar("select count(*) from dbo.sale where sale_id > @id", 0);
			Assert.Throws<ArgumentException>(() => new Order().FinalizeSale(od));
			Assert.Equal(sales, Scalar("select count(*) from dbo.sale where sale_id > @id", 0));
		}

		[Fact]
		public void ValidateCostsTotalsTicketsShippingAndTax()
		{
			OrderData od = Fill(new Order().ReserveSeats(1, 4, 2));
			new Order().ValidateCosts(od);
			OrderData.SaleDetail s = od.SaleDetails[0];
			Assert.Equal(120m, s.PreTaxTotal);
			Assert.Equal(10m, s.ShippingCharged);
			// Two seats give 120 before tax. Tax is 6.5% of the tickets alone: 120 × 0.065 = 7.80,
			// and not 8.45 on 130 with shipping. The total is 120 + 10 + 7.80 = 137.80.
			Assert.Equal(7.80m, s.TaxCharged);
			Assert.Equal(137.80m, s.TotalCharged);
			Assert.Equal("WA", s.ShipToRegion);
			Assert.Equal("US", s.ShipToCountry);
		}

		[Fact]
		public void RangesAndUnknownIdsGiveEmptyResults()
		{
			Assert.Equal(0, new Event().ListEvents(new DateTime(2000, 1, 1), new DateTime(2000, 12, 31)).EventsList.Count);
			// A range that ends the day before From finds none of tour 1's events.
			Assert.Equal(0, new Tour().ListEvents(1, new DateTime(2000, 1, 1), From.AddDays(-1)).EventsList.Count);
			Assert.Equal(0, new Venue().GetVenue(9999).VenueDetails.Count);
			Assert.Equal(0, new Participant().ListEvents(9999).EventsList.Count);
		}
	}
}
