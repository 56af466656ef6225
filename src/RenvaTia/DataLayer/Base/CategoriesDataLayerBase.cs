using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using RenvaTia.BusinessObject;
using RenvaTia.DataLayer;

namespace RenvaTia.DataLayer.Base
{
	///<summary> 
	///This class is used to define database operations for table Categories.
	///</summary>
	internal class CategoriesDataLayerBase
	{
		///<summary>
		///This contructor is used to intantiate object for class Categories.
		///</summary>
		internal CategoriesDataLayerBase ()
		{
		}


		///<summary>
		///This method is used to select record from Categories as per primary key
		///</summary>
		///<param name="categoryID">This parameter is used in where condition of select statement.</param>
		///<returns>Returns instance of RenvaTia.BusinessObject.Categories.</returns> 
		internal static RenvaTia.BusinessObject.Categories SelectByPrimaryKey (int  categoryID)
		{
            // Each method builds its own context, so objects returned here are not tracked by a
            // later Update or Delete. Those methods reload the row by key.
            NorthwindContext ctx = new NorthwindContext();

            // FirstOrDefault yields null when no row has this key.
            return
				(from c in ctx.Categories
				where
				c.CategoryID == categoryID
				select c).FirstOrDefault ();			
		}


		///<summary>
		///This method is used to get total record count from Categories
		///</summary>
		///<returns>Returns an integer value indicating total record count from Categories.</returns> 
		internal static int GetRecordCount ()
		{
            NorthwindContext ctx = new NorthwindContext();

			return
				(from c in ctx.Categories
				select c).Count ();
		}

		///<summary>
		///This method is used to get total record count from Categories with dynamic where conditions.
		///</summary>
		///<param name="categoryID">This parameter is nullable and used in dynamic where condition of select statement.</param>
		///<param name="categoryName">This parameter is used in dynamic where condition of select statement.</param>
		///<returns>Returns an integer value indicating total record count from Categories.</returns>
		internal static int GetRecordCountDynamicWhere (System.Int32? categoryID, string categoryName)
		{
			NorthwindContext ctx = new NorthwindContext();

			// The int.MinValue placeholder is never compared, because when categoryID is null the
			// condition below is true for every row.
			int categoryIDValue = int.MinValue;
			if(categoryID !=  null )
			{
				categoryIDValue = categoryID.Value;
			}
			// The filters combine with AND. A null categoryID, or a null or empty categoryName,
			// drops that filter. categoryName matches any part of the name.
			return
				(from c in ctx.Categories
				where
					(categoryID != null ? c.CategoryID == categoryIDValue : true) &&
						(!string.IsNullOrEmpty(categoryName) ? c.CategoryName.Contains(categoryName) : true)
				select c).Count ();
		}
		
		///<summary>
		///This method is used to select records from Categories with dynamic Order By Clause, Start Row Index and Maximum Rows.
		///</summary>
		///<param name="sortByExpression">This parameter is used for order by clause, this is being set by framework sortinig.</param>
		///<param name="startRowIndex">This parameter is used in dynamic skip operation in LINQ to SQL query.</param>
		///<param name="rows">This parameter is used in dynamic take operation in LINQ to SQL query.</param>
		///<returns>Returns the List with collection of instances of RenvaTia.BusinessObject.Categories.</returns>
		internal static List<RenvaTia.BusinessObject.Categories> SelectSkipAndTake (string sortByExpression, int startRowIndex, int rows)
		{
			NorthwindContext ctx = new NorthwindContext();

			// At most one flag is set. With none set, the query below sorts by CategoryID
			// ascending.
			bool sortByCategoryIDDescending = false;
			bool sortByCategoryNameDescending = false;
			bool sortByCategoryNameAscending = false;
			bool sortByDescriptionDescending = false;
			bool sortByDescriptionAscending = false;
			
			// sortByExpression must not be null, or Contains throws NullReferenceException. The
			// leading space matters: "Description" holds "desc" but not " desc", so it sorts
			// ascending.
			if(sortByExpression.Contains(" desc")){

				// Any other name ending in " desc", including "CategoryID desc" or an unknown
				// column, sorts by CategoryID descending.
				if(sortByExpression == "CategoryName desc")
					sortByCategoryNameDescending = true;
				else if(sortByExpression == "Description desc")
					sortByDescriptionDescending = true;
				else 
					sortByCategoryIDDescending = true;

			}else{

				// The match is exact and case-sensitive. "categoryname" or an unknown name leaves
				// every flag false, so the sort is by CategoryID ascending.
				if(sortByExpression == "CategoryName")
					sortByCategoryNameAscending = true;
				else if(sortByExpression == "Description")
					sortByDescriptionAscending = true;

			}
			// The flags are tested in this order, and the last branch, CategoryID ascending, is
			// the default. Skip and Take apply after the sort, so startRowIndex 20 with rows 10
			// returns the 21st to 30th sorted rows.
			return
				 (sortByCategoryNameAscending == true ? 				from c in ctx.Categories
				orderby c.CategoryName ascending
				select c : 
				sortByCategoryNameDescending == true ? 				from c in ctx.Categories
				orderby c.CategoryName descending
				select c : 
				sortByDescriptionAscending == true ? 				from c in ctx.Categories
				orderby c.Description ascending
				select c : 
				sortByDescriptionDescending == true ? 				from c in ctx.Categories
				orderby c.Description descending
				select c : 
				sortByCategoryIDDescending == true ? 				from c in ctx.Categories
				orderby c.CategoryID descending
				select c : 				from c in ctx.Categories
				orderby c.CategoryID ascending
				select c).Skip(startRowIndex).Take(rows).ToList();
		}

		///<summary>
		///This method is used to select records from Categories with dynamic Where, Order By Clause, Start Row Index and Maximum Rows.
		///</summary>
		///<param name="categoryID">This parameter is nullable and used in dynamic where condition of select statement.</param>
		///<param name="categoryName">This parameter is used in dynamic where condition of select statement.</param>
		///<param name="sortByExpression">This parameter is used for order by clause, this is being set by framework sortinig.</param>
		///<param name="startRowIndex">This parameter is used in dynamic skip operation in LINQ to SQL query.</param>
		///<param name="rows">This parameter is used in dynamic take operation in LINQ to SQL query.</param>
		///<returns>Returns the List with collection of instances of RenvaTia.BusinessObject.Categories.</returns>
		internal static List<RenvaTia.BusinessObject.Categories> SelectSkipAndTakeDynamicWhere (System.Int32? categoryID, string categoryName, string sortByExpression, int startRowIndex, int rows)
		{
			NorthwindContext ctx = new NorthwindContext();

			// The placeholder is never compared, because a null categoryID makes the ID condition
			// true.
			int categoryIDValue = int.MinValue;
			if(categoryID !=  null )
			{
				categoryIDValue = categoryID.Value;
			}
			bool sortByCategoryIDDescending = false;
			bool sortByCategoryNameDescending = false;
			bool sortByCategoryNameAscending = false;
			bool sortByDescriptionDescending = false;
			bool sortByDescriptionAscending = false;
			
			// The sort is chosen exactly as in SelectSkipAndTake. Null sortByExpression throws
			// here.
			if(sortByExpression.Contains(" desc")){

				if(sortByExpression == "CategoryName desc")
					sortByCategoryNameDescending = true;
				else if(sortByExpression == "Description desc")
					sortByDescriptionDescending = true;
				else 
					sortByCategoryIDDescending = true;

			}else{

				if(sortByExpression == "CategoryName")
					sortByCategoryNameAscending = true;
				else if(sortByExpression == "Description")
					sortByDescriptionAscending = true;

			}
			// The filters run before the sort and paging, so startRowIndex counts only matching
			// rows.
			return
				 (sortByCategoryNameAscending == true ? 				from c in ctx.Categories
				where
					(categoryID != null ? c.CategoryID == categoryIDValue : true) &&
						(!string.IsNullOrEmpty(categoryName) ? c.CategoryName.Contains(categoryName) : true)
				orderby c.CategoryName ascending
				select c : 
				sortByCategoryNameDescending == true ? 				from c in ctx.Categories
				where
					(categoryID != null ? c.CategoryID == categoryIDValue : true) &&
						(!string.IsNullOrEmpty(categoryName) ? c.CategoryName.Contains(categoryName) : true)
				orderby c.CategoryName descending
				select c : 
				sortByDescriptionAscending == true ? 				from c in ctx.Categories
				where
					(categoryID != null ? c.CategoryID == categoryIDValue : true) &&
						(!string.IsNullOrEmpty(categoryName) ? c.CategoryName.Contains(categoryName) : true)
				orderby c.Description ascending
				select c : 
				sortByDescriptionDescending == true ? 				from c in ctx.Categories
				where
					(categoryID != null ? c.CategoryID == categoryIDValue : true) &&
						(!string.IsNullOrEmpty(categoryName) ? c.CategoryName.Contains(categoryName) : true)
				orderby c.Description descending
				select c : 
				sortByCategoryIDDescending == true ? 				from c in ctx.Categories
				where
					(categoryID != null ? c.CategoryID == categoryIDValue : true) &&
						(!string.IsNullOrEmpty(categoryName) ? c.CategoryName.Contains(categoryName) : true)
				orderby c.CategoryID descending
				select c : 				from c in ctx.Categories
				where
					(categoryID != null ? c.CategoryID == categoryIDValue : true) &&
						(!string.IsNullOrEmpty(categoryName) ? c.CategoryName.Contains(categoryName) : true)
				orderby c.CategoryID ascending
				select c).Skip(startRowIndex).Take(rows).ToList();
		}

		///<summary>
		///This method is used to select all record from Categories
		///</summary>
		///<returns>Returns the List with collection of instances of RenvaTia.BusinessObject.Categories.</returns> 
		internal static List<RenvaTia.BusinessObject.Categories> SelectAll ()
		{
            // No sort is requested, so the row order is whatever the database returns.
            NorthwindContext ctx = new NorthwindContext();

			return
				(from c in ctx.Categories
				select c).ToList();
		}

		///<summary>
		///This method is used to select all record from Categories with dynamic where conditions.
		///</summary>
		///<param name="categoryID">This parameter is nullable and used in dynamic where condition of select statement.</param>
		///<param name="categoryName">This parameter is used in dynamic where condition of select statement.</param>
		///<returns>Returns the List with collection of instances of RenvaTia.BusinessObject.Categories.</returns>
		internal static List<RenvaTia.BusinessObject.Categories> SelectAllDynamicWhere (System.Int32? categoryID, string categoryName)
		{
			NorthwindContext ctx = new NorthwindContext();

			int categoryIDValue = int.MinValue;
			if(categoryID !=  null )
			{
				categoryIDValue = categoryID.Value;
			}
			// These are the same filters as GetRecordCountDynamicWhere, so its count equals this
			// list's length for the same arguments.
			return
				(from c in ctx.Categories
				where
					(categoryID != null ? c.CategoryID == categoryIDValue : true) &&
						(!string.IsNullOrEmpty(categoryName) ? c.CategoryName.Contains(categoryName) : true)
				select c).ToList();
		}

		///<summary>
		///This method is used to select records to bind drop down list Categories.
		///</summary>
		///<returns>Returns the List with collection of instances of RenvaTia.BusinessObject.Categories.</returns> 
		internal static List<RenvaTia.BusinessObject.Categories> SelectCategoriesDropDownListData ()
		{
            NorthwindContext ctx = new NorthwindContext();

			// The projection reads two columns only, so Description is null in every item.
			return
				 (from c in ctx.Categories
				 select new RenvaTia.BusinessObject.Categories {CategoryID = c.CategoryID, CategoryName = c.CategoryName}).ToList<RenvaTia.BusinessObject.Categories>();
		}		


		///<summary>
		///This method is used to insert record in database table.
		///</summary>
		///<param name="objCategories">BusinessObject object of class Categories.</param>
		///<returns>Returns primary key of the table Categories.</returns> 
		internal static int Insert (RenvaTia.BusinessObject.Categories objCategories)
		{
            NorthwindContext ctx = new NorthwindContext();

			// A fresh object keeps CategoryID at 0 for the database to assign. The caller's object
			// is only read, never attached.
			Categories c = new Categories();
			c.CategoryName = objCategories.CategoryName;
			c.Description = objCategories.Description;
			
			ctx.Categories.Add(c);
			ctx.SaveChanges();
			// After SaveChanges, EF Core has set c.CategoryID to the key the database generated.
			return c.CategoryID;
		}


		///<summary>
		///This method is used to update record in database table.
		///</summary>
		///<param name="objCategories">BusinessObject object of class Categories.</param>
		///<returns>Void.</returns> 
		internal static void Update (RenvaTia.BusinessObject.Categories objCategories)
		{

			NorthwindContext ctx = new NorthwindContext();

			// The row is loaded into this context so the caller's object needs no context. Its
			// values are copied onto the tracked row.
			Categories category = ctx.Categories
				.Where(c=>  (c.CategoryID == objCategories.CategoryID)
				).FirstOrDefault();
			
			// When no row has this key, nothing is saved and no exception is raised.
			if(category != null){
			category.CategoryName = objCategories.CategoryName;
			category.Description = objCategories.Description;
			ctx.SaveChanges();
			}
					
		}


		///<summary>
		///This method is used to delete record in database table.
		///</summary>
		///<param name="categoryID">Primary Key.</param>
		///<returns>Void.</returns> 
		internal static void Delete (int categoryID)
		{
			NorthwindContext ctx = new NorthwindContext();

			// Remove needs a tracked entity, so the row is loaded first. A missing key returns
			// without saving.
			Categories category = ctx.Categories
				.Where(c=>  (c.CategoryID == categoryID)
				).FirstOrDefault();
			
			if(category != null){
			ctx.Categories.Remove(category);
			ctx.SaveChanges();
			}
		}


	}

}
