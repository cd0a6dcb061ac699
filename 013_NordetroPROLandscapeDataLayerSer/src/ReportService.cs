/*
 * Exposes report settings and report lists as ServiceResult values rather than letting exceptions
 * escape. Each member resolves a fresh IRepository from ServiceLocator and uses it inside a using
 * block, so it is disposed when the call returns. Repository records are converted to
 * IReportPackage through Converter. On any exception the member returns Success false, a null or
 * -1 value, and the exception messages in Reasons. The single-report lookups treat a missing
 * record as success with ResultCode.SuccessWithInfo and a null Result.
 */
using System;
using System.Collections.Generic;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Exceptions;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public class ReportService : IReportService, IDisposable
    {
        /// <summary>
        /// Only records that Dispose has run. The service keeps no repository between calls, so its
        /// members can be called in any order.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// The repository's locale list becomes the Result. On failure the Result is null.
        /// </summary>
        public IServiceResult<List<int>> SupportedLocales
        {
            get
            {
                try
                {
                    // The result is built before the using block ends, so the repository is
                    // disposed only after its value has been read.
                    using (IRepository repo = ServiceLocator.Current.Get<IRepository>())
                    {
                        return new ServiceResult<List<int>>(true, repo.SupportedLocales);
                    }
                }
                catch (Exception ex)
                {
                    var result = new ServiceResult<List<int>>(false, null);
                    result.CaptureErrors(ex);
                    return result;
                }
            }
        }

        public IServiceResult<int> ReportLocale
        {
            get
            {
                try
                {
                    using (IRepository repo = ServiceLocator.Current.Get<IRepository>())
                    {
                        return new ServiceResult<int>(true, repo.GetReportLocale());
                    }
                }
                catch (Exception ex)
                {
                    // On failure Success is false and the value is -1, so callers must test
                    // Success before reading the locale.
                    var result = new ServiceResult<int>(false, -1);
                    result.CaptureErrors(ex);
                    return result;
                }
            }
        }

        /// <summary>
        /// Returns a result with no value. Success means the repository call returned without
        /// throwing.
        /// </summary>
        public IServiceResult SetReportLocale(int locale)
        {
            try
            {
                using (IRepository repo = ServiceLocator.Current.Get<IRepository>())
                {
                    repo.SetReportLocale(locale);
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
        /// Builds the prompted-report list, leaving out two templates matched by exact name. A
        /// conversion error on any record fails the whole list rather than skipping that record.
        /// </summary>
        public IServiceResult<List<IReportPackage>> GetPromptedReportList()
        {
            try
            {
                using (IRepository repo = ServiceLocator.Current.Get<IRepository>())
                {
                    var reportsRaw = repo.GetPromptedReportList();
                    List<IReportPackage> reports = new List<IReportPackage>();
                    foreach (var r in reportsRaw)
                    {
                        // This comparison is exact and case-sensitive, so a template name that
                        // differs only in case or spacing is kept.
                        if (!r.Template.Equals("Prompt_WG-Plant Location List.plr") &&
                            !r.Template.Equals("Prompt_WG-Labels - Avery 5160.plr"))
                        {
                            reports.Add(Converter.ToReport(r));
                        }
                    }

                    return new ServiceResult<List<IReportPackage>>(true, reports);
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<List<IReportPackage>>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Converts every record with no filtering. The list is returned only if all conversions
        /// succeed.
        /// </summary>
        public IServiceResult<List<IReportPackage>> GetStandardReportList()
        {
            try
            {
                using (IRepository repo = ServiceLocator.Current.Get<IRepository>())
                {
                    var reportsRaw = repo.GetStandardReportList();
                    List<IReportPackage> reports = new List<IReportPackage>();
                    foreach (var r in reportsRaw)
                    {
                        reports.Add(Converter.ToReport(r));
                    }

                    return new ServiceResult<List<IReportPackage>>(true, reports);
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<List<IReportPackage>>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Uses the same conversion as GetStandardReportList, applied to the repository's quote
        /// reports.
        /// </summary>
        public IServiceResult<List<IReportPackage>> GetQuoteReportList()
        {
            try
            {
                using (IRepository repo = ServiceLocator.Current.Get<IRepository>())
                {
                    var reportsRaw = repo.GetQuoteReportList();
                    List<IReportPackage> reports = new List<IReportPackage>();
                    foreach (var r in reportsRaw)
                    {
                        reports.Add(Converter.ToReport(r));
                    }

                    return new ServiceResult<List<IReportPackage>>(true, reports);
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<List<IReportPackage>>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Looks up one prompted report by sequence number. The caller must check both Success and
        /// whether Result is null, because a missing record yields Success true with no report.
        /// </summary>
        public IServiceResult<IReportPackage> GetPromptedReport(int sequence)
        {
            try
            {
                using (IRepository repo = ServiceLocator.Current.Get<IRepository>())
                {
                    var report = repo.GetPromptedReport(sequence);
                    return new ServiceResult<IReportPackage>(true, Converter.ToReport(report));
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // This catch sits ahead of the general one and turns a missing record into
                // SuccessWithInfo. The not-found message is placed in Reasons so the caller can
                // show it.
                var result = new ServiceResult<IReportPackage>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(ex);
                return result;
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<IReportPackage>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Handles results the same way as GetPromptedReport, for standard reports looked up by
        /// sequence number.
        /// </summary>
        public IServiceResult<IReportPackage> GetStandardReport(int sequence)
        {
            try
            {
                using (IRepository repo = ServiceLocator.Current.Get<IRepository>())
                {
                    var report = repo.GetStandardReport(sequence);
                    return new ServiceResult<IReportPackage>(true, Converter.ToReport(report));
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                var result = new ServiceResult<IReportPackage>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(ex);
                return result;
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<IReportPackage>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Looks a report up by name instead of sequence. A missing name gives SuccessWithInfo with
        /// a null Result, and any other failure gives Success false.
        /// </summary>
        public IServiceResult<IReportPackage> GetReport(string reportName)
        {
            try
            {
                using (IRepository repo = ServiceLocator.Current.Get<IRepository>())
                {
                    var report = repo.GetReport(reportName);
                    return new ServiceResult<IReportPackage>(true, Converter.ToReport(report));
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                var result = new ServiceResult<IReportPackage>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(ex);
                return result;
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<IReportPackage>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Only sets the flag, so repeated calls do nothing further. Repositories are disposed per
        /// call, which leaves nothing here to release.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        /// <summary>
        /// Forwards to the virtual overload so that subclasses can add their own cleanup.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
        }
    }
}
