using System;
using System.Data;
using System.Data.SqlClient;
using System.EnterpriseServices;

namespace sysaZa.DataAccess
{
	///<summary>
	/// Summary description for DataAccess.
	///</summary>
	[ConstructionEnabled(Default="server=dbserver.example;database=sysaZa;uid=sa;pwd=")]
	public abstract class DataAccess: ServicedComponent
	{
		//SQL dependent code
		internal SqlDataAdapter sqlDAdapt;
		/// <summary>
		/// Shared by every call on this instance; a component whose methods have no AutoComplete,
		/// and so may serve several calls, clears its parameters and table mappings first.
		/// </summary>
		internal SqlCommand sqlCmd;
		internal string procName = "";
		internal SqlConnection sqlConnection;
		//connection string
		internal string connectString = "";

		//constructor
		public DataAccess()
		{
			// One connection, command and adapter per component; the adapter fills through the
			// same command, so setting its text and type is enough before Fill.
			sqlConnection = new SqlConnection();
			sqlCmd = new SqlCommand();
			sqlCmd.Connection = sqlConnection;
			sqlDAdapt = new SqlDataAdapter(sqlCmd);
			// Where no COM+ calls Construct, the ConstructionEnabled default applies, as COM+
			// would pass it.
			connectString = ((ConstructionEnabledAttribute)Attribute.GetCustomAttribute(typeof(DataAccess), typeof(ConstructionEnabledAttribute))).Default;
		}

		/// <summary>
		/// COM+ passes the construction string here, from the ConstructionEnabled default unless it
		/// is set in the catalog.
		/// </summary>
		protected override void Construct(string s) 
		{
			connectString = s;
		}

		/// <summary>
		/// Runs procName as a stored procedure and fills dsOut through the adapter's table
		/// mappings, so callers add mappings first.
		/// </summary>
		internal virtual void GetDataSet(DataSet dsOut) 
		{
			try
			{
				OpenConnection();
				sqlCmd.CommandType = CommandType.StoredProcedure;
				sqlCmd.CommandText = procName;
				sqlDAdapt.Fill(dsOut);
			}
			catch
			{
				throw;
			}
			finally
			{
				sqlConnection.Close();
			}
		}


		/// <summary>
		/// Runs procName as raw SQL text; rethrowing with throw(ex) resets the stack trace, unlike
		/// the bare throw used elsewhere.
		/// </summary>
		internal virtual void RunSQLReturnDS(DataSet dsOut)
		{
			try
			{
				OpenConnection();
				sqlCmd.CommandType = CommandType.Text;
				sqlCmd.CommandText = procName;
				sqlDAdapt.Fill(dsOut);
			}
			catch(Exception ex)
			{
				throw(ex);
			}
			finally
			{
				sqlConnection.Close();
			}
		}

		/// <summary>
		/// For procedures returning only output parameters; callers read them from
		/// sqlCmd.Parameters after this returns.
		/// </summary>
		internal virtual void Execute()
		{
			try
			{
				OpenConnection();
				sqlCmd.CommandType = CommandType.StoredProcedure;
				sqlCmd.CommandText = procName;
				sqlCmd.ExecuteNonQuery();
			}
			catch 
			{
				throw;
			}
			finally
			{
				sqlConnection.Close();
			}
		}

		//gets a SQL parameter
		internal virtual SqlParameter GetSQLParameter(string paramName, SqlDbType paramType, int paramSize, object paramValue, ParameterDirection paramDirection) 
		{
			SqlParameter sqlParam;
			try
			{
				// For Output parameters the size limits what comes back; a VarChar output of size
				// 10 returns at most 10 characters.
				sqlParam = new SqlParameter(paramName, paramType, paramSize);
				sqlParam.Value = paramValue;
				sqlParam.Direction = paramDirection;
			}
			catch 
			{
				throw;
			}

			return sqlParam;
		}

		internal virtual string GetConnectionString() 
		{
			return connectString;
		}

		/// <summary>
		/// The connection string is only applied while the connection is not open, because it
		/// cannot be changed on an open connection. GetDataSet, RunSQLReturnDS and Execute close it
		/// when they finish.
		/// </summary>
		internal virtual void OpenConnection() 
		{
			try 
			{
				if (sqlConnection.State != System.Data.ConnectionState.Open) 
				{
					sqlConnection.ConnectionString = connectString;
					sqlConnection.Open();
				}

			}
			catch 
			{
				throw;
			}
		}
	}
}
