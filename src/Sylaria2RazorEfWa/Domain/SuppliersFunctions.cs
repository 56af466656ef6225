namespace RenvaTia.Domain
{
    using RenvaTia.BusinessObject;
    using Sylaria2RazorEfWa;
    using System;
    using System.Net.Http;
    using System.Text;
    using Newtonsoft.Json;

    /// <summary>
    /// Functions on Suppliers that the pages share.
    /// </summary>
    public static class SuppliersFunctions
    {
        /// <summary>
        /// Sends the row to SuppliersApi: Insert for CrudOperation.Add, Update for CrudOperation.Edit.
        /// Throws when the Web API answers with a failed status.
        /// </summary>
        /// <param name="isForListInline">true where the row comes from an inline list, false where it comes
        /// from a form; the row is sent the same way.</param>
        public static void AddOrEdit(Suppliers suppliers, CrudOperation operation, bool isForListInline)
        {
            using(HttpClient client = new HttpClient())
            {
                // The base address must end in a slash, or the relative path replaces its last
                // segment instead of being added to it.
                client.BaseAddress = new Uri(Functions.GetWebApiBaseAddress());
                StringContent content = new StringContent(JsonConvert.SerializeObject(suppliers), Encoding.UTF8, "application/json");
                // .Result blocks the calling thread until the Web API answers.
                HttpResponseMessage msg = operation == CrudOperation.Add
                    ? client.PostAsync("SuppliersApi/Insert", content).Result
                    : client.PutAsync("SuppliersApi/Update", content).Result;

                if(!msg.IsSuccessStatusCode)
                {
                    // The message holds the status, the reason phrase and the request line, not
                    // the response body.
                    throw new Exception("Error Status Code: " + msg.StatusCode.ToString() + " Error Reason: " +
                        msg.ReasonPhrase + " Error Message: " + msg.RequestMessage.ToString());
                }
            }
        }
    }
}
