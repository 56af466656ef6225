namespace Sylaria2RazorEfWa.PartialModels
{
    using RenvaTia.BusinessObject;
    using RenvaTia.Domain;

    /// <summary>
    /// The model of the partial view that renders the add or edit form of a supplier.
    /// </summary>
    public class AddEditSuppliersPartialModel
    {
        /// <summary>
        /// Whether the form adds a row or edits one.
        /// </summary>
        public CrudOperation Operation { get; set; }

        /// <summary>
        /// The page to go back to once the row is saved.
        /// </summary>
        public string ReturnUrl { get; set; }

        /// <summary>
        /// The row in the form.
        /// </summary>
        public Suppliers Suppliers { get; set; }
    }
}
