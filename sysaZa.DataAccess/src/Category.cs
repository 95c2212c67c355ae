/*
 * Reads category lists inside a COM+ transaction. Each method creates a fresh typed DataSet, then
 * sets the command text and parameters on the command shared through the DataAccess base. It maps
 * the adapter's first result set onto one table of that DataSet and has the base fill it.
 */
using System;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using System.Data;
using sysaZa.Data;

namespace sysaZa.DataAccess
{
	/// <summary>
	/// Summary description for Category.
	/// </summary>  
	[ComVisible(true),
	Transaction(TransactionOption.Required),
	Guid("031B1E94-0AF1-4ebd-9983-4B788C1C6111")]
		
	public sealed class Category : DataAccess
	{
		public Category()
		{}

		[AutoComplete]
		public void ListCategories(out ListCategoriesData dsCategory)
		{
			try
			{
				dsCategory = new ListCategoriesData();
				// This is plain SQL text, not a procedure name, so it goes through RunSQLReturnDS
				// as CommandType.Text; GetDataSet would treat it as a stored procedure name.
				procName = "select * from dbo.udf_get_categories()";
				// "Table" is the name the adapter gives the first result set, so its rows fill the
				// existing Categories table.
				sqlDAdapt.TableMappings.Add("Table", dsCategory.Categories.TableName);
				RunSQLReturnDS(dsCategory);
			}
			catch 
			{
				throw;
			}
		}

		[AutoComplete]
		public void ListSubCategories(int categoryId, out ListSubCategoriesData outSubcategories)
		{
			try
			{
				outSubcategories = new ListSubCategoriesData();
				procName = "usp_get_subcategories_by_category";
				sqlCmd.Parameters.Add(GetSQLParameter("@category_id", SqlDbType.Int, 4, categoryId, ParameterDirection.Input));
				sqlDAdapt.TableMappings.Add("Table", outSubcategories.SubCategories.TableName);
				GetDataSet(outSubcategories);
			}
			catch
			{
				throw;
			}
		}

	}
}
