/*
 * Calls the Suppliers, Categories and Products Web API actions over HTTP on the running program
 * and checks their JSON against rows the test inserts directly. It covers key lookups, counts,
 * paging, filters passed in the query string, sort expressions in the path and drop-down data. It
 * also checks that SuppliersFunctions.AddOrEdit inserts and updates through the API and throws
 * when the API answers with a failed status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using RenvaTia.BusinessObject;
using RenvaTia.BusinessObject.Base;
using RenvaTia.Domain;
using Xunit;

/// <summary>
/// The Web API over HTTP, through the running program, on rows the tests add.
/// </summary>
public class WebApiTests : RunningProgram
{
    [Fact]
    public void SuppliersApi()
    {
        int exotic = new Suppliers { CompanyName = "Exotic Liquids", City = "London" }.Insert();
        int tokyo = new Suppliers { CompanyName = "Tokyo Traders", City = "Tokyo" }.Insert();

        // The integer third segment is bound to id by the first route.
        Assert.Equal("London", Get<Suppliers>("SuppliersApi/SelectByPrimaryKey/" + exotic).City);
        Assert.Equal(2, Get<int>("SuppliersApi/GetRecordCount"));
        // Descending by city puts Tokyo first, and rows=1 keeps only that row.
        Assert.Equal(tokyo, Get<List<Suppliers>>("SuppliersApi/SelectSkipAndTake?rows=1&startRowIndex=0&sortByExpression=City desc").Single().SupplierID);
        // An empty companyName in the query string does not filter, so only the city decides.
        Assert.Equal(1, Get<int>("SuppliersApi/GetRecordCountDynamicWhere?city=Lon&companyName="));
        Assert.Equal(tokyo, Get<List<Suppliers>>("SuppliersApi/SelectSkipAndTakeDynamicWhere?companyName=Trad&rows=10&startRowIndex=0&sortByExpression=City").Single().SupplierID);
        // With no sort expression, the two rows come back in the order they were added.
        Assert.Equal(new[] { exotic, tokyo }, Get<List<Suppliers>>("SuppliersApi/SelectAll").Select(s => s.SupplierID));
        Assert.Null(Get<List<Suppliers>>("SuppliersApi/SelectSuppliersDropDownListData")[0].City);

        Assert.True(Client.DeleteAsync("SuppliersApi/Delete/" + exotic).Result.IsSuccessStatusCode);
        Assert.Null(Get<Suppliers>("SuppliersApi/SelectByPrimaryKey/" + exotic));
        // A null result is answered with 204 No Content and an empty body, which Get turns into
        // null.
        Assert.Equal(HttpStatusCode.NoContent, Client.GetAsync("SuppliersApi/SelectByPrimaryKey/" + exotic).Result.StatusCode);
    }

    [Fact]
    public void AddOrEditSendsTheRowToSuppliersApiAndThrowsOnAFailedStatus()
    {
        // Add posts to SuppliersApi/Insert at Functions.WebApiBaseAddress, which RunningProgram
        // pointed at the running program.
        SuppliersFunctions.AddOrEdit(new Suppliers { CompanyName = "Exotic Liquids", City = "London" }, CrudOperation.Add, false);
        Suppliers added = SuppliersBase.SelectAll().Single();
        Assert.Equal("London", added.City);

        // The isForListInline value true sends the row the same way as false did.
        SuppliersFunctions.AddOrEdit(new Suppliers { SupplierID = added.SupplierID, CompanyName = "Exotic Liquors", City = "Leeds" }, CrudOperation.Edit, true);
        Assert.Equal("Leeds", SuppliersBase.SelectByPrimaryKey(added.SupplierID).City);

        // A row without CompanyName gets a failed status, so AddOrEdit throws and the count stays
        // at 1.
        Assert.Throws<Exception>(() => SuppliersFunctions.AddOrEdit(new Suppliers { City = "No company name" }, CrudOperation.Add, true));
        Assert.Equal(1, SuppliersBase.GetRecordCount());
    }

    [Fact]
    public void CategoriesApi()
    {
        int beverages = new Categories { CategoryName = "Beverages", Description = "Drinks" }.Insert();
        int condiments = new Categories { CategoryName = "Condiments", Description = "Sauces" }.Insert();

        Assert.Equal(new[] { beverages, condiments }, Get<List<Categories>>("CategoriesApi/SelectAll").Select(c => c.CategoryID));
        // The sort expression travels as the last path segment.
        Assert.Equal(new[] { condiments, beverages }, Get<List<Categories>>("CategoriesApi/SelectAll/CategoryName desc").Select(c => c.CategoryID));
        Assert.Equal("Sauces", Get<Categories>("CategoriesApi/SelectByPrimaryKey/" + condiments).Description);
        // One past the last key has no row, so the answer is null.
        Assert.Null(Get<Categories>("CategoriesApi/SelectByPrimaryKey/" + (condiments + 1)));
        Assert.Equal("Beverages", Get<List<Categories>>("CategoriesApi/SelectCategoriesDropDownListData")[0].CategoryName);
    }

    [Fact]
    public void ProductsApi()
    {
        int chai = new Products { ProductName = "Chai", SupplierID = 1, CategoryID = 1, UnitPrice = 18m }.Insert();
        int chang = new Products { ProductName = "Chang", SupplierID = 1, CategoryID = 2, UnitPrice = 19m }.Insert();
        int syrup = new Products { ProductName = "Aniseed Syrup", SupplierID = 2, CategoryID = 2, UnitPrice = 10m }.Insert();

        Assert.Equal(new[] { chang, chai, syrup }, Get<List<Products>>("ProductsApi/SelectAll/UnitPrice desc").Select(p => p.ProductID));
        Assert.Equal(19m, Get<Products>("ProductsApi/SelectByPrimaryKey/" + chang).UnitPrice);
        // With no sort segment the default ProductID order applies: Chai, then Chang.
        Assert.Equal(new[] { chai, chang }, Get<List<Products>>("ProductsApi/SelectProductsCollectionBySupplierID/1").Select(p => p.ProductID));
        Assert.Equal(new[] { chang, chai }, Get<List<Products>>("ProductsApi/SelectProductsCollectionBySupplierID/1/ProductName desc").Select(p => p.ProductID));
        // Category 2 sorted by name: Aniseed Syrup before Chang.
        Assert.Equal(new[] { syrup, chang }, Get<List<Products>>("ProductsApi/SelectProductsCollectionByCategoryID/2/ProductName").Select(p => p.ProductID));
        // Drop-down rows carry no UnitPrice, so all three are null.
        Assert.Equal(3, Get<List<Products>>("ProductsApi/SelectProductsDropDownListData").Count(p => p.UnitPrice == null));
    }
}
