/*
 * Fetches the participants of one subcategory. The method sets procName, adds the id as an Int
 * input parameter, maps the first result table to Participants and hands the dataset to GetDataSet
 * from the DataAccess base.
 */
using System;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using System.Data;
using sysaZa.Data;

namespace sysaZa.DataAccess
{
	/// <summary>
	/// The participants of a subcategory.
	/// </summary>
	[ComVisible(true),
	Transaction(TransactionOption.Required),
	Guid("D34FA2EF-D34A-476D-92C7-D27D2C289550")]
	public sealed class Subcategory : DataAccess
	{
		public Subcategory()
		{}

		[AutoComplete]
		public void ListParticipants(int subcategoryId, ref ListParticipantsData outParticipants)
		{
			try
			{
				// The ref argument is replaced with a new dataset, so whatever the caller passed
				// in is discarded.
				outParticipants = new ListParticipantsData();
				procName = "usp_get_participants_by_subcategory";
				sqlCmd.Parameters.Add(GetSQLParameter("@subcategory_id", SqlDbType.Int, 4, subcategoryId, ParameterDirection.Input));
				sqlDAdapt.TableMappings.Add("Table", outParticipants.Participants.TableName);
				GetDataSet(outParticipants);
			}
			catch
			{
				throw;
			}
		}
	}
}
