/*
 * Checks an address against a database by running the usp_validate_address stored procedure on its
 * city, region and postal code, and returns the result as an AddressData dataset. The two public
 * overloads differ only in where the connection string comes from. The shorter one uses the
 * ConnectionString property, which falls back to the "dsn" app setting. LookupAddress fills the
 * dataset, and ValidateAddress then demands exactly one row in its Addresses table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace AddressValidation
{
	/// <summary>
	/// Use the AddressValidation class to validate addresses.
	/// </summary>
	public sealed class AddressValidation : MarshalByRefObject
	{
		/// <summary>
		/// Stays empty until it is assigned or first read through ConnectionString.
		/// </summary>
		private string _connectionString = "";

		public AddressValidation()
		{
		}

		public string ConnectionString
		{
			get
			{
				// The setting is loaded lazily on first read, and an empty value assigned through
				// the setter also triggers this fallback, so an empty string cannot override the
				// configured "dsn".
				if (string.IsNullOrEmpty(_connectionString))
				{
					_connectionString = ConfigurationSettings.AppSettings["dsn"];
				}
				return _connectionString;
			}
			set {_connectionString = value;}
		}
		
		/// <summary>
		/// Validates the address-related parameters by calling the usp_validate_address stored procedure.
		/// </summary>
		/// <params>City, region, and postal code are required.</params>
		/// <returns>Returns an AddressData dataset that is identical to the Address table.  It will always contain
		/// a single row.</returns>
		public AddressData ValidateAddress(string addressLine1, string addressLine2, string addressLine3, string city, string region, string postalCode, string country)
		{
			return ValidateAddress(ConnectionString, addressLine1, addressLine2, addressLine3, city, region, postalCode, country);
		}

		public AddressData ValidateAddress(string connectionString, string addressLine1, string addressLine2, string addressLine3, string city, string region, string postalCode, string country)
		{
			AddressData addressData = null;

			try
			{
				// This check runs before any dataset or database work.
				if (string.IsNullOrEmpty(connectionString))
				{
					throw new ArgumentNullException("ConnectionString", "ConnectionString must be set");
				}

				addressData = new AddressData();
				LookupAddress(connectionString, addressLine1, addressLine2, addressLine3, city, region, postalCode, country, addressData);

				// Zero rows and several rows both fail; for example, two matches for the same
				// city, region and postal code throw InvalidAddressException.
				if (addressData.Addresses.Rows.Count != 1)
				{
					throw new InvalidAddressException("Invalid address.  City, Region, and PostalCode not found.");
				}
			}
			catch
			{
				throw;
			}
			return addressData;
		}

		private void LookupAddress(string connectionString, string addressLine1, string addressLine2, string addressLine3, string city, string region, string postalCode, string country, AddressData addressData)
		{
			SqlDataAdapter adapter = null;
			try
			{
				adapter = new SqlDataAdapter("usp_validate_address", connectionString);
				adapter.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
				// Only city, region and postal code reach the procedure, so the address lines and
				// country are accepted but never sent. Each is a VarChar input, and region and
				// zipcode are sized 5.
				adapter.SelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@city", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), null, System.Data.DataRowVersion.Current, city));
				adapter.SelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@region", System.Data.SqlDbType.VarChar, 5, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), null, System.Data.DataRowVersion.Current, region));
				adapter.SelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@zipcode", System.Data.SqlDbType.VarChar, 5, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), null, System.Data.DataRowVersion.Current, postalCode));
      
				// The first result set, which has the default name "Table", is loaded into
				// Address_List, and its zipcode column becomes postal_code.
				adapter.TableMappings.Add("Table", "Address_List");
				adapter.TableMappings[0].ColumnMappings.Add("zipcode", "postal_code");

				adapter.Fill(addressData);				
			}
			catch
			{
				throw;
			}
			finally
			{
				// Runs whether Fill succeeds or throws, so the adapter is always disposed.
				if (adapter != null)
				{
					adapter.Dispose();
					adapter = null;
				}
			}
		}
	}
}
