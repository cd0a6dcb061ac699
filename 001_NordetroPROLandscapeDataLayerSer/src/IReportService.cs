/*
 * Declares the report service: it selects the report locale and looks up prompted, standard and
 * quote reports by list, sequence number or name.
 */
using System;
using System.Collections.Generic;
using Nordetro.PROLandscape.DataLayer.Services.Models;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public interface IReportService : IDisposable
    {
        /// <summary>
        /// Both locale properties wrap their value in IServiceResult, so even reading them reports
        /// a status.
        /// </summary>
        IServiceResult<List<Int32>> SupportedLocales { get; }
        IServiceResult<Int32> ReportLocale { get; }
        IServiceResult SetReportLocale(int locale);
        IServiceResult<List<IReport>> GetPromptedReportList();
        IServiceResult<List<IReport>> GetStandardReportList();
        IServiceResult<List<IReport>> GetQuoteReportList();
        IServiceResult<IReport> GetPromptedReport(int sequence);
        IServiceResult<IReport> GetStandardReport(int sequence);
        IServiceResult<IReport> GetReport(string reportName);
    }
}
