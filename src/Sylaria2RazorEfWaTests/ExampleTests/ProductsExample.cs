using Sylaria2RazorEfWa;
using RenvaTia.BusinessObject;
using RenvaTia.BusinessObject.Base;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;

/// <summary>
/// This sealed class is a collection of code examples for using all SELECT functions of the 
/// Products table.
/// </summary>
public sealed class ProductsExample
{
    /// <summary>
    /// Empty private constructor that prohibits this class from being instantiated.
    /// </summary>
    private ProductsExample() { }


    /// <summary>
    /// Returns all rows in the Products table.
    /// </summary>
    private void SelectAll()
    {
        // This stays null unless the request succeeds and the body holds a JSON array.
        List<Products> productsCollection = null; // will be instantiated by the JSON deserializer

        //
        // Images the table had ability to have over 50,000 rows.
        // The SelectAll methods of the Base layer can only return 50,000 rows.
        // So the solution was to either create a new BLL method or use the Web API.
        // It is much much simpler to use the Web API than create another BLL method.
        //
        using (HttpClient client = new HttpClient())
        {
            client.BaseAddress = new Uri(Functions.GetWebApiBaseAddress());

            // .Result blocks the calling thread until the response arrives, which keeps this
            // method synchronous and void. A failed connection surfaces as an AggregateException
            // rather than a non-success status.
            HttpResponseMessage response = client.GetAsync("ProductsApi/SelectAll").Result;
            // IsSuccessStatusCode is true only for 200 to 299. Any other status skips the body,
            // and productsCollection keeps its null.
            if (response.IsSuccessStatusCode)
            {
                // converts the JSON to a collection of class objects
                string jsonString = response.Content.ReadAsStringAsync().Result;
                // A JSON body of null deserializes to a null list, and [] gives an empty list. The
                // loop below runs zero times on an empty list.
                productsCollection = JsonConvert.DeserializeObject<List<Products>>(jsonString);
            }
        }

        //
        // Sorts by ProductName, then reverse the order of that sort.
        //
        productsCollection.Sort(ProductsBase.ByProductName);
        // List.Sort is not stable, so rows whose ProductName the comparer treats as equal may end
        // up in any order, and Reverse keeps that arbitrary order. Reverse works in place on the
        // same list and does no new comparison. If the comparer puts "Aniseed", "Chai", "Tofu" in
        // that order, the loop then sees "Tofu", "Chai", "Aniseed".
        productsCollection.Reverse();

        //
        // This code is simply for the example, normally you would leave the foreach code
        // block empty or do something as simple as write the row to the web page being 
        // displayed. The point being you are not going to call the same Select function 
        // for each row, you should not be calling any SELECT type function in the 
        // foreach code block, and probably not any function or method at all.
        //
        foreach (Products productsRow in productsCollection)
        {
            // These locals mirror the column types. The int?, decimal? and short? ones can be
            // null, and ProductID and Discontinued cannot.
            int productID = productsRow.ProductID;
            string productName = productsRow.ProductName;
            int? supplierID = productsRow.SupplierID;
            int? categoryID = productsRow.CategoryID;
            string quantityPerUnit = productsRow.QuantityPerUnit;
            decimal? unitPrice = productsRow.UnitPrice;
            short? unitsInStock = productsRow.UnitsInStock;
            short? unitsOnOrder = productsRow.UnitsOnOrder;
            short? reorderLevel = productsRow.ReorderLevel;
            bool discontinued = productsRow.Discontinued;

            //
            // Since the foreign key column allows for nulls, you must first check for a null
            // value before trying to use the row value in the WHERE clause. The Where clause
            // of Select functions will always have an exact look-up so null cannot be passed.
            //
            if (productsRow.SupplierID != null)
            {
                // The cast reads the local supplierID, while the guard above tests
                // productsRow.SupplierID. Both hold the same value only because the local was
                // copied from that property at the top of the loop, so keep those two in step.
                // Casting a null int? to int throws InvalidOperationException.
                Suppliers suppliersRow = SuppliersBase.SelectByPrimaryKey((int)supplierID); // enter your own programming logic
            }

            //
            // Since the foreign key column allows for nulls, you must first check for a null
            // value before trying to use the row value in the WHERE clause. The Where clause
            // of Select functions will always have an exact look-up so null cannot be passed.
            //
            if (productsRow.CategoryID != null)
            {
                // The guard tests productsRow.CategoryID, but the cast reads the local categoryID
                // copied from it. If either one changes, the cast can meet a null and throw
                // InvalidOperationException.
                Categories categoriesRow = CategoriesBase.SelectByPrimaryKey((int)categoryID); // enter your own programming logic
            }
        }
    }

    /// <summary>
    /// Returns all rows in the Products table, sorted by the primary key.
    /// </summary>
    private void SelectAllWithSortExpression()
    {
        // This text becomes part of the request URL below, not a query parameter.
        string sortExpression = "ProductID";
        List<Products> productsCollection = null; // will be instantiated by the JSON deserializer
        using (HttpClient client = new HttpClient())
        {
            client.BaseAddress = new Uri(Functions.GetWebApiBaseAddress());

            // The sort expression is appended as a raw path segment, so it must contain no
            // characters that need URL escaping. With "ProductID" the request path is
            // ProductsApi/SelectAll/ProductID.
            HttpResponseMessage response = client.GetAsync("ProductsApi/SelectAll/" + sortExpression ?? "").Result;
            if (response.IsSuccessStatusCode)
            {
                // converts the JSON to a collection of class objects
                string jsonString = response.Content.ReadAsStringAsync().Result;
                productsCollection = JsonConvert.DeserializeObject<List<Products>>(jsonString);
            }
        }
    }

    /// <summary>
    /// Returns a Products object using a primary key.
    /// </summary>
    private void SelectByPrimaryKey()
    {
        int productID = 1;
        Products productsRow = null;

        using (HttpClient client = new HttpClient())
        {
            client.BaseAddress = new Uri(Functions.GetWebApiBaseAddress());
            // The int key is turned into text and appended as the last path segment. A productID
            // of 1 requests ProductsApi/SelectByPrimaryKey/1.
            HttpResponseMessage response = client.GetAsync("ProductsApi/SelectByPrimaryKey/" + productID).Result;
            if (response.IsSuccessStatusCode)
            {
                string jsonString = response.Content.ReadAsStringAsync().Result;
                // This expects a single JSON object rather than an array. A JSON body of null
                // leaves productsRow null.
                productsRow = JsonConvert.DeserializeObject<Products>(jsonString);
            }
        }

        // productsRow is null when the status was not a success or when the body was JSON null.
        // Every read below depends on this check.
        if (productsRow != null)
        {
            int productIDRowValue = productsRow.ProductID;
            string productNameValue = productsRow.ProductName;
            int? supplierIDValue = productsRow.SupplierID;
            int? categoryIDValue = productsRow.CategoryID;
            string quantityPerUnitValue = productsRow.QuantityPerUnit;
            decimal? unitPriceValue = productsRow.UnitPrice;
            short? unitsInStockValue = productsRow.UnitsInStock;
            short? unitsOnOrderValue = productsRow.UnitsOnOrder;
            short? reorderLevelValue = productsRow.ReorderLevel;
            bool discontinuedValue = productsRow.Discontinued;

            //
            // Since the foreign key column allows for nulls, you must first check for a null
            // value before trying to use the row value in the WHERE clause. The Where clause
            // of Select functions will always have an exact look-up so null cannot be passed.
            //
            if (productsRow.SupplierID != null)
            {
                // The cast reads supplierIDValue, which was copied from productsRow.SupplierID,
                // the property the guard tests. The two must stay the same value, or the cast may
                // throw on null.
                Suppliers suppliersRow = SuppliersBase.SelectByPrimaryKey((int)supplierIDValue); // enter your own programming logic
            }

            //
            // Since the foreign key column allows for nulls, you must first check for a null
            // value before trying to use the row value in the WHERE clause. The Where clause
            // of Select functions will always have an exact look-up so null cannot be passed.
            //
            if (productsRow.CategoryID != null)
            {
                // The cast reads categoryIDValue, which was copied from productsRow.CategoryID,
                // the property the guard tests. The two must stay the same value, or the cast may
                // throw on null.
                Categories categoriesRow = CategoriesBase.SelectByPrimaryKey((int)categoryIDValue); // enter your own programming logic
            }
        }
    }

    /// <summary>
    /// Returns a collection of Products objects using the SupplierID column value to select
    /// the rows.
    /// </summary>
    private void SelectProductsCollectionBySupplierID()
    {
        int supplierIDWhereValue = 1;
        List<Products> productsCollection = null; // will be instantiated by the JSON deserializer

        //
        // Images the table had ability to have over 50,000 rows.
        // The SelectAll methods of the Base layer can only return 50,000 rows.
        // So the solution was to either create a new BLL method or use the Web API.
        // It is much much simpler to use the Web API than create another BLL method.
        //
        using (HttpClient client = new HttpClient())
        {
            client.BaseAddress = new Uri(Functions.GetWebApiBaseAddress());

            // The supplier id is appended as a path segment, so with 1 the path is
            // ProductsApi/SelectProductsCollectionBySupplierID/1.
            HttpResponseMessage response = client.GetAsync("ProductsApi/SelectProductsCollectionBySupplierID/" + supplierIDWhereValue).Result;
            if (response.IsSuccessStatusCode)
            {
                // converts the JSON to a collection of class objects
                string jsonString = response.Content.ReadAsStringAsync().Result;
                productsCollection = JsonConvert.DeserializeObject<List<Products>>(jsonString);
            }
        }

        //
        // Sorts by ProductName, then reverse the order of that sort.
        //
        productsCollection.Sort(ProductsBase.ByProductName);
        // Reverse flips in place whatever order Sort left. Ties on ProductName have no fixed
        // order.
        productsCollection.Reverse();

        //
        // This code is simply for the example, normally you would leave the foreach code
        // block empty or do something as simple as write the row to the web page being 
        // displayed. The point being you are not going to call the same Select function 
        // for each row, you should not be calling any SELECT type function in the 
        // foreach code block, and probably not any function or method at all.
        //
        foreach (Products productsRow in productsCollection)
        {
            int productID = productsRow.ProductID;
            string productName = productsRow.ProductName;
            int? supplierID = productsRow.SupplierID;
            int? categoryID = productsRow.CategoryID;
            string quantityPerUnit = productsRow.QuantityPerUnit;
            decimal? unitPrice = productsRow.UnitPrice;
            short? unitsInStock = productsRow.UnitsInStock;
            short? unitsOnOrder = productsRow.UnitsOnOrder;
            short? reorderLevel = productsRow.ReorderLevel;
            bool discontinued = productsRow.Discontinued;

            //
            // Since the foreign key column allows for nulls, you must first check for a null
            // value before trying to use the row value in the WHERE clause. The Where clause
            // of Select functions will always have an exact look-up so null cannot be passed.
            //
            if (productsRow.SupplierID != null)
            {
                // The guard above tests the property, and the cast reads the local copied from it,
                // so both must hold the same value.
                Suppliers suppliersRow = SuppliersBase.SelectByPrimaryKey((int)supplierID); // enter your own programming logic
            }

            //
            // Since the foreign key column allows for nulls, you must first check for a null
            // value before trying to use the row value in the WHERE clause. The Where clause
            // of Select functions will always have an exact look-up so null cannot be passed.
            //
            if (productsRow.CategoryID != null)
            {
                // The guard above tests the property, and the cast reads the local copied from it,
                // so both must hold the same value.
                Categories categoriesRow = CategoriesBase.SelectByPrimaryKey((int)categoryID); // enter your own programming logic
            }
        }
    }

    /// <summary>
    /// Returns a collection of Products objects using the CategoryID column value to select
    /// the rows.
    /// </summary>
    private void SelectProductsCollectionByCategoryID()
    {
        int categoryIDWhereValue = 1;
        List<Products> productsCollection = null; // will be instantiated by the JSON deserializer

        //
        // Images the table had ability to have over 50,000 rows.
        // The SelectAll methods of the Base layer can only return 50,000 rows.
        // So the solution was to either create a new BLL method or use the Web API.
        // It is much much simpler to use the Web API than create another BLL method.
        //
        using (HttpClient client = new HttpClient())
        {
            client.BaseAddress = new Uri(Functions.GetWebApiBaseAddress());

            // The category id is appended as a path segment, so with 1 the path is
            // ProductsApi/SelectProductsCollectionByCategoryID/1.
            HttpResponseMessage response = client.GetAsync("ProductsApi/SelectProductsCollectionByCategoryID/" + categoryIDWhereValue).Result;
            if (response.IsSuccessStatusCode)
            {
                // converts the JSON to a collection of class objects
                string jsonString = response.Content.ReadAsStringAsync().Result;
                productsCollection = JsonConvert.DeserializeObject<List<Products>>(jsonString);
            }
        }

        //
        // Sorts by ProductName, then reverse the order of that sort.
        //
        productsCollection.Sort(ProductsBase.ByProductName);
        // Reverse flips in place whatever order Sort left. Ties on ProductName have no fixed
        // order.
        productsCollection.Reverse();

        //
        // This code is simply for the example, normally you would leave the foreach code
        // block empty or do something as simple as write the row to the web page being 
        // displayed. The point being you are not going to call the same Select function 
        // for each row, you should not be calling any SELECT type function in the 
        // foreach code block, and probably not any function or method at all.
        //
        foreach (Products productsRow in productsCollection)
        {
            int productID = productsRow.ProductID;
            string productName = productsRow.ProductName;
            int? supplierID = productsRow.SupplierID;
            int? categoryID = productsRow.CategoryID;
            string quantityPerUnit = productsRow.QuantityPerUnit;
            decimal? unitPrice = productsRow.UnitPrice;
            short? unitsInStock = productsRow.UnitsInStock;
            short? unitsOnOrder = productsRow.UnitsOnOrder;
            short? reorderLevel = productsRow.ReorderLevel;
            bool discontinued = productsRow.Discontinued;

            //
            // Since the foreign key column allows for nulls, you must first check for a null
            // value before trying to use the row value in the WHERE clause. The Where clause
            // of Select functions will always have an exact look-up so null cannot be passed.
            //
            if (productsRow.SupplierID != null)
            {
                // The guard above tests the property, and the cast reads the local copied from it,
                // so both must hold the same value.
                Suppliers suppliersRow = SuppliersBase.SelectByPrimaryKey((int)supplierID); // enter your own programming logic
            }

            //
            // Since the foreign key column allows for nulls, you must first check for a null
            // value before trying to use the row value in the WHERE clause. The Where clause
            // of Select functions will always have an exact look-up so null cannot be passed.
            //
            if (productsRow.CategoryID != null)
            {
                // The guard above tests the property, and the cast reads the local copied from it,
                // so both must hold the same value.
                Categories categoriesRow = CategoriesBase.SelectByPrimaryKey((int)categoryID); // enter your own programming logic
            }
        }
    }

    /// <summary>
    /// Returns all rows in the Products table using the values passed to the
    /// DynamicWhere function as criteria to select the rows to return, sorted by the 
    /// SupplierID column value.
    /// </summary>
    private void SelectProductsCollectionBySupplierIDWithSortExpression()
    {
        int supplierIDWhereValue = 1;
        string sortExpression = "ProductID";
        List<Products> productsCollection = null; // will be instantiated by the JSON deserializer

        //
        // Images the table had ability to have over 50,000 rows.
        // The SelectAll methods of the Base layer can only return 50,000 rows.
        // So the solution was to either create a new BLL method or use the Web API.
        // It is much much simpler to use the Web API than create another BLL method.
        //
        using (HttpClient client = new HttpClient())
        {
            client.BaseAddress = new Uri(Functions.GetWebApiBaseAddress());

            // The id and the sort expression are separate path segments joined by "/". With these
            // values the path is ProductsApi/SelectProductsCollectionBySupplierID/1/ProductID.
            HttpResponseMessage response = client.GetAsync("ProductsApi/SelectProductsCollectionBySupplierID/" + supplierIDWhereValue + "/" + sortExpression).Result;
            if (response.IsSuccessStatusCode)
            {
                // converts the JSON to a collection of class objects
                string jsonString = response.Content.ReadAsStringAsync().Result;
                productsCollection = JsonConvert.DeserializeObject<List<Products>>(jsonString);
            }
        }
    }

    /// <summary>
    /// Returns all rows in the Products table using the values passed to the
    /// DynamicWhere function as criteria to select the rows to return, sorted by the 
    /// CategoryID column value.
    /// </summary>
    private void SelectProductsCollectionByCategoryIDWithSortExpression()
    {
        int categoryIDWhereValue = 1;
        string sortExpression = "ProductID";
        List<Products> productsCollection = null; // will be instantiated by the JSON deserializer

        //
        // Images the table had ability to have over 50,000 rows.
        // The SelectAll methods of the Base layer can only return 50,000 rows.
        // So the solution was to either create a new BLL method or use the Web API.
        // It is much much simpler to use the Web API than create another BLL method.
        //
        using (HttpClient client = new HttpClient())
        {
            client.BaseAddress = new Uri(Functions.GetWebApiBaseAddress());

            // The id comes before the sort expression in the path. With these values the path is
            // ProductsApi/SelectProductsCollectionByCategoryID/1/ProductID.
            HttpResponseMessage response = client.GetAsync("ProductsApi/SelectProductsCollectionByCategoryID/" + categoryIDWhereValue + "/" + sortExpression).Result;
            if (response.IsSuccessStatusCode)
            {
                // converts the JSON to a collection of class objects
                string jsonString = response.Content.ReadAsStringAsync().Result;
                productsCollection = JsonConvert.DeserializeObject<List<Products>>(jsonString);
            }
        }
    }

    /// <summary>
    /// Returns a collection of Products objects that can be used in a drop down list.
    /// </summary>
    private void SelectProductsDropDownListData()
    {
        List<Products> productsCollection = null; // will be instantiated by the JSON deserializer

        //
        // Images the table had ability to have over 50,000 rows.
        // The SelectAll methods of the Base layer can only return 50,000 rows.
        // So the solution was to either create a new BLL method or use the Web API.
        // It is much much simpler to use the Web API than create another BLL method.
        //
        using (HttpClient client = new HttpClient())
        {
            client.BaseAddress = new Uri(Functions.GetWebApiBaseAddress());

            // This route takes no path segments after the action name.
            HttpResponseMessage response = client.GetAsync("ProductsApi/SelectProductsDropDownListData").Result;
            if (response.IsSuccessStatusCode)
            {
                // converts the JSON to a collection of class objects
                string jsonString = response.Content.ReadAsStringAsync().Result;
                productsCollection = JsonConvert.DeserializeObject<List<Products>>(jsonString);
            }
        }
    }


    /// <summary>
    /// Inserts a row in the Products table.
    /// </summary>
    private void Insert()
    {
        // ProductID is never assigned before Insert, unlike in Update. The int that Insert returns
        // is kept as newProductID.
        Products productsRow = new Products();

        //
        // !!!! When hand editing, replace all C# reserved words in the right side of the 
        // assignment statements below with values appropriate for the column. !!!!
        //
        productsRow.ProductName = "Chai";
        productsRow.SupplierID = 1;
        productsRow.CategoryID = 1;
        productsRow.QuantityPerUnit = "10 boxes x 20 bags";
        // Convert.ToDecimal(string) parses with the current culture. Under a culture whose decimal
        // separator is a comma, "18.0000" does not read as eighteen. A decimal keeps the scale of
        // the text, so this value carries four decimal places: 18.0000, not 18.
        productsRow.UnitPrice = Convert.ToDecimal("18.0000");
        // UnitsInStock, UnitsOnOrder and ReorderLevel are short?, so any literal must lie within
        // -32768 to 32767. The int literal 39 converts implicitly only because it is a constant in
        // that range.
        productsRow.UnitsInStock = 39;
        productsRow.UnitsOnOrder = 0;
        productsRow.ReorderLevel = 10;
        productsRow.Discontinued = false;

        int newProductID = productsRow.Insert();
    }

    /// <summary>
    /// Updates a row in the Products table.
    /// </summary>
    private void Update()
    {
        Products productsRow = new Products();

        //
        // !!!! When hand editing, replace all C# reserved words in the right side of the 
        // assignment statements below with values appropriate for the column. !!!!
        //
        productsRow.ProductID = 1;
        productsRow.ProductName = "Chai";
        productsRow.SupplierID = 1;
        productsRow.CategoryID = 1;
        productsRow.QuantityPerUnit = "10 boxes x 20 bags";
        productsRow.UnitPrice = Convert.ToDecimal("18.0000");
        productsRow.UnitsInStock = 39;
        productsRow.UnitsOnOrder = 0;
        productsRow.ReorderLevel = 10;
        productsRow.Discontinued = false;

        // Update is called on the instance after every column has been set. It returns nothing
        // here.
        productsRow.Update();
    }

    /// <summary>
    /// Deletes a row in the Products table.
    /// </summary>
    private void Delete()
    {
        //
        // !!!! Replace C# reserved words in the right side of the assignment statements below 
        // with values appropriate for the primary key column. !!!!
        //
        Products.Delete(
            //
            // First parameter is the primary key column, 
            // all parameters after that are the original to be deleted:
            // 

            // The column name is: ProductID
            1240
        );
    }

    /// <summary>
    /// Returns the number of rows in the Products table.
    /// </summary>
    private void GetRecordCount()
    {
        int recordCount = ProductsBase.GetRecordCount();
    }

    /// <summary>
    /// Returns the number of rows in the Products table that have a value of SupplierID
    /// column value..
    /// </summary>
    private void GetRecordCountBySupplierID()
    {
        // The 1 is the only argument and is passed as an int.
        int recordCount = ProductsBase.GetRecordCountBySupplierID(1);
    }

    /// <summary>
    /// Returns the number of rows in the Products table that have a value of CategoryID
    /// column value..
    /// </summary>
    private void GetRecordCountByCategoryID()
    {
        int recordCount = ProductsBase.GetRecordCountByCategoryID(1);
    }

    /// <summary>
    /// Returns the number of rows in the Products table using the values passed to the
    /// DynamicWhere function as criteria to select the rows to count.
    /// </summary>
    private void GetRecordCountDynamicWhere()
    {
        //
        // Nullable and string variables passed to GetRecordCountDynamicWhere() correspond to:
        //
        // ProductID - Nullable int parameter.
        // SupplierID - Nullable int parameter.
        // CategoryID - Nullable int parameter.
        // ProductName - String parameter.
        // UnitPrice - Nullable decimal parameter.
        // UnitsInStock - Nullable short parameter.
        // UnitsOnOrder - Nullable short parameter.
        // ReorderLevel - Nullable short parameter.
        // Discontinued - Nullable bool parameter.
        //
        int? productIDWhereValue = null;
        string productNameWhereValue = null;
        int? supplierIDWhereValue = null;
        int? categoryIDWhereValue = null;
        string quantityPerUnitWhereValue = null;
        decimal? unitPriceWhereValue = null;
        short? unitsInStockWhereValue = null;
        short? unitsOnOrderWhereValue = null;
        short? reorderLevelWhereValue = null;
        bool? discontinuedWhereValue = null;

        // These arguments are positional and follow the order the locals are declared here, with
        // quantityPerUnit fifth. Three are int?, three are short? and two are string, so a
        // misplaced argument of the same type compiles and filters on the wrong column.
        int recordCount = ProductsBase.GetRecordCountDynamicWhere(productIDWhereValue, productNameWhereValue, supplierIDWhereValue, categoryIDWhereValue, quantityPerUnitWhereValue, unitPriceWhereValue, unitsInStockWhereValue, unitsOnOrderWhereValue, reorderLevelWhereValue, discontinuedWhereValue);
    }

    /// <summary>
    /// Returns a range of rows in the Products table.
    /// </summary>
    private void SelectSkipAndTake()
    {
        int skip = 0;
        int take = 10;
        string orderBy = "ProductID";

        // The call takes take before skip, while the locals are declared skip first. Both are int,
        // so swapping them still compiles and silently asks for a different range. Here take is 10
        // and skip is 0.
        List<Products> productsCollection = ProductsBase.SelectSkipAndTake(take, skip, orderBy, true);
    }

    /// <summary>
    /// Returns a range of rows in the Products table that have a value of SupplierID
    /// column value..
    /// </summary>
    private void SelectSkipAndTakeBySupplierID()
    {
        int skip = 0;
        int take = 10;
        string orderBy = "ProductID";

        // The argument order is take, skip, orderBy, then the trailing 1. Since take and skip are
        // both int, a swap compiles without warning.
        List<Products> productsCollection = ProductsBase.SelectSkipAndTakeBySupplierID(take, skip, orderBy, 1);
    }

    /// <summary>
    /// Returns a range of rows in the Products table that have a value of CategoryID
    /// column value..
    /// </summary>
    private void SelectSkipAndTakeByCategoryID()
    {
        int skip = 0;
        int take = 10;
        string orderBy = "ProductID";

        // The argument order is take, skip, orderBy, then the trailing 1. Since take and skip are
        // both int, a swap compiles without warning.
        List<Products> productsCollection = ProductsBase.SelectSkipAndTakeByCategoryID(take, skip, orderBy, 1);
    }

    /// <summary>
    /// Returns a range of rows in the Products table using the values passed to the
    /// DynamicWhere function as criteria to select the rows to return.
    /// </summary>
    private void SelectSkipAndTakeDynamicWhere()
    {
        int skip = 0;
        int take = 10;
        string orderBy = "ProductID";

        //
        // Nullable and string variables passed to SelectSkipAndTakeDynamicWhere() correspond to:
        //
        // ProductID - Nullable int parameter.
        // SupplierID - Nullable int parameter.
        // CategoryID - Nullable int parameter.
        // ProductName - String parameter.
        // UnitPrice - Nullable decimal parameter.
        // UnitsInStock - Nullable short parameter.
        // UnitsOnOrder - Nullable short parameter.
        // ReorderLevel - Nullable short parameter.
        // Discontinued - Nullable bool parameter.
        //
        int? productIDWhereValue = null;
        string productNameWhereValue = null;
        int? supplierIDWhereValue = null;
        int? categoryIDWhereValue = null;
        string quantityPerUnitWhereValue = null;
        decimal? unitPriceWhereValue = null;
        short? unitsInStockWhereValue = null;
        short? unitsOnOrderWhereValue = null;
        short? reorderLevelWhereValue = null;
        bool? discontinuedWhereValue = null;

        // The ten values go first in the declared order, and take, skip and orderBy follow them.
        // As in the count call, a swap between arguments of the same type compiles silently.
        List<Products> productsCollection = ProductsBase.SelectSkipAndTakeDynamicWhere(productIDWhereValue, productNameWhereValue, supplierIDWhereValue, categoryIDWhereValue, quantityPerUnitWhereValue, unitPriceWhereValue, unitsInStockWhereValue, unitsOnOrderWhereValue, reorderLevelWhereValue, discontinuedWhereValue, take, skip, orderBy);
    }

    /// <summary>
    /// Returns all rows in the Products table using the values passed to the
    /// DynamicWhere function as criteria to select the rows to return.
    /// </summary>
    private void SelectAllDynamicWhere()
    {
        //
        // Nullable and string variables passed to SelectAllDynamicWhere() correspond to:
        //
        // ProductID - Nullable int parameter.
        // SupplierID - Nullable int parameter.
        // CategoryID - Nullable int parameter.
        // ProductName - String parameter.
        // UnitPrice - Nullable decimal parameter.
        // UnitsInStock - Nullable short parameter.
        // UnitsOnOrder - Nullable short parameter.
        // ReorderLevel - Nullable short parameter.
        // Discontinued - Nullable bool parameter.
        //
        int? productIDWhereValue = null;
        string productNameWhereValue = null;
        int? supplierIDWhereValue = null;
        int? categoryIDWhereValue = null;
        string quantityPerUnitWhereValue = null;
        decimal? unitPriceWhereValue = null;
        short? unitsInStockWhereValue = null;
        short? unitsOnOrderWhereValue = null;
        short? reorderLevelWhereValue = null;
        bool? discontinuedWhereValue = null;

        // The ten positional values must stay in the declared order. Three int?, three short? and
        // two string parameters mean a swap of the same type is not caught at compile time.
        List<Products> productsCollection = ProductsBase.SelectAllDynamicWhere(productIDWhereValue, productNameWhereValue, supplierIDWhereValue, categoryIDWhereValue, quantityPerUnitWhereValue, unitPriceWhereValue, unitsInStockWhereValue, unitsOnOrderWhereValue, reorderLevelWhereValue, discontinuedWhereValue);
    }

    /// <summary>
    /// Returns all rows in the Products table using the values passed to the
    /// DynamicWhere function as criteria to select the rows to return, sorted by the 
    /// primary key.
    /// </summary>
    private void SelectAllDynamicWhereWithSortExpression()
    {
        //
        // Nullable and string variables passed to SelectAllDynamicWhere() correspond to:
        //
        // ProductID - Nullable int parameter.
        // SupplierID - Nullable int parameter.
        // CategoryID - Nullable int parameter.
        // ProductName - String parameter.
        // UnitPrice - Nullable decimal parameter.
        // UnitsInStock - Nullable short parameter.
        // UnitsOnOrder - Nullable short parameter.
        // ReorderLevel - Nullable short parameter.
        // Discontinued - Nullable bool parameter.
        //
        int? productIDWhereValue = null;
        string productNameWhereValue = null;
        int? supplierIDWhereValue = null;
        int? categoryIDWhereValue = null;
        string quantityPerUnitWhereValue = null;
        decimal? unitPriceWhereValue = null;
        short? unitsInStockWhereValue = null;
        short? unitsOnOrderWhereValue = null;
        short? reorderLevelWhereValue = null;
        bool? discontinuedWhereValue = null;
        string sortExpression = "ProductID";

        // This call matches the one without a sort except for the trailing sortExpression. The ten
        // filter values keep the same positional order.
        List<Products> productsCollection = ProductsBase.SelectAllDynamicWhere(productIDWhereValue, productNameWhereValue, supplierIDWhereValue, categoryIDWhereValue, quantityPerUnitWhereValue, unitPriceWhereValue, unitsInStockWhereValue, unitsOnOrderWhereValue, reorderLevelWhereValue, discontinuedWhereValue, sortExpression);
    }
}
