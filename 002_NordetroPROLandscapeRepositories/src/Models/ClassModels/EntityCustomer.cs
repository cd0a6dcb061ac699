/*
 * Holds a customer record and turns it into a list summary whose display name follows a chosen
 * sort option. Summary copies the id, number and first and last names onto a summary instance
 * obtained from the service locator, then builds DisplayName. A non-blank Company wins in every
 * case; otherwise the option decides the name order and whether the middle name is cut to an
 * initial.
 */
using System;
using Nordetro.PROLandscape.Repositories.Utilities;

namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityCustomer : IEntityCustomer {

    public int CustomerId { get; set; }
    public string CustomerNumber { get; set; }
    public string Company { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Address1 { get; set; }
    public string Address2 { get; set; }
    public string City { get; set; }
    public string StateOrProvince { get; set; }
    public string ZipOrPostalCode { get; set; }
    public string Phone { get; set; }
    public string CellPhone { get; set; }
    public string Fax { get; set; }
    public string Email { get; set; }
    public string WebSite { get; set; }
    public string SalesPerson { get; set; }
    public bool CustomerType { get; set; }
    public bool TaxExempt { get; set; }
    public bool DeliverDefault { get; set; }
    public bool InstallDefault { get; set; }
    public bool GuaranteeDefault { get; set; }
    public bool LaborDefault { get; set; }
    public string Comments { get; set; }
    public string Country { get; set; }
    public string QBID { get; set; }
    public string Terms { get; set; }
    public string EditSequence { get; set; }

    public string MiddleName { get; set; }
    public string CustomerName { get; set; }
    /// <summary>
    /// Returns a new summary on each call; it only reads this customer and changes nothing on it.
    /// Company is not copied onto the summary, it only steers DisplayName. An option matching none
    /// of the four cases leaves DisplayName as the resolved instance had it.
    /// </summary>
    public IEntityCustomerSummary Summary(CustomerSortOption sortOption) {
      IEntityCustomerSummary aCustomerSummary = ServiceLocator.Current.Get<IEntityCustomerSummary>();
      aCustomerSummary.CustomerId = CustomerId;
      aCustomerSummary.CustomerNumber = CustomerNumber;
      aCustomerSummary.FirstName = FirstName;
      aCustomerSummary.LastName = LastName;
      // Example with FirstName Ann, MiddleName marie, LastName Lee and a blank Company: FirstMLast
      // gives "Ann M. Lee", FirstMiddleLast "Ann marie. Lee", LastFirstM "Lee, Ann M." and
      // LastFirstMiddle "Lee, Ann marie.".
      switch (sortOption) {
          case CustomerSortOption.FirstMLast:
              if (String.IsNullOrWhiteSpace(Company)) {
                // A blank or whitespace MiddleName drops out, giving "Ann Lee"; otherwise only its
                // first character is kept, upper-cased, followed by a period.
                if (String.IsNullOrWhiteSpace(MiddleName))
                  aCustomerSummary.DisplayName = $"{FirstName} {LastName}";
                else
                  aCustomerSummary.DisplayName = $"{FirstName} {MiddleName.Substring(0, 1).ToUpper()}. {LastName}";
              }
              else
                aCustomerSummary.DisplayName = Company;
              break;
          // As above, but the whole MiddleName is written as given, with no case change, and a
          // period still follows it.
          case CustomerSortOption.FirstMiddleLast:
              if (String.IsNullOrWhiteSpace(Company)) {
                if (String.IsNullOrWhiteSpace(MiddleName))
                  aCustomerSummary.DisplayName = $"{FirstName} {LastName}";
                else
                  aCustomerSummary.DisplayName = $"{FirstName} {MiddleName}. {LastName}";
              }
              else
                aCustomerSummary.DisplayName = Company;
              break;
          // Last name first with a comma; the middle initial and its period go after the first
          // name.
          case CustomerSortOption.LastFirstM:
              if (String.IsNullOrWhiteSpace(Company)) {
                if (String.IsNullOrWhiteSpace(MiddleName))
                  aCustomerSummary.DisplayName = $"{LastName}, {FirstName}";
                else
                  aCustomerSummary.DisplayName = $"{LastName}, {FirstName} {MiddleName.Substring(0, 1).ToUpper()}.";
              }
              else
                aCustomerSummary.DisplayName = Company;
              break;
          // Like LastFirstM, but with the full MiddleName, case unchanged, before the closing
          // period.
          case CustomerSortOption.LastFirstMiddle:
              if (String.IsNullOrWhiteSpace(Company)) {
                if (String.IsNullOrWhiteSpace(MiddleName))
                  aCustomerSummary.DisplayName = $"{LastName}, {FirstName}";
                else
                  aCustomerSummary.DisplayName = $"{LastName}, {FirstName} {MiddleName}.";
              }
              else
                aCustomerSummary.DisplayName = Company;
              break;
      }
      return aCustomerSummary;
    }
  }
}
