/*
 * Declares the operations for customer records, which are found by numeric id, by customer number
 * string or by list id string. It also covers insert, update, delete, clone and duplicate checks,
 * the salesperson and maximum-number lookups, the customer's quote ids and cache prefilling. All
 * results are wrapped in IServiceResult.
 */
using System;
using System.Collections.Generic;
using Nordetro.PROLandscape.DataLayer.Services.Models;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public interface ICustomerService : IDisposable
    {
        IServiceResult<ICustomer> CloneCustomer(ICustomer source);
        IServiceResult<List<ICustomerSelectionSummary>> GetCustomers(CustomerSortOption sortOption, string filter);
        IServiceResult<ICustomer> GetCustomer(int customerId);
        IServiceResult<ICustomer> GetCustomer(string CustomerNumber);
        /// <summary>
        /// This method needs its own name because a second GetCustomer(string) overload would have
        /// the same signature as the one above.
        /// </summary>
        IServiceResult<ICustomer> GetCustomerByListID(string CustomerNumber);
        IServiceResult<ICustomer> InsertCustomer(ICustomer customer);
        IServiceResult UpdateCustomer(ICustomer customer);
        IServiceResult DeleteCustomer(int customerId);
        IServiceResult DeleteCustomerByListID(string ListID);
        IServiceResult<List<int>> GetQuotesForCustomer(int customerId);
        IServiceResult<bool> CheckForDuplicate(ICustomer customer);
        IServiceResult<string> GetSalesPerson();
        IServiceResult<string> GetMaxNumber();
        IServiceResult<List<ICustomer>> GetCustomers();
        IServiceResult PrefillCache();
    }
}
