namespace Sylaria2RazorEfWa.Controllers
{
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Mvc;
    using RenvaTia.BusinessObject;
    using RenvaTia.BusinessObject.Base;

    /// <summary>
    /// Web API of table Suppliers: SuppliersApi/{action}/{id}/{sortExpression}, answers in JSON.
    /// The list actions take their other values from the query string.
    /// </summary>
    public class SuppliersApiController : ControllerBase
    {
        /// <summary>
        /// Returns all rows, sorted by sortExpression where one is given.
        /// </summary>
        public List<Suppliers> SelectAll(string sortExpression)
        {
            return sortExpression == null ? SuppliersBase.SelectAll() : SuppliersBase.SelectAll(sortExpression);
        }

        /// <summary>
        /// Returns the row with this primary key; an empty answer where there is none.
        /// </summary>
        public Suppliers SelectByPrimaryKey(int id)
        {
            return SuppliersBase.SelectByPrimaryKey(id);
        }

        /// <summary>
        /// Returns SupplierID and CompanyName of every row.
        /// </summary>
        public List<Suppliers> SelectSuppliersDropDownListData()
        {
            return SuppliersBase.SelectSuppliersDropDownListData();
        }

        /// <summary>
        /// Returns at most rows rows from startRowIndex on, sorted by sortByExpression.
        /// </summary>
        public List<Suppliers> SelectSkipAndTake(int rows, int startRowIndex, string sortByExpression)
        {
            // rows is how many to take and startRowIndex how many to skip: rows 10 with
            // startRowIndex 20 gives rows 21 to 30.
            return SuppliersBase.SelectSkipAndTake(rows, startRowIndex, sortByExpression);
        }

        /// <summary>
        /// Returns the number of rows.
        /// </summary>
        public int GetRecordCount()
        {
            return SuppliersBase.GetRecordCount();
        }

        /// <summary>
        /// Returns at most rows rows, from startRowIndex on, of those that match the filters, sorted by sortByExpression.
        /// </summary>
        public List<Suppliers> SelectSkipAndTakeDynamicWhere(int? supplierID, string companyName, string contactName, string contactTitle, string address, string city, string region1, string postalCode, string country, string phone, string fax, int rows, int startRowIndex, string sortByExpression)
        {
            // No route pattern names these parameters, so they bind from the query string only; an
            // int left out binds as 0 and a nullable one as null.
            return SuppliersBase.SelectSkipAndTakeDynamicWhere(supplierID, companyName, contactName, contactTitle, address, city, region1, postalCode, country, phone, fax, rows, startRowIndex, sortByExpression);
        }

        /// <summary>
        /// Returns the number of rows that match the filters.
        /// </summary>
        public int GetRecordCountDynamicWhere(int? supplierID, string companyName, string contactName, string contactTitle, string address, string city, string region1, string postalCode, string country, string phone, string fax)
        {
            // Takes the same filters as SelectSkipAndTakeDynamicWhere, without rows, startRowIndex
            // or sort, and binds them the same way.
            return SuppliersBase.GetRecordCountDynamicWhere(supplierID, companyName, contactName, contactTitle, address, city, region1, postalCode, country, phone, fax);
        }

        /// <summary>
        /// Inserts the row in the body; returns its new SupplierID.
        /// </summary>
        [HttpPost]
        public int Insert([FromBody] Suppliers suppliers)
        {
            // SuppliersFunctions.AddOrEdit posts here for CrudOperation.Add; with no id segment,
            // the "sortExpression" route matches.
            return suppliers.Insert();
        }

        /// <summary>
        /// Updates the row whose SupplierID the row in the body has, if it exists.
        /// </summary>
        [HttpPut]
        public void Update([FromBody] Suppliers suppliers)
        {
            // AddOrEdit puts here for CrudOperation.Edit; the caller learns only the status code,
            // nothing of whether a row changed.
            suppliers.Update();
        }

        /// <summary>
        /// Deletes the row with this primary key, if it exists.
        /// </summary>
        [HttpDelete]
        public void Delete(int id)
        {
            // Suppliers_ListInlineModel.OnPostRemove sends DELETE to SuppliersApi/Delete/{id};
            // [HttpDelete] keeps other methods from reaching this action.
            SuppliersBase.Delete(id);
        }
    }
}
