/*
 * Edits one supplier. OnGet fetches the record by primary key from the web API and wraps it, with
 * the Edit operation and the return URL, in a partial model for the add/edit form. OnPostUpdate
 * takes the bound Suppliers from the post, saves it through SuppliersFunctions.AddOrEdit and
 * redirects to ReturnUrl. If the save throws, the message goes into ModelState and the page is
 * shown again.
 */
namespace Sylaria2RazorEfWa.Pages
{
    using RenvaTia.BusinessObject;
    using RenvaTia.Domain;
    using Microsoft.AspNetCore.Mvc;
    using Sylaria2RazorEfWa.PartialModels;
    using Microsoft.AspNetCore.Mvc.RazorPages;    
    using System;
    using System.Net.Http;
    using Newtonsoft.Json;

    public class Suppliers_UpdateModel : PageModel
    {
        [BindProperty]
        public Suppliers Suppliers { get; set; }

        [BindProperty]
        public string ReturnUrl { get; set; }

        /// <summary>
        /// Not bound and set only in OnGet, so it is null when OnPostUpdate returns Page().
        /// </summary>
        public AddEditSuppliersPartialModel PartialModel { get; set; }

        public void OnGet(int id, string returnUrl)
        {
            Suppliers foundEntity = GetSuppliersByPrimaryKey(id);

            PartialModel = new AddEditSuppliersPartialModel()
            {
                Operation = CrudOperation.Edit,
                ReturnUrl = returnUrl,
                Suppliers = foundEntity
            };

            // The bound property gets the same value as the partial model.
            ReturnUrl = returnUrl;
        }      

        public IActionResult OnPostUpdate()
        {
            if(ModelState.IsValid)
            {
                try
                {
                    // Runs only after validation passes, and an exception here skips the redirect.
                    SuppliersFunctions.AddOrEdit(Suppliers, CrudOperation.Edit, false);
                    return RedirectToPage(ReturnUrl);
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                        ModelState.AddModelError("", ex.InnerException.Message);
                    else
                        ModelState.AddModelError("", ex.Message);
                }
            }
            return Page();
        }

        /// <summary>
        /// Sends a blocking GET to the web API and deserializes the response body into Suppliers.
        /// </summary>
        Suppliers GetSuppliersByPrimaryKey(int supplierID)
        {
            Suppliers mainEntity = null;

            using(HttpClient client = new HttpClient())
            {
                client.BaseAddress = new Uri(Functions.GetWebApiBaseAddress());
                // For supplierID 3 the request path is SuppliersApi/SelectByPrimaryKey/3.
                HttpResponseMessage msg = client.GetAsync("SuppliersApi/SelectByPrimaryKey/" + supplierID).Result;

                // A failed lookup throws instead of returning null, so OnGet fails too.
                if(!msg.IsSuccessStatusCode)
                {
                    throw new Exception("Error Status Code: " + msg.StatusCode.ToString() + " Error Reason: " +
                        msg.ReasonPhrase + " Error Message: " + msg.RequestMessage.ToString());
                }
                string serializedMainEntity = msg.Content.ReadAsStringAsync().Result;
                mainEntity = JsonConvert.DeserializeObject<Suppliers>(serializedMainEntity);                
            }
            return mainEntity;
        }
    }
}
