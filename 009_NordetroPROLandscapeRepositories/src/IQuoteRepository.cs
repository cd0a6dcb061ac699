/*
 * Declares the quote side of the data store: companies and the default company, customers with
 * sorting, filtering, duplicate checks and replacement, quote headers and details, report
 * definitions and the report locale. Quote details have two insert paths, InsertQuoteDetail and
 * InsertWGQuoteDetail, and each has its own delete-by-quote method. Implementations are
 * disposable.
 */
using Nordetro.PROLandscape.Repositories.Models;
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.Repositories
{
    public interface IQuoteRepository : IDisposable
    {
        int GetDefaultCompanyId();
        int GetCompanyCount();
        int GetReportLocale();
        void SetReportLocale(int locale);
        List<IEntityReport> GetPromptedReportList();
        List<IEntityReport> GetStandardReportList();
        List<IEntityReport> GetQuoteReportList();
        void SetDefaultCompany(int companyId);
        int InsertWGQuoteDetail(IEntityWGQuoteDetail detail);
        IEntityReport GetPromptedReport(int sequence);
        IEntityReport GetQuoteReport(int sequence);
        IEntityReport GetQuoteReportByName(string name);
        IEntityReport GetStandardReport(int sequence);
        IEntityReport GetReport(string reportName);
        List<int?> GetProductList();
        List<int?> GetProductList(int quoteid);
        List<IEntityQuoteSummary> GetQuotes();
        /// <summary>
        /// The sort option and filter string shape the summary list; the overload without
        /// parameters returns full customer records.
        /// </summary>
        List<IEntityCustomerSummary> GetCustomers(CustomerSortOption sortOption, string filter);
        List<IEntityCustomer> GetCustomers();
        List<int> GetQuoteListForCustomer(int customerId);
        void DeleteQuoteDetailByQuote(int quoteId);
        IEntityCustomer GetCustomer(int customerid);
        /// <summary>
        /// Customers can also be found by customer number or by a ListID string instead of the
        /// integer id.
        /// </summary>
        IEntityCustomer GetCustomer(string customerNumber);
        IEntityCustomer GetCustomerByListID(string ListID);
        void UpdateCustomer(IEntityCustomer customer);
        int InsertCustomer(IEntityCustomer customer);
        void DeleteCustomer(int customerid);
        IEntityCompany GetCompany(int CompanyId);
        IEntityCompany GetCompany(string companyName);
        List<IEntityCompanySummary> GetCompanyList();
        void UpdateCompany(IEntityCompany Company);
        int InsertCompany(IEntityCompany Company);
        void DeleteCompany(int companyid);
        int InsertQuoteHeader(IEntityQuoteHeader QuoteHeader);
        void UpdateQuoteHeader(IEntityQuoteHeader QuoteHeader);
        IEntityQuoteHeader GetQuoteHeader(int QuoteId);
        void DeleteQuoteHeader(int quoteid);
        int InsertQuoteDetail(IEntityQuoteDetail QuoteDetail);
        void UpdateQuoteDetail(IEntityQuoteDetail QuoteDetail);
        IEntityQuoteDetail GetQuoteDetail(int ID);
        void DeleteQuoteDetail(int quotedetailid);
        void DeleteWGQuoteDetailByQuote(int quoteId);
        List<IEntityQuoteDetail> GetDetailForQuote(int quoteid);
        /// <summary>
        /// Reports whether any quotes reference a company, a check a caller can make before calling
        /// DeleteCompany.
        /// </summary>
        bool CompanyHasAssociatedQuotes(int companyId);
        /// <summary>
        /// Takes the customer's own id together with the name, company and number fields to
        /// compare.
        /// </summary>
        bool CheckForDuplicate(int customerId, string firstName, string middleName, string lastName, string companyName, string customerNumber);
        string GetSalesPerson();
        /// <summary>
        /// Returns the largest number as a string, unlike GetMaxQuoteId, which returns an int.
        /// </summary>
        string GetMaxNumber();
        /// <summary>
        /// Takes the old customer id first and the new one second.
        /// </summary>
        void ReplaceCustomer(int oldcustomerid, int newcustomerid);
        int GetMaxQuoteId();
    }
}
