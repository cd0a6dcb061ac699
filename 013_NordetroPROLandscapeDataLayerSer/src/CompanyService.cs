using System;
using System.Collections.Generic;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Ninject;
using Ninject.Parameters;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    /// <summary>
    /// Provides methods for querying and editing data located in the Company table
    /// </summary>
    public class CompanyService : ICompanyService, IDisposable
    {
        // ==================================================
        // public methods
        // ==================================================

        #region Public Methods

        /// <summary>
        /// Gets a list of all companies present.
        /// </summary>
        public IServiceResult<List<ICompanySummary>> GetCompanyList()
        {
            // Variables
            List<ICompanySummary> companys;

            companys = new List<ICompanySummary>();

            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // Each call gets its own repository from the locator and disposes it before
                    // returning, so this service keeps no connection between calls.
                    foreach (IEntityCompanySummary c in repository.GetCompanyList())
                    {
                        List<KeyValuePair<string, object>> PropertyKeyValuePairs =
                            new List<KeyValuePair<string, object>>();
                        PropertyKeyValuePairs.Add(new KeyValuePair<string, object>("CompanyId", c.CompanyId));
                        PropertyKeyValuePairs.Add(new KeyValuePair<string, object>("Name", c.Name));
                        PropertyKeyValuePairs.Add(new KeyValuePair<string, object>("Default", c.Default));
                        // Ninject matches a ConstructorArgument by parameter name, so the bound
                        // ICompanySummary type needs a constructor parameter named "args" that
                        // takes these key/value pairs.
                        ICompanySummary CompanyInfo =
                            ServiceLocator.Current.Get<ICompanySummary>(new ConstructorArgument("args", PropertyKeyValuePairs));
                        companys.Add(CompanyInfo);
                    }

                    return new ServiceResult<List<ICompanySummary>>(true, companys);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<ICompanySummary>> result;

                // On failure the list holds whatever summaries were built before the exception,
                // not always an empty list.
                result = new ServiceResult<List<ICompanySummary>>(false, companys);
                result.CaptureErrors(ex);

                return result;
            }
        }

        /// <summary>
        /// Returns the default company
        /// </summary>
        public IServiceResult<DataLayer.Services.Models.ICompany> GetDefaultCompany()
        {

            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // A missing default id or a missing company row raises
                    // NordetroRecordNotFoundException, which sends control to the fallback below.
                    // Any other exception goes to the general catch and returns a failure.
                    return new ServiceResult<DataLayer.Services.Models.ICompany>(true,
                                                               Converter.ToCompany(repository
                                                                                      .GetCompany(repository.GetDefaultCompanyId())));

                }
            }
            catch (Repositories.Exceptions.NordetroRecordNotFoundException)
            {
                // there is no default company set, let's find the first one we can, and set it as default
                try
                {
                    // The first repository was disposed when the exception left its using block,
                    // so the fallback opens a new one.
                    using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                    {
                        List<IEntityCompanySummary> all = repository.GetCompanyList();
                        if (all.Count > 0)
                        {
                            // The default goes to whichever company the list returns first. Which
                            // one that is depends on the repository's ordering.
                            int id = all[0].CompanyId;
                            IEntityCompany company = repository.GetCompany(id);
                            // The chosen company is persisted as default before it is returned, so
                            // later calls find it without falling back again.
                            company.DefaultFlag = true;
                            repository.UpdateCompany(company);
                            return new ServiceResult<DataLayer.Services.Models.ICompany>(true, Converter.ToCompany(company));
                        }
                        else
                            return new ServiceResult<DataLayer.Services.Models.ICompany>(false, null) { Reasons = { "No record found" } };
                    }

                }
                catch (Exception exError)
                {
                    ServiceResult<DataLayer.Services.Models.ICompany> result;

                    result = new ServiceResult<DataLayer.Services.Models.ICompany>(false, null);
                    result.CaptureErrors(exError);

                    return result;
                }
            }
            catch (Exception ex)
            {
                ServiceResult<DataLayer.Services.Models.ICompany> result;

                result = new ServiceResult<DataLayer.Services.Models.ICompany>(false, null);
                result.CaptureErrors(ex);

                return result;
            }

        }

        /// <summary>
        /// Sets the provided company as the default company
        /// </summary>
        /// <param name="companyId">Company ID to set as Default</param>
        public IServiceResult SetDefaultCompany(int companyId)
        {

            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    repository.SetDefaultCompany(companyId);
                    return new ServiceResult(true);
                }

            }
            catch (Exception ex)
            {
                ServiceResult result;

                result = new ServiceResult(false);
                result.CaptureErrors(ex);

                return result;
            }

        }

        /// <summary>
        /// Queries the database for the Specified Company and returns the results contained in ICompany class
        /// </summary>
        /// <param name="companyid">ID of the Company Row</param>
        public IServiceResult<DataLayer.Services.Models.ICompany> GetCompany(int companyid)
        {
            // Variables
            IEntityCompany company;

            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    company = repository.GetCompany(companyid);
                    return new ServiceResult<DataLayer.Services.Models.ICompany>(true, Converter.ToCompany(company));
                }

            }
            catch (Repositories.Exceptions.NordetroRecordNotFoundException ex)
            {
                ServiceResult<DataLayer.Services.Models.ICompany> result;

                // A missing row counts as success with ResultCode.SuccessWithInfo and a null
                // value, not as a failure. Callers must check the value for null even when the
                // result succeeds.
                result = new ServiceResult<DataLayer.Services.Models.ICompany>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(ex);

                return result;
            }
            catch (Exception ex)
            {
                ServiceResult<DataLayer.Services.Models.ICompany> result;

                result = new ServiceResult<DataLayer.Services.Models.ICompany>(false, null);
                result.CaptureErrors(ex);

                return result;
            }
        }

        /// <summary>
        /// Obtains the company object, or null if not found, given the specified companyname
        /// </summary>
        /// <param name="companyName">Name of company to get from repository</param>
        public IServiceResult<DataLayer.Services.Models.ICompany> GetCompany(String companyName)
        {
            // Variables
            IEntityCompany company;

            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    company = repository.GetCompany(companyName);
                    return new ServiceResult<DataLayer.Services.Models.ICompany>(true, Converter.ToCompany(company));
                }

            }
            catch (Repositories.Exceptions.NordetroRecordNotFoundException ex)
            {
                ServiceResult<DataLayer.Services.Models.ICompany> result;

                // Same rule as the id lookup: a missing name gives success, SuccessWithInfo and a
                // null company.
                result = new ServiceResult<DataLayer.Services.Models.ICompany>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(ex);

                return result;
            }
            catch (Exception ex)
            {
                ServiceResult<DataLayer.Services.Models.ICompany> result;

                result = new ServiceResult<DataLayer.Services.Models.ICompany>(false, null);
                result.CaptureErrors(ex);

                return result;
            }
        }

        /// <summary>
        /// Updates the company table row with the provided Company information as an ICompany object
        /// </summary>
        /// <param name="company">Company Object with which to Update table row</param>
        public IServiceResult UpdateCompany(DataLayer.Services.Models.ICompany company)
        {

            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // A CompanyId of 0 marks a record that has not been saved yet. Any other value
                    // is treated as an existing row and updated.
                    if (company.CompanyId == 0)
                    {
                        // we have a new one, insert
                        repository.InsertCompany(Converter.ToEntityCompany(company));
                        // The new id from the insert is not passed back here. Callers that need it
                        // should use InsertCompany.
                        return new ServiceResult(true);
                    }
                    else
                    {
                        // we have an edited one, let's update
                        repository.UpdateCompany(Converter.ToEntityCompany(company));
                        return new ServiceResult(true);
                    }
                }

            }
            catch (Exception ex)
            {
                ServiceResult result;

                result = new ServiceResult(false);
                result.CaptureErrors(ex);

                return result;
            }

        }

        /// <summary>
        /// Inserts a new company record into the Company table.
        /// </summary>
        /// <param name="company">Company object with which to populate the Company table row</param>
        public IServiceResult<DataLayer.Services.Models.ICompany> InsertCompany(DataLayer.Services.Models.ICompany company)
        {

            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    IEntityCompany entity = Converter.ToEntityCompany(company);
                    // The id generated by the repository is written back onto the entity, so the
                    // returned company carries its new key.
                    entity.CompanyId = repository.InsertCompany(entity);
                    return new ServiceResult<DataLayer.Services.Models.ICompany>(true, Converter.ToCompany(entity));
                }

            }
            catch (Exception ex)
            {
                ServiceResult<DataLayer.Services.Models.ICompany> result;

                result = new ServiceResult<DataLayer.Services.Models.ICompany>(false, null);
                result.CaptureErrors(ex);

                return result;
            }

        }

        /// <summary>
        /// Deletes the Company Table Row with the Specified CompanyId
        /// </summary>
        /// <param name="companyid">ID of the Company Row in the Company Table to Delete</param>
        public IServiceResult DeleteCompany(int companyid)
        {

            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // make sure there's no quotes associated with the company id
                    if (repository.CompanyHasAssociatedQuotes(companyid))
                    {
                        // we found an association, let's not delete the company
                        return new ServiceResult(false);
                    }

                    // if not, let's proceed to delete
                    repository.DeleteCompany(companyid);
                    // The quote check and the delete run one after another on one repository, with
                    // no visible lock between them.
                    return new ServiceResult(true);
                }

            }
            catch (Exception ex)
            {
                ServiceResult result;

                result = new ServiceResult(false);
                result.CaptureErrors(ex);

                return result;
            }

        }

        /// <summary>
        /// Determines whether the specified Company table row is referenced in the Quote table.
        /// returns True if the company is used by a quote, false otherwise.
        /// </summary>
        /// <param name="companyid">ID of Company Row in Company Table to determine reference by in Quotes</param>
        public IServiceResult<bool> HasAssociatedQuotes(int companyid)
        {

            try
            {
                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {
                    bool result = repository.CompanyHasAssociatedQuotes(companyid);
                    return new ServiceResult<bool>(true, result);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<bool> result;

                // On failure the value is false. Check the success flag before reading false as
                // "no quotes".
                result = new ServiceResult<bool>(false, false);
                result.CaptureErrors(ex);

                return result;
            }

        }

        /// <summary>
        /// Returns whether the specified Company name is a duplicate of a company in the all companies list
        /// </summary>
        /// <param name="companyname">Name of company to find as duplicate in all companies</param>
        public IServiceResult<bool> IsDuplicate(String companyname, int companyid)
        {
            try
            {


                using (IRepository repository = ServiceLocator.Current.Get<IRepository>())
                {

                    List<IEntityCompanySummary> all = repository.GetCompanyList();

                    foreach (IEntityCompanySummary c in all)
                    {
                        // Names are compared ignoring case under the current culture, so "Acme"
                        // and "ACME" clash. The company's own row is skipped so an edit can keep
                        // its name. Pass 0 for a company not yet saved, and every match counts.
                        // Two null names compare as equal.
                        if ((string.Compare(c.Name, companyname, true)) == 0 && c.CompanyId != companyid)
                            return new ServiceResult<bool>(true, true);
                    }

                    // Reaching here means no other company has the name, or the list is empty.
                    return new ServiceResult<bool>(true, false);
                }

            }
            catch (Exception ex)
            {
                ServiceResult<bool> result;

                // On failure the value is false. Callers must check the success flag before taking
                // false as "not a duplicate".
                result = new ServiceResult<bool>(false, false);
                result.CaptureErrors(ex);

                return result;
            }

        }

        #endregion

        // ------------------------------
        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// This only records that disposal happened. The service holds no resources of its own,
        /// since each method disposes its repository.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion

    }

}
