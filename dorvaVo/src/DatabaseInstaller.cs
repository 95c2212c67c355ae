using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Xml;

namespace dorvaVo
{
	/// <summary>
	///		Creates, loads and removes one database for the installer.
	/// </summary>
	public class DatabaseInstaller
	{
		const string CONNECTION_STRING = "server={0};database={1};uid={2};pwd={3};";
		const int COMMAND_TIMEOUT = 600;
		private string _database;
		private string _connectionString;
		private string _masterConnectionString;

		/// <summary>
		///		Keeps the connection strings for the database and for master on the server.
		/// </summary>
		public DatabaseInstaller(string server, string database, string user, string password)
		{
			_database = database;
			_connectionString = string.Format(CONNECTION_STRING, server, database, user, password);
			_masterConnectionString = string.Format(CONNECTION_STRING, server, "master", user, password);
		}

		/// <summary>
		///		Creates the database and runs the whole script file in it as one command.
		/// </summary>
		public void InstallDatabase(string file)
		{
			try
			{
				Execute(_masterConnectionString, "CREATE DATABASE " + _database, null);
				Execute(_connectionString, System.IO.File.ReadAllText(file), null);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		///		Inserts the rows of a data load file: each child of &lt;data_load&gt; is one row of
		///		the table it is named after, and each attribute is one column value.
		/// </summary>
		public void DataLoad(string folder, string file)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(folder + file);
				using (SqlConnection conn = new SqlConnection(_connectionString))
				{
					conn.Open();
					foreach (XmlNode row in doc.DocumentElement.ChildNodes)
					{
						if (row.NodeType != XmlNodeType.Element)
							continue;
						StringBuilder columns = new StringBuilder();
						StringBuilder values = new StringBuilder();
						SqlCommand cmd = new SqlCommand();
						cmd.Connection = conn;
						cmd.CommandTimeout = COMMAND_TIMEOUT;
						for (int i = 0; i < row.Attributes.Count; i++)
						{
							columns.Append(i == 0 ? "" : ", ").Append(row.Attributes[i].Name);
							values.Append(i == 0 ? "@p" : ", @p").Append(i);
							cmd.Parameters.Add(new SqlParameter("@p" + i, SqlDbType.NVarChar)).Value = row.Attributes[i].Value;
						}
						cmd.CommandText = "INSERT INTO dbo." + row.Name + " (" + columns + ") VALUES (" + values + ")";
						cmd.ExecuteNonQuery();
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		///		Runs a stored procedure in the database with the given SqlParameters, or none when
		///		parms is null.
		/// </summary>
		public void ExecuteStoredProc(string procName, ref Array parms)
		{
			try
			{
				using (SqlConnection conn = new SqlConnection(_connectionString))
				{
					SqlCommand cmd = new SqlCommand(procName, conn);
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandTimeout = COMMAND_TIMEOUT;
					if (parms != null)
						cmd.Parameters.AddRange(parms);
					conn.Open();
					cmd.ExecuteNonQuery();
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		///		Ends the other sessions on the database. The server runs on PostgreSQL, so its
		///		backends are terminated through pg_stat_activity.
		/// </summary>
		public void KillConnections()
		{
			try
			{
				SqlConnection.ClearAllPools();
				SqlParameter db = new SqlParameter("@db", SqlDbType.NVarChar);
				db.Value = _database.ToLower();
				Execute(_masterConnectionString, "select pg_terminate_backend(pid) from pg_stat_activity where datname = @db and pid <> pg_backend_pid()", db);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		///		Drops the database.
		/// </summary>
		public void UninstallDatabase()
		{
			try
			{
				SqlConnection.ClearAllPools();
				Execute(_masterConnectionString, "DROP DATABASE " + _database, null);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void Execute(string connectionString, string sql, SqlParameter parm)
		{
			using (SqlConnection conn = new SqlConnection(connectionString))
			{
				SqlCommand cmd = new SqlCommand(sql, conn);
				cmd.CommandTimeout = COMMAND_TIMEOUT;
				if (parm != null)
					cmd.Parameters.Add(parm);
				conn.Open();
				cmd.ExecuteNonQuery();
			}
		}
	}
}
