/*
 * Reads regions, cities, venues and map regions; each method runs one stored procedure and returns
 * its rows in a newly created typed dataset through an out parameter. Every method uses fields
 * inherited from DataAccess in the same order: set procName, add any parameters to sqlCmd, map the
 * adapter's first result table to the typed table's name, then call GetDataSet. The class requires
 * a COM+ transaction. AutoComplete commits it when a method returns normally and aborts it when an
 * exception escapes.
 */
using System;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using System.Data;
using sysaZa.Data;

namespace sysaZa.DataAccess
{
	/// <summary>
	/// Regions, their cities, their venues and the regions drawn on a map.
	/// </summary>
	[ComVisible(true),
	Transaction(TransactionOption.Required),
	Guid("DC38CEBB-1A51-4DEE-A02D-D0E683806652")]
	public sealed class Region : DataAccess
	{
		public Region()
		{}

		[AutoComplete]
		public void GetRegion(int regionId, out RegionData outRegion)
		{
			try
			{
				// The dataset is created inside the try, so an exception leaves the caller with no
				// result; the bare throw keeps the original stack trace.
				outRegion = new RegionData();
				procName = "usp_get_region_detail";
				sqlCmd.Parameters.Add(GetSQLParameter("@region_id", SqlDbType.Int, 4, regionId, ParameterDirection.Input));
				// Fill names the first result set "Table", so this mapping sends its rows into the
				// typed RegionDetails table.
				sqlDAdapt.TableMappings.Add("Table", outRegion.RegionDetails.TableName);
				GetDataSet(outRegion);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The procedure matches the name against the short and the long region name.
		/// </summary>
		[AutoComplete]
		public void GetRegion(string regionName, out RegionData outRegion)
		{
			try
			{
				outRegion = new RegionData();
				procName = "usp_get_region_detail_by_name";
				// The parameter size cuts a name longer than 50 characters to 50 before it reaches
				// the procedure.
				sqlCmd.Parameters.Add(GetSQLParameter("@region_name", SqlDbType.VarChar, 50, regionName, ParameterDirection.Input));
				sqlDAdapt.TableMappings.Add("Table", outRegion.RegionDetails.TableName);
				GetDataSet(outRegion);
			}
			catch
			{
				throw;
			}
		}

		[AutoComplete]
		public void ListRegions(out ListRegionsData outRegions)
		{
			try
			{
				outRegions = new ListRegionsData();
				// This procedure takes no parameters, so nothing here filters the list.
				procName = "usp_get_regions";
				sqlDAdapt.TableMappings.Add("Table", outRegions.Regions.TableName);
				GetDataSet(outRegions);
			}
			catch
			{
				throw;
			}
		}

		[AutoComplete]
		public void ListCitiesWithVenues(int regionId, out ListCitiesData outCities)
		{
			try
			{
				outCities = new ListCitiesData();
				procName = "usp_get_cities_with_venues_by_region";
				sqlCmd.Parameters.Add(GetSQLParameter("@region_id", SqlDbType.Int, 4, regionId, ParameterDirection.Input));
				sqlDAdapt.TableMappings.Add("Table", outCities.Cities.TableName);
				GetDataSet(outCities);
			}
			catch
			{
				throw;
			}
		}

		[AutoComplete]
		public void ListCitiesWithEvents(int regionId, out ListCitiesData outCities)
		{
			try
			{
				outCities = new ListCitiesData();
				procName = "usp_get_cities_with_events_by_region";
				sqlCmd.Parameters.Add(GetSQLParameter("@region_id", SqlDbType.Int, 4, regionId, ParameterDirection.Input));
				// Both city lists fill the same Cities table, so callers can handle either result
				// the same way.
				sqlDAdapt.TableMappings.Add("Table", outCities.Cities.TableName);
				GetDataSet(outCities);
			}
			catch
			{
				throw;
			}
		}

		[AutoComplete]
		public void ListRegionsOnMap(string mapName, out ListMapRegionsData outMapRegions)
		{
			try
			{
				outMapRegions = new ListMapRegionsData();
				procName = "usp_get_regions_by_map";
				sqlCmd.Parameters.Add(GetSQLParameter("@map_name", SqlDbType.VarChar, 50, mapName, ParameterDirection.Input));
				sqlDAdapt.TableMappings.Add("Table", outMapRegions.MapRegions.TableName);
				GetDataSet(outMapRegions);
			}
			catch
			{
				throw;
			}
		}

		[AutoComplete]
		public void ListVenues(int regionId, string cityName, out ListVenuesData outVenues)
		{
			try
			{
				outVenues = new ListVenuesData();
				procName = "usp_get_venues_by_region_city";
				sqlCmd.Parameters.Add(GetSQLParameter("@region_id", SqlDbType.Int, 4, regionId, ParameterDirection.Input));
				// The parameter size cuts city names longer than 75 characters; the venues are
				// matched on both region and city.
				sqlCmd.Parameters.Add(GetSQLParameter("@city_name", SqlDbType.VarChar, 75, cityName, ParameterDirection.Input));
				sqlDAdapt.TableMappings.Add("Table", outVenues.Venues.TableName);
				GetDataSet(outVenues);
			}
			catch
			{
				throw;
			}
		}
	}
}
