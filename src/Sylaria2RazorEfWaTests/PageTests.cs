/*
 * Drives the Suppliers Razor pages over HTTP in the running program. It checks that list pages
 * embed the Web API address and the calls their scripts make, that the update and unbound forms
 * redirect on success and redisplay the posted values with the required-field message on failure,
 * and that the inline list's handlers change rows only when posted. Form posts go through
 * PostForm, which loads the page first so the posted token matches the cookie the client keeps.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using RenvaTia.BusinessObject;
using RenvaTia.BusinessObject.Base;
using Sylaria2RazorEfWa;
using Xunit;

/// <summary>
/// The six Suppliers pages, through the running program.
/// </summary>
public class PageTests : RunningProgram
{
    /// <summary>
    /// Posts the form of the page at url, with the antiforgery token the page gave, to its handler.
    /// </summary>
    HttpResponseMessage PostForm(string url, string handler, Dictionary<string, string> fields)
    {
        // Loading the page sets the antiforgery cookie in Client, which the posted token has to
        // match.
        string page = Client.GetStringAsync(url).Result;
        // Takes the value of the hidden token input out of the page's HTML.
        fields["__RequestVerificationToken"] = Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        // Any query string in url is dropped and the handler is chosen by the handler parameter,
        // so values such as ReturnUrl travel as posted fields.
        return Client.PostAsync(url.Split('?')[0] + "?handler=" + handler, new FormUrlEncodedContent(fields)).Result;
    }

    /// <summary>
    /// Each case gives a page, a fragment of its script, and a SuppliersApi call built the way that
    /// script builds it; the call is then made to check that it returns the one added row.
    /// </summary>
    [Theory]
    [InlineData("Suppliers_ListReadOnly", "'SelectSkipAndTake?'", "SelectSkipAndTake?&rows=10&startRowIndex=0&sortByExpression=CompanyName desc")]
    [InlineData("Suppliers_ListScrollLoad", "'SelectSkipAndTake?rows=20&sortByExpression=SupplierID&startRowIndex='", "SelectSkipAndTake?rows=20&sortByExpression=SupplierID&startRowIndex=0")]
    [InlineData("Suppliers_ListSearch", "'SelectSkipAndTakeDynamicWhere?'", "SelectSkipAndTakeDynamicWhere?supplierID=&companyName=Exotic&city=&rows=10&startRowIndex=0&sortByExpression=SupplierID")]
    [InlineData("Suppliers_ListInline", "getJson('SelectAll')", "SelectAll")]
    public void ListPagesOpenWithTheSuppliersApiCallsOfTheirScript(string page, string callInPage, string call)
    {
        int exotic = new Suppliers { CompanyName = "Exotic Liquids" }.Insert();

        string html = Client.GetStringAsync(page).Result;
        // The page script builds its calls on this constant, taken from the base address the
        // program was started with.
        Assert.Contains("const api = '" + Functions.GetWebApiBaseAddress() + "SuppliersApi/';", html);
        Assert.Contains(callInPage, html);
        Assert.Equal(exotic, Get<List<Suppliers>>("SuppliersApi/" + call).Single().SupplierID);
    }

    [Fact]
    public void UpdateLoadsSavesAndReturnsAndShowsTheMessageForAnEmptyCompanyName()
    {
        int exotic = new Suppliers { CompanyName = "Exotic Liquids", City = "London" }.Insert();
        string url = "Suppliers_Update?id=" + exotic + "&returnUrl=/Suppliers_ListInline";
        Assert.Contains("value=\"Exotic Liquids\"", Client.GetStringAsync(url).Result);

        HttpResponseMessage saved = PostForm(url, "Update", new Dictionary<string, string> { ["ReturnUrl"] = "/Suppliers_ListInline", ["Suppliers.SupplierID"] = exotic.ToString(), ["Suppliers.CompanyName"] = "Exotic Liquors", ["Suppliers.City"] = "Leeds" });
        // A valid post saves the row and redirects to ReturnUrl.
        Assert.Equal(HttpStatusCode.Redirect, saved.StatusCode);
        Assert.Equal("/Suppliers_ListInline", saved.Headers.Location.OriginalString);
        Assert.Equal("Leeds", SuppliersBase.SelectByPrimaryKey(exotic).City);

        HttpResponseMessage refused = PostForm(url, "Update", new Dictionary<string, string> { ["ReturnUrl"] = "/Suppliers_ListInline", ["Suppliers.SupplierID"] = exotic.ToString(), ["Suppliers.CompanyName"] = "", ["Suppliers.City"] = "Paris" });
        string html = refused.Content.ReadAsStringAsync().Result;
        // An empty CompanyName returns the page with status 200 instead of a redirect, keeps the
        // posted City, and leaves the stored row as it was.
        Assert.Equal(HttpStatusCode.OK, refused.StatusCode);
        Assert.Contains("The CompanyName field is required.", html);
        Assert.Contains("value=\"Paris\"", html);
        Assert.Equal("Leeds", SuppliersBase.SelectByPrimaryKey(exotic).City);
    }

    [Fact]
    public void UnboundSubmitComesBackToThePageAndShowsTheMessageForAnEmptyCompanyName()
    {
        HttpResponseMessage submitted = PostForm("Suppliers_Unbound", "Submit", new Dictionary<string, string> { ["Suppliers.CompanyName"] = "Exotic Liquids" });
        Assert.Equal(HttpStatusCode.Redirect, submitted.StatusCode);
        Assert.Equal("/Suppliers_Unbound", submitted.Headers.Location.OriginalString);

        HttpResponseMessage refused = PostForm("Suppliers_Unbound", "Submit", new Dictionary<string, string> { ["Suppliers.CompanyName"] = "", ["Suppliers.City"] = "Paris" });
        string html = refused.Content.ReadAsStringAsync().Result;
        Assert.Contains("The CompanyName field is required.", html);
        Assert.Contains("value=\"Paris\"", html);
        // Even the valid submit stored nothing; the unbound page only redirects back to itself.
        Assert.Equal(0, SuppliersBase.GetRecordCount());
    }

    [Fact]
    public void ListInlineHandlersAddUpdateAndRemoveRowsOnlyWhenPostedWithTheToken()
    {
        // Each call posts to the inline list page with a fresh token.
        HttpResponseMessage Handler(string handler, Dictionary<string, string> fields) => PostForm("Suppliers_ListInline", handler, fields);

        // Add takes the row as JSON in serializedData and answers true.
        Assert.Equal("true", Handler("Add", new Dictionary<string, string> { ["serializedData"] = JsonConvert.SerializeObject(new Suppliers { CompanyName = "Exotic Liquids", City = "London" }) }).Content.ReadAsStringAsync().Result);
        int exotic = SuppliersBase.SelectAll().Single().SupplierID;

        Handler("Update", new Dictionary<string, string> { ["id"] = exotic.ToString(), ["serializedData"] = JsonConvert.SerializeObject(new Suppliers { SupplierID = exotic, CompanyName = "Exotic Liquors", City = "Leeds" }) });
        Assert.Equal("Leeds", SuppliersBase.SelectByPrimaryKey(exotic).City);

        // A link followed from another site removes nothing.
        Client.GetAsync("Suppliers_ListInline?handler=Remove&id=" + exotic).Wait();
        Assert.Equal(1, SuppliersBase.GetRecordCount());

        // The same handler, posted with the token, removes the row.
        Handler("Remove", new Dictionary<string, string> { ["id"] = exotic.ToString() });
        Assert.Equal(0, SuppliersBase.GetRecordCount());
    }
}
