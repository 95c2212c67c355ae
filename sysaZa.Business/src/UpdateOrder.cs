using System;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using sysaZa.Data;

namespace sysaZa.Business
{
	/// <summary>
	/// Writes an order. A DataAccess object keeps its parameters between calls, so each call
	/// uses a fresh one.
	/// </summary>
	[ComVisible(true),
	Transaction(TransactionOption.Required),
	Guid("0C45BA27-CF3B-49B7-A6C1-F5DFEB15C77E")]
	public sealed class UpdateOrder : ServicedComponent
	{
		public UpdateOrder()
		{
		}

		/// <summary>
		/// Writes the sale, keeps its new ID in the order, and marks each of its seats purchased
		/// under that sale.
		/// </summary>
		[AutoComplete]
		public void Add(OrderData order)
		{
			OrderData.SaleDetail sale = order.SaleDetails[0];
			int saleId;
			new DataAccess.Order().AddSale(sale, out saleId);
			sale.SaleID = saleId;

			foreach (OrderData.SeatDetail seat in order.SeatDetails)
			{
				new DataAccess.Order().UpdateSeatPurchased(sale.EventID, sale.SectionID, sale.RowID, seat.SeatID, saleId);
			}
		}

		[AutoComplete]
		public void UpdateSaleStatus(int saleId, string status)
		{
			new DataAccess.Order().UpdateSaleStatus(saleId, status);
		}
	}
}
