using System.Collections.Generic;
using RenvaTia.DataLayer;

namespace RenvaTia.BusinessObject.Base
{
    /// <summary>
    /// Base class for Suppliers: the operations on table Suppliers, through SuppliersDataLayer.
    /// </summary>
    public class SuppliersBase
    {
        /// <summary>
        /// Inserts this row.
        /// </summary>
        /// <returns>Returns the new SupplierID.</returns>
        public int Insert()
        {
            // The cast throws InvalidCastException unless this instance is a Suppliers.
            return SuppliersDataLayer.Insert((Suppliers)this);
        }

        /// <summary>
        /// Updates the row whose SupplierID this row has, if it exists.
        /// </summary>
        public void Update()
        {
            // The row is matched by this object's SupplierID. The cast throws InvalidCastException
            // unless this instance is a Suppliers.
            SuppliersDataLayer.Update((Suppliers)this);
        }

        /// <summary>
        /// Deletes a row, if it exists.
        /// </summary>
        public static void Delete(int supplierID)
        {
            SuppliersDataLayer.Delete(supplierID);
        }

        /// <summary>
        /// Returns the row with this primary key, or null.
        /// </summary>
        public static Suppliers SelectByPrimaryKey(int supplierID)
        {
            return SuppliersDataLayer.SelectByPrimaryKey(supplierID);
        }

        /// <summary>
        /// Returns the number of rows.
        /// </summary>
        public static int GetRecordCount()
        {
            return SuppliersDataLayer.GetRecordCount();
        }

        /// <summary>
        /// Returns the number of rows that match the filters; a null or empty filter matches every row.
        /// </summary>
        public static int GetRecordCountDynamicWhere(int? supplierID, string companyName, string contactName, string contactTitle, string address, string city, string region1, string postalCode, string country, string phone, string fax)
        {
            // HomePage has no filter parameter, so it cannot narrow the count.
            return SuppliersDataLayer.GetRecordCountDynamicWhere(supplierID, companyName, contactName, contactTitle, address, city, region1, postalCode, country, phone, fax);
        }

        /// <summary>
        /// Returns at most rows rows from startRowIndex on, sorted by sortByExpression (a column name, " desc" for descending).
        /// </summary>
        public static List<Suppliers> SelectSkipAndTake(int rows, int startRowIndex, string sortByExpression)
        {
            // The argument order differs between the layers: here rows comes first, while the data
            // layer takes sortByExpression first and rows last.
            return SuppliersDataLayer.SelectSkipAndTake(sortByExpression, startRowIndex, rows);
        }

        /// <summary>
        /// Returns at most rows rows, from startRowIndex on, of those that match the filters, sorted by sortByExpression.
        /// </summary>
        public static List<Suppliers> SelectSkipAndTakeDynamicWhere(int? supplierID, string companyName, string contactName, string contactTitle, string address, string city, string region1, string postalCode, string country, string phone, string fax, int rows, int startRowIndex, string sortByExpression)
        {
            return SuppliersDataLayer.SelectSkipAndTakeDynamicWhere(supplierID, companyName, contactName, contactTitle, address, city, region1, postalCode, country, phone, fax, sortByExpression, startRowIndex, rows);
        }

        /// <summary>
        /// Returns all rows.
        /// </summary>
        public static List<Suppliers> SelectAll()
        {
            // No sort is requested, so rows come in whatever order the database returns them.
            return SuppliersDataLayer.SelectAll();
        }

        /// <summary>
        /// Returns all rows, sorted by sortByExpression.
        /// </summary>
        public static List<Suppliers> SelectAll(string sortByExpression)
        {
            // Starting at 0 and taking int.MaxValue rows returns every row, sorted.
            return SelectSkipAndTake(int.MaxValue, 0, sortByExpression);
        }

        /// <summary>
        /// Returns the rows that match the filters.
        /// </summary>
        public static List<Suppliers> SelectAllDynamicWhere(int? supplierID, string companyName, string contactName, string contactTitle, string address, string city, string region1, string postalCode, string country, string phone, string fax)
        {
            // There is no sorted overload of this method. For a sorted result, call
            // SelectSkipAndTakeDynamicWhere with int.MaxValue rows from index 0.
            return SuppliersDataLayer.SelectAllDynamicWhere(supplierID, companyName, contactName, contactTitle, address, city, region1, postalCode, country, phone, fax);
        }

        /// <summary>
        /// Returns SupplierID and CompanyName of every row, for drop down lists.
        /// </summary>
        public static List<Suppliers> SelectSuppliersDropDownListData()
        {
            // Only SupplierID and CompanyName are filled; the other fields stay null.
            return SuppliersDataLayer.SelectSuppliersDropDownListData();
        }
    }
}
