using System.ComponentModel.DataAnnotations;
using RenvaTia.BusinessObject.Base;

namespace RenvaTia.BusinessObject
{
    /// <summary>
    /// A row of table Suppliers; SuppliersBase holds its operations.
    /// </summary>
    public class Suppliers : SuppliersBase
    {
        /// <summary>
        /// Primary key, given by the database on insert.
        /// </summary>
        [Key]
        public int SupplierID { get; set; }

        /// <summary>
        /// The supplier's company name (NOT NULL).
        /// </summary>
        [Required]
        public string CompanyName { get; set; }

        /// <summary>
        /// Apart from CompanyName, no column here carries [Required], so each may be null.
        /// </summary>
        public string ContactName { get; set; }

        public string ContactTitle { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        public string Region1 { get; set; }

        public string PostalCode { get; set; }

        public string Country { get; set; }

        public string Phone { get; set; }

        public string Fax { get; set; }

        /// <summary>
        /// HomePage has no filter parameter in SuppliersBase, so those methods cannot search on it.
        /// </summary>
        public string HomePage { get; set; }
    }
}
