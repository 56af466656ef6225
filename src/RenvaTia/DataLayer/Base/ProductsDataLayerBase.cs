using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using RenvaTia.BusinessObject;

namespace RenvaTia.DataLayer.Base
{
	///<summary> 
	///This class is used to define database operations for table Products; call ProductsDataLayer instead.
	///</summary>
	internal class ProductsDataLayerBase
	{
		///<summary>
		///This contructor is defined internal to force the use of ProductsDataLayer.
		///</summary>
		internal ProductsDataLayerBase ()
		{
		}


		///<summary>
		///This method is used to select record from Products as per primary key
		///</summary>
		///<returns>Returns instance of RenvaTia.BusinessObject.Products, or null.</returns> 
		internal static Products SelectByPrimaryKey (int productID)
		{
			NorthwindContext ctx = new NorthwindContext();
			// FirstOrDefault yields null when no row has this key.
			return ctx.Products.Where(p => p.ProductID == productID).FirstOrDefault();
		}

		///<summary>
		///This method is used to get total record count from Products
		///</summary>
		internal static int GetRecordCount ()
		{
			NorthwindContext ctx = new NorthwindContext();
			return ctx.Products.Count();
		}

		///<summary>
		///This method is used to get the record count from Products of one supplier
		///</summary>
		internal static int GetRecordCountBySupplierID (int supplierID)
		{
			NorthwindContext ctx = new NorthwindContext();
			// Rows with a null SupplierID never equal supplierID, so they are not counted.
			return ctx.Products.Where(p => p.SupplierID == supplierID).Count();
		}

		///<summary>
		///This method is used to get the record count from Products of one category
		///</summary>
		internal static int GetRecordCountByCategoryID (int categoryID)
		{
			NorthwindContext ctx = new NorthwindContext();
			// Rows with a null CategoryID never equal categoryID, so they are not counted.
			return ctx.Products.Where(p => p.CategoryID == categoryID).Count();
		}

		///<summary>
		///This method is used to get total record count from Products with dynamic where conditions.
		///</summary>
		internal static int GetRecordCountDynamicWhere (int? productID, string productName, int? supplierID, int? categoryID, string quantityPerUnit, decimal? unitPrice, short? unitsInStock, short? unitsOnOrder, short? reorderLevel, bool? discontinued)
		{
			return DynamicWhere(new NorthwindContext(), productID, productName, supplierID, categoryID, quantityPerUnit, unitPrice, unitsInStock, unitsOnOrder, reorderLevel, discontinued).Count();
		}

		///<summary>
		///This method is used to select records from Products with dynamic Order By Clause, Start Row Index and Maximum Rows.
		///</summary>
		///<param name="sortByExpression">A column name, followed by " desc" for a descending sort; any other sorts by ProductID.</param>
		internal static List<Products> SelectSkipAndTake (string sortByExpression, int startRowIndex, int rows)
		{
			NorthwindContext ctx = new NorthwindContext();
			// OrderBy comes before Skip and Take so paging follows the requested sort. For
			// example, startRowIndex 10 with rows 5 returns sorted rows 11 to 15.
			return OrderBy(ctx.Products, sortByExpression).Skip(startRowIndex).Take(rows).ToList();
		}

		///<summary>
		///This method is used to select records of one supplier from Products with dynamic Order By Clause, Start Row Index and Maximum Rows.
		///</summary>
		internal static List<Products> SelectSkipAndTakeBySupplierID (string sortByExpression, int startRowIndex, int rows, int supplierID)
		{
			NorthwindContext ctx = new NorthwindContext();
			// Filtering before the sort keeps the paging within this supplier's rows.
			return OrderBy(ctx.Products.Where(p => p.SupplierID == supplierID), sortByExpression).Skip(startRowIndex).Take(rows).ToList();
		}

		///<summary>
		///This method is used to select records of one category from Products with dynamic Order By Clause, Start Row Index and Maximum Rows.
		///</summary>
		internal static List<Products> SelectSkipAndTakeByCategoryID (string sortByExpression, int startRowIndex, int rows, int categoryID)
		{
			NorthwindContext ctx = new NorthwindContext();
			return OrderBy(ctx.Products.Where(p => p.CategoryID == categoryID), sortByExpression).Skip(startRowIndex).Take(rows).ToList();
		}

		///<summary>
		///This method is used to select records from Products with dynamic Where, Order By Clause, Start Row Index and Maximum Rows.
		///</summary>
		internal static List<Products> SelectSkipAndTakeDynamicWhere (int? productID, string productName, int? supplierID, int? categoryID, string quantityPerUnit, decimal? unitPrice, short? unitsInStock, short? unitsOnOrder, short? reorderLevel, bool? discontinued, string sortByExpression, int startRowIndex, int rows)
		{
			// Nothing runs until ToList below, so the filters, sort and paging go to the database
			// as one query.
			IQueryable<Products> query = DynamicWhere(new NorthwindContext(), productID, productName, supplierID, categoryID, quantityPerUnit, unitPrice, unitsInStock, unitsOnOrder, reorderLevel, discontinued);
			return OrderBy(query, sortByExpression).Skip(startRowIndex).Take(rows).ToList();
		}

		///<summary>
		///This method is used to select all record from Products
		///</summary>
		internal static List<Products> SelectAll ()
		{
			NorthwindContext ctx = new NorthwindContext();
			// No sort is requested, so the row order is whatever the database returns.
			return ctx.Products.ToList();
		}

		///<summary>
		///This method is used to select all record from Products with dynamic where conditions.
		///</summary>
		internal static List<Products> SelectAllDynamicWhere (int? productID, string productName, int? supplierID, int? categoryID, string quantityPerUnit, decimal? unitPrice, short? unitsInStock, short? unitsOnOrder, short? reorderLevel, bool? discontinued)
		{
			return DynamicWhere(new NorthwindContext(), productID, productName, supplierID, categoryID, quantityPerUnit, unitPrice, unitsInStock, unitsOnOrder, reorderLevel, discontinued).ToList();
		}

		///<summary>
		///This method is used to select records to bind drop down list Products.
		///</summary>
		internal static List<Products> SelectProductsDropDownListData ()
		{
			NorthwindContext ctx = new NorthwindContext();
			// Only ProductID and ProductName are read. The other fields keep their defaults: null,
			// and false for Discontinued.
			return (from p in ctx.Products
					select new Products { ProductID = p.ProductID, ProductName = p.ProductName }).ToList();
		}

		///<summary>
		///This method is used to insert record in database table.
		///</summary>
		///<returns>Returns primary key of the table Products.</returns> 
		internal static int Insert (Products objProducts)
		{
			NorthwindContext ctx = new NorthwindContext();
			Products p = new Products();
			// Copy leaves ProductID at 0 for the database to assign. The caller's object is only
			// read.
			Copy(objProducts, p);
			ctx.Products.Add(p);
			ctx.SaveChanges();
			// After SaveChanges, EF Core has set p.ProductID to the generated key.
			return p.ProductID;
		}

		///<summary>
		///This method is used to update record in database table, if it exists.
		///</summary>
		internal static void Update (Products objProducts)
		{
			NorthwindContext ctx = new NorthwindContext();
			Products product = ctx.Products.Where(p => p.ProductID == objProducts.ProductID).FirstOrDefault();
			if(product != null){
			// Every column but the key is written onto the tracked row, nulls included.
			Copy(objProducts, product);
			ctx.SaveChanges();
			}
		}

		///<summary>
		///This method is used to delete record in database table, if it exists.
		///</summary>
		internal static void Delete (int productID)
		{
			NorthwindContext ctx = new NorthwindContext();
			Products product = ctx.Products.Where(p => p.ProductID == productID).FirstOrDefault();
			if(product != null){
			ctx.Products.Remove(product);
			ctx.SaveChanges();
			}
		}

		///<summary>
		///The rows of Products that match the filters; a null or empty filter matches every row.
		///</summary>
		private static IQueryable<Products> DynamicWhere (NorthwindContext ctx, int? productID, string productName, int? supplierID, int? categoryID, string quantityPerUnit, decimal? unitPrice, short? unitsInStock, short? unitsOnOrder, short? reorderLevel, bool? discontinued)
		{
			// Each filter is dropped when its parameter is null, or empty for strings, and the
			// rest combine with AND. For example, supplierID 3 with discontinued false returns
			// supplier 3's rows whose Discontinued is false.
			return from p in ctx.Products
				where
				(productID != null ? p.ProductID == productID : true)
				&& (!String.IsNullOrEmpty(productName) ? p.ProductName.Contains(productName) : true)
				&& (supplierID != null ? p.SupplierID == supplierID : true)
				&& (categoryID != null ? p.CategoryID == categoryID : true)
				&& (!String.IsNullOrEmpty(quantityPerUnit) ? p.QuantityPerUnit.Contains(quantityPerUnit) : true)
				&& (unitPrice != null ? p.UnitPrice == unitPrice : true)
				&& (unitsInStock != null ? p.UnitsInStock == unitsInStock : true)
				&& (unitsOnOrder != null ? p.UnitsOnOrder == unitsOnOrder : true)
				&& (reorderLevel != null ? p.ReorderLevel == reorderLevel : true)
				&& (discontinued != null ? p.Discontinued == discontinued : true)
				select p;
		}

		///<summary>
		///Sorts by the column that sortByExpression names, descending where it ends in " desc"; by ProductID where it names no column.
		///</summary>
		private static IQueryable<Products> OrderBy (IQueryable<Products> query, string sortByExpression)
		{
			// sortByExpression must not be null. "UnitPrice desc" gives column "UnitPrice", sorted
			// descending, and "Foo desc" gives ProductID descending. Replace removes every "
			// desc", not only a trailing one.
			string column = sortByExpression.Replace(" desc", "");
			// GetProperty is case-sensitive and finds public properties only, so "unitprice" sorts
			// by ProductID.
			if(typeof(Products).GetProperty(column) == null)
				column = "ProductID";

			// EF.Property names the column by string, so one expression serves every column.
			return sortByExpression.Contains(" desc")
				? query.OrderByDescending(p => EF.Property<object>(p, column))
				: query.OrderBy(p => EF.Property<object>(p, column));
		}

		///<summary>
		///Copies the values of every column but the primary key.
		///</summary>
		private static void Copy (Products from, Products to)
		{
			// ProductID is never copied: Insert leaves it for the database, and Update keeps the
			// loaded row's key.
			to.ProductName = from.ProductName;
			to.SupplierID = from.SupplierID;
			to.CategoryID = from.CategoryID;
			to.QuantityPerUnit = from.QuantityPerUnit;
			to.UnitPrice = from.UnitPrice;
			to.UnitsInStock = from.UnitsInStock;
			to.UnitsOnOrder = from.UnitsOnOrder;
			to.ReorderLevel = from.ReorderLevel;
			to.Discontinued = from.Discontinued;
		}
	}
}
