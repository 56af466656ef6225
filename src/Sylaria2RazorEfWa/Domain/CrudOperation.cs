namespace RenvaTia.Domain
{
    /// <summary>
    /// What a form or an inline row does with its row: add it, or edit the row that exists.
    /// </summary>
    public enum CrudOperation
    {
        /// <summary>
        /// AddOrEdit posts Add to Insert and puts every other value to Update.
        /// </summary>
        Add,
        Edit
    }
}
