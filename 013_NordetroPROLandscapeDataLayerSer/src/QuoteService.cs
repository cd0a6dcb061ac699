/*
 * Wraps repository and service-locator calls for quotes, their line items and WG line items, and
 * turns every outcome into a service result instead of letting exceptions escape. Each data method
 * gets a fresh IRepository from ServiceLocator.Current inside a using block, so no repository is
 * shared between calls and the only field is the disposal flag. Reads map repository entities to
 * models through conversion extensions, and writes map models back to entities. CloneQuote builds
 * a detached copy through the locator without using the repository. Failures are recorded with
 * CaptureErrors; InsertWGQuoteDetail and GetQuote report a missing record as success with info.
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
    /// Methods share no state with each other, so one service object can serve calls in any order;
    /// each call opens and disposes its own repository.
    /// </summary>
    public class QuoteService : IQuoteService, IDisposable
    {
        /// <summary>
        /// Set once by Dispose(bool); no other method reads it, so calls made after Dispose still
        /// run normally.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Builds a new quote graph with the same values as source by handing name/value lists to
        /// the locator as the constructor argument named args; nothing is read from or written to
        /// the repository. Identity values such as QuoteId and each detail's ID and QuoteId are
        /// copied unchanged, so the clone still carries the source keys until a caller resets them.
        /// </summary>
        public IServiceResult<IQuote> CloneQuote(IQuote source)
        {
            try
            {
                // Each key string is the name under which the value is handed to the created
                // IQuote, so these keys must stay in step with the names that implementation reads
                // from args.
                var arguments = new List<KeyValuePair<string, object>>
                {
                    new KeyValuePair<string, object>("QuoteId", source.QuoteId),
                    new KeyValuePair<string, object>("QuoteNumber", source.QuoteNumber),
                    new KeyValuePair<string, object>("PONumber", source.PONumber),
                    new KeyValuePair<string, object>("QuoteDate", source.QuoteDate),
                    new KeyValuePair<string, object>("ExpirationDate", source.ExpirationDate),
                    new KeyValuePair<string, object>("TaxRate", source.TaxRate),
                    new KeyValuePair<string, object>("Terms", source.Terms),
                    new KeyValuePair<string, object>("Deposit", source.Deposit),
                    new KeyValuePair<string, object>("QuoteAcceptance", source.QuoteAcceptance),
                    new KeyValuePair<string, object>("VersionNumber", source.VersionNumber),
                    new KeyValuePair<string, object>("QuoteName", source.QuoteName),
                    new KeyValuePair<string, object>("Comments", source.Comments),
                    new KeyValuePair<string, object>("ProjectName", source.ProjectName),
                    new KeyValuePair<string, object>("Note", source.Note),
                    new KeyValuePair<string, object>("ReportTemplate", source.ReportTemplate),
                    new KeyValuePair<string, object>("ProposalTitle", source.ProposalTitle),
                    new KeyValuePair<string, object>("ProjectThumbnail", source.ProjectThumbnail),
                    new KeyValuePair<string, object>("JobDescription", source.JobDescription),
                    new KeyValuePair<string, object>("CoverPageTitle", source.CoverPageTitle),
                    new KeyValuePair<string, object>("GreenhouseId", source.GreenhouseId),
                    new KeyValuePair<string, object>("HST", source.HST),
                    new KeyValuePair<string, object>("GST", source.GST),
                    new KeyValuePair<string, object>("PST", source.PST),
                    new KeyValuePair<string, object>("ActiveTaxCode", source.ActiveTaxCode),
                    new KeyValuePair<string, object>("QuoteTotal", source.QuoteTotal),
                    new KeyValuePair<string, object>("ReportPath", source.ReportPath)
                };

                // result.Details must be non-null after construction because details are added to
                // it below; a null collection would throw and the method would return a failed
                // result.
                IQuote result = ServiceLocator.Current.Get<IQuote>(new ConstructorArgument("args", arguments));

                // Company is copied only when it has a positive id; for CompanyId 0 the clone
                // keeps whatever Company the new IQuote was built with. A null source.Company,
                // Address or Contact throws NullReferenceException here, and the catch turns that
                // into a failed result.
                if (source.Company.CompanyId > 0)
                {
                    var company_arguments = new List<KeyValuePair<string, object>>
                    {
                        new KeyValuePair<string, object>("CompanyId", source.Company.CompanyId),
                        new KeyValuePair<string, object>("CompanyName", source.Company.CompanyName),
                        new KeyValuePair<string, object>("Address1", source.Company.Address.Address1),
                        new KeyValuePair<string, object>("Address2", source.Company.Address.Address2),
                        new KeyValuePair<string, object>("City", source.Company.Address.City),
                        new KeyValuePair<string, object>("Country", source.Company.Address.Country),
                        new KeyValuePair<string, object>("StateOrProvince", source.Company.Address.StateOrProvince),
                        new KeyValuePair<string, object>("ZipOrPostalCode", source.Company.Address.ZipOrPostalCode),
                        new KeyValuePair<string, object>("CellPhone", source.Company.Contact.CellPhone),
                        new KeyValuePair<string, object>("Email", source.Company.Contact.Email),
                        new KeyValuePair<string, object>("Fax", source.Company.Contact.Fax),
                        new KeyValuePair<string, object>("Phone", source.Company.Contact.Phone),
                        new KeyValuePair<string, object>("WebSite", source.Company.Contact.WebSite),
                        new KeyValuePair<string, object>("TaxRate", source.Company.TaxRate),
                        new KeyValuePair<string, object>("SalesPerson", source.Company.SalesPerson),
                        new KeyValuePair<string, object>("DaysToExpiration", source.Company.DaysToExpiration),
                        new KeyValuePair<string, object>("IncludeCategoryDiscount", source.Company.IncludeCategoryDiscount),
                        new KeyValuePair<string, object>("Delivery", source.Company.Delivery),
                        new KeyValuePair<string, object>("DeliveryTaxStatus", source.Company.DeliveryTaxStatus),
                        new KeyValuePair<string, object>("Install", source.Company.Install),
                        new KeyValuePair<string, object>("InstallTaxStatus",source.Company.InstallTaxStatus),
                        new KeyValuePair<string, object>("Guarantee", source.Company.Guarantee),
                        new KeyValuePair<string, object>("GuaranteeTaxStatus", source.Company.GuaranteeTaxStatus),
                        new KeyValuePair<string, object>("Labor", source.Company.Labor),
                        new KeyValuePair<string, object>("LaborTaxStatus", source.Company.LaborTaxStatus),
                        new KeyValuePair<string, object>("DescriptionOnQuote", source.Company.DescriptionOnQuote),
                        new KeyValuePair<string, object>("SQUOnQuote", source.Company.SQUOnQuote),
                        new KeyValuePair<string, object>("Note", source.Company.Note),
                        new KeyValuePair<string, object>("DefaultReportTemplate", source.Company.DefaultReportTemplate),
                        new KeyValuePair<string, object>("CompanyNameOnQuote", source.Company.CompanyNameOnQuote),
                        new KeyValuePair<string, object>("CompanyLogo", source.Company.CompanyLogo),
                        new KeyValuePair<string, object>("LogoFileName", source.Company.LogoFileName),
                        new KeyValuePair<string, object>("GSTRate", source.Company.GSTRate),
                        new KeyValuePair<string, object>("PSTRate", source.Company.PSTRate),
                        new KeyValuePair<string, object>("HSTRateActive", source.Company.HSTRateActive),
                        new KeyValuePair<string, object>("GSTRateActive", source.Company.GSTRateActive),
                        new KeyValuePair<string, object>("PSTRateActive", source.Company.PSTRateActive),
                        new KeyValuePair<string, object>("Rounding", source.Company.Rounding),
                        new KeyValuePair<string, object>("DefaultFlag", source.Company.DefaultFlag)
                    };

                    // Address and Contact values were flattened into the same list as top-level
                    // keys, and the new company replaces the one on the new quote.
                    result.Company = ServiceLocator.Current.Get<ICompany>(new ConstructorArgument("args", company_arguments));
                }

                // Same rule as the company: a customer with id 0 or below is treated as absent and
                // is not copied.
                if (source.Customer.CustomerId > 0)
                {
                    // CustomerNumber is trimmed on copy, so "C100  " becomes "C100"; a null
                    // CustomerNumber throws and fails the whole clone.
                    var customer_arguments = new List<KeyValuePair<string, object>>
                    {
                        new KeyValuePair<string, object>("CustomerId", source.Customer.CustomerId),
                        new KeyValuePair<string, object>("CustomerNumber", source.Customer.CustomerNumber.Trim()),
                        new KeyValuePair<string, object>("FirstName", source.Customer.FirstName),
                        new KeyValuePair<string, object>("MiddleName", source.Customer.MiddleName),
                        new KeyValuePair<string, object>("LastName", source.Customer.LastName),
                        new KeyValuePair<string, object>("Company", source.Customer.Company),
                        new KeyValuePair<string, object>("SalesPerson", source.Customer.SalesPerson),
                        new KeyValuePair<string, object>("CustomerType", source.Customer.CustomerType),
                        new KeyValuePair<string, object>("TaxExempt", source.Customer.TaxExempt),
                        new KeyValuePair<string, object>("DeliverDefault", source.Customer.DeliverDefault),
                        new KeyValuePair<string, object>("InstallDefault", source.Customer.InstallDefault),
                        new KeyValuePair<string, object>("GuaranteeDefault", source.Customer.GuaranteeDefault),
                        new KeyValuePair<string, object>("LaborDefault", source.Customer.LaborDefault),
                        new KeyValuePair<string, object>("Comments", source.Customer.Comments),
                        new KeyValuePair<string, object>("QBID", source.Customer.QBID),
                        new KeyValuePair<string, object>("EditSequence", source.Customer.EditSequence),
                        new KeyValuePair<string, object>("Terms", source.Customer.Terms),
                        new KeyValuePair<string, object>("Address1", source.Customer.Address.Address1),
                        new KeyValuePair<string, object>("Address2", source.Customer.Address.Address2),
                        new KeyValuePair<string, object>("City", source.Customer.Address.City),
                        new KeyValuePair<string, object>("Country", source.Customer.Address.Country),
                        new KeyValuePair<string, object>("StateOrProvince", source.Customer.Address.StateOrProvince),
                        new KeyValuePair<string, object>("ZipOrPostalCode", source.Customer.Address.ZipOrPostalCode),
                        new KeyValuePair<string, object>("CellPhone", source.Customer.Contact.CellPhone),
                        new KeyValuePair<string, object>("Email", source.Customer.Contact.Email),
                        new KeyValuePair<string, object>("Fax", source.Customer.Contact.Fax),
                        new KeyValuePair<string, object>("Phone", source.Customer.Contact.Phone),
                        new KeyValuePair<string, object>("WebSite", source.Customer.Contact.WebSite),
                    };
                    result.Customer = ServiceLocator.Current.Get<ICustomer>(new ConstructorArgument("args", customer_arguments));
                }

                // Each source detail becomes a new IQuoteDetail appended in the same order, so
                // list positions and the copied RowNumber values stay aligned with the source.
                foreach (IQuoteDetail d in source.Details)
                {

                    var detailarguments = new List<KeyValuePair<string, object>>();
                    detailarguments.Add(new KeyValuePair<string, object>("ID", d.ID));
                    detailarguments.Add(new KeyValuePair<string, object>("QuoteId", d.QuoteId));
                    detailarguments.Add(new KeyValuePair<string, object>("Layer", d.Layer));
                    detailarguments.Add(new KeyValuePair<string, object>("SKU", d.SKU));
                    detailarguments.Add(new KeyValuePair<string, object>("SizeOrUnit", d.SizeOrUnit));
                    detailarguments.Add(new KeyValuePair<string, object>("Classification", d.Classification));
                    detailarguments.Add(new KeyValuePair<string, object>("Description", d.Description));
                    detailarguments.Add(new KeyValuePair<string, object>("Quantity", d.Quantity));
                    detailarguments.Add(new KeyValuePair<string, object>("ItemDiscount", d.ItemDiscount));
                    detailarguments.Add(new KeyValuePair<string, object>("NetPrice", d.NetPrice));
                    detailarguments.Add(new KeyValuePair<string, object>("TaxStatusMaterial", d.TaxStatusMaterial));
                    detailarguments.Add(new KeyValuePair<string, object>("DeliveryTaxStatus", d.DeliveryTaxStatus));
                    detailarguments.Add(new KeyValuePair<string, object>("InstallTaxStatus", d.InstallTaxStatus));
                    detailarguments.Add(new KeyValuePair<string, object>("GuaranteeTaxStatus", d.GuaranteeTaxStatus));
                    detailarguments.Add(new KeyValuePair<string, object>("LaborTaxStatus", d.LaborTaxStatus));
                    detailarguments.Add(new KeyValuePair<string, object>("IncludeInPlantList", d.IncludeInPlantList));
                    detailarguments.Add(new KeyValuePair<string, object>("IncludeInSupplyForm", d.IncludeInSupplyForm));
                    detailarguments.Add(new KeyValuePair<string, object>("ObjectId", d.ObjectId));
                    detailarguments.Add(new KeyValuePair<string, object>("RowNumber", d.RowNumber));
                    detailarguments.Add(new KeyValuePair<string, object>("PriceId", d.PriceId));
                    detailarguments.Add(new KeyValuePair<string, object>("FlatRate", d.FlatRate));
                    detailarguments.Add(new KeyValuePair<string, object>("Hours", d.Hours));
                    detailarguments.Add(new KeyValuePair<string, object>("HourlyRate", d.HourlyRate));
                    detailarguments.Add(new KeyValuePair<string, object>("LaborType", d.LaborType));
                    detailarguments.Add(new KeyValuePair<string, object>("DiscountIndicator", d.DiscountIndicator));
                    detailarguments.Add(new KeyValuePair<string, object>("OriginalCost", d.OriginalCost));
                    detailarguments.Add(new KeyValuePair<string, object>("OriginalLaborCharge", d.OriginalLaborCharge));
                    detailarguments.Add(new KeyValuePair<string, object>("OriginalGuaranteeCharge", d.OriginalGuaranteeCharge));
                    detailarguments.Add(new KeyValuePair<string, object>("OriginalInstallCharge", d.OriginalInstallCharge));
                    detailarguments.Add(new KeyValuePair<string, object>("OriginalDeliveryCharge", d.OriginalDeliveryCharge));
                    detailarguments.Add(new KeyValuePair<string, object>("OriginalNetPrice", d.OriginalNetPrice));
                    detailarguments.Add(new KeyValuePair<string, object>("OriginalListPrice", d.OriginalListPrice));
                    detailarguments.Add(new KeyValuePair<string, object>("AccountListId", d.AccountListId));
                    detailarguments.Add(new KeyValuePair<string, object>("CostMethod", d.CostMethod));
                    detailarguments.Add(new KeyValuePair<string, object>("Multiplier", d.Multiplier));
                    detailarguments.Add(new KeyValuePair<string, object>("GreenhouseItemId", d.GreenhouseItemId));

                    // The new detail gets only the values listed above; it receives no company or
                    // customer of its own.
                    IQuoteDetail detail = ServiceLocator.Current.Get<IQuoteDetail>(new ConstructorArgument("args", detailarguments));

                    result.Details.Add(detail);
                }

                // Only reads were made on source, so the source quote is left as it was and the
                // clone is returned with success true.
                return new ServiceResult<IQuote>(true, result);
            }
            catch (Exception ex)
            {
                // Any exception, including a null reference from a missing nested object, ends in
                // a failed result with null data rather than a partly built clone.
                ServiceResult<IQuote> result = new ServiceResult<IQuote>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Lists each quote the repository returns as a light summary of ids, names, date and
        /// customer names, built through the locator in repository order.
        /// </summary>
        public IServiceResult<List<IQuoteSummary>> GetQuotes()
        {
            try
            {
                // The using block disposes the repository even though the return happens inside
                // it, after the summary list has been fully built.
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    var quotes = repository.GetQuotes();
                    var qs = new List<IQuoteSummary>();

                    foreach (var q in quotes)
                    {

                        // Company, FirstName and LastName come from the quote's customer; a quote
                        // whose Customer is null throws here, and the whole call fails, not just
                        // that entry.
                        List<KeyValuePair<string, object>> arguments = new List<KeyValuePair<string, object>>
                        {
                            new KeyValuePair<string, object>("QuoteId",q.QuoteId),
                            new KeyValuePair<string, object>("Name", q.Name),
                            new KeyValuePair<string, object>("ProjectName", q.ProjectName),
                            new KeyValuePair<string, object>("QuoteNumber", q.QuoteNumber),
                            new KeyValuePair<string, object>("QuoteDate", q.QuoteDate),
                            new KeyValuePair<string, object>("Company", q.Customer.Company),
                            new KeyValuePair<string, object>("FirstName", q.Customer.FirstName),
                            new KeyValuePair<string, object>("LastName", q.Customer.LastName)
                        };
                        // Each summary is built by the locator from the list passed as the
                        // constructor parameter named args, as in CloneQuote.
                        qs.Add(ServiceLocator.Current.Get<IQuoteSummary>(new ConstructorArgument("args", arguments)));
                    }

                    return new ServiceResult<List<IQuoteSummary>>(true, qs);
                }
            }
            catch (Exception ex)
            {
                // A failure returns null data, so callers must check success before iterating.
                ServiceResult<List<IQuoteSummary>> result = new ServiceResult<List<IQuoteSummary>>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Converts the detail to an entity, inserts it, and returns a model rebuilt from that
        /// entity.
        /// </summary>
        public IServiceResult<IWGQuoteDetail> InsertWGQuoteDetail(IWGQuoteDetail detail)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    IEntityWGQuoteDetail entity = detail.ToEntityWGQuoteDetail();
                    // The repository's return value becomes the new ItemId. Writing it back before
                    // ToWGQuoteDetail means the returned model carries the new key, while the
                    // detail that was passed in keeps its old one.
                    entity.ItemId = repository.InsertWGQuoteDetail(entity);
                    return new ServiceResult<IWGQuoteDetail>(true, entity.ToWGQuoteDetail());
                }
            }
            catch (NordetroRecordNotFoundException fourOfour)
            {
                // NordetroRecordNotFoundException counts as success with
                // ResultCode.SuccessWithInfo but null data, so a caller that checks only success
                // must still handle a null detail.
                ServiceResult<IWGQuoteDetail> result = new ServiceResult<IWGQuoteDetail>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(fourOfour);
                return result;
            }
            catch (Exception ex)
            {
                ServiceResult<IWGQuoteDetail> result = new ServiceResult<IWGQuoteDetail>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Assembles a full quote from its header, company, customer and detail rows, all read
        /// through one repository instance.
        /// </summary>
        public IServiceResult<IQuote> GetQuote(int quoteId)
        {
            // Declared outside the try so the not-found handler can return what was built before
            // the exception: null if the header lookup failed, or the partly filled quote if a
            // later lookup failed.
            IQuote result = null;
            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // This is the first lookup; if it throws NordetroRecordNotFoundException,
                    // result is still null and the not-found handler returns success with null
                    // data.
                    IEntityQuoteHeader quoteheader = repository.GetQuoteHeader(quoteId);

                    result = quoteheader.ToQuote();

                    // A null or non-positive CompanyId falls back to the default company, so a
                    // quote read without errors always has a company. For example, CompanyId 0
                    // loads the company whose id GetDefaultCompanyId returns.
                    if (quoteheader.CompanyId != null && quoteheader.CompanyId > 0)
                    {
                        result.Company = repository.GetCompany(quoteheader.CompanyId.Value).ToCompany();
                    }
                    else
                    {
                        result.Company = repository.GetCompany(repository.GetDefaultCompanyId()).ToCompany();
                    }

                    // Unlike the company, the customer is loaded for any non-null id, including 0,
                    // and has no default; a null CustomerId leaves Customer as ToQuote set it.
                    if (quoteheader.CustomerId != null)
                    {
                        result.Customer = repository.GetCustomer(quoteheader.CustomerId.Value).ToCustomer();
                    }

                    // Details are fetched by quoteId and appended in the order the repository
                    // returns them.
                    List<IEntityQuoteDetail> details = repository.GetDetailForQuote(quoteId);

                    foreach (IEntityQuoteDetail d in details)
                    {
                        result.Details.Add(d.ToQuoteDetail());
                    }
                }
                return new ServiceResult<IQuote>(true, result);
            }
            catch (NordetroRecordNotFoundException fourOfour)
            {
                // Not-found is reported as success with info and carries the partial quote held in
                // result, so callers must check the code and the data, not only the success flag.
                ServiceResult<IQuote> result1 = new ServiceResult<IQuote>(true, ResultCode.SuccessWithInfo, result);
                result1.CaptureErrors(fourOfour);
                return result1;
            }
            catch (Exception ex)
            {
                // Other failures drop any partial quote and return null data.
                ServiceResult<IQuote> result1 = new ServiceResult<IQuote>(false, null);
                result1.CaptureErrors(ex);
                return result1;
            }
        }

        /// <summary>
        /// Writes the header and, when the quote has a customer with a positive id, that customer
        /// too, through one repository.
        /// </summary>
        public IServiceResult UpdateQuote(IQuote quote)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    repository.UpdateQuoteHeader(quote.ToEntityQuoteHeader());
                    // The header update has already been issued when this runs, so a customer
                    // update that throws still leaves the header call made, and the method returns
                    // a failed result. A customer id of 0 or less skips the customer write; a null
                    // Customer throws after the header call.
                    if (quote.Customer.CustomerId > 0)
                    {
                        repository.UpdateCustomer(quote.Customer.ToEntityCustomer());
                    }

                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Inserts the header, then each line item and each WG line item under the id that the
        /// header insert returns.
        /// </summary>
        public IServiceResult<IQuote> CreateQuote(IQuote quote)
        {
            try
            {
                // The header entity is made before the repository is opened, so a conversion error
                // fails the call before any repository is opened.
                IEntityQuoteHeader header = quote.ToEntityQuoteHeader();

                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // The new id must be stored before the loops because each child is stamped
                    // with header.QuoteId. If the insert returns 57, every detail and WG detail is
                    // inserted with QuoteId 57.
                    header.QuoteId = repository.InsertQuoteHeader(header);
                    foreach (IQuoteDetail d in quote.Details)
                    {
                        // This sets the id on the caller's own detail objects, so after the call
                        // quote.Details already point at the new quote, even if a later insert
                        // fails.
                        d.QuoteId = header.QuoteId;
                        repository.InsertQuoteDetail(d.ToEntityQuoteDetail());
                    }

                    // WG details get the new QuoteId written back the same way as the line items.
                    foreach (var wgd in quote.WGQuoteDetails)
                    {
                        wgd.QuoteId = header.QuoteId;
                        repository.InsertWGQuoteDetail(wgd.ToEntityWGQuoteDetail());
                    }
                }

                // The returned quote is built only from the header entity; it is not filled from
                // quote.Details or quote.WGQuoteDetails here.
                return new ServiceResult<IQuote>(true, header.ToQuote());
            }
            catch (Exception ex)
            {
                // Any failure, whether during header or child inserts, returns null data; inserts
                // already issued before the exception are not undone here.
                ServiceResult<IQuote> result = new ServiceResult<IQuote>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Converts one line item to an entity and updates it; the result carries only success or
        /// the captured errors.
        /// </summary>
        public IServiceResult UpdateQuoteDetail(IQuoteDetail detail)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    repository.UpdateQuoteDetail(detail.ToEntityQuoteDetail());
                }

                return new ServiceResult(true);
            }
            catch (Exception ex)
            {
                ServiceResult result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Passes both customer ids straight to the repository; nothing here checks that either id
        /// exists or that the two differ.
        /// </summary>
        public IServiceResult ReplaceCustomer(int oldcustomerid, int newcustomerid)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    repository.ReplaceCustomer(oldcustomerid, newcustomerid);

                }

                return new ServiceResult(true);
            }
            catch (Exception ex)
            {
                ServiceResult result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Returns the repository's highest quote id. A failure returns 0 with the captured errors,
        /// so callers should read the value only when success is true.
        /// </summary>
        public IServiceResult<int> GetMaxQuoteId()
        {
            int result = 1;
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    result = repository.GetMaxQuoteId();
                }
                return new ServiceResult<int>(true, result);
            }
            catch (Exception ex)
            {
                ServiceResult<int> r = new ServiceResult<int>(false, 0);
                r.CaptureErrors(ex);
                return r;
            }
        }

        /// <summary>
        /// Deletes a quote's line items, then its WG line items, then its header, all keyed by
        /// proposalId. The child rows go first so they are removed before the header they belong
        /// to; if a later step throws, the earlier deletions have already been issued and the
        /// result is a failure.
        /// </summary>
        public IServiceResult DeleteProposal(int proposalId)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    repository.DeleteQuoteDetailByQuote(proposalId);
                    repository.DeleteWGQuoteDetailByQuote(proposalId);
                    repository.DeleteQuoteHeader(proposalId);
                }
                return new ServiceResult(true);
            }
            catch (Exception ex)
            {
                ServiceResult result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Inserts one line item and returns a model rebuilt with the key the repository returned
        /// as its ID.
        /// </summary>
        public IServiceResult<IQuoteDetail> InsertQuoteDetail(IQuoteDetail detail)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    IEntityQuoteDetail entity = detail.ToEntityQuoteDetail();
                    // The new key is written onto the entity, not onto the passed detail, so only
                    // the returned model carries it.
                    entity.ID = repository.InsertQuoteDetail(entity);
                    return new ServiceResult<IQuoteDetail>(true, entity.ToQuoteDetail());
                }

            }
            catch (Exception ex)
            {
                // On failure the original detail is returned as data with success false, unlike
                // the other insert and fetch failures here, which return null.
                ServiceResult<IQuoteDetail> result = new ServiceResult<IQuoteDetail>(false, detail);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Deletes a single line item by its ID inside its own repository scope.
        /// </summary>
        public IServiceResult DeleteQuoteDetail(int id)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {

                    repository.DeleteQuoteDetail(id);
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }
        /// <summary>
        /// Holds no disposable resources, because each method disposes its own repository; the
        /// pattern only marks the instance disposed once, and repeated calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {

                disposedValue = true;
            }
        }

        /// <summary>
        /// Calls Dispose(true); this class defines no finalizer, so nothing else needs to run on
        /// disposal.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
    }
}
