/*
 * Exercises the Categories, Products and Suppliers operations directly against a new database for
 * each test: insert, key lookup, counts, paging, filtered queries, sorting, update, delete and
 * drop-down data. Each test starts with empty tables, so counts start from zero and the keys of
 * inserted rows follow insert order. The later tests fix the rules the pages rely on: an unknown
 * sort column falls back to the key, null or empty filters are ignored while the given ones
 * combine, and updating or deleting an absent key leaves the rows alone.
 */
using System.Collections.Generic;
using System.Linq;
using RenvaTia.BusinessObject;
using RenvaTia.BusinessObject.Base;
using Xunit;

/// <summary>
/// The RenvaTia library's operations, called as the examples call them, and the rules they rest on.
/// </summary>
public class LibraryTests : TemporaryDatabase
{
    /// <summary>
    /// Every supplier gets Country UK, so a UK country filter on its own matches every row; returns
    /// the new SupplierID.
    /// </summary>
    static int AddSupplier(string companyName, string city)
    {
        return new Suppliers { CompanyName = companyName, City = city, Country = "UK" }.Insert();
    }

    static int AddProduct(string productName, int? supplierID, int? categoryID, decimal? unitPrice, bool discontinued = false)
    {
        return new Products { ProductName = productName, SupplierID = supplierID, CategoryID = categoryID, UnitPrice = unitPrice, Discontinued = discontinued }.Insert();
    }

    /// <summary>
    /// Keeps result order, so asserts on these arrays check sorting and paging as well as which
    /// rows came back.
    /// </summary>
    static int[] Keys(IEnumerable<Suppliers> rows) => rows.Select(r => r.SupplierID).ToArray();

    static int[] Keys(IEnumerable<Products> rows) => rows.Select(r => r.ProductID).ToArray();

    [Fact]
    public void CategoriesOperations()
    {
        int beverages = new Categories { CategoryName = "Beverages", Description = "Soft drinks" }.Insert();
        int condiments = new Categories { CategoryName = "Condiments", Description = "Sauces" }.Insert();

        Assert.Equal(2, CategoriesBase.GetRecordCount());
        Assert.Equal("Soft drinks", CategoriesBase.SelectByPrimaryKey(beverages).Description);
        // Cond matches Condiments only, so the count is 1.
        Assert.Equal(1, CategoriesBase.GetRecordCountDynamicWhere(null, "Cond"));
        // The arguments are rows, startRowIndex and sort expression: descending by name,
        // Condiments comes before Beverages, and the one row taken is Condiments.
        Assert.Equal(condiments, CategoriesBase.SelectSkipAndTake(1, 0, "CategoryName desc").Single().CategoryID);
        // The name filter matches inside a value: e occurs in both names, so in CategoryID order,
        // skipping one row and taking one gives Condiments.
        Assert.Equal(condiments, CategoriesBase.SelectSkipAndTakeDynamicWhere(null, "e", 1, 1, "CategoryID").Single().CategoryID);
        Assert.Equal(beverages, CategoriesBase.SelectAllDynamicWhere(beverages, null).Single().CategoryID);
        // Sauces sorts before Soft drinks because a comes before o.
        Assert.Equal(new[] { "Sauces", "Soft drinks" }, CategoriesBase.SelectAllDynamicWhere(null, null, "Description").Select(c => c.Description));

        new Categories { CategoryID = beverages, CategoryName = "Drinks" }.Update();
        Categories.Delete(condiments);
        new Categories { CategoryName = "Aperitifs" }.Insert();
        List<Categories> categoriesCollection = CategoriesBase.SelectAll();
        // The rows from SelectAll are sorted in memory with the ByCategoryName comparer, giving
        // Aperitifs before Drinks.
        categoriesCollection.Sort(CategoriesBase.ByCategoryName);
        Assert.Equal(new[] { "Aperitifs", "Drinks" }, categoriesCollection.Select(c => c.CategoryName));
        // Drop-down rows carry no Description.
        Assert.Null(CategoriesBase.SelectCategoriesDropDownListData().Single(c => c.CategoryID == beverages).Description);
    }

    [Fact]
    public void ProductsOperations()
    {
        // SupplierID and CategoryID values 1 and 2 are only values to filter on; this test adds no
        // Suppliers or Categories rows.
        int chai = AddProduct("Chai", 1, 1, 18m);
        int chang = AddProduct("Chang", 1, 2, 19m);
        int aniseed = AddProduct("Aniseed Syrup", 2, 2, 10m);

        Assert.Equal(3, ProductsBase.GetRecordCount());
        Assert.Equal(18m, ProductsBase.SelectByPrimaryKey(chai).UnitPrice);
        // Supplier 1 has Chai and Chang; category 2 has Chang and Aniseed Syrup.
        Assert.Equal(2, ProductsBase.GetRecordCountBySupplierID(1));
        Assert.Equal(2, ProductsBase.GetRecordCountByCategoryID(2));
        // Supplier 1 in ProductID order is Chai, Chang; starting at row 1 leaves Chang.
        Assert.Equal(new[] { chang }, Keys(ProductsBase.SelectSkipAndTakeBySupplierID(10, 1, "ProductID", 1)));
        Assert.Equal(new[] { aniseed, chang }, Keys(ProductsBase.SelectSkipAndTakeByCategoryID(10, 0, "ProductName", 2)));
        // Descending by price, 19 then 18, and taking two rows gives Chang, Chai.
        Assert.Equal(new[] { chang, chai }, Keys(ProductsBase.SelectSkipAndTake(2, 0, "UnitPrice desc", true)));
        // The third and fourth filters are SupplierID and CategoryID: Ch matches Chai and Chang,
        // and category 2 keeps Chang alone.
        Assert.Equal(1, ProductsBase.GetRecordCountDynamicWhere(null, "Ch", null, 2, null, null, null, null, null, null));
        Assert.Equal(new[] { chang, chai }, Keys(ProductsBase.SelectSkipAndTakeDynamicWhere(null, "Ch", null, null, null, null, null, null, null, null, 10, 0, "ProductName desc")));
        Assert.Equal(new[] { aniseed }, Keys(ProductsBase.SelectAllDynamicWhere(null, null, 2, null, null, null, null, null, null, null)));
        // Prices 10, 18 and 19 in ascending order.
        Assert.Equal(new[] { aniseed, chai, chang }, Keys(ProductsBase.SelectAllDynamicWhere(null, null, null, null, null, null, null, null, null, null, "UnitPrice")));

        new Products { ProductID = chai, ProductName = "Chai tea", UnitPrice = 20m, Discontinued = true }.Update();
        Products.Delete(chang);
        List<Products> productsCollection = ProductsBase.SelectAll();
        productsCollection.Sort(ProductsBase.ByProductName);
        Assert.Equal(new[] { "Aniseed Syrup", "Chai tea" }, productsCollection.Select(p => p.ProductName));
        Assert.True(ProductsBase.SelectByPrimaryKey(chai).Discontinued);
        Assert.Null(ProductsBase.SelectProductsDropDownListData().Single(p => p.ProductID == chai).UnitPrice);
    }

    [Fact]
    public void SuppliersOperations()
    {
        int exotic = AddSupplier("Exotic Liquids", "London");
        int grandma = AddSupplier("Grandma Kelly's Homestead", "Ann Arbor");

        Assert.Equal(2, SuppliersBase.GetRecordCount());
        Assert.Equal("London", SuppliersBase.SelectByPrimaryKey(exotic).City);
        // In key order the rows are Exotic, Grandma; starting at row 1 and taking one gives
        // Grandma.
        Assert.Equal(new[] { grandma }, Keys(SuppliersBase.SelectSkipAndTake(1, 1, "SupplierID")));
        Assert.Equal(1, SuppliersBase.GetRecordCountDynamicWhere(null, null, null, null, null, "Lon", null, null, null, null, null));
        // Homestead matches in the middle of the company name; Country UK matches both rows, so
        // the name decides.
        Assert.Equal(new[] { grandma }, Keys(SuppliersBase.SelectSkipAndTakeDynamicWhere(null, "Homestead", null, null, null, null, null, null, "UK", null, null, 10, 0, "CompanyName")));
        Assert.Equal(new[] { exotic }, Keys(SuppliersBase.SelectAllDynamicWhere(exotic, null, null, null, null, null, null, null, null, null, null)));
        // London sorts after Ann Arbor, so descending puts Exotic first.
        Assert.Equal(new[] { exotic, grandma }, Keys(SuppliersBase.SelectAll("City desc")));

        new Suppliers { SupplierID = exotic, CompanyName = "Exotic Liquors", City = "Leeds" }.Update();
        Suppliers.Delete(grandma);
        Suppliers updated = SuppliersBase.SelectAll().Single();
        // Columns left unset on the object passed to Update are written as null: Country was UK
        // and is now null.
        Assert.Equal(("Exotic Liquors", "Leeds", null), (updated.CompanyName, updated.City, updated.Country));
        Assert.Null(SuppliersBase.SelectSuppliersDropDownListData().Single().City);
    }

    [Fact]
    public void SortExpressionsSortByTheirColumnDescendingWithDescAndByTheKeyOtherwise()
    {
        int london = AddSupplier("B", "London");
        int berlin = AddSupplier("A", "Berlin");
        // london was added first, so it has the lower key.
        Assert.Equal(new[] { berlin, london }, Keys(SuppliersBase.SelectSkipAndTake(10, 0, "City")));
        Assert.Equal(new[] { london, berlin }, Keys(SuppliersBase.SelectSkipAndTakeDynamicWhere(null, null, null, null, null, null, null, null, null, null, null, 10, 0, "City desc")));
        // An unknown column falls back to the key and desc still reverses it: berlin, with the
        // higher key, comes first.
        Assert.Equal(new[] { berlin, london }, Keys(SuppliersBase.SelectSkipAndTake(10, 0, "NoSuchColumn desc")));

        int cheap = AddProduct("Cheap", null, null, 2.5m);
        int dear = AddProduct("Dear", null, null, 10m);
        Assert.Equal(new[] { cheap, dear }, Keys(ProductsBase.SelectAll("UnitPrice")));
        Assert.Equal(new[] { dear, cheap }, Keys(ProductsBase.SelectAll("NoSuchColumn desc")));
        // Without desc the fallback is ascending key order.
        Assert.Equal(new[] { cheap, dear }, Keys(ProductsBase.SelectAll("NoSuchColumn")));

        int a = new Categories { CategoryName = "A", Description = "z" }.Insert();
        int b = new Categories { CategoryName = "B", Description = "y" }.Insert();
        Assert.Equal(new[] { a, b }, CategoriesBase.SelectAll("Description desc").Select(c => c.CategoryID));
        Assert.Equal(new[] { b, a }, CategoriesBase.SelectSkipAndTakeDynamicWhere(null, null, 10, 0, "NoSuchColumn desc").Select(c => c.CategoryID));
    }

    [Fact]
    public void DynamicWhereFiltersOnlyOnTheValuesGiven()
    {
        int london = AddSupplier("Exotic Liquids", "London");
        AddSupplier("Tokyo Traders", "Tokyo");
        // Empty strings, like nulls, are not used as filters, so both rows count.
        Assert.Equal(2, SuppliersBase.GetRecordCountDynamicWhere(null, "", "", null, null, null, null, null, "", null, null));
        // Given filters combine: the London key together with company Tokyo matches no row.
        Assert.Equal(0, SuppliersBase.GetRecordCountDynamicWhere(london, "Tokyo", null, null, null, null, null, null, null, null, null));

        int current = AddProduct("Chai", 1, 1, 18m);
        int discontinued = AddProduct("Chai", 1, 1, 18m, true);
        Assert.Equal(2, ProductsBase.GetRecordCountDynamicWhere(null, "", null, null, "", null, null, null, null, null));
        // The sixth filter is the price and the tenth the Discontinued flag: price 18 with false
        // picks the current row only.
        Assert.Equal(new[] { current }, Keys(ProductsBase.SelectAllDynamicWhere(null, null, null, null, null, 18m, null, null, null, false)));
        Assert.Equal(new[] { discontinued }, Keys(ProductsBase.SelectAllDynamicWhere(null, null, 1, 1, null, null, null, null, null, true)));
        // The price filter matches exactly: 17 matches neither row at 18.
        Assert.Empty(ProductsBase.SelectAllDynamicWhere(null, null, null, null, null, 17m, null, null, null, null));

        new Categories { CategoryName = "Beverages" }.Insert();
        Assert.Equal(1, CategoriesBase.GetRecordCountDynamicWhere(null, ""));
        Assert.Equal(0, CategoriesBase.GetRecordCountDynamicWhere(null, "Dairy"));
    }

    [Fact]
    public void UpdateAndDeleteOfAKeyThatIsNotThereChangeNothing()
    {
        int supplier = AddSupplier("Exotic Liquids", "London");
        int product = AddProduct("Chai", supplier, null, 18m);
        int category = new Categories { CategoryName = "Beverages" }.Insert();

        // The keys one past the inserted ones have no row in their tables.
        new Suppliers { SupplierID = supplier + 1, CompanyName = "Other" }.Update();
        new Products { ProductID = product + 1, ProductName = "Other" }.Update();
        new Categories { CategoryID = category + 1, CategoryName = "Other" }.Update();
        Suppliers.Delete(supplier + 1);
        Products.Delete(product + 1);
        Categories.Delete(category + 1);

        // Each original row is still there and unchanged.
        Assert.Equal("Exotic Liquids", SuppliersBase.SelectAll().Single().CompanyName);
        Assert.Equal("Chai", ProductsBase.SelectAll().Single().ProductName);
        Assert.Equal("Beverages", CategoriesBase.SelectAll().Single().CategoryName);
        // A key with no row gives null.
        Assert.Null(SuppliersBase.SelectByPrimaryKey(supplier + 1));
    }
}
