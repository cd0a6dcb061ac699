/*
 * Exposes customer reads, writes and deletes as result objects instead of exceptions, between
 * callers and the repository. Each public method except Dispose gets a fresh IRepository from
 * ServiceLocator.Current and uses it inside a using block, so the repository is disposed even on
 * an early return. Each returns a ServiceResult whose success flag, data and captured errors
 * describe the outcome; PrefillCache is the only repository-calling method without a catch.
 * Customer models are built in two ways: by passing a key/value list to the locator as the
 * constructor argument named "args", or through Converter. Deleting a customer first removes its
 * quotes through a private helper that runs on the caller's repository.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Ninject.Parameters;
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    /// <summary>
    /// The only field is the disposal flag, and no method reads it, so calls behave the same before
    /// and after Dispose; every call works on its own repository.
    /// </summary>
    public class CustomerService : ICustomerService, IDisposable
    {
        /// <summary>
        /// Calls the parameterless GetCustomers on a fresh repository and discards the returned
        /// collection, so any lasting effect lies inside the repository. With no catch here, a
        /// repository failure reaches the caller as an exception; otherwise the result is always
        /// success.
        /// </summary>
        public IServiceResult PrefillCache()
        {
            using (var repository = ServiceLocator.Current.Get<IRepository>())
            {
                repository.GetCustomers();
            }
            return new ServiceResult(true);
        }
        /// <summary>
        /// Copies every field of source into a new ICustomer resolved from the locator, flattening
        /// the nested Address and Contact objects into the same flat key list that the GetCustomer
        /// methods build. A null source, Address, Contact or CustomerNumber throws inside the try
        /// and comes back as a failure result with the exception captured, not as an exception.
        /// </summary>
        public IServiceResult<ICustomer> CloneCustomer(ICustomer source)
        {
            try
            {
                var customerArgs = new List<KeyValuePair<string, object>>();
                // The clone keeps the source's CustomerId rather than getting a new one.
                customerArgs.Add(new KeyValuePair<string, object>("CustomerId", source.CustomerId));
                // Only CustomerNumber is trimmed, so "C100  " becomes "C100", while names and the
                // other strings are copied as they are.
                customerArgs.Add(new KeyValuePair<string, object>("CustomerNumber", source.CustomerNumber.Trim()));
                customerArgs.Add(new KeyValuePair<string, object>("FirstName", source.FirstName));
                customerArgs.Add(new KeyValuePair<string, object>("MiddleName", source.MiddleName));
                customerArgs.Add(new KeyValuePair<string, object>("LastName", source.LastName));
                customerArgs.Add(new KeyValuePair<string, object>("Company", source.Company));
                customerArgs.Add(new KeyValuePair<string, object>("SalesPerson", source.SalesPerson));
                customerArgs.Add(new KeyValuePair<string, object>("CustomerType", source.CustomerType));
                customerArgs.Add(new KeyValuePair<string, object>("TaxExempt", source.TaxExempt));
                customerArgs.Add(new KeyValuePair<string, object>("DeliverDefault", source.DeliverDefault));
                customerArgs.Add(new KeyValuePair<string, object>("InstallDefault", source.InstallDefault));
                customerArgs.Add(new KeyValuePair<string, object>("GuaranteeDefault", source.GuaranteeDefault));
                customerArgs.Add(new KeyValuePair<string, object>("LaborDefault", source.LaborDefault));
                customerArgs.Add(new KeyValuePair<string, object>("Comments", source.Comments));
                customerArgs.Add(new KeyValuePair<string, object>("QBID", source.QBID));
                customerArgs.Add(new KeyValuePair<string, object>("EditSequence", source.EditSequence));
                customerArgs.Add(new KeyValuePair<string, object>("Terms", source.Terms));
                customerArgs.Add(new KeyValuePair<string, object>("Address1", source.Address.Address1));
                customerArgs.Add(new KeyValuePair<string, object>("Address2", source.Address.Address2));
                customerArgs.Add(new KeyValuePair<string, object>("City", source.Address.City));
                customerArgs.Add(new KeyValuePair<string, object>("Country", source.Address.Country));
                customerArgs.Add(new KeyValuePair<string, object>("StateOrProvince", source.Address.StateOrProvince));
                customerArgs.Add(new KeyValuePair<string, object>("ZipOrPostalCode", source.Address.ZipOrPostalCode));
                customerArgs.Add(new KeyValuePair<string, object>("CellPhone", source.Contact.CellPhone));
                customerArgs.Add(new KeyValuePair<string, object>("Email", source.Contact.Email));
                customerArgs.Add(new KeyValuePair<string, object>("Fax", source.Contact.Fax));
                customerArgs.Add(new KeyValuePair<string, object>("Phone", source.Contact.Phone));
                customerArgs.Add(new KeyValuePair<string, object>("WebSite", source.Contact.WebSite));
                // Ninject's ConstructorArgument hands the whole list to the constructor parameter
                // named args of whatever type is bound to ICustomer, so renaming a key here
                // changes what that constructor receives.
                var clone = ServiceLocator.Current.Get<ICustomer>(new ConstructorArgument("args", customerArgs));
                return new ServiceResult<ICustomer>(true, clone);
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<ICustomer>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Returns lightweight selection summaries rather than full customers, each holding only
        /// id, number and display name; sorting and filtering are left to the repository. No rows
        /// gives a success with an empty list, and any exception gives a failure with null data.
        /// </summary>
        public IServiceResult<List<ICustomerSelectionSummary>> GetCustomers(CustomerSortOption sortOption, string filter)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    var list = repository.GetCustomers(sortOption, filter);
                    List<ICustomerSelectionSummary> customers = new List<ICustomerSelectionSummary>();
                    foreach (var item in list)
                    {
                        var customerArgs = new List<KeyValuePair<string, object>>();
                        customerArgs.Add(new KeyValuePair<string, object>("CustomerId", item.CustomerId));
                        customerArgs.Add(new KeyValuePair<string, object>("CustomerNumber", item.CustomerNumber));
                        customerArgs.Add(new KeyValuePair<string, object>("DisplayName", item.DisplayName));
                        // Each summary is resolved separately, so the locator is called once per
                        // row: 200 rows mean 200 resolutions.
                        var selctionCustomer = ServiceLocator.Current.Get<ICustomerSelectionSummary>(new ConstructorArgument("args", customerArgs));
                        customers.Add(selctionCustomer);
                    }
                    return new ServiceResult<List<ICustomerSelectionSummary>>(true, customers);
                }

            }
            catch (Exception ex)
            {
                var result = new ServiceResult<List<ICustomerSelectionSummary>>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Looks up by numeric id and has two different not-found outcomes, depending on whether
        /// the repository returns null or throws NordetroRecordNotFoundException.
        /// </summary>
        public IServiceResult<ICustomer> GetCustomer(int customerid)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    var entityCustomer = repository.GetCustomer(customerid);
                    // A null entity returns failure with null data and no captured errors, unlike
                    // the NordetroRecordNotFoundException path below, which reports success.
                    if (entityCustomer is null)
                    {
                        return new ServiceResult<ICustomer>(false, null);
                    }
                    else
                    {
                        var customerArgs = new List<KeyValuePair<string, object>>();
                        // CustomerId comes from the parameter, not from the entity as in the other
                        // lookups.
                        customerArgs.Add(new KeyValuePair<string, object>("CustomerId", customerid));
                        // A null CustomerNumber throws at the trim and ends in the general failure
                        // handler.
                        customerArgs.Add(new KeyValuePair<string, object>("CustomerNumber", entityCustomer.CustomerNumber.Trim()));
                        customerArgs.Add(new KeyValuePair<string, object>("FirstName", entityCustomer.FirstName));
                        customerArgs.Add(new KeyValuePair<string, object>("MiddleName", entityCustomer.MiddleName));
                        customerArgs.Add(new KeyValuePair<string, object>("LastName", entityCustomer.LastName));
                        customerArgs.Add(new KeyValuePair<string, object>("Company", entityCustomer.Company));
                        customerArgs.Add(new KeyValuePair<string, object>("SalesPerson", entityCustomer.SalesPerson));
                        customerArgs.Add(new KeyValuePair<string, object>("CustomerType", entityCustomer.CustomerType));
                        customerArgs.Add(new KeyValuePair<string, object>("TaxExempt", entityCustomer.TaxExempt));
                        customerArgs.Add(new KeyValuePair<string, object>("DeliverDefault", entityCustomer.DeliverDefault));
                        customerArgs.Add(new KeyValuePair<string, object>("InstallDefault", entityCustomer.InstallDefault));
                        customerArgs.Add(new KeyValuePair<string, object>("GuaranteeDefault", entityCustomer.GuaranteeDefault));
                        customerArgs.Add(new KeyValuePair<string, object>("LaborDefault", entityCustomer.LaborDefault));
                        customerArgs.Add(new KeyValuePair<string, object>("Comments", entityCustomer.Comments));
                        customerArgs.Add(new KeyValuePair<string, object>("QBID", entityCustomer.QBID));
                        customerArgs.Add(new KeyValuePair<string, object>("EditSequence", entityCustomer.EditSequence));
                        customerArgs.Add(new KeyValuePair<string, object>("Terms", entityCustomer.Terms));
                        customerArgs.Add(new KeyValuePair<string, object>("Address1", entityCustomer.Address1));
                        customerArgs.Add(new KeyValuePair<string, object>("Address2", entityCustomer.Address2));
                        customerArgs.Add(new KeyValuePair<string, object>("City", entityCustomer.City));
                        customerArgs.Add(new KeyValuePair<string, object>("Country", entityCustomer.Country));
                        customerArgs.Add(new KeyValuePair<string, object>("StateOrProvince", entityCustomer.StateOrProvince));
                        customerArgs.Add(new KeyValuePair<string, object>("ZipOrPostalCode", entityCustomer.ZipOrPostalCode));
                        customerArgs.Add(new KeyValuePair<string, object>("CellPhone", entityCustomer.CellPhone));
                        customerArgs.Add(new KeyValuePair<string, object>("Email", entityCustomer.Email));
                        customerArgs.Add(new KeyValuePair<string, object>("Fax", entityCustomer.Fax));
                        customerArgs.Add(new KeyValuePair<string, object>("Phone", entityCustomer.Phone));
                        customerArgs.Add(new KeyValuePair<string, object>("WebSite", entityCustomer.WebSite));
                        var customer = ServiceLocator.Current.Get<ICustomer>(new ConstructorArgument("args", customerArgs));
                        return new ServiceResult<ICustomer>(true, customer);
                    }
                }

            }
            catch (NordetroRecordNotFoundException ex)
            {
                // Not-found counts as a successful call with ResultCode.SuccessWithInfo and null
                // data, so callers that check only the success flag must still test the customer
                // for null.
                var result = new ServiceResult<ICustomer>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(ex);
                return result;
            }
            catch (Exception ex)
            {
                // Any other exception, including one raised while building the model, yields
                // success false with the exception captured.
                var result = new ServiceResult<ICustomer>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }
        /// <summary>
        /// This overload has no null branch. A null entity from the repository fails at the
        /// CustomerNumber trim, and the general handler turns that into a failure result. Only
        /// NordetroRecordNotFoundException produces the success-with-info result.
        /// </summary>
        public IServiceResult<ICustomer> GetCustomer(string CustomerNumber)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // The lookup key is passed as given; trimming applies only to the
                    // CustomerNumber copied into the result.
                    var entityCustomer = repository.GetCustomer(CustomerNumber);
                    //create a CustomerInfo object to return
                    var customerArgs = new List<KeyValuePair<string, object>>();
                    // Unlike the int overload, CustomerId is taken from the fetched entity.
                    customerArgs.Add(new KeyValuePair<string, object>("CustomerId", entityCustomer.CustomerId));
                    customerArgs.Add(new KeyValuePair<string, object>("CustomerNumber", entityCustomer.CustomerNumber.Trim()));
                    customerArgs.Add(new KeyValuePair<string, object>("FirstName", entityCustomer.FirstName));
                    customerArgs.Add(new KeyValuePair<string, object>("MiddleName", entityCustomer.MiddleName));
                    customerArgs.Add(new KeyValuePair<string, object>("LastName", entityCustomer.LastName));
                    customerArgs.Add(new KeyValuePair<string, object>("Company", entityCustomer.Company));
                    customerArgs.Add(new KeyValuePair<string, object>("SalesPerson", entityCustomer.SalesPerson));
                    customerArgs.Add(new KeyValuePair<string, object>("CustomerType", entityCustomer.CustomerType));
                    customerArgs.Add(new KeyValuePair<string, object>("TaxExempt", entityCustomer.TaxExempt));
                    customerArgs.Add(new KeyValuePair<string, object>("DeliverDefault", entityCustomer.DeliverDefault));
                    customerArgs.Add(new KeyValuePair<string, object>("InstallDefault", entityCustomer.InstallDefault));
                    customerArgs.Add(new KeyValuePair<string, object>("GuaranteeDefault", entityCustomer.GuaranteeDefault));
                    customerArgs.Add(new KeyValuePair<string, object>("LaborDefault", entityCustomer.LaborDefault));
                    customerArgs.Add(new KeyValuePair<string, object>("Comments", entityCustomer.Comments));
                    customerArgs.Add(new KeyValuePair<string, object>("QBID", entityCustomer.QBID));
                    customerArgs.Add(new KeyValuePair<string, object>("EditSequence", entityCustomer.EditSequence));
                    customerArgs.Add(new KeyValuePair<string, object>("Terms", entityCustomer.Terms));
                    customerArgs.Add(new KeyValuePair<string, object>("Address1", entityCustomer.Address1));
                    customerArgs.Add(new KeyValuePair<string, object>("Address2", entityCustomer.Address2));
                    customerArgs.Add(new KeyValuePair<string, object>("City", entityCustomer.City));
                    customerArgs.Add(new KeyValuePair<string, object>("Country", entityCustomer.Country));
                    customerArgs.Add(new KeyValuePair<string, object>("StateOrProvince", entityCustomer.StateOrProvince));
                    customerArgs.Add(new KeyValuePair<string, object>("ZipOrPostalCode", entityCustomer.ZipOrPostalCode));
                    customerArgs.Add(new KeyValuePair<string, object>("CellPhone", entityCustomer.CellPhone));
                    customerArgs.Add(new KeyValuePair<string, object>("Email", entityCustomer.Email));
                    customerArgs.Add(new KeyValuePair<string, object>("Fax", entityCustomer.Fax));
                    customerArgs.Add(new KeyValuePair<string, object>("Phone", entityCustomer.Phone));
                    customerArgs.Add(new KeyValuePair<string, object>("WebSite", entityCustomer.WebSite));
                    var customer = ServiceLocator.Current.Get<ICustomer>(new ConstructorArgument("args", customerArgs));
                    return new ServiceResult<ICustomer>(true, customer);
                }

            }
            catch (NordetroRecordNotFoundException ex)
            {
                var result = new ServiceResult<ICustomer>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(ex);
                return result;
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<ICustomer>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }
        /// <summary>
        /// Same mapping as GetCustomer(string), but keyed by the repository's ListID lookup, which
        /// DeleteCustomerByListID also uses. There is no null branch, so a null entity throws at
        /// the first field read and ends in the general failure handler; only
        /// NordetroRecordNotFoundException gives the success-with-info result.
        /// </summary>
        public IServiceResult<ICustomer> GetCustomerByListID(string ListID)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    var entityCustomer = repository.GetCustomerByListID(ListID);
                    //create a CustomerInfo object to return
                    var customerArgs = new List<KeyValuePair<string, object>>();
                    customerArgs.Add(new KeyValuePair<string, object>("CustomerId", entityCustomer.CustomerId));
                    customerArgs.Add(new KeyValuePair<string, object>("CustomerNumber", entityCustomer.CustomerNumber.Trim()));
                    customerArgs.Add(new KeyValuePair<string, object>("FirstName", entityCustomer.FirstName));
                    customerArgs.Add(new KeyValuePair<string, object>("MiddleName", entityCustomer.MiddleName));
                    customerArgs.Add(new KeyValuePair<string, object>("LastName", entityCustomer.LastName));
                    customerArgs.Add(new KeyValuePair<string, object>("Company", entityCustomer.Company));
                    customerArgs.Add(new KeyValuePair<string, object>("SalesPerson", entityCustomer.SalesPerson));
                    customerArgs.Add(new KeyValuePair<string, object>("CustomerType", entityCustomer.CustomerType));
                    customerArgs.Add(new KeyValuePair<string, object>("TaxExempt", entityCustomer.TaxExempt));
                    customerArgs.Add(new KeyValuePair<string, object>("DeliverDefault", entityCustomer.DeliverDefault));
                    customerArgs.Add(new KeyValuePair<string, object>("InstallDefault", entityCustomer.InstallDefault));
                    customerArgs.Add(new KeyValuePair<string, object>("GuaranteeDefault", entityCustomer.GuaranteeDefault));
                    customerArgs.Add(new KeyValuePair<string, object>("LaborDefault", entityCustomer.LaborDefault));
                    customerArgs.Add(new KeyValuePair<string, object>("Comments", entityCustomer.Comments));
                    customerArgs.Add(new KeyValuePair<string, object>("QBID", entityCustomer.QBID));
                    customerArgs.Add(new KeyValuePair<string, object>("EditSequence", entityCustomer.EditSequence));
                    customerArgs.Add(new KeyValuePair<string, object>("Terms", entityCustomer.Terms));
                    customerArgs.Add(new KeyValuePair<string, object>("Address1", entityCustomer.Address1));
                    customerArgs.Add(new KeyValuePair<string, object>("Address2", entityCustomer.Address2));
                    customerArgs.Add(new KeyValuePair<string, object>("City", entityCustomer.City));
                    customerArgs.Add(new KeyValuePair<string, object>("Country", entityCustomer.Country));
                    customerArgs.Add(new KeyValuePair<string, object>("StateOrProvince", entityCustomer.StateOrProvince));
                    customerArgs.Add(new KeyValuePair<string, object>("ZipOrPostalCode", entityCustomer.ZipOrPostalCode));
                    customerArgs.Add(new KeyValuePair<string, object>("CellPhone", entityCustomer.CellPhone));
                    customerArgs.Add(new KeyValuePair<string, object>("Email", entityCustomer.Email));
                    customerArgs.Add(new KeyValuePair<string, object>("Fax", entityCustomer.Fax));
                    customerArgs.Add(new KeyValuePair<string, object>("Phone", entityCustomer.Phone));
                    customerArgs.Add(new KeyValuePair<string, object>("WebSite", entityCustomer.WebSite));
                    var customer = ServiceLocator.Current.Get<ICustomer>(new ConstructorArgument("args", customerArgs));
                    return new ServiceResult<ICustomer>(true, customer);
                }

            }
            catch (NordetroRecordNotFoundException ex)
            {
                // As in the other lookups, not-found is success with null data and
                // ResultCode.SuccessWithInfo.
                var result = new ServiceResult<ICustomer>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(ex);
                return result;
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<ICustomer>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }
        /// <summary>
        /// Converts the model to an entity, inserts it, writes the id returned by InsertCustomer
        /// onto that entity and converts the entity back, so the returned customer is built from
        /// the entity carrying the id from InsertCustomer. Any exception gives failure with null
        /// data.
        /// </summary>
        public IServiceResult<ICustomer> InsertCustomer(ICustomer customer)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    var entityCustomer = Converter.ToEntityCustomer(customer);
                    // The assignment must come before ToCustomer below, which reads this same
                    // entity; moved after it, the returned model would be built before the new id
                    // is set.
                    entityCustomer.CustomerId = repository.InsertCustomer(entityCustomer);
                    //Convert the entity to a datalayer model
                    return new ServiceResult<ICustomer>(true, Converter.ToCustomer(entityCustomer));
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<ICustomer>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }
        /// <summary>
        /// Converts and hands the entity straight to the repository; the result carries no data,
        /// only success or the captured exception. Whether a matching record exists is left to the
        /// repository, and any exception it raises becomes a failure result.
        /// </summary>
        public IServiceResult UpdateCustomer(ICustomer customer)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    repository.UpdateCustomer(Converter.ToEntityCustomer(customer));
                    return new ServiceResult(true);
                }

            }
            catch (Exception ex)
            {
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }
        /// <summary>
        /// Removes the customer's quotes, then the customer, using the same repository instance for
        /// both steps.
        /// </summary>
        public IServiceResult DeleteCustomer(int customerId)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // Quotes go first so that none is left behind for a deleted customer; if this
                    // step throws, the customer delete is skipped and a failure result is
                    // returned.
                    DeleteQuotesForCustomer(customerId, repository);
                    repository.DeleteCustomer(customerId);
                    return new ServiceResult(true);
                }

            }
            catch (Exception ex)
            {
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }
        /// <summary>
        /// Resolves the ListID to a customer, then deletes exactly as DeleteCustomer does. A
        /// NordetroRecordNotFoundException from the lookup is not special-cased here, so an unknown
        /// ListID returns a failure result, whereas GetCustomerByListID reports the same case as
        /// success with info.
        /// </summary>
        public IServiceResult DeleteCustomerByListID(string ListID)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    var customer = repository.GetCustomerByListID(ListID);
                    DeleteQuotesForCustomer(customer.CustomerId, repository);
                    repository.DeleteCustomer(customer.CustomerId);
                    return new ServiceResult(true);
                }

            }
            catch (Exception ex)
            {
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Deletes every quote listed for the customer, detail rows before header for each quote
        /// number. With no catch of its own, the first exception stops the loop and reaches the
        /// calling delete method's handler, and an empty list deletes nothing. It does not dispose
        /// the repository it is given; the caller's using block owns it.
        /// </summary>
        private void DeleteQuotesForCustomer(int customerId, IRepository repository)
        {
            var quoteList = repository.GetQuoteListForCustomer(customerId);
            foreach (var quoteNumber in quoteList)
            {
                // For quote 42, its detail rows are deleted, then header 42, and only then does
                // the loop move to the next number.
                repository.DeleteQuoteDetailByQuote(quoteNumber);
                repository.DeleteQuoteHeader(quoteNumber);

            }
        }
        /// <summary>
        /// Returns the same quote number list that DeleteQuotesForCustomer walks.
        /// </summary>
        public IServiceResult<List<int>> GetQuotesForCustomer(int customerId)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    var result = new ServiceResult<List<int>>(true, repository.GetQuoteListForCustomer(customerId));
                    return result;
                }
            }
            catch (Exception ex)
            {
                // On failure the data is an empty list rather than null, so callers can iterate it
                // without a null check; only the success flag tells an error apart from a customer
                // with no quotes.
                var result = new ServiceResult<List<int>>(false, new List<int>());
                result.CaptureErrors(ex);
                return result;
            }
        }
        /// <summary>
        /// Sends the id together with the three name parts, company and number to the repository
        /// and wraps its answer; how these decide a duplicate lies in the repository.
        /// CustomerNumber goes through untrimmed, unlike the values the lookup methods put into
        /// models.
        /// </summary>
        public IServiceResult<bool> CheckForDuplicate(ICustomer customer)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    bool isDuplicate = repository.CheckForDuplicate(customer.CustomerId, customer.FirstName, customer.MiddleName, customer.LastName, customer.Company, customer.CustomerNumber);
                    return new ServiceResult<bool>(true, isDuplicate);
                }
            }
            catch (Exception ex)
            {
                // Failure returns false as data, the same value as "not a duplicate", so callers
                // must check the success flag before trusting it.
                var result = new ServiceResult<bool>(false, false);
                result.CaptureErrors(ex);
                return result;
            }
        }
        /// <summary>
        /// Wraps the single string the repository returns; no argument selects a salesperson, so
        /// that choice is made in the repository. Failure gives null data.
        /// </summary>
        public IServiceResult<string> GetSalesPerson()
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    var salesperson = repository.GetSalesPerson();
                    return new ServiceResult<string>(true, salesperson);
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<string>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Passes the repository's value through as a string without parsing it; on failure the
        /// data is null, so callers must check success before using it.
        /// </summary>
        public IServiceResult<string> GetMaxNumber()
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    var max = repository.GetMaxNumber();
                    return new ServiceResult<string>(true, max);
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<string>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }
        /// <summary>
        /// Builds a full customer model through Converter for every row, unlike the summary
        /// overload, which keeps three fields per row.
        /// </summary>
        public IServiceResult<List<ICustomer>> GetCustomers()
        {
            // The list is created before the try so the failure result can carry it: if the third
            // of five conversions throws, the result is a failure holding the two customers
            // already converted.
            var customers = new List<ICustomer>();

            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    var entityCustomers = repository.GetCustomers(); //Select the entity version of the customers
                    foreach (var entityCustomer in entityCustomers)
                    {
                        customers.Add(Converter.ToCustomer(entityCustomer));
                    }
                }
                // The return sits after the using block, so the repository is already disposed
                // when the result is built; the list holds only converted models.
                return new ServiceResult<List<ICustomer>>(true, customers);
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<List<ICustomer>>(false, customers);
                result.CaptureErrors(ex);
                return result;
            }
        }
        /// <summary>
        /// Set the first time Dispose runs; the class holds nothing else to release.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Follows the shape of the dispose pattern, but the disposing argument is not consulted;
        /// the flag only makes repeated calls change nothing further.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        /// <summary>
        /// Public entry of the pattern; it always passes true, and no finalizer is declared to call
        /// the false branch.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
        }
    }
}
