/*
 * Backs a read-only supplier list page and defines no handlers, properties or state.
 */
namespace Sylaria2RazorEfWa.Pages
{
    using RenvaTia.BusinessObject;
    using RenvaTia.Domain;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.RazorPages;
    using System.Net.Http;

    public class Suppliers_ListReadOnlyModel : PageModel
    {       
        
    }
}
