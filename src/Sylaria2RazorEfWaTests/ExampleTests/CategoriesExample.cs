using Sylaria2RazorEfWa;
using RenvaTia.BusinessObject;
using RenvaTia.BusinessObject.Base;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;

/// <summary>
/// This sealed class is a collection of code examples for using all SELECT functions of the 
/// Categories table.
/// </summary>
public sealed class CategoriesExample
{
    /// <summary>
    /// Empty private constructor that prohibits this class from being instantiated.
    /// </summary>
    private CategoriesExample() { }


    /// <summary>
    /// Returns all rows in the Categories table.
    /// </summary>
    private void SelectAll()
    {
        List<Categories> categoriesCollection = null; // will be instantiated by the JSON deserializer

        //
        // Images the table had ability to have over 50,000 rows.
        // The SelectAll methods of the Base layer can only return 50,000 rows.
        // So the solution was to either create a new BLL method or use the Web API.
        // It is much much simpler to use the Web API than create another BLL method.
        //
        using (HttpClient client = new HttpClient())
        {
            client.BaseAddress = new Uri(Functions.GetWebApiBaseAddress());

            // There is no sort segment, so sortExpression binds null and the SelectAll that takes
            // no sort runs.
            HttpResponseMessage response = client.GetAsync("CategoriesApi/SelectAll").Result;
            // categoriesCollection is set only on a success status; otherwise it stays null for
            // the code below.
            if (response.IsSuccessStatusCode)
            {
                // converts the JSON to a collection of class objects
                string jsonString = response.Content.ReadAsStringAsync().Result;
                categoriesCollection = JsonConvert.DeserializeObject<List<Categories>>(jsonString);
            }
        }

        //
        // Sorts by CategoryName, then reverse the order of that sort.
        //
        categoriesCollection.Sort(CategoriesBase.ByCategoryName);
        // Reverse flips whatever order ByCategoryName gave: a list sorted A, B, C ends C, B, A.
        categoriesCollection.Reverse();

        //
        // This code is simply for the example, normally you would leave the foreach code
        // block empty or do something as simple as write the row to the web page being 
        // displayed. The point being you are not going to call the same Select function 
        // for each row, you should not be calling any SELECT type function in the 
        // foreach code block, and probably not any function or method at all.
        //
        foreach (Categories categoriesRow in categoriesCollection)
        {
            int categoryID = categoriesRow.CategoryID;
            string categoryName = categoriesRow.CategoryName;
            string description = categoriesRow.Description;
        }
    }

    /// <summary>
    /// Returns all rows in the Categories table, sorted by the primary key.
    /// </summary>
    private void SelectAllWithSortExpression()
    {
        // Sent as a single path segment, so it must hold no slash to match the route.
        string sortExpression = "CategoryID";
        List<Categories> categoriesCollection = null; // will be instantiated by the JSON deserializer
        using (HttpClient client = new HttpClient())
        {
            client.BaseAddress = new Uri(Functions.GetWebApiBaseAddress());

            // The request is CategoriesApi/SelectAll/CategoryID; a third segment that is not an
            // integer skips the "id" route and binds to sortExpression.
            HttpResponseMessage response = client.GetAsync("CategoriesApi/SelectAll/" + sortExpression ?? "").Result;
            if (response.IsSuccessStatusCode)
            {
                // converts the JSON to a collection of class objects
                string jsonString = response.Content.ReadAsStringAsync().Result;
                categoriesCollection = JsonConvert.DeserializeObject<List<Categories>>(jsonString);
            }
        }
    }

    /// <summary>
    /// Returns a Categories object using a primary key.
    /// </summary>
    private void SelectByPrimaryKey()
    {
        int categoryID = 1;
        Categories categoriesRow = null;

        using (HttpClient client = new HttpClient())
        {
            client.BaseAddress = new Uri(Functions.GetWebApiBaseAddress());
            // An integer third segment, so the "id" route matches and binds it to id.
            HttpResponseMessage response = client.GetAsync("CategoriesApi/SelectByPrimaryKey/" + categoryID).Result;
            if (response.IsSuccessStatusCode)
            {
                string jsonString = response.Content.ReadAsStringAsync().Result;
                categoriesRow = JsonConvert.DeserializeObject<Categories>(jsonString);
            }
        }

        // Guards the reads below: a failed status leaves categoriesRow null.
        if (categoriesRow != null)
        {
            int categoryIDRowValue = categoriesRow.CategoryID;
            string categoryNameValue = categoriesRow.CategoryName;
            string descriptionValue = categoriesRow.Description;
        }
    }

    /// <summary>
    /// Returns a collection of Categories objects that can be used in a drop down list.
    /// </summary>
    private void SelectCategoriesDropDownListData()
    {
        List<Categories> categoriesCollection = null; // will be instantiated by the JSON deserializer

        //
        // Images the table had ability to have over 50,000 rows.
        // The SelectAll methods of the Base layer can only return 50,000 rows.
        // So the solution was to either create a new BLL method or use the Web API.
        // It is much much simpler to use the Web API than create another BLL method.
        //
        using (HttpClient client = new HttpClient())
        {
            client.BaseAddress = new Uri(Functions.GetWebApiBaseAddress());

            // As with SelectAll, a failed status leaves categoriesCollection null.
            HttpResponseMessage response = client.GetAsync("CategoriesApi/SelectCategoriesDropDownListData").Result;
            if (response.IsSuccessStatusCode)
            {
                // converts the JSON to a collection of class objects
                string jsonString = response.Content.ReadAsStringAsync().Result;
                categoriesCollection = JsonConvert.DeserializeObject<List<Categories>>(jsonString);
            }
        }
    }


    /// <summary>
    /// Inserts a row in the Categories table.
    /// </summary>
    private void Insert()
    {
        Categories categoriesRow = new Categories();

        //
        // !!!! When hand editing, replace all C# reserved words in the right side of the 
        // assignment statements below with values appropriate for the column. !!!!
        //
        categoriesRow.CategoryName = "Beverages";
        categoriesRow.Description = "Soft drinks, coffees, teas, beers, and ales";

        // Unlike the reads above, this calls the business object directly rather than the Web API.
        int newCategoryID = categoriesRow.Insert();
    }

    /// <summary>
    /// Updates a row in the Categories table.
    /// </summary>
    private void Update()
    {
        Categories categoriesRow = new Categories();

        //
        // !!!! When hand editing, replace all C# reserved words in the right side of the 
        // assignment statements below with values appropriate for the column. !!!!
        //
        categoriesRow.CategoryID = 1;
        categoriesRow.CategoryName = "Beverages";
        categoriesRow.Description = "Soft drinks, coffees, teas, beers, and ales";

        categoriesRow.Update();
    }

    /// <summary>
    /// Deletes a row in the Categories table.
    /// </summary>
    private void Delete()
    {
        //
        // !!!! Replace C# reserved words in the right side of the assignment statements below 
        // with values appropriate for the primary key column. !!!!
        //
        Categories.Delete(
            //
            // First parameter is the primary key column, 
            // all parameters after that are the original to be deleted:
            // 

            // The column name is: CategoryID
            19
        );
    }

    /// <summary>
    /// Returns the number of rows in the Categories table.
    /// </summary>
    private void GetRecordCount()
    {
        // Counts through CategoriesBase directly, with no HTTP call.
        int recordCount = CategoriesBase.GetRecordCount();
    }

    /// <summary>
    /// Returns the number of rows in the Categories table using the values passed to the
    /// DynamicWhere function as criteria to select the rows to count.
    /// </summary>
    private void GetRecordCountDynamicWhere()
    {
        //
        // Nullable and string variables passed to GetRecordCountDynamicWhere() correspond to:
        //
        // CategoryID - Nullable int parameter.
        // CategoryName - String parameter.
        //
        int? categoryIDWhereValue = null;
        string categoryNameWhereValue = null;

        // Filters go in column order: CategoryID, then CategoryName.
        int recordCount = CategoriesBase.GetRecordCountDynamicWhere(categoryIDWhereValue, categoryNameWhereValue);
    }

    /// <summary>
    /// Returns a range of rows in the Categories table.
    /// </summary>
    private void SelectSkipAndTake()
    {
        // skip counts rows, not pages: skip 20 with take 10 would give rows 21 to 30.
        int skip = 0;
        int take = 10;
        string orderBy = "CategoryID";

        // take comes before skip: take 10 with skip 0 asks for the first 10 rows ordered by
        // CategoryID.
        List<Categories> categoriesCollection = CategoriesBase.SelectSkipAndTake(take, skip, orderBy);
    }

    /// <summary>
    /// Returns a range of rows in the Categories table using the values passed to the
    /// DynamicWhere function as criteria to select the rows to return.
    /// </summary>
    private void SelectSkipAndTakeDynamicWhere()
    {
        int skip = 0;
        int take = 10;
        string orderBy = "CategoryID";

        //
        // Nullable and string variables passed to SelectSkipAndTakeDynamicWhere() correspond to:
        //
        // CategoryID - Nullable int parameter.
        // CategoryName - String parameter.
        //
        int? categoryIDWhereValue = null;
        string categoryNameWhereValue = null;

        // Filters first, then take, skip and orderBy in the same order as SelectSkipAndTake.
        List<Categories> categoriesCollection = CategoriesBase.SelectSkipAndTakeDynamicWhere(categoryIDWhereValue, categoryNameWhereValue, take, skip, orderBy);
    }

    /// <summary>
    /// Returns all rows in the Categories table using the values passed to the
    /// DynamicWhere function as criteria to select the rows to return.
    /// </summary>
    private void SelectAllDynamicWhere()
    {
        //
        // Nullable and string variables passed to SelectAllDynamicWhere() correspond to:
        //
        // CategoryID - Nullable int parameter.
        // CategoryName - String parameter.
        //
        int? categoryIDWhereValue = null;
        string categoryNameWhereValue = null;

        // This overload takes no sort expression; compare the one below.
        List<Categories> categoriesCollection = CategoriesBase.SelectAllDynamicWhere(categoryIDWhereValue, categoryNameWhereValue);
    }

    /// <summary>
    /// Returns all rows in the Categories table using the values passed to the
    /// DynamicWhere function as criteria to select the rows to return, sorted by the 
    /// primary key.
    /// </summary>
    private void SelectAllDynamicWhereWithSortExpression()
    {
        //
        // Nullable and string variables passed to SelectAllDynamicWhere() correspond to:
        //
        // CategoryID - Nullable int parameter.
        // CategoryName - String parameter.
        //
        int? categoryIDWhereValue = null;
        string categoryNameWhereValue = null;
        string sortExpression = "CategoryID";

        // The third argument adds the sort to the same filters as above.
        List<Categories> categoriesCollection = CategoriesBase.SelectAllDynamicWhere(categoryIDWhereValue, categoryNameWhereValue, sortExpression);
    }
}
