using System.Collections.Generic;
using RenvaTia.DataLayer;

namespace RenvaTia.BusinessObject.Base
{
    /// <summary>
    /// Base class for Categories: the operations on table Categories, through CategoriesDataLayer.
    /// </summary>
    public class CategoriesBase
    {
        /// <summary>
        /// Compares two Categories by CategoryName, for List.Sort.
        /// </summary>
        public static int ByCategoryName(Categories x, Categories y)
        {
            // string.Compare is culture-sensitive and orders a null CategoryName before any other
            // name. Its sign (negative, zero or positive) is what List.Sort expects.
            return string.Compare(x.CategoryName, y.CategoryName);
        }

        /// <summary>
        /// Inserts this row.
        /// </summary>
        /// <returns>Returns the new CategoryID.</returns>
        public int Insert()
        {
            // The cast throws InvalidCastException unless this instance is a Categories.
            // CategoryID on this object is not sent, because the database assigns the key.
            return CategoriesDataLayer.Insert((Categories)this);
        }

        /// <summary>
        /// Updates the row whose CategoryID this row has, if it exists.
        /// </summary>
        public void Update()
        {
            // Only CategoryName and Description are written. A CategoryID that matches no row
            // changes nothing and raises no error.
            CategoriesDataLayer.Update((Categories)this);
        }

        /// <summary>
        /// Deletes a row, if it exists.
        /// </summary>
        public static void Delete(int categoryID)
        {
            CategoriesDataLayer.Delete(categoryID);
        }

        /// <summary>
        /// Returns the row with this primary key, or null.
        /// </summary>
        public static Categories SelectByPrimaryKey(int categoryID)
        {
            return CategoriesDataLayer.SelectByPrimaryKey(categoryID);
        }

        /// <summary>
        /// Returns the number of rows.
        /// </summary>
        public static int GetRecordCount()
        {
            return CategoriesDataLayer.GetRecordCount();
        }

        /// <summary>
        /// Returns the number of rows that match the filters; a null or empty filter matches every row.
        /// </summary>
        public static int GetRecordCountDynamicWhere(int? categoryID, string categoryName)
        {
            return CategoriesDataLayer.GetRecordCountDynamicWhere(categoryID, categoryName);
        }

        /// <summary>
        /// Returns at most rows rows from startRowIndex on, sorted by sortByExpression (a column name, " desc" for descending).
        /// </summary>
        public static List<Categories> SelectSkipAndTake(int rows, int startRowIndex, string sortByExpression)
        {
            // The argument order differs between the layers: here rows comes first, while the data
            // layer takes sortByExpression first and rows last.
            return CategoriesDataLayer.SelectSkipAndTake(sortByExpression, startRowIndex, rows);
        }

        /// <summary>
        /// Returns at most rows rows, from startRowIndex on, of those that match the filters, sorted by sortByExpression.
        /// </summary>
        public static List<Categories> SelectSkipAndTakeDynamicWhere(int? categoryID, string categoryName, int rows, int startRowIndex, string sortByExpression)
        {
            return CategoriesDataLayer.SelectSkipAndTakeDynamicWhere(categoryID, categoryName, sortByExpression, startRowIndex, rows);
        }

        /// <summary>
        /// Returns all rows.
        /// </summary>
        public static List<Categories> SelectAll()
        {
            // No sort is requested, so rows come in whatever order the database returns them.
            return CategoriesDataLayer.SelectAll();
        }

        /// <summary>
        /// Returns all rows, sorted by sortByExpression.
        /// </summary>
        public static List<Categories> SelectAll(string sortByExpression)
        {
            // Starting at 0 and taking int.MaxValue rows returns every row. An unknown sort name
            // falls back to CategoryID.
            return SelectSkipAndTake(int.MaxValue, 0, sortByExpression);
        }

        /// <summary>
        /// Returns the rows that match the filters.
        /// </summary>
        public static List<Categories> SelectAllDynamicWhere(int? categoryID, string categoryName)
        {
            return CategoriesDataLayer.SelectAllDynamicWhere(categoryID, categoryName);
        }

        /// <summary>
        /// Returns the rows that match the filters, sorted by sortByExpression.
        /// </summary>
        public static List<Categories> SelectAllDynamicWhere(int? categoryID, string categoryName, string sortByExpression)
        {
            // int.MaxValue rows from index 0 returns every matching row, sorted.
            return SelectSkipAndTakeDynamicWhere(categoryID, categoryName, int.MaxValue, 0, sortByExpression);
        }

        /// <summary>
        /// Returns CategoryID and CategoryName of every row, for drop down lists.
        /// </summary>
        public static List<Categories> SelectCategoriesDropDownListData()
        {
            // Only CategoryID and CategoryName are filled, so Description is null in every
            // returned item.
            return CategoriesDataLayer.SelectCategoriesDropDownListData();
        }
    }
}
