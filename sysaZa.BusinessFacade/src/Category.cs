/*
 * Passes category lookups straight through to the data-access Category class. Each call builds a
 * fresh data-access object, lets it fill an out parameter, and returns that result unchanged, so
 * no state is kept between calls.
 */
using System;

using sysaZa.Data;
using sysaZa.DataAccess;

namespace sysaZa.BusinessFacade
{
    public class Category
    {
        public Category()
        {
        }

        public ListCategoriesData ListCategories()
        {
            DataAccess.Category dataAccess;
            ListCategoriesData categories;

            try
            {
                dataAccess = new DataAccess.Category();
                // The data-access method must assign this out parameter before it returns
                // normally, so categories is always set when the return below runs.
                dataAccess.ListCategories(out categories);
                return (categories);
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

        public ListSubCategoriesData ListSubCategories(int categoryId)
        {
            DataAccess.Category dataAccess;
            ListSubCategoriesData subCategories;

            try
            {
                dataAccess = new DataAccess.Category();
                // categoryId is forwarded without any check here.
                dataAccess.ListSubCategories(categoryId, out subCategories);
                return (subCategories);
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
