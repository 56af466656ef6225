using System.Collections.Generic;
using RenvaTia.DataLayer;

namespace RenvaTia.BusinessObject.Base
{
    /// <summary>
    /// Base class for Products: the operations on table Products, through ProductsDataLayer.
    /// </summary>
    public class ProductsBase
    {
        /// <summary>
        /// Compares two Products by ProductName, for List.Sort.
        /// </summary>
        public static int ByProductName(Products x, Products y)
        {
            // string.Compare is culture-sensitive and orders a null ProductName before any other
            // name.
            return string.Compare(x.ProductName, y.ProductName);
        }

        /// <summary>
        /// Inserts this row.
        /// </summary>
        /// <returns>Returns the new ProductID.</returns>
        public int Insert()
        {
            // The cast throws InvalidCastException unless this instance is a Products. Every
            // column but ProductID is sent, and the database assigns the key.
            return ProductsDataLayer.Insert((Products)this);
        }

        /// <summary>
        /// Updates the row whose ProductID this row has, if it exists.
        /// </summary>
        public void Update()
        {
            // Every column but ProductID is written, nulls included, so a field left null here
            // clears that column. A ProductID that matches no row changes nothing.
            ProductsDataLayer.Update((Products)this);
        }

        /// <summary>
        /// Deletes a row, if it exists.
        /// </summary>
        public static void Delete(int productID)
        {
            ProductsDataLayer.Delete(productID);
        }

        /// <summary>
        /// Returns the row with this primary key, or null.
        /// </summary>
        public static Products SelectByPrimaryKey(int productID)
        {
            return ProductsDataLayer.SelectByPrimaryKey(productID);
        }

        /// <summary>
        /// Returns the number of rows.
        /// </summary>
        public static int GetRecordCount()
        {
            return ProductsDataLayer.GetRecordCount();
        }

        /// <summary>
        /// Returns the number of rows of this supplier.
        /// </summary>
        public static int GetRecordCountBySupplierID(int supplierID)
        {
            // SupplierID is nullable, so rows with a null SupplierID are counted under no
            // supplier.
            return ProductsDataLayer.GetRecordCountBySupplierID(supplierID);
        }

        /// <summary>
        /// Returns the number of rows of this category.
        /// </summary>
        public static int GetRecordCountByCategoryID(int categoryID)
        {
            // Rows with a null CategoryID are counted under no category.
            return ProductsDataLayer.GetRecordCountByCategoryID(categoryID);
        }

        /// <summary>
        /// Returns the number of rows that match the filters; a null or empty filter matches every row.
        /// </summary>
        public static int GetRecordCountDynamicWhere(int? productID, string productName, int? supplierID, int? categoryID, string quantityPerUnit, decimal? unitPrice, short? unitsInStock, short? unitsOnOrder, short? reorderLevel, bool? discontinued)
        {
            // The filters combine with AND. The two string filters match any part of the column,
            // and the others need an equal value. A null discontinued matches both true and false.
            return ProductsDataLayer.GetRecordCountDynamicWhere(productID, productName, supplierID, categoryID, quantityPerUnit, unitPrice, unitsInStock, unitsOnOrder, reorderLevel, discontinued);
        }

        /// <summary>
        /// Returns at most rows rows from startRowIndex on, sorted by sortByExpression (a column name, " desc" for descending).
        /// </summary>
        /// <param name="isIncludeRelatedProperties">Products holds its suppliers and categories as the key values
        /// SupplierID and CategoryID, which every row carries: there is nothing more to include either way.</param>
        public static List<Products> SelectSkipAndTake(int rows, int startRowIndex, string sortByExpression, bool isIncludeRelatedProperties)
        {
            return ProductsDataLayer.SelectSkipAndTake(sortByExpression, startRowIndex, rows);
        }

        /// <summary>
        /// Returns at most rows rows, from startRowIndex on, of this supplier, sorted by sortByExpression.
        /// </summary>
        public static List<Products> SelectSkipAndTakeBySupplierID(int rows, int startRowIndex, string sortByExpression, int supplierID)
        {
            // The argument order differs from the data layer. An unknown sort name sorts by
            // ProductID.
            return ProductsDataLayer.SelectSkipAndTakeBySupplierID(sortByExpression, startRowIndex, rows, supplierID);
        }

        /// <summary>
        /// Returns at most rows rows, from startRowIndex on, of this category, sorted by sortByExpression.
        /// </summary>
        public static List<Products> SelectSkipAndTakeByCategoryID(int rows, int startRowIndex, string sortByExpression, int categoryID)
        {
            return ProductsDataLayer.SelectSkipAndTakeByCategoryID(sortByExpression, startRowIndex, rows, categoryID);
        }

        /// <summary>
        /// Returns at most rows rows, from startRowIndex on, of those that match the filters, sorted by sortByExpression.
        /// </summary>
        public static List<Products> SelectSkipAndTakeDynamicWhere(int? productID, string productName, int? supplierID, int? categoryID, string quantityPerUnit, decimal? unitPrice, short? unitsInStock, short? unitsOnOrder, short? reorderLevel, bool? discontinued, int rows, int startRowIndex, string sortByExpression)
        {
            return ProductsDataLayer.SelectSkipAndTakeDynamicWhere(productID, productName, supplierID, categoryID, quantityPerUnit, unitPrice, unitsInStock, unitsOnOrder, reorderLevel, discontinued, sortByExpression, startRowIndex, rows);
        }

        /// <summary>
        /// Returns all rows.
        /// </summary>
        public static List<Products> SelectAll()
        {
            return ProductsDataLayer.SelectAll();
        }

        /// <summary>
        /// Returns all rows, sorted by sortByExpression.
        /// </summary>
        public static List<Products> SelectAll(string sortByExpression)
        {
            // This calls the data layer directly, whose order is sort, start, rows. Start 0 and
            // int.MaxValue rows return every row.
            return ProductsDataLayer.SelectSkipAndTake(sortByExpression, 0, int.MaxValue);
        }

        /// <summary>
        /// Returns the rows of this supplier, sorted by sortByExpression.
        /// </summary>
        public static List<Products> SelectProductsCollectionBySupplierID(int supplierID, string sortByExpression)
        {
            // int.MaxValue rows from index 0 returns every product of this supplier.
            return SelectSkipAndTakeBySupplierID(int.MaxValue, 0, sortByExpression, supplierID);
        }

        /// <summary>
        /// Returns the rows of this category, sorted by sortByExpression.
        /// </summary>
        public static List<Products> SelectProductsCollectionByCategoryID(int categoryID, string sortByExpression)
        {
            return SelectSkipAndTakeByCategoryID(int.MaxValue, 0, sortByExpression, categoryID);
        }

        /// <summary>
        /// Returns the rows that match the filters.
        /// </summary>
        public static List<Products> SelectAllDynamicWhere(int? productID, string productName, int? supplierID, int? categoryID, string quantityPerUnit, decimal? unitPrice, short? unitsInStock, short? unitsOnOrder, short? reorderLevel, bool? discontinued)
        {
            return ProductsDataLayer.SelectAllDynamicWhere(productID, productName, supplierID, categoryID, quantityPerUnit, unitPrice, unitsInStock, unitsOnOrder, reorderLevel, discontinued);
        }

        /// <summary>
        /// Returns the rows that match the filters, sorted by sortByExpression.
        /// </summary>
        public static List<Products> SelectAllDynamicWhere(int? productID, string productName, int? supplierID, int? categoryID, string quantityPerUnit, decimal? unitPrice, short? unitsInStock, short? unitsOnOrder, short? reorderLevel, bool? discontinued, string sortByExpression)
        {
            return SelectSkipAndTakeDynamicWhere(productID, productName, supplierID, categoryID, quantityPerUnit, unitPrice, unitsInStock, unitsOnOrder, reorderLevel, discontinued, int.MaxValue, 0, sortByExpression);
        }

        /// <summary>
        /// Returns ProductID and ProductName of every row, for drop down lists.
        /// </summary>
        public static List<Products> SelectProductsDropDownListData()
        {
            // Only ProductID and ProductName are filled. The other fields keep their defaults:
            // null, and false for Discontinued.
            return ProductsDataLayer.SelectProductsDropDownListData();
        }
    }
}
