/*
 * Loads the credit card types through a stored procedure with no parameters into a
 * ListCreditCardTypesData, using the command and adapter from the DataAccess base.
 */
using System;
using System.EnterpriseServices;
using sysaZa.Data;
using System.Runtime.InteropServices;

namespace sysaZa.DataAccess
{
	/// <summary>
	/// Summary description for CreditCard.
	/// </summary>
	[ComVisible(true), Transaction(TransactionOption.Required), Guid("A8D0202E-6F85-4d13-833D-92628600B462")]
	public class CreditCard: DataAccess
	{
		public CreditCard()
		{
		}

		/// <summary>
		/// AutoComplete settles this call's transaction vote on return: it commits if the call
		/// returns normally and aborts if the rethrown exception escapes.
		/// </summary>
		[AutoComplete]
		public void ListCreditCardTypes(out ListCreditCardTypesData dsCreditCardTypes)
		{
			try
			{
				dsCreditCardTypes = new ListCreditCardTypesData();
				procName = "usp_get_credit_card_types";
				sqlDAdapt.TableMappings.Add("Table", dsCreditCardTypes.CreditCardTypes.TableName);
				GetDataSet(dsCreditCardTypes);
			}
			catch
			{
				throw;
			}
		}


	}
}
