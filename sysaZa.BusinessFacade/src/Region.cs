/*
 * Routes region, city, map-region and venue queries to the data-access Region class. Each method
 * creates its own data-access instance, passes the caller's arguments on, and returns the result
 * object the data layer assigns through an out parameter. Calls therefore share no state and can
 * be made in any order. Exceptions raised by the data layer are rethrown to the caller.
 */
using System;

using sysaZa.Data;
using sysaZa.DataAccess;

namespace sysaZa.BusinessFacade
{
    public class Region
    {
        public Region()
        {
        }

        public RegionData GetRegion(int regionId)
        {
            DataAccess.Region dataAccess;
            RegionData rd;
            try
            {
                dataAccess = new DataAccess.Region();
                dataAccess.GetRegion(regionId, out rd);
                return rd;
            }

            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                dataAccess = null;
            }
        }

        /// <summary>
        /// This overload looks a region up by name. A call such as GetRegion(3) picks the int
        /// version and GetRegion("North") picks this one, based only on the argument's type.
        /// </summary>
        public RegionData GetRegion(string regionName)
        {
            DataAccess.Region dataAccess;
            RegionData rd;
            try
            {
                dataAccess = new DataAccess.Region();
                dataAccess.GetRegion(regionName, out rd);
                return rd;
            }

            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                dataAccess = null;
            }

        }

        public ListRegionsData ListRegions()
        {
            DataAccess.Region dataAccess;
            ListRegionsData regions;

            try
            {
                dataAccess = new sysaZa.DataAccess.Region();
                dataAccess.ListRegions(out regions);
                return (regions);
            }

            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                dataAccess = null;
            }
        }


        /// <summary>
        /// ListCitiesWithVenues and ListCitiesWithEvents take the same region id and return the
        /// same ListCitiesData type; only the data-access method they call differs.
        /// </summary>
        public ListCitiesData ListCitiesWithVenues(int regionId)
        {
            DataAccess.Region dataAccess;
            ListCitiesData cities;

            try
            {
                dataAccess = new DataAccess.Region();
                dataAccess.ListCitiesWithVenues(regionId, out cities);
                return (cities);
            }

            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                dataAccess = null;
            }

        }

        public ListCitiesData ListCitiesWithEvents(int regionId)
        {
            DataAccess.Region dataAccess;
            ListCitiesData cities;

            try
            {
                dataAccess = new DataAccess.Region();
                dataAccess.ListCitiesWithEvents(regionId, out cities);
                return (cities);
            }

            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                dataAccess = null;
            }

        }


        /// <summary>
        /// Regions are selected here by map name rather than by id, and the result is a
        /// ListMapRegionsData instead of a ListRegionsData.
        /// </summary>
        public ListMapRegionsData ListRegionsOnMap(string mapName)
        {
            DataAccess.Region dataAccess;
            ListMapRegionsData mapRegions;

            try
            {
                dataAccess = new DataAccess.Region();
                dataAccess.ListRegionsOnMap(mapName, out mapRegions);
                return (mapRegions);
            }

            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                dataAccess = null;
            }

        }


        public ListVenuesData ListVenues(string cityName, int regionID)
        {
            DataAccess.Region dataAccess;
            ListVenuesData venues;

            try
            {
                dataAccess = new DataAccess.Region();
                // The data-access method takes the region id first and the city name second, the
                // reverse of this method's parameters. So ListVenues("Springfield", 4) becomes
                // ListVenues(4, "Springfield") here; keep this mapping when editing either
                // signature.
                dataAccess.ListVenues(regionID, cityName, out venues);
                return (venues);
            }

            catch (System.Exception e)
            {
                throw (e);
            }
            finally
            {
                dataAccess = null;
            }
        }
    }
}
