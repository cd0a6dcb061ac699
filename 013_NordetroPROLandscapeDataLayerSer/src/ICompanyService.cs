/*
 * Declares the operations for company records: listing summaries, reading a company by int id or
 * by name string, inserting, updating and deleting, and getting or setting the default company.
 * Duplicate-name and associated-quote checks return bool results, and instances are disposable.
 */
using System;
using System.Collections.Generic;
using Nordetro.PROLandscape.DataLayer.Services.Models;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public interface ICompanyService : IDisposable
    {
        IServiceResult<List<ICompanySummary>> GetCompanyList();
        IServiceResult<ICompany> GetDefaultCompany();
        IServiceResult SetDefaultCompany(int companyId);
        IServiceResult<ICompany> GetCompany(int companyid);
        IServiceResult<ICompany> GetCompany(string companyName);
        IServiceResult UpdateCompany(ICompany company);
        IServiceResult<ICompany> InsertCompany(ICompany company);
        IServiceResult DeleteCompany(int companyid);
        IServiceResult<bool> IsDuplicate(string companyname, int companyid);
        IServiceResult<bool> HasAssociatedQuotes(int companyid);
    }
}
