/*
 * Handles the inline supplier list's posted actions. Remove sends an HTTP DELETE to the web API.
 * Add and update deserialize the client's JSON and pass it to SuppliersFunctions.AddOrEdit. Each
 * handler returns JSON true on success, and any failure surfaces as a thrown exception.
 */
namespace Sylaria2RazorEfWa.Pages
{
    using RenvaTia.BusinessObject;
    using RenvaTia.Domain;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.RazorPages;
    using System;
    using System.Net.Http;
    using Newtonsoft.Json;


    public class Suppliers_ListInlineModel : PageModel
    {        
        public void OnGet()
        {

        }

        public IActionResult OnPostRemove(int id)
        {
            using(HttpClient client = new HttpClient())
            {
                client.BaseAddress = new Uri(Functions.GetWebApiBaseAddress());
                // .Result blocks until the DELETE finishes, and the id is appended to the relative
                // path: id 7 targets SuppliersApi/Delete/7 under the configured base address.
                HttpResponseMessage msg = client.DeleteAsync("SuppliersApi/Delete/" + id).Result;

                if(!msg.IsSuccessStatusCode)
                {
                    // A non-success status throws before the true result is returned. The message
                    // joins the status code, the reason phrase and the request's description.
                    throw new Exception("Error Status Code: " + msg.StatusCode.ToString() + " Error Reason: " +
                        msg.ReasonPhrase + " Error Message: " + msg.RequestMessage.ToString());
                }

                return new JsonResult(true);
            }
        }

        public IActionResult OnPostAdd(string serializedData)
        {
            // serializedData must be JSON for a Suppliers object.
            Suppliers itemToAdd = JsonConvert.DeserializeObject<Suppliers>(serializedData);
            SuppliersFunctions.AddOrEdit(itemToAdd, CrudOperation.Add, true);
            return new JsonResult(true);
        }      

        public IActionResult OnPostUpdate(int id, string serializedData)
        {
            Suppliers itemToUpdate = JsonConvert.DeserializeObject<Suppliers>(serializedData);
            SuppliersFunctions.AddOrEdit(itemToUpdate, CrudOperation.Edit, true);
            return new JsonResult(true);
        }

    }
}
