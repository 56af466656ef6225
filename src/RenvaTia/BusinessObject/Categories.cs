using System.ComponentModel.DataAnnotations;
using RenvaTia.BusinessObject.Base;

namespace RenvaTia.BusinessObject
{
    /// <summary>
    /// A row of table Categories; CategoriesBase holds its operations.
    /// </summary>
    public class Categories : CategoriesBase
    {
        /// <summary>
        /// Primary key, given by the database on insert.
        /// </summary>
        [Key]
        public int CategoryID { get; set; }

        /// <summary>
        /// The category's name (NOT NULL).
        /// </summary>
        [Required]
        public string CategoryName { get; set; }

        /// <summary>
        /// The category's description.
        /// </summary>
        public string Description { get; set; }
    }
}
