namespace Sylaria2RazorEfWa.Controllers
{
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Mvc;
    using RenvaTia.BusinessObject;
    using RenvaTia.BusinessObject.Base;

    /// <summary>
    /// Web API of table Categories: CategoriesApi/{action}/{id}/{sortExpression}, answers in JSON.
    /// </summary>
    public class CategoriesApiController : ControllerBase
    {
        /// <summary>
        /// Returns all rows, sorted by sortExpression where one is given.
        /// </summary>
        public List<Categories> SelectAll(string sortExpression)
        {
            // A route with no sortExpression segment binds null, which picks the overload that
            // takes no sort.
            return sortExpression == null ? CategoriesBase.SelectAll() : CategoriesBase.SelectAll(sortExpression);
        }

        /// <summary>
        /// Returns the row with this primary key; an empty answer where there is none.
        /// </summary>
        public Categories SelectByPrimaryKey(int id)
        {
            // Reached through the "id" route only when the third segment is an integer.
            return CategoriesBase.SelectByPrimaryKey(id);
        }

        /// <summary>
        /// Returns CategoryID and CategoryName of every row.
        /// </summary>
        public List<Categories> SelectCategoriesDropDownListData()
        {
            return CategoriesBase.SelectCategoriesDropDownListData();
        }
    }
}
