/*
 * Exposes quote operations as service calls that hand back IServiceResult objects: each public
 * method gets a fresh IRepository from ServiceLocator.Current, disposes it through a using block,
 * and uses Converter to turn repository entities into service models and back. Reads build a quote
 * header-first, then attach its company, customer and detail lines. Writes go the other way, and
 * CloneQuote copies a quote in memory alone, rebuilding each part through the container from a
 * list of named values. Most methods catch exceptions and pass them to CaptureErrors on a result
 * built with false, while NordetroRecordNotFoundException in two methods becomes a result built
 * with true and ResultCode.SuccessWithInfo. No state is shared between calls besides the disposal
 * flag, so the methods need no particular calling order.
 */
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using System;
using System.Collections.Generic;
using Ninject.Parameters;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    /// <summary>
    /// This class provides access to all Quote functionality
    /// </summary>
    /// <seealso cref="IQuoteService" />
    public class QuoteService : IQuoteService, IDisposable
    {
        #region Public Methods

        /// <summary>
        /// Clears the quick books.
        /// </summary>
        /// <returns></returns>
        public IServiceResult ClearQuickBooks()
        {
            // The repository lives only for this call and is disposed when the using block ends,
            // so nothing obtained from it is kept between calls.
            using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
            {
                repository.ClearQuickBooks();
            }
            // There is no catch in this method, so an exception from the locator or from
            // ClearQuickBooks reaches the caller instead of being turned into a failed result.
            return new ServiceResult(true);
        }

        /// <summary>
        /// Clones the quote.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        public IServiceResult<IQuote> CloneQuote(IQuote source)
        {
            // Any exception while reading the source, including a null Company, Customer, Details,
            // Address or Contact, or a null CustomerNumber, ends in the catch below and yields a
            // result built with false and a null value.
            try
            {
                // The clone is built in memory only: the header values go into a list of
                // name/value pairs, and nothing is written to the repository here.
                List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();
                // The keys are plain strings, so a misspelled key is not caught when compiling.
                // The source's QuoteId is copied as is, so the clone starts out with the same id
                // as its source.
                args.Add(new KeyValuePair<string, object>("QuoteId", source.QuoteId));
                args.Add(new KeyValuePair<string, object>("QuoteNumber", source.QuoteNumber));
                args.Add(new KeyValuePair<string, object>("PONumber", source.PONumber));
                args.Add(new KeyValuePair<string, object>("QuoteDate", source.QuoteDate));
                args.Add(new KeyValuePair<string, object>("ExpirationDate", source.ExpirationDate));
                args.Add(new KeyValuePair<string, object>("TaxRate", source.TaxRate));
                args.Add(new KeyValuePair<string, object>("Terms", source.Terms));
                args.Add(new KeyValuePair<string, object>("Deposit", source.Deposit));
                args.Add(new KeyValuePair<string, object>("QuoteAcceptance", source.QuoteAcceptance));
                args.Add(new KeyValuePair<string, object>("VersionNumber", source.VersionNumber));
                args.Add(new KeyValuePair<string, object>("QuoteName", source.QuoteName));
                args.Add(new KeyValuePair<string, object>("Comments", source.Comments));
                args.Add(new KeyValuePair<string, object>("ProjectName", source.ProjectName));
                args.Add(new KeyValuePair<string, object>("Note", source.Note));
                args.Add(new KeyValuePair<string, object>("ReportTemplate", source.ReportTemplate));
                args.Add(new KeyValuePair<string, object>("ProposalTitle", source.ProposalTitle));
                args.Add(new KeyValuePair<string, object>("ProjectThumbnail", source.ProjectThumbnail));
                args.Add(new KeyValuePair<string, object>("JobDescription", source.JobDescription));
                args.Add(new KeyValuePair<string, object>("CoverPageTitle", source.CoverPageTitle));
                args.Add(new KeyValuePair<string, object>("GreenhouseId", source.GreenhouseId));
                args.Add(new KeyValuePair<string, object>("HST", source.HST));
                args.Add(new KeyValuePair<string, object>("GST", source.GST));
                args.Add(new KeyValuePair<string, object>("PST", source.PST));
                args.Add(new KeyValuePair<string, object>("ActiveTaxCode", source.ActiveTaxCode));
                args.Add(new KeyValuePair<string, object>("QuoteTotal", source.QuoteTotal));
                args.Add(new KeyValuePair<string, object>("ReportPath", source.ReportPath));

                // Ninject's ConstructorArgument binds the list to the constructor parameter named
                // args of whatever type the container maps to IQuote.
                IQuote result = ServiceLocator.Current.Get<IQuote>(new ConstructorArgument("args", args));

                // Only a company with a positive id is copied. With CompanyId 0, for example, the
                // block is skipped and result.Company stays as the constructed quote set it.
                // Company.Address and Company.Contact are read without null checks.
                if (source.Company.CompanyId > 0)
                {
                    // Address and contact fields are flattened into the same list as the company's
                    // own fields, so the ICompany constructor receives one flat set of keys.
                    List<KeyValuePair<string, object>> companyArgs = new List<KeyValuePair<string, object>>();
                    companyArgs.Add(new KeyValuePair<string, object>("CompanyId", source.Company.CompanyId));
                    companyArgs.Add(new KeyValuePair<string, object>("CompanyName", source.Company.CompanyName));
                    companyArgs.Add(new KeyValuePair<string, object>("Address1", source.Company.Address.Address1));
                    companyArgs.Add(new KeyValuePair<string, object>("Address2", source.Company.Address.Address2));
                    companyArgs.Add(new KeyValuePair<string, object>("City", source.Company.Address.City));
                    companyArgs.Add(new KeyValuePair<string, object>("Country", source.Company.Address.Country));
                    companyArgs.Add(new KeyValuePair<string, object>("StateOrProvince", source.Company.Address.StateOrProvince));
                    companyArgs.Add(new KeyValuePair<string, object>("ZipOrPostalCode", source.Company.Address.ZipOrPostalCode));
                    companyArgs.Add(new KeyValuePair<string, object>("CellPhone", source.Company.Contact.CellPhone));
                    companyArgs.Add(new KeyValuePair<string, object>("Email", source.Company.Contact.Email));                    
                    companyArgs.Add(new KeyValuePair<string, object>("Fax", source.Company.Contact.Fax));
                    companyArgs.Add(new KeyValuePair<string, object>("Phone", source.Company.Contact.Phone));
                    companyArgs.Add(new KeyValuePair<string, object>("WebSite", source.Company.Contact.WebSite));
                    companyArgs.Add(new KeyValuePair<string, object>("TaxRate", source.Company.TaxRate));
                    companyArgs.Add(new KeyValuePair<string, object>("SalesPerson", source.Company.SalesPerson));
                    companyArgs.Add(new KeyValuePair<string, object>("DaysToExpiration", source.Company.DaysToExpiration));
                    companyArgs.Add(new KeyValuePair<string, object>("IncludeCategoryDiscount", source.Company.IncludeCategoryDiscount));
                    companyArgs.Add(new KeyValuePair<string, object>("Delivery", source.Company.Delivery));
                    companyArgs.Add(new KeyValuePair<string, object>("DeliveryTaxStatus", source.Company.DeliveryTaxStatus));
                    companyArgs.Add(new KeyValuePair<string, object>("Install", source.Company.Install));
                    companyArgs.Add(new KeyValuePair<string, object>("InstallTaxStatus", source.Company.InstallTaxStatus));
                    companyArgs.Add(new KeyValuePair<string, object>("Guarantee", source.Company.Guarantee));
                    companyArgs.Add(new KeyValuePair<string, object>("GuaranteeTaxStatus", source.Company.GuaranteeTaxStatus));
                    companyArgs.Add(new KeyValuePair<string, object>("Labor", source.Company.Labor));
                    companyArgs.Add(new KeyValuePair<string, object>("LaborTaxStatus", source.Company.LaborTaxStatus));
                    companyArgs.Add(new KeyValuePair<string, object>("DescriptionOnQuote", source.Company.DescriptionOnQuote));
                    companyArgs.Add(new KeyValuePair<string, object>("SQUOnQuote", source.Company.SQUOnQuote));
                    companyArgs.Add(new KeyValuePair<string, object>("Note", source.Company.Note));
                    companyArgs.Add(new KeyValuePair<string, object>("DefaultReportTemplate", source.Company.DefaultReportTemplate));
                    companyArgs.Add(new KeyValuePair<string, object>("CompanyNameOnQuote", source.Company.CompanyNameOnQuote));
                    companyArgs.Add(new KeyValuePair<string, object>("CompanyLogo", source.Company.CompanyLogo));
                    companyArgs.Add(new KeyValuePair<string, object>("LogoFileName", source.Company.LogoFileName));
                    companyArgs.Add(new KeyValuePair<string, object>("GSTRate", source.Company.GSTRate));
                    companyArgs.Add(new KeyValuePair<string, object>("PSTRate", source.Company.PSTRate));
                    companyArgs.Add(new KeyValuePair<string, object>("HSTRateActive", source.Company.HSTRateActive));
                    companyArgs.Add(new KeyValuePair<string, object>("GSTRateActive", source.Company.GSTRateActive));
                    companyArgs.Add(new KeyValuePair<string, object>("PSTRateActive", source.Company.PSTRateActive));
                    companyArgs.Add(new KeyValuePair<string, object>("Rounding", source.Company.Rounding));
                    companyArgs.Add(new KeyValuePair<string, object>("DefaultFlag", source.Company.DefaultFlag));
                    // The rebuilt company replaces whatever company the new quote was constructed
                    // with.
                    result.Company = ServiceLocator.Current.Get<ICompany>(new ConstructorArgument("args", companyArgs));
                }

                // The same rule applies as for the company: a customer whose CustomerId is 0 or
                // less is not copied.
                if (source.Customer.CustomerId > 0)
                {
                    List<KeyValuePair<string, object>> customerArgs = new List<KeyValuePair<string, object>>();
                    customerArgs.Add(new KeyValuePair<string, object>("CustomerId", source.Customer.CustomerId));
                    // CustomerNumber is trimmed, so a value such as "C100  " is copied as "C100".
                    // If CustomerNumber is null, Trim throws and the whole clone fails.
                    customerArgs.Add(new KeyValuePair<string, object>("CustomerNumber", source.Customer.CustomerNumber.Trim()));
                    customerArgs.Add(new KeyValuePair<string, object>("FirstName", source.Customer.FirstName));
                    customerArgs.Add(new KeyValuePair<string, object>("MiddleName", source.Customer.MiddleName));
                    customerArgs.Add(new KeyValuePair<string, object>("LastName", source.Customer.LastName));
                    customerArgs.Add(new KeyValuePair<string, object>("Company", source.Customer.Company));
                    customerArgs.Add(new KeyValuePair<string, object>("SalesPerson", source.Customer.SalesPerson));
                    customerArgs.Add(new KeyValuePair<string, object>("CustomerType", source.Customer.CustomerType));
                    customerArgs.Add(new KeyValuePair<string, object>("TaxExempt", source.Customer.TaxExempt));
                    customerArgs.Add(new KeyValuePair<string, object>("DeliverDefault", source.Customer.DeliverDefault));
                    customerArgs.Add(new KeyValuePair<string, object>("InstallDefault", source.Customer.InstallDefault));
                    customerArgs.Add(new KeyValuePair<string, object>("GuaranteeDefault", source.Customer.GuaranteeDefault));
                    customerArgs.Add(new KeyValuePair<string, object>("LaborDefault", source.Customer.LaborDefault));
                    customerArgs.Add(new KeyValuePair<string, object>("Comments", source.Customer.Comments));
                    customerArgs.Add(new KeyValuePair<string, object>("QBID", source.Customer.QBID));
                    customerArgs.Add(new KeyValuePair<string, object>("EditSequence", source.Customer.EditSequence));
                    customerArgs.Add(new KeyValuePair<string, object>("Terms", source.Customer.Terms));
                    customerArgs.Add(new KeyValuePair<string, object>("Address1", source.Customer.Address.Address1));
                    customerArgs.Add(new KeyValuePair<string, object>("Address2", source.Customer.Address.Address2));
                    customerArgs.Add(new KeyValuePair<string, object>("City", source.Customer.Address.City));
                    customerArgs.Add(new KeyValuePair<string, object>("Country", source.Customer.Address.Country));
                    customerArgs.Add(new KeyValuePair<string, object>("StateOrProvince", source.Customer.Address.StateOrProvince));
                    customerArgs.Add(new KeyValuePair<string, object>("ZipOrPostalCode", source.Customer.Address.ZipOrPostalCode));
                    customerArgs.Add(new KeyValuePair<string, object>("CellPhone", source.Customer.Contact.CellPhone));
                    customerArgs.Add(new KeyValuePair<string, object>("Email", source.Customer.Contact.Email));
                    customerArgs.Add(new KeyValuePair<string, object>("Fax", source.Customer.Contact.Fax));
                    customerArgs.Add(new KeyValuePair<string, object>("Phone", source.Customer.Contact.Phone));
                    customerArgs.Add(new KeyValuePair<string, object>("WebSite", source.Customer.Contact.WebSite));
                    // The rebuilt customer replaces whatever customer the new quote was
                    // constructed with.
                    result.Customer = ServiceLocator.Current.Get<ICustomer>(new ConstructorArgument("args", customerArgs));
                }

                // Each line item is rebuilt the same way and appended to the clone's Details,
                // which must already hold a list once the IQuote is constructed. Only Details is
                // copied here; WGQuoteDetails is not touched.
                foreach (var quoteDetail in source.Details)
                {
                    List<KeyValuePair<string, object>> argsDetail = new List<KeyValuePair<string, object>>();
                    // ID and QuoteId are copied from the source line, so each new line keeps its
                    // source line's ID and the source quote's id.
                    argsDetail.Add(new KeyValuePair<string, object>("ID", quoteDetail.ID));
                    argsDetail.Add(new KeyValuePair<string, object>("QuoteId", quoteDetail.QuoteId));
                    argsDetail.Add(new KeyValuePair<string, object>("Layer", quoteDetail.Layer));
                    argsDetail.Add(new KeyValuePair<string, object>("SKU", quoteDetail.SKU));
                    argsDetail.Add(new KeyValuePair<string, object>("SizeOrUnit", quoteDetail.SizeOrUnit));
                    argsDetail.Add(new KeyValuePair<string, object>("Classification", quoteDetail.Classification));
                    argsDetail.Add(new KeyValuePair<string, object>("Description", quoteDetail.Description));
                    argsDetail.Add(new KeyValuePair<string, object>("Quantity", quoteDetail.Quantity));
                    argsDetail.Add(new KeyValuePair<string, object>("ItemDiscount", quoteDetail.ItemDiscount));
                    argsDetail.Add(new KeyValuePair<string, object>("NetPrice", quoteDetail.NetPrice));
                    argsDetail.Add(new KeyValuePair<string, object>("TaxStatusMaterial", quoteDetail.TaxStatusMaterial));
                    argsDetail.Add(new KeyValuePair<string, object>("DeliveryTaxStatus", quoteDetail.DeliveryTaxStatus));
                    argsDetail.Add(new KeyValuePair<string, object>("InstallTaxStatus", quoteDetail.InstallTaxStatus));
                    argsDetail.Add(new KeyValuePair<string, object>("GuaranteeTaxStatus", quoteDetail.GuaranteeTaxStatus));
                    argsDetail.Add(new KeyValuePair<string, object>("LaborTaxStatus", quoteDetail.LaborTaxStatus));
                    argsDetail.Add(new KeyValuePair<string, object>("IncludeInPlantList", quoteDetail.IncludeInPlantList));
                    argsDetail.Add(new KeyValuePair<string, object>("IncludeInSupplyForm", quoteDetail.IncludeInSupplyForm));
                    argsDetail.Add(new KeyValuePair<string, object>("ObjectId", quoteDetail.ObjectId));
                    argsDetail.Add(new KeyValuePair<string, object>("RowNumber", quoteDetail.RowNumber));
                    argsDetail.Add(new KeyValuePair<string, object>("PriceId", quoteDetail.PriceId));
                    argsDetail.Add(new KeyValuePair<string, object>("FlatRate", quoteDetail.FlatRate));
                    argsDetail.Add(new KeyValuePair<string, object>("Hours", quoteDetail.Hours));
                    argsDetail.Add(new KeyValuePair<string, object>("HourlyRate", quoteDetail.HourlyRate));
                    argsDetail.Add(new KeyValuePair<string, object>("LaborType", quoteDetail.LaborType));
                    argsDetail.Add(new KeyValuePair<string, object>("DiscountIndicator", quoteDetail.DiscountIndicator));
                    argsDetail.Add(new KeyValuePair<string, object>("OriginalCost", quoteDetail.OriginalCost));
                    argsDetail.Add(new KeyValuePair<string, object>("OriginalLaborCharge", quoteDetail.OriginalLaborCharge));
                    argsDetail.Add(new KeyValuePair<string, object>("OriginalGuaranteeCharge", quoteDetail.OriginalGuaranteeCharge));
                    argsDetail.Add(new KeyValuePair<string, object>("OriginalInstallCharge", quoteDetail.OriginalInstallCharge));
                    argsDetail.Add(new KeyValuePair<string, object>("OriginalDeliveryCharge", quoteDetail.OriginalDeliveryCharge));
                    argsDetail.Add(new KeyValuePair<string, object>("OriginalNetPrice", quoteDetail.OriginalNetPrice));
                    argsDetail.Add(new KeyValuePair<string, object>("OriginalListPrice", quoteDetail.OriginalListPrice));
                    argsDetail.Add(new KeyValuePair<string, object>("AccountListId", quoteDetail.AccountListId));
                    argsDetail.Add(new KeyValuePair<string, object>("CostMethod", quoteDetail.CostMethod));
                    argsDetail.Add(new KeyValuePair<string, object>("Multiplier", quoteDetail.Multiplier));
                    argsDetail.Add(new KeyValuePair<string, object>("GreenhouseItemId", quoteDetail.GreenhouseItemId));
                    // Each detail is resolved separately, one per source line, so the clone has as
                    // many lines as the source, in the same order.
                    var newDetail = ServiceLocator.Current.Get<IQuoteDetail>(new ConstructorArgument("args", argsDetail));
                    result.Details.Add(newDetail);
                }

                // A successful clone is returned without being saved; persisting it is left to the
                // caller.
                return new ServiceResult<IQuote>(true, result);
            }
            catch (Exception ex)
            {
                // On failure the value is null, so callers must check the result before using it.
                var result = new ServiceResult<IQuote>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Gets the quotes.
        /// </summary>
        /// <returns></returns>
        public IServiceResult<List<IQuoteSummary>> GetQuotes()
        {
            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // Every repository row becomes one summary made of eight fields.
                    var result = repository.GetQuotes();
                    var quotes = new List<IQuoteSummary>();
                    foreach (var item in result)
                    {
                        var args = new List<KeyValuePair<string, object>>();
                        args.Add(new KeyValuePair<string, object>("QuoteId", item.QuoteId));
                        args.Add(new KeyValuePair<string, object>("Name", item.Name));
                        args.Add(new KeyValuePair<string, object>("ProjectName", item.ProjectName));
                        args.Add(new KeyValuePair<string, object>("QuoteNumber", item.QuoteNumber));
                        args.Add(new KeyValuePair<string, object>("QuoteDate", item.QuoteDate));
                        // Three of the fields come from the row's Customer, which is read without
                        // a null check, so a row without a customer makes the whole call fail.
                        args.Add(new KeyValuePair<string, object>("Company", item.Customer.Company));
                        args.Add(new KeyValuePair<string, object>("FirstName", item.Customer.FirstName));
                        args.Add(new KeyValuePair<string, object>("LastName", item.Customer.LastName));
                        // Each summary is resolved through the container with the same
                        // named-argument scheme that CloneQuote uses.
                        quotes.Add(ServiceLocator.Current.Get<IQuoteSummary>(new ConstructorArgument("args", args)));
                    }

                    // An empty repository result gives a result built with true that holds an
                    // empty list, not null.
                    return new ServiceResult<List<IQuoteSummary>>(true, quotes);
                }
            }
            catch (Exception ex)
            {
                // On any failure the value is null rather than partial, and summaries already
                // built are dropped.
                ServiceResult<List<IQuoteSummary>> serviceResult = new ServiceResult<List<IQuoteSummary>>(false, null);
                serviceResult.CaptureErrors(ex);
                return serviceResult;
            }
        }

        /// <summary>
        /// Inserts the wg quote detail.
        /// </summary>
        /// <param name="detail">The detail.</param>
        /// <returns></returns>
        public IServiceResult<IWGQuoteDetail> InsertWGQuoteDetail(IWGQuoteDetail detail)
        {
            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // The model is converted to an entity and the repository insert returns the
                    // new key. That key is written onto the entity before converting back, so the
                    // returned model carries the stored ItemId.
                    var entity = Converter.ToEntityWGQuoteDetail(detail);
                    entity.ItemId = repository.InsertWGQuoteDetail(entity);
                    return new ServiceResult<IWGQuoteDetail>(true, Converter.ToWGQuoteDetail(entity));
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // A NordetroRecordNotFoundException during the insert is reported as true with
                // ResultCode.SuccessWithInfo and a null value. Callers that check only the first
                // flag must still handle a null detail.
                var result = new ServiceResult<IWGQuoteDetail>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(ex);
                return result;
            }

            catch (Exception ex)
            {
                // Any other exception yields false and a null value, with the exception passed to
                // CaptureErrors.
                ServiceResult<IWGQuoteDetail> serviceResult = new ServiceResult<IWGQuoteDetail>(false, null);
                serviceResult.CaptureErrors(ex);
                return serviceResult;
            }
        }

        /// <summary>
        /// Gets the quote.
        /// </summary>
        /// <param name="quoteId">The quote identifier.</param>
        /// <returns></returns>
        public IServiceResult<IQuote> GetQuote(int quoteId)
        {
            // Declared outside the try so the not-found handler below can return whatever was
            // built before the exception.
            IQuote result = null;
            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // The header is loaded and converted first, and everything after hangs off
                    // result. If the header lookup throws, result is still null.
                    var entityHeader = repository.GetQuoteHeader(quoteId);
                    result = Converter.ToQuote(entityHeader);

                    // A missing or non-positive CompanyId falls back to the default company.
                    // CompanyId null, 0 or -1 loads the company whose id GetDefaultCompanyId
                    // returns, while CompanyId 5 loads company 5.
                    if (entityHeader.CompanyId.HasValue && entityHeader.CompanyId > 0)
                    {
                        result.Company = Converter.ToCompany(repository.GetCompany(entityHeader.CompanyId.Value));
                    }
                    else
                    {
                        result.Company = Converter.ToCompany(repository.GetCompany(repository.GetDefaultCompanyId()));
                    }

                    // The customer id is only checked for having a value, not for being positive,
                    // unlike the company id, so a stored 0 is still passed to GetCustomer.
                    if (entityHeader.CustomerId.HasValue)
                    {
                        result.Customer = Converter.ToCustomer(repository.GetCustomer(entityHeader.CustomerId.Value));
                    }

                    // Details are read by quote id and appended in the order the repository
                    // returns them. No WG details are read in this method.
                    var details = repository.GetDetailForQuote(quoteId);
                    foreach (var detail in details)
                    {
                        result.Details.Add(Converter.ToQuoteDetail(detail));
                    }
                }
                // On success the quote carries its header, a company (its own or the default), the
                // customer if one is linked, and all line items.
                return new ServiceResult<IQuote>(true, result);
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // A not-found exception at any step still yields a result built with true, flagged
                // SuccessWithInfo, holding the partly built quote. For example, if the header
                // loads but GetCustomer throws this exception, the quote comes back with its
                // company but without customer or details. If the header itself throws, the value
                // is null.
                var serResult = new ServiceResult<IQuote>(true, ResultCode.SuccessWithInfo, result);
                serResult.CaptureErrors(ex);
                return serResult;
            }
            catch (Exception ex)
            {
                // Any other exception discards the partly built quote and returns false with a
                // null value.
                ServiceResult<IQuote> serviceResult = new ServiceResult<IQuote>(false, null);
                serviceResult.CaptureErrors(ex);
                return serviceResult;
            }
        }

        /// <summary>
        /// Updates the quote.
        /// </summary>
        /// <param name="quote">The quote.</param>
        /// <returns></returns>
        public IServiceResult UpdateQuote(IQuote quote)
        {
            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // The header is written before the customer through separate repository calls.
                    // This method does not undo the header update if UpdateCustomer then throws,
                    // although the result is still built with false.
                    repository.UpdateQuoteHeader(Converter.ToEntityQuoteHeader(quote));
                    // The customer is written back only when it has a positive id, so a customer
                    // with id 0 is neither updated nor inserted by this method. Quote details are
                    // not written here either.
                    if (quote.Customer.CustomerId > 0)
                    {
                        repository.UpdateCustomer(Converter.ToEntityCustomer(quote.Customer));
                    }

                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult serviceResult = new ServiceResult(false);
                serviceResult.CaptureErrors(ex);
                return serviceResult;
            }
        }

        /// <summary>
        /// Creates the quote.
        /// </summary>
        /// <param name="quote">The quote.</param>
        /// <returns></returns>
        public IServiceResult<IQuote> CreateQuote(IQuote quote)
        {
            try
            {
                // Conversion happens before the repository is created, so a conversion error fails
                // without opening one.
                var entityHeader = Converter.ToEntityQuoteHeader(quote);
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // The key returned by the insert is stored on the header entity before any
                    // detail is written, because each detail needs it as its QuoteId.
                    entityHeader.QuoteId = repository.InsertQuoteHeader(entityHeader);


                    foreach (var detail in quote.Details)
                    {
                        // This sets QuoteId on the caller's own detail objects, so the passed-in
                        // quote is changed as a side effect. The id returned by InsertQuoteDetail
                        // is not read, so each detail keeps the ID it already had.
                        detail.QuoteId = entityHeader.QuoteId;
                        repository.InsertQuoteDetail(Converter.ToEntityQuoteDetail(detail));
                    }

                    // Work-group details are linked to the new header in the same way as the line
                    // items above.
                    foreach (var wgDetail in quote.WGQuoteDetails)
                    {
                        wgDetail.QuoteId = entityHeader.QuoteId;
                        repository.InsertWGQuoteDetail(Converter.ToEntityWGQuoteDetail(wgDetail));
                    }
                }

                // The returned quote is converted from the header entity alone, so it carries the
                // new QuoteId, and the details inserted above are not read back into it.
                return new ServiceResult<IQuote>(true, Converter.ToQuote(entityHeader));
            }
            catch (Exception ex)
            {
                // Rows inserted before a failure are not removed by this method; the caller
                // receives false with a null value.
                ServiceResult<IQuote> serviceResult = new ServiceResult<IQuote>(false, null);
                serviceResult.CaptureErrors(ex);
                return serviceResult;
            }
        }

        /// <summary>
        /// Updates the quote detail.
        /// </summary>
        /// <param name="detail">The detail.</param>
        /// <returns></returns>
        public IServiceResult UpdateQuoteDetail(IQuoteDetail detail)
        {
            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // The whole detail is converted and handed to the repository; nothing from the
                    // update is read back.
                    var entity = Converter.ToEntityQuoteDetail(detail);
                    repository.UpdateQuoteDetail(entity);
                }

                // The result carries no value, so callers that need the stored row must read it
                // again, for example through GetQuote.
                return new ServiceResult(true);
            }
            catch (Exception ex)
            {
                ServiceResult serviceResult = new ServiceResult(false);
                serviceResult.CaptureErrors(ex);
                return serviceResult;
            }
        }

        /// <summary>
        /// Replaces the customer.
        /// </summary>
        /// <param name="oldcustomerid">The oldcustomerid.</param>
        /// <param name="newcustomerid">The newcustomerid.</param>
        /// <returns></returns>
        public IServiceResult ReplaceCustomer(int oldcustomerid, int newcustomerid)
        {
            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // The ids are passed in the same order, old then new; swapping the arguments
                    // reverses the replacement.
                    repository.ReplaceCustomer(oldcustomerid, newcustomerid);
                }

                // The result is built with true whenever the repository call returns without
                // throwing, whatever it did or did not change.
                return new ServiceResult(true);
            }
            catch (Exception ex)
            {
                ServiceResult serviceResult = new ServiceResult(false);
                serviceResult.CaptureErrors(ex);
                return serviceResult;
            }
        }

        /// <summary>
        /// Gets the maximum identifier of the quote.
        /// </summary>
        /// <returns></returns>
        public IServiceResult<int> GetMaxQuoteId()
        {
            int result = 1;
            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // The repository's value is returned unchanged; this method does not add one
                    // to it or check it.
                    result = repository.GetMaxQuoteId();
                }

                return new ServiceResult<int>(true, result);
            }
            catch (Exception ex)
            {
                // On failure the value is 0, so callers should check the result before treating
                // the value as an id.
                ServiceResult<int> serviceResult = new ServiceResult<int>(false, 0);
                serviceResult.CaptureErrors(ex);
                return serviceResult;
            }
        }

        /// <summary>
        /// Deletes the proposal.
        /// </summary>
        /// <param name="proposalId">The proposal identifier.</param>
        /// <returns></returns>
        public IServiceResult DeleteProposal(int proposalId)
        {
            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // Both kinds of detail rows for the proposal are deleted by the same id before
                    // the header row. If a later delete throws, the deletions already made are not
                    // reversed by this method.
                    repository.DeleteQuoteDetailByQuote(proposalId);
                    repository.DeleteWGQuoteDetailByQuote(proposalId);
                    repository.DeleteQuoteHeader(proposalId);
                }

                return new ServiceResult(true);
            }
            catch (Exception ex)
            {
                ServiceResult serviceResult = new ServiceResult(false);
                serviceResult.CaptureErrors(ex);
                return serviceResult;
            }
        }

        /// <summary>
        /// Inserts the quote detail.
        /// </summary>
        /// <param name="detail">The detail.</param>
        /// <returns></returns>
        public IServiceResult<IQuoteDetail> InsertQuoteDetail(IQuoteDetail detail)
        {
            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    var entity = Converter.ToEntityQuoteDetail(detail);
                    // The key from the insert is written onto the entity before converting back,
                    // so the returned detail carries its new ID.
                    entity.ID = repository.InsertQuoteDetail(entity);
                    return new ServiceResult<IQuoteDetail>(true, Converter.ToQuoteDetail(entity));
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods, a failed insert returns the caller's own detail as the
                // value, still carrying the ID it came with.
                ServiceResult<IQuoteDetail> serviceResult = new ServiceResult<IQuoteDetail>(false, detail);
                serviceResult.CaptureErrors(ex);
                return serviceResult;
            }
        }

        /// <summary>
        /// Deletes the quote detail.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public IServiceResult DeleteQuoteDetail(int id)
        {
            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // This removes a single line by its own ID, not all the lines of a quote,
                    // which is what DeleteProposal does.
                    repository.DeleteQuoteDetail(id);
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult serviceResult = new ServiceResult(false);
                serviceResult.CaptureErrors(ex);
                return serviceResult;
            }
        }

        #endregion Public Methods

        #region IDisposable Support

        /// <summary>
        /// Only Dispose(bool) sets this flag.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated calls a no-op after the first. No field of this class holds
            // a repository, because each method disposes its own.
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        /// <summary>
        /// This code added to correctly implement the disposable pattern.
        /// </summary>
        public void Dispose()
        {
            // This calls the protected overload with true; a derived class can override
            // Dispose(bool) to release its own resources.
            Dispose(true);
        }

        #endregion IDisposable Support
    }
}
