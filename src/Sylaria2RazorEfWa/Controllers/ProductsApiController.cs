namespace Sylaria2RazorEfWa.Controllers
{
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Mvc;
    using RenvaTia.BusinessObject;
    using RenvaTia.BusinessObject.Base;

    /// <summary>
    /// Web API of table Products: ProductsApi/{action}/{id}/{sortExpression}, answers in JSON.
    /// </summary>
    public class ProductsApiController : ControllerBase
    {
        /// <summary>
        /// Returns all rows, sorted by sortExpression where one is given.
        /// </summary>
        public List<Products> SelectAll(string sortExpression)
        {
            // A null sortExpression picks the overload that takes no sort, as in the other
            // controllers.
            return sortExpression == null ? ProductsBase.SelectAll() : ProductsBase.SelectAll(sortExpression);
        }

        /// <summary>
        /// Returns the row with this primary key; an empty answer where there is none.
        /// </summary>
        public Products SelectByPrimaryKey(int id)
        {
            return ProductsBase.SelectByPrimaryKey(id);
        }

        /// <summary>
        /// Returns the rows whose SupplierID is id, sorted by sortExpression (by ProductID where none is given).
        /// </summary>
        public List<Products> SelectProductsCollectionBySupplierID(int id, string sortExpression = "ProductID")
        {
            // The default applies when the route has no sortExpression segment:
            // SelectProductsCollectionBySupplierID/3 sorts by ProductID,
            // SelectProductsCollectionBySupplierID/3/UnitPrice by UnitPrice.
            return ProductsBase.SelectProductsCollectionBySupplierID(id, sortExpression);
        }

        /// <summary>
        /// Returns the rows whose CategoryID is id, sorted by sortExpression (by ProductID where none is given).
        /// </summary>
        public List<Products> SelectProductsCollectionByCategoryID(int id, string sortExpression = "ProductID")
        {
            // Same rule as above: id comes from the integer third segment and the sort from the
            // optional fourth.
            return ProductsBase.SelectProductsCollectionByCategoryID(id, sortExpression);
        }

        /// <summary>
        /// Returns ProductID and ProductName of every row.
        /// </summary>
        public List<Products> SelectProductsDropDownListData()
        {
            return ProductsBase.SelectProductsDropDownListData();
        }
    }
}
