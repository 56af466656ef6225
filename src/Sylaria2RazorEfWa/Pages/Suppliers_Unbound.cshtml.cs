/*
 * Backs an unbound supplier form. Suppliers and ReturnUrl are filled from posted form data, and
 * OnPostSubmit either redirects or redisplays the page with its errors.
 */
namespace Sylaria2RazorEfWa.Pages
{
    using RenvaTia.BusinessObject;
    using RenvaTia.Domain;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.RazorPages;
    using System;
    using System.Net.Http;

    public class Suppliers_UnboundModel : PageModel
    {
        [BindProperty]
        public Suppliers Suppliers { get; set; }

        [BindProperty]
        public string ReturnUrl { get; set; }

        /// <summary>
        /// A plain field, not a bound property, so posted data never sets it.
        /// </summary>
        public CrudOperation Operation;

        public void OnGet()
        {

        }

        public IActionResult OnPostSubmit()
        {
            if(ModelState.IsValid)
            {
                try
                {
                    return RedirectToPage("");
                }
                catch (Exception ex)
                {
                    // The inner exception's message is used when present, otherwise the outer one.
                    // The empty key records a model-level error instead of a field error.
                    if (ex.InnerException != null)
                        ModelState.AddModelError("", ex.InnerException.Message);
                    else
                        ModelState.AddModelError("", ex.Message);
                }
            }
            // Reached when validation fails, so the form shows again with its errors.
            return Page();
        }
    }
}
