/*
 * Declares the report contract: the locale reports use, and report packages fetched as prompted,
 * standard or quote lists, by sequence number or by name. Even the two locale properties come
 * wrapped in an IServiceResult, so reading them reports status like any other call.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models;
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public interface IReportService : IDisposable
    {
        IServiceResult<List<int>> SupportedLocales { get; }
        IServiceResult<int> ReportLocale { get; }
        IServiceResult SetReportLocale(int locale);
        IServiceResult<List<IReportPackage>> GetPromptedReportList();
        IServiceResult<List<IReportPackage>> GetStandardReportList();
        IServiceResult<List<IReportPackage>> GetQuoteReportList();
        IServiceResult<IReportPackage> GetPromptedReport(int sequence);
        IServiceResult<IReportPackage> GetStandardReport(int sequence);
        IServiceResult<IReportPackage> GetReport(string reportName);
    } 
}
