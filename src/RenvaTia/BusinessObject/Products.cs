using System.ComponentModel.DataAnnotations;
using RenvaTia.BusinessObject.Base;

namespace RenvaTia.BusinessObject
{
    /// <summary>
    /// A row of table Products; ProductsBase holds its operations.
    /// </summary>
    public class Products : ProductsBase
    {
        /// <summary>
        /// Primary key, given by the database on insert.
        /// </summary>
        [Key]
        public int ProductID { get; set; }

        /// <summary>
        /// The product's name (NOT NULL).
        /// </summary>
        [Required]
        public string ProductName { get; set; }

        /// <summary>
        /// Foreign key to Suppliers.
        /// </summary>
        public int? SupplierID { get; set; }

        /// <summary>
        /// Foreign key to Categories.
        /// </summary>
        public int? CategoryID { get; set; }

        /// <summary>
        /// These columns carry no [Required] and may be null. DynamicWhere matches QuantityPerUnit
        /// by any part, and the numeric columns by equal value.
        /// </summary>
        public string QuantityPerUnit { get; set; }

        public decimal? UnitPrice { get; set; }

        public short? UnitsInStock { get; set; }

        public short? UnitsOnOrder { get; set; }

        public short? ReorderLevel { get; set; }

        /// <summary>
        /// Discontinued is not nullable, so every row holds true or false. A null discontinued
        /// filter matches both.
        /// </summary>
        public bool Discontinued { get; set; }
    }
}
