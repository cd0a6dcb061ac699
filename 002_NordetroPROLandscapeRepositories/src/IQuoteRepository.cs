/*
 * Declares the quoting side of the data store: companies, customers, quote headers and details,
 * and report lists with a report locale. Customers can be looked up by int id, by customer number
 * or by a list id string. Quotes are made of a header plus detail rows keyed by quote id. Because
 * it extends IDisposable, an owned instance should be disposed of when it is no longer needed.
 */
using System;
using System.Collections.Generic;
using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.Repositories
{
    public interface IQuoteRepository : IDisposable
    {
        /// <summary>
        /// Retrieve the default company id in reports
        /// </summary>
        int GetDefaultCompanyId();

        int GetCompanyCount();
        int GetReportLocale();
        void SetReportLocale(int locale);
        List<IEntityReport> GetPromptedReportList();
        List<IEntityReport> GetStandardReportList();
        List<IEntityReport> GetQuoteReportList();
        void SetDefaultCompany(int companyId);

        int InsertWGQuoteDetail(IEntityWGQuoteDetail detail);

        // Promoted Reports
        IEntityReport GetPromptedReport(int sequence);
        IEntityReport GetQuoteReport(int sequence);
        IEntityReport GetQuoteReportByName(string name);
        IEntityReport GetStandardReport(int sequence);
        IEntityReport GetReport(string reportName);

        // Quotes
        List<int> GetProductList();
        List<int> GetProductList(int quoteid);
        List<IEntityQuoteSummary> GetQuotes();

        // Customers
        List<IEntityCustomerSummary> GetCustomers(CustomerSortOption sortOption, string filter);
        List<IEntityCustomer> GetCustomers();
        List<int> GetQuoteListForCustomer(int customerId);
        /// <summary>
        /// Takes a quote id and works at the level of a whole quote, unlike DeleteQuoteDetail,
        /// which takes the id of one detail row.
        /// </summary>
        void DeleteQuoteDetailByQuote(int quoteId);
        IEntityCustomer GetCustomer(int customerid);

        /// <summary>
        /// Retrieves a Customer based on a CustomerNumber
        /// </summary>
        IEntityCustomer GetCustomer(string customerNumber);

        /// <summary>
        /// Retrieves a Customer based on a QuickBooks Customer ListID
        /// </summary>
        IEntityCustomer GetCustomerByListID(string ListID);

        void UpdateCustomer(IEntityCustomer customer);
        int InsertCustomer(IEntityCustomer customer);
        void DeleteCustomer(int customerid);

        IEntityCompany GetCompany(int CompanyId);

        /// <summary>
        /// Retrieves a Company based on a companyName
        /// </summary>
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

        /// <summary>
        /// Pairs with DeleteQuoteDetailByQuote: both take a quote id, one for IEntityQuoteDetail
        /// rows and one for the IEntityWGQuoteDetail rows that InsertWGQuoteDetail inserts.
        /// </summary>
        void DeleteWGQuoteDetailByQuote(int quoteId);
        List<IEntityQuoteDetail> GetDetailForQuote(int quoteid);

        /// <summary>
        /// Takes the current customer id along with the name, company and number fields, so a
        /// caller checking an existing customer passes that customer's id.
        /// </summary>
        bool CheckForDuplicate(int customerId, string firstName, string middleName, string lastName, string companyName, string customerNumber);
        string GetSalesPerson();
        /// <summary>
        /// Returns a string, while GetMaxQuoteId returns an int.
        /// </summary>
        string GetMaxNumber();
        /// <summary>
        /// The old customer id comes first and the new one second. Swapping them still compiles
        /// because both are ints.
        /// </summary>
        void ReplaceCustomer(int oldcustomerid, int newcustomerid);
        int GetMaxQuoteId();
    }
}
