/*
 * Reads and writes supplier rows through Entity Framework Core. Every method is static, and each
 * call opens its own NorthwindContext, so calls share no tracked entities or connections. Lookup,
 * count and list methods query the Suppliers set directly. The dynamic-where methods combine up to
 * eleven optional filters into one predicate, in which an absent filter is always true. The two
 * skip-and-take methods map a sort string to a column and direction, order the rows, then skip and
 * take a page. Insert, Update and Delete copy or locate a row and persist it with SaveChanges, and
 * Update and Delete do nothing when no row has the given SupplierID.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Linq;
using RenvaTia.BusinessObject;
using Microsoft.EntityFrameworkCore;

namespace RenvaTia.DataLayer.Base
{
    /// <summary>
    ///	Suppliers DataLayerBase, this should never be called for, call SuppliersDataLayer instead.
    /// </summary>
    internal class SuppliersDataLayerBase
    {
        #region Constructors	
        /// <summary>
        /// This constructor is defined internal to force the use of SuppliersDataLayer
        /// </summary>
        internal SuppliersDataLayerBase()
        {
        }
        #endregion

        #region Methods	

        /// <summary>
        /// Returns a  object filled with the data taken from the id
        /// </summary>
		internal static Suppliers SelectByPrimaryKey(int supplierID)
        {
			// The context lives only for this call, so the returned entity is not tied to any
			// later call. Update still accepts it because Update looks the row up again by
			// SupplierID instead of attaching the instance passed to it.
			var db = new NorthwindContext();
			// FirstOrDefault yields null when no supplier has this id, so callers must check for
			// null before using the result.
			return db.Suppliers.Where(s => s.SupplierID == supplierID).FirstOrDefault();
        }
		
        /// <summary>
        /// Get the row count 
        /// </summary>
		internal static int GetRecordCount()
        {
			var db = new NorthwindContext();
			// Count runs as one COUNT query with no filter, so it covers every supplier row.
			// GetRecordCountDynamicWhere returns the same number when all of its filters are null
			// or empty.
			return db.Suppliers.Count();
        }

		
        /// <summary>
        /// Get the row count 
        /// </summary>
		internal static int GetRecordCountDynamicWhere(int? supplierID, string companyName, string contactName, string contactTitle, string address, string city, string region1, string postalCode, string country, string phone, string fax)
        {
			var db = new NorthwindContext();
			// int.MinValue is only a placeholder so the variable is definitely assigned. The query
			// compares SupplierID with it only when supplierID is not null, and by then the next
			// line has replaced it with the real value.
			int supplierIDValue = int.MinValue;
			if(supplierID.HasValue) supplierIDValue = supplierID.Value;

			// A null supplierID, or a null or empty string, skips that column. Otherwise the
			// column must equal the id or contain the text as a substring. Example: city "on" and
			// country "UK" count only rows whose City contains "on" and whose Country contains
			// "UK"; with all filters absent every row is counted. HomePage has no filter. The same
			// predicate is repeated in SelectAllDynamicWhere and in every branch of
			// SelectSkipAndTakeDynamicWhere, so all copies must change together for counts to
			// match the pages fetched with the same arguments.
			return (from s in db.Suppliers
					where
					(supplierID != null ? s.SupplierID == supplierIDValue : true )
					&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
					&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
					&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
					&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
					&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
					&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
					&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
					&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
					&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
					&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
					select s).Count();

		}

        /// <summary>
        /// Returns a  object filled with the data taken from the Skip and Take limits
        /// </summary>
		internal static List<Suppliers> SelectSkipAndTake(string sortByExpression, int startRowIndex, int rows)
        {
			// One context serves whichever branch below runs, and each branch builds its own query
			// and materialises it with ToList before returning.
			NorthwindContext dc = new NorthwindContext();
			// sortByExpression must not be null, since Contains is called on it directly. The test
			// is case-sensitive and looks for " desc" anywhere in the string. The switch below
			// then needs an exact match, so "City desc" sorts by City descending. "City DESC" has
			// no " desc", goes to the ascending switch, matches nothing there and falls back to
			// ascending SupplierID.
			if(sortByExpression.Contains(" desc"))
			{
				// Each case pairs a column name with " desc" exactly as written; only these eleven
				// column names are recognised.
				switch(sortByExpression)
				{
					// Example: sortByExpression "CompanyName desc", startRowIndex 20 and rows 10
					// order all suppliers by CompanyName from Z to A, skip the first 20 and return
					// rows 21 to 30, or fewer if the table has under 30 rows.
					case "CompanyName desc":
						return dc.Suppliers.OrderByDescending(s => s.CompanyName).Skip(startRowIndex).Take(rows).ToList();
					// Every desc case builds the same chain and changes only the key selector
					// inside OrderByDescending. Adding a sortable column therefore means adding a
					// case here and a matching one in the ascending switch.
					case "ContactName desc":
						return dc.Suppliers.OrderByDescending(s => s.ContactName).Skip(startRowIndex).Take(rows).ToList();
					case "ContactTitle desc":
						return dc.Suppliers.OrderByDescending(s => s.ContactTitle).Skip(startRowIndex).Take(rows).ToList();
					case "Address desc":
						return dc.Suppliers.OrderByDescending(s => s.Address).Skip(startRowIndex).Take(rows).ToList();
					case "City desc":
						return dc.Suppliers.OrderByDescending(s => s.City).Skip(startRowIndex).Take(rows).ToList();
					case "Region1 desc":
						return dc.Suppliers.OrderByDescending(s => s.Region1).Skip(startRowIndex).Take(rows).ToList();
					case "PostalCode desc":
						return dc.Suppliers.OrderByDescending(s => s.PostalCode).Skip(startRowIndex).Take(rows).ToList();
					case "Country desc":
						return dc.Suppliers.OrderByDescending(s => s.Country).Skip(startRowIndex).Take(rows).ToList();
					case "Phone desc":
						return dc.Suppliers.OrderByDescending(s => s.Phone).Skip(startRowIndex).Take(rows).ToList();
					case "Fax desc":
						return dc.Suppliers.OrderByDescending(s => s.Fax).Skip(startRowIndex).Take(rows).ToList();
					case "HomePage desc":
						return dc.Suppliers.OrderByDescending(s => s.HomePage).Skip(startRowIndex).Take(rows).ToList();
					// Any other string containing " desc", such as "SupplierID desc" or an unknown
					// column name followed by " desc", ends here and sorts by SupplierID
					// descending.
					default:
						// Ordering is applied before Skip and Take, so page boundaries are
						// positions in the sorted sequence rather than in storage order.
						return dc.Suppliers.OrderByDescending(s => s.SupplierID).Skip(startRowIndex).Take(rows).ToList();
				}
			} 
			else {
				// Strings without " desc", the empty string included, are treated as ascending.
				switch(sortByExpression)
				{
					// Example: "CompanyName" with startRowIndex 0 and rows 5 returns the first
					// five suppliers in ascending CompanyName order.
					case "CompanyName":
						return dc.Suppliers.OrderBy(s => s.CompanyName).Skip(startRowIndex).Take(rows).ToList();
					case "ContactName":
						return dc.Suppliers.OrderBy(s => s.ContactName).Skip(startRowIndex).Take(rows).ToList();
					case "ContactTitle":
						return dc.Suppliers.OrderBy(s => s.ContactTitle).Skip(startRowIndex).Take(rows).ToList();
					case "Address":
						return dc.Suppliers.OrderBy(s => s.Address).Skip(startRowIndex).Take(rows).ToList();
					case "City":
						return dc.Suppliers.OrderBy(s => s.City).Skip(startRowIndex).Take(rows).ToList();
					case "Region1":
						return dc.Suppliers.OrderBy(s => s.Region1).Skip(startRowIndex).Take(rows).ToList();
					case "PostalCode":
						return dc.Suppliers.OrderBy(s => s.PostalCode).Skip(startRowIndex).Take(rows).ToList();
					case "Country":
						return dc.Suppliers.OrderBy(s => s.Country).Skip(startRowIndex).Take(rows).ToList();
					case "Phone":
						return dc.Suppliers.OrderBy(s => s.Phone).Skip(startRowIndex).Take(rows).ToList();
					case "Fax":
						return dc.Suppliers.OrderBy(s => s.Fax).Skip(startRowIndex).Take(rows).ToList();
					case "HomePage":
						return dc.Suppliers.OrderBy(s => s.HomePage).Skip(startRowIndex).Take(rows).ToList();
					// "SupplierID", the empty string and any unrecognised name all land here, so
					// ascending SupplierID is this method's default ordering.
					default:
						// A startRowIndex at or beyond the number of rows skips everything and
						// yields an empty list.
						return dc.Suppliers.OrderBy(s => s.SupplierID).Skip(startRowIndex).Take(rows).ToList();
				}
			}
        }
		
        /// <summary>
        /// Returns the filtered records, sorted and limited by the Skip and Take values
        /// </summary>
		internal static List<Suppliers> SelectSkipAndTakeDynamicWhere(int? supplierID, string companyName, string contactName, string contactTitle, string address, string city, string region1, string postalCode, string country, string phone, string fax, string sortByExpression, int startRowIndex, int rows)
        {
			// As in SelectSkipAndTake, one context and one sort string choose the query. Each
			// branch below repeats the same where clause and differs only in the ordering column
			// and direction.
			var db = new NorthwindContext();

			// This placeholder is never used as a filter value. The where clause compares
			// SupplierID with it only when supplierID is not null, and by then the next line has
			// replaced it.
			int supplierIDValue = int.MinValue;
			// supplierID.Value is read here, outside the query, so the where clause compares
			// against a plain int local.
			if(supplierID.HasValue) supplierIDValue = supplierID.Value;

			// Same rule as SelectSkipAndTake: a case-sensitive search for " desc".
			// sortByExpression must not be null, and "Country DESC" is treated as ascending.
			if(sortByExpression.Contains(" desc"))
			{
				// Every branch filters, then sorts, then skips and takes, so startRowIndex counts
				// filtered rows only. GetRecordCountDynamicWhere, called with the same filters,
				// gives the total those pages are drawn from.
				switch(sortByExpression)
				{
					// Example: companyName "Co", sort "CompanyName desc", startRowIndex 10 and
					// rows 10 keep suppliers whose CompanyName contains "Co", order them Z to A
					// and return the 11th to 20th of those.
					case "CompanyName desc":
						return (from s in db.Suppliers
						where
						(supplierID != null ? s.SupplierID == supplierIDValue : true )
						&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
						&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
						&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
						&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
						&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
						&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
						&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
						&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
						&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
						&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
						select s
						)
						.OrderByDescending(s => s.CompanyName)
						.Skip(startRowIndex)
						.Take(rows)
						.ToList();
					// Changing the filter means editing it in every case of both switches, plus
					// GetRecordCountDynamicWhere and SelectAllDynamicWhere. Otherwise a branch
					// would page over a different set of rows than the count reports.
					case "ContactName desc":
						return (from s in db.Suppliers
						where
						(supplierID != null ? s.SupplierID == supplierIDValue : true )
						&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
						&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
						&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
						&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
						&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
						&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
						&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
						&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
						&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
						&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
						select s
						)
						.OrderByDescending(s => s.ContactName)
						.Skip(startRowIndex)
						.Take(rows)
						.ToList();
					case "ContactTitle desc":
						return (from s in db.Suppliers
						where
						(supplierID != null ? s.SupplierID == supplierIDValue : true )
						&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
						&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
						&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
						&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
						&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
						&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
						&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
						&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
						&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
						&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
						select s
						)
						.OrderByDescending(s => s.ContactTitle)
						.Skip(startRowIndex)
						.Take(rows)
						.ToList();
					case "Address desc":
						return (from s in db.Suppliers
						where
						(supplierID != null ? s.SupplierID == supplierIDValue : true )
						&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
						&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
						&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
						&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
						&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
						&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
						&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
						&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
						&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
						&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
						select s
						)
						.OrderByDescending(s => s.Address)
						.Skip(startRowIndex)
						.Take(rows)
						.ToList();
					case "City desc":
						return (from s in db.Suppliers
						where
						(supplierID != null ? s.SupplierID == supplierIDValue : true )
						&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
						&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
						&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
						&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
						&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
						&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
						&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
						&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
						&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
						&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
						select s
						)
						.OrderByDescending(s => s.City)
						.Skip(startRowIndex)
						.Take(rows)
						.ToList();
					// "Region1 desc" is compared as written, so callers must use the property name
					// Region1 exactly.
					case "Region1 desc":
						return (from s in db.Suppliers
						where
						(supplierID != null ? s.SupplierID == supplierIDValue : true )
						&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
						&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
						&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
						&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
						&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
						&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
						&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
						&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
						&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
						&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
						select s
						)
						.OrderByDescending(s => s.Region1)
						.Skip(startRowIndex)
						.Take(rows)
						.ToList();
					case "PostalCode desc":
						return (from s in db.Suppliers
						where
						(supplierID != null ? s.SupplierID == supplierIDValue : true )
						&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
						&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
						&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
						&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
						&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
						&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
						&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
						&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
						&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
						&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
						select s
						)
						.OrderByDescending(s => s.PostalCode)
						.Skip(startRowIndex)
						.Take(rows)
						.ToList();
					case "Country desc":
						return (from s in db.Suppliers
						where
						(supplierID != null ? s.SupplierID == supplierIDValue : true )
						&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
						&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
						&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
						&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
						&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
						&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
						&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
						&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
						&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
						&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
						select s
						)
						.OrderByDescending(s => s.Country)
						.Skip(startRowIndex)
						.Take(rows)
						.ToList();
					case "Phone desc":
						return (from s in db.Suppliers
						where
						(supplierID != null ? s.SupplierID == supplierIDValue : true )
						&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
						&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
						&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
						&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
						&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
						&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
						&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
						&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
						&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
						&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
						select s
						)
						.OrderByDescending(s => s.Phone)
						.Skip(startRowIndex)
						.Take(rows)
						.ToList();
					case "Fax desc":
						return (from s in db.Suppliers
						where
						(supplierID != null ? s.SupplierID == supplierIDValue : true )
						&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
						&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
						&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
						&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
						&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
						&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
						&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
						&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
						&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
						&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
						select s
						)
						.OrderByDescending(s => s.Fax)
						.Skip(startRowIndex)
						.Take(rows)
						.ToList();
					// HomePage can be sorted on but has no filter parameter, so the where clause
					// never constrains it.
					case "HomePage desc":
						return (from s in db.Suppliers
						where
						(supplierID != null ? s.SupplierID == supplierIDValue : true )
						&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
						&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
						&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
						&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
						&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
						&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
						&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
						&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
						&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
						&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
						select s
						)
						.OrderByDescending(s => s.HomePage)
						.Skip(startRowIndex)
						.Take(rows)
						.ToList();
					// An unrecognised name followed by " desc", or "SupplierID desc", sorts the
					// filtered rows by SupplierID descending.
					default:
						return (from s in db.Suppliers
						where
						(supplierID != null ? s.SupplierID == supplierIDValue : true )
						&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
						&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
						&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
						&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
						&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
						&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
						&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
						&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
						&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
						&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
						select s
						)
						.OrderByDescending(s => s.SupplierID)
						.Skip(startRowIndex)
						.Take(rows)
						.ToList();
				}
			}
			// Reached only when the string has no " desc". The desc switch above returns on every
			// path, so control never falls through from it into this switch.
			switch(sortByExpression)
			{
				// Example: city "on" with sort "CompanyName", startRowIndex 0 and rows 3 returns
				// at most three suppliers whose City contains "on", in ascending CompanyName
				// order.
				case "CompanyName":
					return (from s in db.Suppliers
					where
					(supplierID != null ? s.SupplierID == supplierIDValue : true )
					&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
					&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
					&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
					&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
					&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
					&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
					&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
					&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
					&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
					&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
					select s
					)
					.OrderBy(s => s.CompanyName)
					.Skip(startRowIndex)
					.Take(rows)
					.ToList();
				case "ContactName":
					return (from s in db.Suppliers
					where
					(supplierID != null ? s.SupplierID == supplierIDValue : true )
					&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
					&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
					&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
					&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
					&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
					&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
					&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
					&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
					&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
					&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
					select s
					)
					.OrderBy(s => s.ContactName)
					.Skip(startRowIndex)
					.Take(rows)
					.ToList();
				case "ContactTitle":
					return (from s in db.Suppliers
					where
					(supplierID != null ? s.SupplierID == supplierIDValue : true )
					&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
					&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
					&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
					&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
					&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
					&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
					&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
					&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
					&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
					&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
					select s
					)
					.OrderBy(s => s.ContactTitle)
					.Skip(startRowIndex)
					.Take(rows)
					.ToList();
				case "Address":
					return (from s in db.Suppliers
					where
					(supplierID != null ? s.SupplierID == supplierIDValue : true )
					&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
					&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
					&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
					&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
					&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
					&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
					&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
					&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
					&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
					&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
					select s
					)
					.OrderBy(s => s.Address)
					.Skip(startRowIndex)
					.Take(rows)
					.ToList();
				case "City":
					return (from s in db.Suppliers
					where
					(supplierID != null ? s.SupplierID == supplierIDValue : true )
					&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
					&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
					&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
					&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
					&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
					&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
					&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
					&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
					&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
					&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
					select s
					)
					.OrderBy(s => s.City)
					.Skip(startRowIndex)
					.Take(rows)
					.ToList();
				case "Region1":
					return (from s in db.Suppliers
					where
					(supplierID != null ? s.SupplierID == supplierIDValue : true )
					&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
					&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
					&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
					&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
					&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
					&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
					&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
					&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
					&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
					&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
					select s
					)
					.OrderBy(s => s.Region1)
					.Skip(startRowIndex)
					.Take(rows)
					.ToList();
				case "PostalCode":
					return (from s in db.Suppliers
					where
					(supplierID != null ? s.SupplierID == supplierIDValue : true )
					&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
					&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
					&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
					&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
					&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
					&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
					&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
					&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
					&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
					&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
					select s
					)
					.OrderBy(s => s.PostalCode)
					.Skip(startRowIndex)
					.Take(rows)
					.ToList();
				case "Country":
					return (from s in db.Suppliers
					where
					(supplierID != null ? s.SupplierID == supplierIDValue : true )
					&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
					&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
					&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
					&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
					&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
					&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
					&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
					&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
					&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
					&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
					select s
					)
					.OrderBy(s => s.Country)
					.Skip(startRowIndex)
					.Take(rows)
					.ToList();
				case "Phone":
					return (from s in db.Suppliers
					where
					(supplierID != null ? s.SupplierID == supplierIDValue : true )
					&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
					&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
					&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
					&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
					&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
					&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
					&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
					&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
					&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
					&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
					select s
					)
					.OrderBy(s => s.Phone)
					.Skip(startRowIndex)
					.Take(rows)
					.ToList();
				case "Fax":
					return (from s in db.Suppliers
					where
					(supplierID != null ? s.SupplierID == supplierIDValue : true )
					&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
					&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
					&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
					&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
					&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
					&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
					&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
					&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
					&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
					&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
					select s
					)
					.OrderBy(s => s.Fax)
					.Skip(startRowIndex)
					.Take(rows)
					.ToList();
				case "HomePage":
					return (from s in db.Suppliers
					where
					(supplierID != null ? s.SupplierID == supplierIDValue : true )
					&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
					&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
					&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
					&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
					&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
					&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
					&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
					&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
					&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
					&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
					select s
					)
					.OrderBy(s => s.HomePage)
					.Skip(startRowIndex)
					.Take(rows)
					.ToList();
				// "SupplierID", the empty string and unknown names sort the filtered rows by
				// SupplierID ascending. With no filter set, this returns the same rows as
				// SelectSkipAndTake given the same sort string and paging arguments.
				default:
					return (from s in db.Suppliers
					where
					(supplierID != null ? s.SupplierID == supplierIDValue : true )
					&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
					&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
					&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
					&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
					&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
					&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
					&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
					&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
					&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
					&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
					select s
					)
					.OrderBy(s => s.SupplierID)
					.Skip(startRowIndex)
					.Take(rows)
					.ToList();
			}

        }

		
        /// <summary>
        /// Returns all the  data 
        /// </summary>
		internal static List<Suppliers> SelectAll()
        {
			var db = new NorthwindContext();
			// Loads every supplier row with all columns into memory. The list is empty, not null,
			// when the table has no rows.
			return db.Suppliers.ToList();
        }
 
        /// <summary>
        /// Returns  a collection of Suppliers objects; this method allows dynamic filter parameters
        /// </summary>
        internal static List<Suppliers> SelectAllDynamicWhere(int? supplierID, string companyName, string contactName, string contactTitle, string address, string city, string region1, string postalCode, string country, string phone, string fax)
        {
			var db = new NorthwindContext();

			// Same placeholder as the other dynamic-where methods; it is compared only once
			// supplierID has a value.
			int supplierIDValue = int.MinValue;
			if(supplierID.HasValue) supplierIDValue = supplierID.Value;

			// Returns every matching row, unpaged and with no OrderBy, so the order is whatever
			// the database produces. Entity Framework Core translates Contains on a column into
			// the SQL query, so whether matching ignores case depends on the database's comparison
			// rules. Example: with all filters null this returns the same rows as SelectAll.
			// supplierID 3 with companyName "x" returns only rows with SupplierID 3 whose
			// CompanyName contains "x".
			return (from s in db.Suppliers
					where
					(supplierID != null ? s.SupplierID == supplierIDValue : true )
					&& (!String.IsNullOrEmpty(companyName) ? s.CompanyName.Contains(companyName) : true )
					&& (!String.IsNullOrEmpty(contactName) ? s.ContactName.Contains(contactName) : true )
					&& (!String.IsNullOrEmpty(contactTitle) ? s.ContactTitle.Contains(contactTitle) : true )
					&& (!String.IsNullOrEmpty(address) ? s.Address.Contains(address) : true )
					&& (!String.IsNullOrEmpty(city) ? s.City.Contains(city) : true )
					&& (!String.IsNullOrEmpty(region1) ? s.Region1.Contains(region1) : true )
					&& (!String.IsNullOrEmpty(postalCode) ? s.PostalCode.Contains(postalCode) : true )
					&& (!String.IsNullOrEmpty(country) ? s.Country.Contains(country) : true )
					&& (!String.IsNullOrEmpty(phone) ? s.Phone.Contains(phone) : true )
					&& (!String.IsNullOrEmpty(fax) ? s.Fax.Contains(fax) : true )
					select s
					).ToList();
        }
		
		/// <summary>
        /// Returns  a collection of Suppliers objects for ObjectDataSources or DropDownLists.
        /// This method returns only the values of the SupplierID and CompanyName fields.
        /// </summary>	
        internal static List<Suppliers> SelectSuppliersDropDownListData()
        {
			var db = new NorthwindContext();

			// Projects into new Suppliers instances, so the query reads only the two columns set
			// below. Every other property on the returned objects keeps its default value. Passing
			// one of these objects to Update would copy those defaults over the stored row.
			return (from s in db.Suppliers
					select new Suppliers
					{
						// SupplierID and CompanyName are the only values set, and no OrderBy is
						// applied, so the list comes back in database order.
						SupplierID = s.SupplierID,
						CompanyName = s.CompanyName
					}).ToList();
        }

        /// <summary>
        /// Inserts a  record with nullable values
        /// </summary>
        internal static Int32 Insert(Suppliers objSuppliers)
        {
			// The insert uses its own context, so the new row is saved independently of any other
			// call.
			var db = new NorthwindContext();
			// A fresh object is filled instead of adding objSuppliers itself.
			// objSuppliers.SupplierID is ignored and the caller's object is not attached to this
			// context.
			Suppliers record = new Suppliers();
			// All eleven data columns are copied as they are, nulls included; no validation
			// happens here.
			record.CompanyName = objSuppliers.CompanyName;
			record.ContactName = objSuppliers.ContactName;
			record.ContactTitle = objSuppliers.ContactTitle;
			record.Address = objSuppliers.Address;
			record.City = objSuppliers.City;
			record.Region1 = objSuppliers.Region1;
			record.PostalCode = objSuppliers.PostalCode;
			record.Country = objSuppliers.Country;
			record.Phone = objSuppliers.Phone;
			record.Fax = objSuppliers.Fax;
			record.HomePage = objSuppliers.HomePage;
			db.Suppliers.Add(record);
			// SaveChanges writes the row and copies any key value the database generates back onto
			// record, which is why the id is read only after this call.
			db.SaveChanges();
			// The caller gets the id from the return value; objSuppliers still holds whatever
			// SupplierID it had before.
			return record.SupplierID;
        }
		
        /// <summary>
        /// Updates a  record with the values of the given Suppliers object, if the record exists
        /// </summary>
        internal static void Update(Suppliers objSuppliers)
        {
			var db = new NorthwindContext();
			// Loads the stored row through this context so it is tracked. The assignments below
			// are then detected by change tracking and written by SaveChanges without any explicit
			// update call on the set.
			Suppliers record = db.Suppliers.Where(s => s.SupplierID == objSuppliers.SupplierID).FirstOrDefault();
			// When no row has this SupplierID, the method returns without writing or signalling
			// anything, so a missing row looks the same to the caller as a successful update.
			if (record != null)
			{
				// Every column except SupplierID is overwritten, so a null in objSuppliers clears
				// the stored value. Callers must pass a fully populated object, not just the
				// changed fields.
				record.CompanyName = objSuppliers.CompanyName;
				record.ContactName = objSuppliers.ContactName;
				record.ContactTitle = objSuppliers.ContactTitle;
				record.Address = objSuppliers.Address;
				record.City = objSuppliers.City;
				record.Region1 = objSuppliers.Region1;
				record.PostalCode = objSuppliers.PostalCode;
				record.Country = objSuppliers.Country;
				record.Phone = objSuppliers.Phone;
				record.Fax = objSuppliers.Fax;
				record.HomePage = objSuppliers.HomePage;
				// Change tracking compares the assigned values with those read above, and
				// SaveChanges writes only the columns that differ. If none differ, nothing is
				// sent.
				db.SaveChanges();
			}
        }

        /// <summary>
        /// Deletes a  record, if it exists
        /// </summary>
        internal static void Delete(int supplierID)
        {
			var db = new NorthwindContext();
			// The row is read first so a missing id can be detected. A delete therefore takes a
			// select followed by a delete.
			Suppliers record = db.Suppliers.Where(s => s.SupplierID == supplierID).FirstOrDefault();
			// An unknown supplierID is ignored without any signal, so a second Delete with the
			// same id does nothing.
			if (record != null)
			{
				// Remove only marks the tracked entity as deleted in this context. Nothing reaches
				// the database until the SaveChanges call that follows.
				db.Suppliers.Remove(record);
				// If the database rejects the delete, SaveChanges throws a DbUpdateException,
				// which propagates to the caller because nothing here catches it.
				db.SaveChanges();
			}
        }
        #endregion

    }
}
