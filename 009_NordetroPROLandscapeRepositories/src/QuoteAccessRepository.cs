/*
 * Reads and writes the quote database over ODBC: customers, companies, quote headers, quote detail
 * lines, WGQuoteDetails rows, report template lookups and a single report-locale setting, plus
 * copying the database file for backup and restore. The class keeps no connection between calls:
 * each database operation opens a fresh OdbcConnection from
 * Settings.QuoteDatabaseConnectionString, runs commands whose "?" placeholders are bound by
 * position, and disposes it, so callers need no particular call order. Inserts read the new
 * autonumber with "select @@Identity" on the same connection and write it back onto the entity
 * passed in. Customer lookups filter the full list from GetCustomers, and detail reads go through
 * ReadIntoDetail, which asks ObjectAccessRepository for price-linked product and subcategory
 * settings. Report lists take their locale from ObjectAccessRepository.GetLocale, while
 * single-report lookups join the ReportLocale table instead.
 */
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Linq;

namespace Nordetro.PROLandscape.Repositories
{
    /// <summary>
    /// Holds only a disposed flag, so one instance can be shared or created per call without
    /// affecting results. Entities are never constructed directly; every row is mapped onto an
    /// object obtained from ServiceLocator.Current.Get, so the concrete entity types are whatever
    /// the locator is configured to return.
    /// </summary>
    public class QuoteAccessRepository : IQuoteRepository, IDisposable
    {
        /// <summary>
        /// Does no setup beyond logging. No connection is opened here, so constructing an instance
        /// never touches the database and cannot fail on a missing or locked file.
        /// </summary>
        public QuoteAccessRepository()
        {
            LogHolder.Information("QuoteAccessRepository");

            LogHolder.Information("QuoteAccessRepository:Done");
        }
        /// <summary>
        /// Both arguments are full file paths, unlike Restore, which takes a folder. The
        /// destination folder is created if needed and an existing destination file is replaced.
        /// The method returns true whenever it finishes; a missing source or an unwritable
        /// destination surfaces as an exception from System.IO rather than as false.
        /// </summary>
        public bool Backup(string source, string destination)
        {
            // For a destination such as "D:\Backups\Quote\PROLand-Quote.accdb" this yields
            // "D:\Backups\Quote", which Directory.CreateDirectory then creates along with any
            // missing parent folders, doing nothing if it already exists.
            var destinationPath = Path.GetDirectoryName(destination);
            Directory.CreateDirectory(destinationPath);
            // overwrite: true lets repeated backups to the same path replace the previous copy
            // instead of throwing IOException.
            File.Copy(source, destination, overwrite: true);
            return true;
        }

        /// <summary>
        /// Expects backupPath to be a folder containing a file named PROLand-Quote.accdb and copies
        /// it over the file of the same name in Settings.DatabasePath. Because every other method
        /// opens its own connection per call, the next call after this one reads the restored data
        /// without any reset of this object.
        /// </summary>
        public bool Restore(string backupPath)
        {
            LogHolder.Information($"QuoteAccessRepository.Restore({backupPath})");
            LogHolder.Verbose($"QuoteAccessRepository.Restore Closing Connection");

            var backupDBPath = Path.Combine(backupPath, "PROLand-Quote.accdb");
            var dbPath = Path.Combine(Settings.DatabasePath, "PROLand-Quote.accdb");

            LogHolder.Verbose($"QuoteAccessRepository.Restore Copying files from ({backupDBPath}) to ({dbPath})");
            // overwrite: true is needed because the live database file normally exists; without it
            // File.Copy throws IOException and nothing is restored.
            File.Copy(backupDBPath, dbPath, overwrite: true);

            LogHolder.Verbose($"QuoteAccessRepository.Restore Opening connection");


            LogHolder.Information($"QuoteAccessRepository.Restore: Done");
            return true;
        }

        /// <summary>
        /// Returns the CompanyID of a row whose DefaultFlag is 1. SetDefaultCompany is the method
        /// that maintains that flag so that normally one row carries it.
        /// </summary>
        public int GetDefaultCompanyId()
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetDefaultCompanyId()");

                var sql = "select CompanyID from Company where DefaultFlag = 1";

                LogHolder.Verbose($"QuoteAccessRepository.GetDefaultCompanyId Build OdbcCommand: {sql} ");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.GetDefaultCompanyId ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetDefaultCompanyId Read Data");
                        // Only the first returned row is read. The query has no order by, so if
                        // more than one company were flagged, which of them is returned is up to
                        // the database.
                        if (dataReader.Read())
                        {
                            var defaultCompanyID = dataReader.ReadInt32("CompanyID");
                            LogHolder.Information($"QuoteAccessRepository.GetDefaultCompanyId: {defaultCompanyID} Done");
                            return defaultCompanyID;
                        }
                        else
                        {
                            // Reached when no company has DefaultFlag = 1, for example an empty
                            // Company table, or after SetDefaultCompany was given an id that
                            // matches no row and so cleared every flag.
                            throw new NordetroRecordNotFoundException("No active company found.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes companyId the single default in two statements on one connection: first every
        /// other company's DefaultFlag is set to 0, then the chosen company's flag is set to 1.
        /// With companies 1, 2 and 3 and companyId 2, rows 1 and 3 end with 0 and row 2 with 1.
        /// </summary>
        public void SetDefaultCompany(int companyId)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.SetDefaultCompany({companyId})");

                // First clear the DefaultFlag on every other company
                var clearDefaultSql = "update Company set DefaultFlag = 0 where CompanyId <> ?";

                LogHolder.Verbose($"QuoteAccessRepository.SetDefaultCompany  Build OdbcCommand: update Company set DefaultFlag = 0 where CompanyId <> {companyId}");

                using (var command = new OdbcCommand(clearDefaultSql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.SetDefaultCompany ExecuteNonQuery");
                    // The single "?" in the clearing statement takes companyId, so the chosen
                    // company is excluded from the reset and keeps whatever flag it had until the
                    // next statement sets it.
                    command.Parameters.AddValue("@CompanyId", companyId);
                    command.ExecuteNonQuery();
                }

                // Now set defaultFlag for new default company to one
                var setDefaultSql = "update Company set DefaultFlag = 1 where CompanyId = ?";

                LogHolder.Verbose($"QuoteAccessRepository.SetDefaultCompany  Build OdbcCommand: update Company set DefaultFlag = 1 where CompanyId = {companyId}");

                // If companyId matches no row, this update changes nothing, leaving every company
                // with DefaultFlag 0 after the first statement; GetDefaultCompanyId then throws
                // NordetroRecordNotFoundException.
                using (var command = new OdbcCommand(setDefaultSql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.SetDefaultCompany ExecuteNonQuery");
                    command.Parameters.AddValue("@CompanyId", companyId);
                    command.ExecuteNonQuery();
                }

                LogHolder.Information($"QuoteAccessRepository.SetDefaultCompany: Done");

            }
        }

        /// <summary>
        /// count(CompanyID) always produces exactly one row, so an empty Company table yields 0
        /// rather than taking the not-found branch.
        /// </summary>
        public int GetCompanyCount()
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetCompanyCount()");

                var sql = "select count(CompanyID) from Company";

                LogHolder.Verbose($"QuoteAccessRepository.GetCompanyCount Build OdbcCommand: {sql}");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.GetCompanyCount ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetCompanyCount Read Data");
                        if (dataReader.Read())
                        {
                            // The aggregate column has no name in the query, so it is read by
                            // ordinal 0 instead of through ReadInt32 with a column name.
                            var companyCount = dataReader.GetInt32(0);
                            LogHolder.Information($"QuoteAccessRepository.GetCompanyCount: {companyCount} Done");
                            return companyCount;
                        }
                        else
                        {
                            throw new NordetroRecordNotFoundException("No companies defined.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Treats ReportLocale as a one-row settings table: only the first row's LocaleID is
        /// returned. An empty table raises NordetroRecordNotFoundException.
        /// </summary>
        public int GetReportLocale()
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetReportLocale()");

                var sql = "select LocaleID from ReportLocale";

                LogHolder.Verbose($"QuoteAccessRepository.GetReportLocale Build OdbcCommand: {sql}");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.GetReportLocale ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetReportLocale Read Data");
                        if (dataReader.Read())
                        {
                            // LocaleID is the only selected column, so ordinal 0 is that column.
                            var result = dataReader.GetInt32(0);
                            LogHolder.Information($"QuoteAccessRepository.GetReportLocale: {result} Done");
                            return result;
                        }
                        else
                        {
                            throw new NordetroRecordNotFoundException("No report locale defined.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The update has no where clause, so every row of ReportLocale gets the new LocaleID,
        /// which keeps the table consistent with GetReportLocale reading whichever row comes first.
        /// If the table is empty nothing is written and GetReportLocale keeps throwing.
        /// </summary>
        public void SetReportLocale(int locale)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.SetReportLocale({locale})");

                var sql = "update ReportLocale set LocaleID = ?";

                LogHolder.Verbose($"QuoteAccessRepository.SetReportLocale Build OdbcCommand: update ReportLocale set LocaleID = {locale}");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Information($"QuoteAccessRepository.SetReportLocale ExecuteNonQuery");
                    // The one "?" in the statement is bound to locale; the parameter name is not
                    // used for matching under ODBC positional binding.
                    command.Parameters.AddValue("@LocaleID", locale);
                    command.ExecuteNonQuery();
                }

                LogHolder.Information($"QuoteAccessRepository.SetReportLocale: Done");
            }
        }

        /// <summary>
        /// Returns the QuoteId of every QuoteHeader row for the customer in database order. A
        /// customer with no quotes yields an empty list, not an exception.
        /// </summary>
        public List<int> GetQuoteListForCustomer(int customerId)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetQuoteListForCustomer({customerId})");
                var result = new List<int>();

                var sql = "select QuoteId from QuoteHeader where CustomerId = ?";

                LogHolder.Verbose($"QuoteAccessRepository.GetQuoteListForCustomer Build OdbcCommand(select QuoteId from QuoteHeader where CustomerId = {customerId})");

                using (var command = new OdbcCommand(sql, connection))
                {
                    command.Parameters.AddValue("@CustomerId", customerId);
                    LogHolder.Verbose($"QuoteAccessRepository.GetQuoteListForCustomer ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetQuoteListForCustomer Read Data");
                        while (dataReader.Read())
                        {
                            var quoteId = dataReader.ReadInt32("QuoteId");
                            LogHolder.Verbose($"QuoteAccessRepository.GetQuoteListForCustomer Read and add {quoteId}");
                            result.Add(quoteId);
                        }
                    }
                }

                LogHolder.Information($"QuoteAccessRepository.GetQuoteListForCustomer: Done");
                return result;

            }
        }

        /// <summary>
        /// Removes every QuoteDetail row of the quote; the QuoteHeader row is left alone and is
        /// removed separately by DeleteQuoteHeader. A quote with no detail rows is not an error.
        /// </summary>
        public void DeleteQuoteDetailByQuote(int quoteId)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.DeleteQuoteDetailByQuote({quoteId})");

                var sql = "delete from QuoteDetail where QuoteId = ?";

                LogHolder.Verbose($"QuoteAccessRepository.DeleteQuoteDetailByQuote Build OdbcCommand: delete from QuoteDetail where QuoteId = {quoteId}");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.DeleteQuoteDetailByQuote ExecuteNonQuery");
                    command.Parameters.AddValue("@QuoteId", quoteId);
                    command.ExecuteNonQuery();
                }

                LogHolder.Information($"QuoteAccessRepository.DeleteQuoteDetailByQuote: Done");
            }
        }
        /// <summary>
        /// Same pattern as DeleteQuoteDetailByQuote but for the WGQuoteDetails table, which is a
        /// separate table with its own rows per quote; deleting one kind of detail does not touch
        /// the other.
        /// </summary>
        public void DeleteWGQuoteDetailByQuote(int quoteId)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.DeleteWGQuoteDetailByQuote({quoteId})");

                var sql = "delete from WGQuoteDetails where QuoteId = ?";

                LogHolder.Verbose($"QuoteAccessRepository.DeleteWGQuoteDetailByQuote Build OdbcCommand: delete from WGQuoteDetails where QuoteId = {quoteId}");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.DeleteWGQuoteDetailByQuote ExecuteNonQuery");
                    command.Parameters.AddValue("@QuoteId", quoteId);
                    command.ExecuteNonQuery();
                }

                LogHolder.Information($"QuoteAccessRepository.DeleteWGQuoteDetailByQuote: Done");
            }
        }

        /// <summary>
        /// Lists the report templates with ReportTypeID 1 for the locale reported by
        /// ObjectAccessRepository.GetLocale, ordered by Sequence. The same type id is what
        /// GetPromptedReport and GetReport query, so a Sequence from this list can be passed to
        /// GetPromptedReport.
        /// </summary>
        public List<IEntityReport> GetPromptedReportList()
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetPromptedReportList()");
                int localeId = 0;
                // localeId is still 0 here because the locale has not been read yet; the logged
                // value is always 0.
                LogHolder.Verbose($"QuoteAccessRepository.GetPromptedReportList Build ObjectAccessRepository({localeId})");

                // The ObjectAccessRepository is created and disposed just to read the locale,
                // before the report query runs on this method's own connection.
                using (var objectRepository = new ObjectAccessRepository())
                {
                    localeId = objectRepository.GetLocale();
                }

                var result = new List<IEntityReport>();

                var sql = "select Sequence, ReportName, ReportTemplate from ReportTemplates where LocaleID = ? and ReportTypeID = 1 order by Sequence";
                LogHolder.Verbose($"QuoteAccessRepository.GetPromptedReportList Build OdbcCommand: select Sequence, ReportName, ReportTemplate from ReportTemplates where LocaleID = {localeId} and ReportTypeID = 1 order by Sequence");

                using (var command = new OdbcCommand(sql, connection))
                {
                    command.Parameters.AddValue("@LocaleID", localeId);
                    LogHolder.Verbose($"QuoteAccessRepository.GetPromptedReportList ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetPromptedReportList Read Data");
                        while (dataReader.Read())
                        {
                            // A new entity is requested for every row, so each list element is a
                            // separate object even if the locator could hand out shared instances
                            // for other types.
                            var itemReport = ServiceLocator.Current.Get<IEntityReport>();

                            itemReport.Sequence = dataReader.ReadInt32("Sequence");
                            itemReport.Name = dataReader.ReadString("ReportName");
                            itemReport.Template = dataReader.ReadString("ReportTemplate");

                            LogHolder.Verbose($"QuoteAccessRepository.GetPromptedReportList: Sequence = {itemReport.Sequence}");
                            LogHolder.Verbose($"QuoteAccessRepository.GetPromptedReportList: Name = {itemReport.Name}");
                            LogHolder.Verbose($"QuoteAccessRepository.GetPromptedReportList: Template = {itemReport.Template}");

                            result.Add(itemReport);
                        }
                    }
                }

                LogHolder.Information($"QuoteAccessRepository.GetPromptedReportList: Done");
                return result;
            }
        }
        /// <summary>
        /// Like GetPromptedReportList but for ReportTypeID 3 templates, and each template name has
        /// ".plr" rewritten to ".frx" before it is returned, matching GetStandardReport.
        /// </summary>
        public List<IEntityReport> GetStandardReportList()
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetStandardReportList()");

                int localeId = 0;

                LogHolder.Verbose($"QuoteAccessRepository.GetStandardReportList Build ObjectAccessRepository({localeId})");
                using (var objectRepository = new ObjectAccessRepository())
                {
                    localeId = objectRepository.GetLocale();
                }

                var result = new List<IEntityReport>();

                var sql = "select Sequence, ReportName, ReportTemplate from ReportTemplates where LocaleID = ? and ReportTypeID = 3 order by Sequence";

                LogHolder.Verbose($"QuoteAccessRepository.GetStandardReportList Build OdbcCommand: select Sequence, ReportName, ReportTemplate from ReportTemplates where LocaleID = {localeId} and ReportTypeID = 3 order by Sequence");
                using (var command = new OdbcCommand(sql, connection))
                {
                    command.Parameters.AddValue("@LocaleID", localeId);
                    LogHolder.Verbose($"QuoteAccessRepository.GetStandardReportList ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetStandardReportList Read Data");
                        while (dataReader.Read())
                        {
                            var itemReport = ServiceLocator.Current.Get<IEntityReport>();
                            itemReport.Sequence = dataReader.ReadInt32("Sequence");
                            itemReport.Name = dataReader.ReadString("ReportName");
                            // String.Replace changes every occurrence, so "Summary.plr" becomes
                            // "Summary.frx"; a name without ".plr" is returned unchanged. The
                            // template value must read as non-null for Replace to be called.
                            itemReport.Template = dataReader.ReadString("ReportTemplate").Replace(".plr", ".frx");

                            LogHolder.Verbose($"QuoteAccessRepository.GetStandardReportList: Sequence = {itemReport.Sequence}");
                            LogHolder.Verbose($"QuoteAccessRepository.GetStandardReportList: Name = {itemReport.Name}");
                            LogHolder.Verbose($"QuoteAccessRepository.GetStandardReportList: Template = {itemReport.Template}");

                            result.Add(itemReport);
                        }
                    }
                }

                LogHolder.Information($"QuoteAccessRepository.GetStandardReportList: Done");
                return result;
            }
        }

        /// <summary>
        /// Fetches one ReportTypeID 1 template by Sequence. The locale is not taken from
        /// ObjectAccessRepository here; the join to ReportLocale limits rows to the LocaleID stored
        /// in that table, so the result follows the locale set through SetReportLocale.
        /// </summary>
        public IEntityReport GetPromptedReport(int sequence)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetPromptedReport({sequence})");

                // The inner join keeps only templates whose LocaleID equals a LocaleID present in
                // ReportLocale; with that table empty, nothing matches and the method throws.
                string sql = "select ReportName, ReportTemplate" +
                               " from ReportTemplates as rt" +
                              " inner join ReportLocale as rl on rl.LocaleID = rt.LocaleID " +
                              " where Sequence = ?" +
                                " and ReportTypeID = 1";

                LogHolder.Verbose($"QuoteAccessRepository.GetPromptedReport Build OdbcCommand({sql.Replace("?", sequence.ToString())})");

                using (var command = new OdbcCommand(sql, connection))
                {
                    command.Parameters.AddValue("@Sequence", sequence);

                    LogHolder.Verbose($"QuoteAccessRepository.GetPromptedReport ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetPromptedReport Read Data");
                        // Only the first matching row is used; the returned Sequence is the
                        // argument, not a value read from the row.
                        if (dataReader.Read())
                        {
                            var result = ServiceLocator.Current.Get<IEntityReport>();

                            result.Sequence = sequence;
                            result.Name = dataReader.ReadString("ReportName");
                            result.Template = dataReader.ReadString("ReportTemplate");

                            LogHolder.Verbose($"QuoteAccessRepository.GetPromptedReport: Sequence = {result.Sequence}");
                            LogHolder.Verbose($"QuoteAccessRepository.GetPromptedReport: Name = {result.Name}");
                            LogHolder.Verbose($"QuoteAccessRepository.GetPromptedReport: Template = {result.Template}");
                            LogHolder.Information($"QuoteAccessRepository.GetPromptedReport: Done");

                            return result;
                        }
                    }
                }
                // Reached when the reader has no row, i.e. no template with this Sequence, type 1
                // and the current ReportLocale locale.
                throw new NordetroRecordNotFoundException("Report not found");
            }
        }

        /// <summary>
        /// Same lookup as GetPromptedReport but for ReportTypeID 2 templates; GetQuoteReportByName
        /// resolves a name to a Sequence and then calls this method.
        /// </summary>
        public IEntityReport GetQuoteReport(int sequence)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetQuoteReport({sequence})");

                string sql = "select ReportName, ReportTemplate" +
                               " from ReportTemplates as rt" +
                              " inner join ReportLocale as rl on rl.LocaleID = rt.LocaleID " +
                              " where Sequence = ?" +
                                " and ReportTypeID = 2";

                LogHolder.Verbose($"QuoteAccessRepository.GetQuoteReport Build OdbcCommand({sql.Replace("?", sequence.ToString())})");

                using (var command = new OdbcCommand(sql, connection))
                {
                    command.Parameters.AddValue("@Sequence", sequence);

                    LogHolder.Verbose($"QuoteAccessRepository.GetQuoteReport ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetQuoteReport Read Data");
                        if (dataReader.Read())
                        {
                            var result = ServiceLocator.Current.Get<IEntityReport>();

                            result.Sequence = sequence;
                            result.Name = dataReader.ReadString("ReportName");
                            result.Template = dataReader.ReadString("ReportTemplate");

                            LogHolder.Verbose($"QuoteAccessRepository.GetQuoteReport: Sequence = {result.Sequence}");
                            LogHolder.Verbose($"QuoteAccessRepository.GetQuoteReport: Name = {result.Name}");
                            LogHolder.Verbose($"QuoteAccessRepository.GetQuoteReport: Template = {result.Template}");

                            LogHolder.Information($"QuoteAccessRepository.GetQuoteReport: Done");

                            return result;
                        }
                    }
                }
                throw new NordetroRecordNotFoundException("Report not found");
            }
        }

        /// <summary>
        /// Resolves a ReportTypeID 2 report name to its Sequence for the ObjectAccessRepository
        /// locale and then delegates to GetQuoteReport, which opens its own connection and locale
        /// join. The name is matched exactly as the database compares text.
        /// </summary>
        public IEntityReport GetQuoteReportByName(string name)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetQuoteReportByName({name})");

                int localeId = 0;
                int sequence = 0;
                // Both values are still 0 at this point; they are filled only after the locale
                // read and the sequence query.
                LogHolder.Verbose($"QuoteAccessRepository.GetQuoteReportByName Build ObjectAccessRepository({localeId}), ({sequence})");
                using (var objectAccessRepository = new ObjectAccessRepository())
                {
                    localeId = objectAccessRepository.GetLocale();
                }

                string sql = "select Sequence from ReportTemplates where LocaleID = ? and ReportTypeID = 2 and ReportName = ?";

                LogHolder.Verbose($"QuoteAccessRepository.GetQuoteReportByName Build OdbcCommand: select Sequence from ReportTemplates where LocaleID = {localeId} and ReportTypeID = 2 and ReportName = {name}");

                using (var command = new OdbcCommand(sql, connection))
                {
                    command.Parameters.AddValue("@LocaleID", localeId);
                    // The report name is bound with a size of 120 through AddValue, positionally
                    // after the locale to match the order of the two "?" in the where clause.
                    command.Parameters.AddValue("@ReportName", 120, name);

                    LogHolder.Verbose($"QuoteAccessRepository.GetQuoteReportByName ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetQuoteReportByName Read Data");
                        // If no template has this name, sequence stays 0.
                        if (dataReader.Read())
                        {
                            sequence = dataReader.GetInt32(0);
                        }
                    }
                }

                LogHolder.Information($"QuoteAccessRepository.GetQuoteReportByName: {sequence} Done");
                // With an unmatched name this calls GetQuoteReport(0), which returns a type 2
                // template with Sequence 0 if one exists in the ReportLocale locale and otherwise
                // throws NordetroRecordNotFoundException.
                return GetQuoteReport(sequence);
            }
        }

        /// <summary>
        /// Same lookup as GetPromptedReport but for ReportTypeID 3 templates, with the same ".plr"
        /// to ".frx" rewrite that GetStandardReportList applies, so list entries and single lookups
        /// return the same template name.
        /// </summary>
        public IEntityReport GetStandardReport(int sequence)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetStandardReport({sequence})");

                string sql = "select ReportName, ReportTemplate" +
                               " from ReportTemplates as rt" +
                              " inner join ReportLocale as rl on rl.LocaleID = rt.LocaleID " +
                              " where Sequence = ?" +
                                " and ReportTypeID = 3";

                LogHolder.Information($"QuoteAccessRepository.GetStandardReport Build OdbcCommand({sql.Replace("?", sequence.ToString())})");

                using (var command = new OdbcCommand(sql, connection))
                {
                    command.Parameters.AddValue("@Sequence", sequence);

                    LogHolder.Verbose($"QuoteAccessRepository.GetStandardReport ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetStandardReport Read Data");
                        if (dataReader.Read())
                        {
                            var result = ServiceLocator.Current.Get<IEntityReport>();

                            result.Sequence = sequence;
                            result.Name = dataReader.ReadString("ReportName");
                            // For a stored template "Statement.plr" the caller receives
                            // "Statement.frx".
                            result.Template = dataReader.ReadString("ReportTemplate").Replace(".plr", ".frx");

                            LogHolder.Verbose($"QuoteAccessRepository.GetStandardReport: Sequence = {result.Sequence}");
                            LogHolder.Verbose($"QuoteAccessRepository.GetStandardReport: Name = {result.Name}");
                            LogHolder.Verbose($"QuoteAccessRepository.GetStandardReport: Template = {result.Template}");

                            LogHolder.Information($"QuoteAccessRepository.GetStandardReport: Done");

                            return result;
                        }
                    }
                }
                throw new NordetroRecordNotFoundException("Report not found");
            }
        }

        /// <summary>
        /// Filters and sorts customer summaries in memory: the whole Customers table is loaded
        /// through GetCustomers, each row is turned into a summary with Summary(sortOption), and
        /// the result is ordered by the summary's DisplayName. The filter must not be null, because
        /// StartsWith and ToLower are called on it.
        /// </summary>
        public List<IEntityCustomerSummary> GetCustomers(CustomerSortOption sortOption, string filter)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetCustomers({sortOption}), ({filter})");

                // A filter starting with "0" selects names whose lower-cased first character sorts
                // before "a" under the current culture, such as names starting with digits or
                // punctuation. Substring(0, 1) requires every DisplayName to have at least one
                // character.
                if (filter.StartsWith("0"))
                {
                    return GetCustomers()
                          .Select(c => c.Summary(sortOption))
                          .Where(c => string.Compare(c.DisplayName.Substring(0, 1).ToLower(), "a") < 0)
                          .OrderBy(c => c.DisplayName)
                          .ToList();
                }

                // A filter starting with "z" (either case) is an open-ended range: a name is kept
                // when its first filter-length characters, lower-cased, compare greater than or
                // equal to the filter. With filter "z", "Zeta" gives "z" against "z" and is kept,
                // while "Young" gives "y" and is dropped.
                if (filter.ToLower().StartsWith("z"))
                {
                    return GetCustomers()
                          .Select(c => c.Summary(sortOption))
                          .Where(c => string.Compare(c.DisplayName.Substring(0, Math.Min(filter.Length, c.DisplayName.Length)).ToLower(), filter.ToLower()) >= 0)
                          .OrderBy(c => c.DisplayName)
                          .ToList();
                }

                // The default branch is a case-insensitive prefix match. An empty filter compares
                // "" with "" and so returns every customer. A DisplayName shorter than the filter
                // never matches.
                // string.Compare here is culture-sensitive.
                return GetCustomers()
                      .Select(c => c.Summary(sortOption))
                      .Where(c => string.Compare(c.DisplayName.Substring(0, Math.Min(filter.Length, c.DisplayName.Length)).ToLower(), filter.ToLower()) == 0)
                      .OrderBy(c => c.DisplayName)
                      .ToList();
            }
        }

        /// <summary>
        /// Returns one summary per quote that has a matching customer, newest QuoteDate first and,
        /// within the same date, the higher QuoteNumber first. QuoteNumber is text, so that
        /// tie-break is a string order.
        /// </summary>
        public List<IEntityQuoteSummary> GetQuotes()
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetQuotes()");
                var result = new List<IEntityQuoteSummary>();

                // The comma join with A.CustomerID = B.CustomerID behaves as an inner join: a
                // quote whose CustomerID matches no Customers row is left out of the list.
                var sql = @"select A.QuoteID, A.QuoteName, A.ProjectName, B.FirstName, B.LastName, B.Company, A.QuoteNumber, A.QuoteDate
  from QuoteHeader A, Customers B
 where A.CustomerID = B.CustomerID
 order by A.QuoteDate desc, A.QuoteNumber desc";

                LogHolder.Verbose($"QuoteAccessRepository.GetQuotes Build OdbcCommand({sql})");
                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.GetQuotes Execute Reader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetQuotes Reading Data");
                        while (dataReader.Read())
                        {
                            var quoteSummary = ServiceLocator.Current.Get<IEntityQuoteSummary>();
                            // A fresh customer summary is attached to each quote summary, and only
                            // FirstName, LastName and Company are filled in on it; its other
                            // members keep their defaults.
                            var customerSummary = ServiceLocator.Current.Get<IEntityCustomerSummary>();

                            quoteSummary.Customer = customerSummary;
                            quoteSummary.QuoteId = dataReader.ReadInt32("QuoteID");
                            quoteSummary.Name = dataReader.ReadString("QuoteName");
                            quoteSummary.ProjectName = dataReader.ReadString("ProjectName");
                            quoteSummary.QuoteDate = dataReader.ReadDateTime("QuoteDate");
                            quoteSummary.QuoteNumber = dataReader.ReadString("QuoteNumber");
                            customerSummary.FirstName = dataReader.ReadString("FirstName");
                            customerSummary.LastName = dataReader.ReadString("LastName");
                            customerSummary.Company = dataReader.ReadString("Company");

                            result.Add(quoteSummary);
                        }
                    }
                }

                LogHolder.Information($"QuoteAccessRepository.GetQuotes: Done");
                return result;
            }
        }

        /// <summary>
        /// Overwrites every stored column of the customer row identified by customer.CustomerId
        /// with the entity's values. The statement's "?" markers are bound strictly in the order
        /// the parameters are added, so the parameter list must stay in the same order as the set
        /// clauses with CustomerId last.
        /// </summary>
        public void UpdateCustomer(IEntityCustomer customer)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.UpdateCustomer({customer})");

                string sql = $@"update Customers
                                set [CustomerNumber] = ?,
                                    [Company] = ?, 
                                    [FirstName] = ?,
                                    [LastName] = ?, 
                                    [Address1] = ?, 
                                    [Address2] = ?,
                                    [City] = ?,
                                    [StateOrProvince] = ?,
                                    [ZipOrPostalCode] = ?,
                                    [Phone] = ?, 
                                    [CellPhone] = ?, 
                                    [Fax] = ?, 
                                    [Email] = ?,
                                    [WebSite] = ?, 
                                    [SalesPerson] = ?,
                                    [CustomerType] = ?,
                                    [TaxExempt] = ?,
                                    [DeliverDefault] = ?,
                                    [InstallDefault] = ?,
                                    [GuaranteeDefault] = ?,
                                    [LaborDefault] = ?, 
                                    [Comments] = ?, 
                                    [CompanyId] = ?, 
                                    [Country] = ?, 
                                    [QBID] = ?, 
                                    [Terms] = ?,
                                    [EditSequence] = ?,
                                    [MiddleName] = ?, 
                                    [CustomerName] = ?
                              where [CustomerId] = ?";

                LogHolder.Verbose($@"QuoteAccessRepository.UpdateCustomer Build OdbcCommand: update Customers
                                set [CustomerNumber] = {customer.CustomerNumber},
                                    [Company] = {customer.Company}, 
                                    [FirstName] = {customer.FirstName},
                                    [LastName] = {customer.LastName}, 
                                    [Address1] = {customer.Address1}, 
                                    [Address2] = {customer.Address2},
                                    [City] = {customer.City},
                                    [StateOrProvince] = {customer.StateOrProvince},
                                    [ZipOrPostalCode] = {customer.ZipOrPostalCode},
                                    [Phone] = {customer.Phone}, 
                                    [CellPhone] = {customer.CellPhone}, 
                                    [Fax] = {customer.Fax}, 
                                    [Email] = {customer.Email},
                                    [WebSite] = {customer.WebSite}, 
                                    [SalesPerson] = {customer.SalesPerson},
                                    [CustomerType] = {customer.CustomerType},
                                    [TaxExempt] = {customer.TaxExempt},
                                    [DeliverDefault] = {customer.DeliverDefault},
                                    [InstallDefault] = {customer.InstallDefault},
                                    [GuaranteeDefault] = {customer.GuaranteeDefault},
                                    [LaborDefault] = {customer.LaborDefault}, 
                                    [Comments] = {customer.Comments}, 
                                    [CompanyId] = {customer.Company}, 
                                    [Country] = {customer.Country}, 
                                    [QBID] = {customer.QBID}, 
                                    [Terms] = {customer.Terms},
                                    [EditSequence] = {customer.EditSequence},
                                    [MiddleName] = {customer.MiddleName}, 
                                    [CustomerName] = {customer.CustomerName}
                              where [CustomerId] = ?");
                // Under ODBC the parameter names are ignored and only position counts; inserting
                // or reordering a column in the statement without doing the same here shifts every
                // later value into the wrong column.
                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.UpdateCustomer ExecuteNonQuery");
                    // Text values pass the column sizes listed in GetCustomers (CustomerNumber 20,
                    // Company 50 and so on) as the AddValue size argument.
                    command.Parameters.AddValue("@CustomerNumber", 20, customer.CustomerNumber);
                    command.Parameters.AddValue("@Company", 50, customer.Company);
                    command.Parameters.AddValue("@FirstName", 50, customer.FirstName);
                    command.Parameters.AddValue("@LastName", 50, customer.LastName);
                    command.Parameters.AddValue("@Address1", 50, customer.Address1);
                    command.Parameters.AddValue("@Address2", 50, customer.Address2);
                    command.Parameters.AddValue("@City", 50, customer.City);
                    command.Parameters.AddValue("@StateOrProvince", 20, customer.StateOrProvince);
                    command.Parameters.AddValue("@ZipOrPostalCode", 20, customer.ZipOrPostalCode);
                    command.Parameters.AddValue("@Phone", 30, customer.Phone);
                    command.Parameters.AddValue("@CellPhone", 30, customer.CellPhone);
                    command.Parameters.AddValue("@Fax", 30, customer.Fax);
                    command.Parameters.AddValue("@Email", 50, customer.Email);
                    command.Parameters.AddValue("@WebSite", 50, customer.WebSite);
                    command.Parameters.AddValue("@SalesPerson", 50, customer.SalesPerson);
                    command.Parameters.AddValue("@CustomerType", customer.CustomerType);
                    command.Parameters.AddValue("@TaxExempt", customer.TaxExempt);
                    command.Parameters.AddValue("@DeliverDefault", customer.DeliverDefault);
                    command.Parameters.AddValue("@InstallDefault", customer.InstallDefault);
                    command.Parameters.AddValue("@GuaranteeDefault", customer.GuaranteeDefault);
                    command.Parameters.AddValue("@LaborDefault", customer.LaborDefault);
                    command.Parameters.AddValue("@Comments", 255, customer.Comments);
                    // CompanyId is always written as DBNull.Value here, whatever the entity holds,
                    // so every update leaves the customer's CompanyId empty.
                    command.Parameters.AddWithValue("@CompanyId", DBNull.Value);
                    command.Parameters.AddValue("@Country", 128, customer.Country);
                    command.Parameters.AddValue("@QBID", 128, customer.QBID);
                    command.Parameters.AddValue("@Terms", 128, customer.Terms);
                    command.Parameters.AddValue("@EditSequence", 16, customer.EditSequence);
                    command.Parameters.AddValue("@MiddleName", 25, customer.MiddleName);
                    command.Parameters.AddValue("@CustomerName", 41, customer.CustomerName);
                    // The final parameter fills the where clause "?", so it must remain the last
                    // one added.
                    command.Parameters.AddValue("@customerId", customer.CustomerId);

                    command.ExecuteNonQuery();
                }

                LogHolder.Verbose($"QuoteAccessRepository.UpdateCustomer ");
                var currentCustomer = GetCustomers();
                currentCustomer.Remove(currentCustomer.Find(x => x.CustomerId == customer.CustomerId));
                currentCustomer.Add(customer);
            }
        }

        public int InsertCustomer(IEntityCustomer customer)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.InsertCustomer({customer})");

                var customers = GetCustomers();
                var sql = @"insert into Customers ([CustomerNumber], [Company], [FirstName], [LastName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [Phone], [CellPhone], [Fax], [Email], 
                                                    [WebSite], [SalesPerson], [CustomerType], [TaxExempt], [DeliverDefault], [InstallDefault], [GuaranteeDefault], [LaborDefault], [Comments], [CompanyId], [Country], 
                                                    [QBID], [Terms], [EditSequence], [MiddleName], [CustomerName] )
                                            values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                LogHolder.Verbose($"QuoteAccessRepository.InsertCustomer Build OdbcCommand({sql})");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.InsertCustomer ExecuteNonQuery)");
                    command.Parameters.AddValue("@CustomerNumber", 20, customer.CustomerNumber);
                    command.Parameters.AddValue("@Company", 50, customer.Company);
                    command.Parameters.AddValue("@FirstName", 50, customer.FirstName);
                    command.Parameters.AddValue("@LastName", 50, customer.LastName);
                    command.Parameters.AddValue("@Address1", 50, customer.Address1);
                    command.Parameters.AddValue("@Address2", 50, customer.Address2);
                    command.Parameters.AddValue("@City", 50, customer.City);
                    command.Parameters.AddValue("@StateOrProvince", 20, customer.StateOrProvince);
                    command.Parameters.AddValue("@ZipOrPostalCode", 20, customer.ZipOrPostalCode);
                    command.Parameters.AddValue("@Phone", 30, customer.Phone);
                    command.Parameters.AddValue("@CellPhone", 30, customer.CellPhone);
                    command.Parameters.AddValue("@Fax", 30, customer.Fax);
                    command.Parameters.AddValue("@Email", 50, customer.Email);
                    command.Parameters.AddValue("@WebSite", 50, customer.WebSite);
                    command.Parameters.AddValue("@SalesPerson", 50, customer.SalesPerson);
                    command.Parameters.AddValue("@CustomerType", customer.CustomerType);
                    command.Parameters.AddValue("@TaxExempt", customer.TaxExempt);
                    command.Parameters.AddValue("@DeliverDefault", customer.DeliverDefault);
                    command.Parameters.AddValue("@InstallDefault", customer.InstallDefault);
                    command.Parameters.AddValue("@GuaranteeDefault", customer.GuaranteeDefault);
                    command.Parameters.AddValue("@LaborDefault", customer.LaborDefault);
                    command.Parameters.AddValue("@Comments", 255, customer.Comments);
                    // As in UpdateCustomer, CompanyId is always stored as DBNull.Value on insert.
                    command.Parameters.AddWithValue("@CompanyId", DBNull.Value);
                    command.Parameters.AddValue("@Country", 128, customer.Country);
                    command.Parameters.AddValue("@QBID", 128, customer.QBID);
                    command.Parameters.AddValue("@Terms", 128, customer.Terms);
                    command.Parameters.AddValue("@EditSequence", 16, customer.EditSequence);
                    command.Parameters.AddValue("@MiddleName", 25, customer.MiddleName);
                    command.Parameters.AddValue("@CustomerName", 41, customer.CustomerName);

                    command.ExecuteNonQuery();
                }

                LogHolder.Verbose($"QuoteAccessRepository.InsertCustomer Build OdbcCommand select @@Identity)");
                // @@Identity reports the last autonumber generated on this connection, so it must
                // run on the same connection, after the insert and before the connection is
                // disposed; on a new connection it would not reflect this insert.
                using (var command = new OdbcCommand("select @@Identity", connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.InsertCustomer Execute Reader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.InsertCustomer Reading Data");
                        if (dataReader.Read())
                        {
                            // GetValue returns an object whose numeric type depends on the driver;
                            // Convert.ToInt32 accepts any numeric type whose value fits in an
                            // Int32.
                            customer.CustomerId = Convert.ToInt32(dataReader.GetValue(0));
                            customers.Add(customer);
                            LogHolder.Information($"QuoteAccessRepository.InsertCustomer: Done");
                            return customer.CustomerId;
                        }
                    }
                }
                // Reached only if "select @@Identity" returns no row; the insert itself has
                // already run by then.
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
            }
        }

        /// <summary>
        /// Deletes the Customers row with this id. Quote headers pointing at the customer are not
        /// changed here; ReplaceCustomer is the method that moves them to another customer.
        /// </summary>
        public void DeleteCustomer(int customerid)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.DeleteCustomer({customerid})");

                var currentCustomers = GetCustomers();

                var sql = "delete from [Customers] where [CustomerId] = ?";
                LogHolder.Verbose($"QuoteAccessRepository.DeleteCustomer Build OdbcCommand({sql})");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.DeleteCustomer ExecuteNonQuery");
                    command.Parameters.AddValue("@CustomerId", customerid);
                    command.ExecuteNonQuery();
                }

                LogHolder.Information($"QuoteAccessRepository.DeleteCustomer: Done");
                currentCustomers.Remove(currentCustomers.Find(c => c.CustomerId == customerid));
            }
        }

        /// <summary>
        /// Loads every customer and returns the first with this id, or null when none matches,
        /// since List.Find returns the default for a reference type.
        /// </summary>
        public IEntityCustomer GetCustomer(int customerid)
        {
            return GetCustomers().Find(c => c.CustomerId == customerid);
        }

        public IEntityCustomer GetCustomer(string customerNumber)
        {
            // Both sides are trimmed, so a stored " 1001 " matches "1001"; the comparison is
            // otherwise exact and case-sensitive. customerNumber must not be null.
            return GetCustomers().Find(c => c.CustomerNumber.Trim() == customerNumber.Trim());
        }

        /// <summary>
        /// Exact, case-sensitive match of the argument against the QBID column; the first match in
        /// CustomerName order is returned, or null.
        /// </summary>
        public IEntityCustomer GetCustomerByListID(string ListID)
        {
            return GetCustomers().Find(c => c.QBID == ListID);
        }

        /// <summary>
        /// Reads every Customers row in CustomerName order and maps all columns onto new entities.
        /// Each call re-reads the whole table, so the lookup methods that build on it cost a full
        /// table read each time.
        /// </summary>
        public List<IEntityCustomer> GetCustomers()
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetCustomers()");
                var result = new List<IEntityCustomer>();

                var sql = @"select [CustomerId], [CustomerNumber], [Company], [FirstName], [LastName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [Phone], [CellPhone], [Fax], [Email], 
                                    [WebSite], [SalesPerson], [CustomerType], [TaxExempt], [DeliverDefault], [InstallDefault], [GuaranteeDefault], [LaborDefault], [Comments], [CompanyId], [Country], 
                                    [QBID], [Terms], [EditSequence], [MiddleName], [CustomerName] 
                               from Customers
                              order by [CustomerName]";

                LogHolder.Verbose($"QuoteAccessRepository.GetCustomers Build OdbcCommand({sql})");
                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.GetCustomers ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetCustomers Reading Data");
                        while (dataReader.Read())
                        {
                            // Each row gets its own entity from the locator; the trailing comments
                            // record the column type and text size that the write methods mirror
                            // in their AddValue size arguments.
                            var customer = ServiceLocator.Current.Get<IEntityCustomer>();

                            customer.CustomerId = dataReader.ReadInt32("CustomerId");                             // int4
                            customer.CustomerNumber = dataReader.ReadString("CustomerNumber");                    // Text / size: 20
                            customer.Company = dataReader.ReadString("Company");                                  // Text / size: 50
                            customer.FirstName = dataReader.ReadString("FirstName");                              // Text / size: 50
                            customer.LastName = dataReader.ReadString("LastName");                                // Text / size: 50
                            customer.Address1 = dataReader.ReadString("Address1");                                // Text / size: 50
                            customer.Address2 = dataReader.ReadString("Address2");                                // Text / size: 50
                            customer.City = dataReader.ReadString("City");                                        // Text / size: 50
                            customer.StateOrProvince = dataReader.ReadString("StateOrProvince");                  // Text / size: 20
                            customer.ZipOrPostalCode = dataReader.ReadString("ZipOrPostalCode");                  // Text / size: 20
                            customer.Phone = dataReader.ReadString("Phone");                                      // Text / size: 30
                            customer.CellPhone = dataReader.ReadString("CellPhone");                              // Text / size: 30
                            customer.Fax = dataReader.ReadString("Fax");                                          // Text / size: 30
                            customer.Email = dataReader.ReadString("Email");                                      // Text / size: 50
                            customer.WebSite = dataReader.ReadString("WebSite");                                  // Text / size: 50
                            customer.SalesPerson = dataReader.ReadString("SalesPerson");                          // Text / size: 50
                            customer.CustomerType = dataReader.ReadBoolean("CustomerType");                       // bit
                            customer.TaxExempt = dataReader.ReadBoolean("TaxExempt");                             // bit
                            customer.DeliverDefault = dataReader.ReadBoolean("DeliverDefault");                   // bit
                            customer.InstallDefault = dataReader.ReadBoolean("InstallDefault");                   // bit
                            customer.GuaranteeDefault = dataReader.ReadBoolean("GuaranteeDefault");               // bit
                            customer.LaborDefault = dataReader.ReadBoolean("LaborDefault");                       // bit
                            customer.Comments = dataReader.ReadString("Comments");                                // Memo
                            customer.Country = dataReader.ReadString("Country");                                  // Text / size: 128
                            customer.QBID = dataReader.ReadString("QBID");                                        // Text / size: 128
                            customer.Terms = dataReader.ReadString("Terms");                                      // Text / size: 128
                            customer.EditSequence = dataReader.ReadString("EditSequence");                        // Text / size: 16
                            customer.MiddleName = dataReader.ReadString("MiddleName");                            // Text / size: 25
                            customer.CustomerName = dataReader.ReadString("CustomerName");                        // Text / size: 41

                            result.Add(customer);
                        }
                    }
                }

                LogHolder.Information($"QuoteAccessRepository.GetCustomers: Done");
                return result;
            }
        }

        public int InsertWGQuoteDetail(IEntityWGQuoteDetail detail)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.InsertWGQuoteDetail({detail})");

                var sql = @"insert into WGQuoteDetails ([QuoteId], [SKU], [SizeOrUnit], [Description], [ObjectId], [PriceId], [WGKit], [WGLocation] )
                                            values (?, ?, ?, ?, ?, ?, ?, ?)";

                LogHolder.Verbose($"QuoteAccessRepository.InsertWGQuoteDetail Build OdbcCommand({sql})");
                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.InsertWGQuoteDetail ExecuteNonQuery");
                    command.Parameters.AddValue("@QuoteId", detail.QuoteId);
                    command.Parameters.AddValue("@SKU", 50, detail.SKU);
                    command.Parameters.AddValue("@SizeOrUnit", 50, detail.SizeOrUnit);
                    command.Parameters.AddValue("@Description", 255, detail.Description);
                    command.Parameters.AddValue("@ObjectId", detail.ObjectId);
                    command.Parameters.AddValue("@PriceId", detail.PriceId);
                    command.Parameters.AddValue("@WGKit", detail.WGKit);
                    command.Parameters.AddValue("@WGLocation", 8, detail.WGLocation);
                    command.ExecuteNonQuery();
                }

                LogHolder.Verbose($"QuoteAccessRepository.InsertWGQuoteDetail Build OdbcCommand select @@Identity");
                using (var command = new OdbcCommand("select @@Identity", connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.InsertWGQuoteDetail ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.InsertWGQuoteDetail Read Data");
                        if (dataReader.Read())
                        {
                            LogHolder.Information($"QuoteAccessRepository.InsertWGQuoteDetail: Done");
                            // The new id is written onto the passed entity before returning, so
                            // the caller's object is updated in place as well as receiving the
                            // value.
                            detail.ItemId = Convert.ToInt32(dataReader.GetValue(0));
                            return detail.ItemId;
                        }
                    }
                }
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
            }
        }

        /// <summary>
        /// Loads one company by id. If no row matches, no exception is thrown: the returned entity
        /// has CompanyId set to the argument and every other member left at its default.
        /// </summary>
        public IEntityCompany GetCompany(int CompanyId)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetCompany({CompanyId})");

                var result = ServiceLocator.Current.Get<IEntityCompany>();
                // Setting CompanyId before the query means a missing company still comes back
                // carrying the requested id; when a row is found, ReadCompany overwrites it with
                // the stored value.
                result.CompanyId = CompanyId;

                var sql = @"select [CompanyId], [CompanyName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [PhoneNumber], [CellPhone], [Fax], [Email], [WebSite], 
                                 [TaxRate], [SalesPerson], [DaysToExpiration], [IncludeCategoryDiscount], [Delivery], [DeliveryTaxStatus], [Install], [InstallTaxStatus], 
                                 [Guarantee], [GuaranteeTaxStatus], [Labor], [LaborTaxStatus], [DescriptionOnQuote], [SQUOnQuote], [Note], [DefaultReportTemplate], 
                                 [CompanyNameOnQuote], [CompanyLogo], [Country], [LogoFileName], [GSTRate], [PSTRate], [HSTRateActive], [GSTRateActive], [PSTRateActive], 
                                 [Rounding], [DefaultFlag] 
                            from [Company] 
                           where [CompanyId] = ?";

                LogHolder.Verbose($"QuoteAccessRepository.GetCompany Build OdbcCommand({sql})");

                using (var command = new OdbcCommand(sql, connection))
                {
                    command.Parameters.AddValue("@CompanyId", CompanyId);

                    LogHolder.Verbose($"QuoteAccessRepository.GetCompany ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetCompany Read Data");
                        // Only the first row is mapped; CompanyId is the key, so at most one row
                        // is expected.
                        if (dataReader.Read())
                        {
                            ReadCompany(result, dataReader);
                        }
                    }
                }

                LogHolder.Information($"QuoteAccessRepository.GetCompany: Done");
                return result;
            }
        }

        /// <summary>
        /// Shared mapper for both GetCompany overloads. It reads columns by name, so each query
        /// that calls it must select every column named here; dropping one from a select list makes
        /// the read of that column fail.
        /// </summary>
        private static void ReadCompany(IEntityCompany result, OdbcDataReader reader)
        {
            result.CompanyId = reader.ReadInt32("CompanyId");                            // Int32, autonumber
            result.CompanyName = reader.ReadString("CompanyName");                       // string / size 50
            result.Address1 = reader.ReadString("Address1");                             // string
            result.Address2 = reader.ReadString("Address2");                             // string
            result.City = reader.ReadString("City");                                     // string
            result.StateOrProvince = reader.ReadString("StateOrProvince");               // string
            result.ZipOrPostalCode = reader.ReadString("ZipOrPostalCode");               // string
            result.PhoneNumber = reader.ReadString("PhoneNumber");                       // string
            result.CellPhone = reader.ReadString("CellPhone");                           // string
            result.Fax = reader.ReadString("Fax");                                       // string
            result.Email = reader.ReadString("Email");                                   // string
            result.WebSite = reader.ReadString("WebSite");                               // string
            result.TaxRate = reader.ReadNullableDouble("TaxRate");                       // double
            result.SalesPerson = reader.ReadString("SalesPerson");                       // string
            result.DaysToExpiration = reader.ReadNullableInt16("DaysToExpiration");      // Int16
            result.IncludeCategoryDiscount = reader.ReadBoolean("IncludeCategoryDiscount"); // Bool
            result.Delivery = reader.ReadBoolean("Delivery");                            // Bool
            result.DeliveryTaxStatus = reader.ReadBoolean("DeliveryTaxStatus");          // Bool
            result.Install = reader.ReadBoolean("Install");                              // Bool
            result.InstallTaxStatus = reader.ReadBoolean("InstallTaxStatus");            // Bool
            result.Guarantee = reader.ReadBoolean("Guarantee");                          // Bool
            result.GuaranteeTaxStatus = reader.ReadBoolean("GuaranteeTaxStatus");        // Bool
            result.Labor = reader.ReadBoolean("Labor");                                  // Bool
            result.LaborTaxStatus = reader.ReadBoolean("LaborTaxStatus");                // Bool
            result.DescriptionOnQuote = reader.ReadNullableInt32("DescriptionOnQuote");  // Int32
            result.SQUOnQuote = reader.ReadBoolean("SQUOnQuote");                        // Bool
            result.Note = reader.ReadString("Note");                                     // string
            result.DefaultReportTemplate = reader.ReadString("DefaultReportTemplate");   // string
            result.CompanyNameOnQuote = reader.ReadBoolean("CompanyNameOnQuote");        // Bool
            result.CompanyLogo = reader.ReadBytes("CompanyLogo");                        // Bytes
            result.Country = reader.ReadString("Country");                               // string
            result.LogoFileName = reader.ReadString("LogoFileName");                     // string
            result.GSTRate = reader.ReadNullableDouble("GSTRate");                       // double
            result.PSTRate = reader.ReadNullableDouble("PSTRate");                       // double
            result.HSTRateActive = reader.ReadBoolean("HSTRateActive");                  // Bool
            result.GSTRateActive = reader.ReadBoolean("GSTRateActive");                  // Bool
            result.PSTRateActive = reader.ReadBoolean("PSTRateActive");                  // Bool
            result.Rounding = reader.ReadNullableInt32("Rounding");                      // Int32
            result.DefaultFlag = reader.ReadBoolean("DefaultFlag");                      // Bool
        }

        /// <summary>
        /// Looks up a company by exact name instead of id. With no match, the returned entity comes
        /// straight from the locator with nothing set, including CompanyId, and no exception is
        /// raised.
        /// </summary>
        public IEntityCompany GetCompany(string companyName)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetCompany({companyName})");

                var result = ServiceLocator.Current.Get<IEntityCompany>();
                var sql = @"select [CompanyId], [CompanyName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [PhoneNumber], [CellPhone], [Fax], [Email], [WebSite], 
                                 [TaxRate], [SalesPerson], [DaysToExpiration], [IncludeCategoryDiscount], [Delivery], [DeliveryTaxStatus], [Install], [InstallTaxStatus], 
                                 [Guarantee], [GuaranteeTaxStatus], [Labor], [LaborTaxStatus], [DescriptionOnQuote], [SQUOnQuote], [Note], [DefaultReportTemplate], 
                                 [CompanyNameOnQuote], [CompanyLogo], [Country], [LogoFileName], [GSTRate], [PSTRate], [HSTRateActive], [GSTRateActive], [PSTRateActive], 
                                 [Rounding], [DefaultFlag] 
                            from [Company] 
                           where [CompanyName] = ?";

                LogHolder.Verbose($"QuoteAccessRepository.GetCompany Build OdbcCommand({sql})");

                using (var command = new OdbcCommand(sql, connection))
                {
                    // The name is bound with size 50, the size the CompanyName comment in
                    // ReadCompany records.
                    command.Parameters.AddValue("@CompanyName", 50, companyName);

                    LogHolder.Verbose($"QuoteAccessRepository.GetCompany ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetCompany Read Data");
                        // If several companies share the name, only the first returned row is
                        // mapped.
                        if (dataReader.Read())
                        {
                            ReadCompany(result, dataReader);
                        }
                    }
                }

                LogHolder.Information($"QuoteAccessRepository.GetCompany: Done");
                return result;
            }
        }

        /// <summary>
        /// Returns id, name and DefaultFlag of every company sorted by name ascending, which is
        /// lighter than loading full company records through GetCompany.
        /// </summary>
        public List<IEntityCompanySummary> GetCompanyList()
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetCompanyList()");
                var result = new List<IEntityCompanySummary>();

                var sql = "select CompanyId, CompanyName, DefaultFlag from Company order by CompanyName asc";

                LogHolder.Verbose($"QuoteAccessRepository.GetCompanyList Build OdbcCommand({sql})");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.GetCompanyList ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetCompanyList Reading Data");
                        while (dataReader.Read())
                        {
                            var company = ServiceLocator.Current.Get<IEntityCompanySummary>();

                            company.CompanyId = dataReader.ReadInt32("CompanyId");
                            company.Name = dataReader.ReadString("CompanyName");
                            company.Default = dataReader.ReadBoolean("DefaultFlag");

                            result.Add(company);
                        }
                    }
                }

                LogHolder.Information($"QuoteAccessRepository.GetCompanyList: Done");
                return result;
            }
        }

        /// <summary>
        /// Writes every column of the company identified by Company.CompanyId. The "?" markers are
        /// bound by position, so the parameters must be added in the order of the set clauses, with
        /// CompanyId last for the where clause.
        /// </summary>
        public void UpdateCompany(IEntityCompany Company)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.UpdateCompany({Company})");

                var sql = @"update [Company] set 
			[CompanyName] = ?
			,[Address1] = ?
			,[Address2] =?
			,[City] =?
			,[StateOrProvince] = ?
			,[ZipOrPostalCode] = ?
			,[PhoneNumber] = ?
			,[CellPhone] = ?
			,[Fax] = ?
			,[Email] = ?
			,[WebSite] = ?
			,[TaxRate] = ?
			,[SalesPerson] = ?
			,[DaysToExpiration] = ?
			,[IncludeCategoryDiscount] = ?
			,[Delivery] = ?
			,[DeliveryTaxStatus] = ?
			,[Install] = ?
			,[InstallTaxStatus] = ?
			,[Guarantee] = ?
			,[GuaranteeTaxStatus] = ?
			,[Labor] = ?
			,[LaborTaxStatus] = ?
			,[DescriptionOnQuote] = ?
			,[SQUOnQuote] = ?
			,[Note] = ?
			,[DefaultReportTemplate] = ?
			,[CompanyNameOnQuote] = ?
			,[CompanyLogo] = ?
			,[Country] = ?
			,[LogoFileName] = ?
			,[GSTRate] = ?
			,[PSTRate] = ?
			,[HSTRateActive] = ?
			,[GSTRateActive] = ?
			,[PSTRateActive] = ?
			,[Rounding] = ?
			,[DefaultFlag] = ?
			where [CompanyId] = ?";

                LogHolder.Verbose($"QuoteAccessRepository.UpdateCompany Build OdbcCommand({sql})");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.UpdateCompany ExecuteNonQuery");
                    command.Parameters.AddValue("@CompanyName", 50, Company.CompanyName);
                    command.Parameters.AddValue("@Address1", 50, Company.Address1);
                    command.Parameters.AddValue("@Address2", 50, Company.Address2);
                    command.Parameters.AddValue("@City", 50, Company.City);
                    command.Parameters.AddValue("@StateOrProvince", 20, Company.StateOrProvince);
                    command.Parameters.AddValue("@ZipOrPostalCode", 20, Company.ZipOrPostalCode);
                    command.Parameters.AddValue("@PhoneNumber", 30, Company.PhoneNumber);
                    command.Parameters.AddValue("@CellPhone", 30, Company.CellPhone);
                    // Fax is bound with size 50 here, while the customer methods use 30 for their
                    // Fax column; each follows its own table's column.
                    command.Parameters.AddValue("@Fax", 50, Company.Fax);
                    command.Parameters.AddValue("@Email", 50, Company.Email);
                    command.Parameters.AddValue("@WebSite", 50, Company.WebSite);
                    command.Parameters.AddValue("@TaxRate", Company.TaxRate);
                    command.Parameters.AddValue("@SalesPerson", 50, Company.SalesPerson);
                    command.Parameters.AddValue("@DaysToExpiration", Company.DaysToExpiration);
                    command.Parameters.AddValue("@IncludeCategoryDiscount", Company.IncludeCategoryDiscount);
                    command.Parameters.AddValue("@Delivery", Company.Delivery);
                    command.Parameters.AddValue("@DeliveryTaxStatus", Company.DeliveryTaxStatus);
                    command.Parameters.AddValue("@Install", Company.Install);
                    command.Parameters.AddValue("@InstallTaxStatus", Company.InstallTaxStatus);
                    command.Parameters.AddValue("@Guarantee", Company.Guarantee);
                    command.Parameters.AddValue("@GuaranteeTaxStatus", Company.GuaranteeTaxStatus);
                    command.Parameters.AddValue("@Labor", Company.Labor);
                    command.Parameters.AddValue("@LaborTaxStatus", Company.LaborTaxStatus);
                    command.Parameters.AddValue("@DescriptionOnQuote", Company.DescriptionOnQuote);
                    command.Parameters.AddValue("@SQUOnQuote", Company.SQUOnQuote);
                    command.Parameters.AddValue("@Note", -1, Company.Note);
                    command.Parameters.AddValue("@DefaultReportTemplate", 50, Company.DefaultReportTemplate);
                    command.Parameters.AddValue("@CompanyNameOnQuote", Company.CompanyNameOnQuote);
                    command.Parameters.AddValue("@CompanyLogo", Company.CompanyLogo);
                    command.Parameters.AddValue("@Country", 128, Company.Country);
                    command.Parameters.AddValue("@LogoFileName", 128, Company.LogoFileName);
                    command.Parameters.AddValue("@GSTRate", Company.GSTRate);
                    command.Parameters.AddValue("@PSTRate", Company.PSTRate);
                    command.Parameters.AddValue("@HSTRateActive", Company.HSTRateActive);
                    command.Parameters.AddValue("@GSTRateActive", Company.GSTRateActive);
                    command.Parameters.AddValue("@PSTRateActive", Company.PSTRateActive);
                    command.Parameters.AddValue("@Rounding", Company.Rounding);
                    // DefaultFlag is stored as given. Setting it to true here does not clear the
                    // flag on other companies; SetDefaultCompany is the method that keeps a single
                    // default.
                    command.Parameters.AddValue("@DefaultFlag", Company.DefaultFlag);
                    // Last parameter, matching the where clause "?"; moving it earlier would shift
                    // every value by one column.
                    command.Parameters.AddValue("@CompanyId", Company.CompanyId);

                    command.ExecuteNonQuery();
                }

                LogHolder.Information($"QuoteAccessRepository.UpdateCompany: Done");
            }
        }

        public int InsertCompany(IEntityCompany Company)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.InsertCompany({Company})");

                var sql = @"insert into [Company] ([CompanyName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [PhoneNumber], [CellPhone], [Fax], [Email], [WebSite], 
                                                 [TaxRate], [SalesPerson], [DaysToExpiration], [IncludeCategoryDiscount], [Delivery], [DeliveryTaxStatus], [Install], [InstallTaxStatus], 
                                                 [Guarantee], [GuaranteeTaxStatus], [Labor], [LaborTaxStatus], [DescriptionOnQuote], [SQUOnQuote], [Note], [DefaultReportTemplate], [CompanyNameOnQuote], 
                                                 [CompanyLogo], [Country], [LogoFileName], [GSTRate], [PSTRate], [HSTRateActive], [GSTRateActive], [PSTRateActive], [Rounding], [DefaultFlag] ) 
                                         values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                LogHolder.Verbose($"QuoteAccessRepository.InsertCompany Build OdbcCommand({sql})");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.InsertCompany ExecuteNonQuery)");
                    command.Parameters.AddValue("@CompanyName", 50, Company.CompanyName);
                    command.Parameters.AddValue("@Address1", 50, Company.Address1);
                    command.Parameters.AddValue("@Address2", 50, Company.Address2);
                    command.Parameters.AddValue("@City", 50, Company.City);
                    command.Parameters.AddValue("@StateOrProvince", 20, Company.StateOrProvince);
                    command.Parameters.AddValue("@ZipOrPostalCode", 20, Company.ZipOrPostalCode);
                    command.Parameters.AddValue("@PhoneNumber", 30, Company.PhoneNumber);
                    command.Parameters.AddValue("@CellPhone", 30, Company.CellPhone);
                    command.Parameters.AddValue("@Fax", 50, Company.Fax);
                    command.Parameters.AddValue("@Email", 50, Company.Email);
                    command.Parameters.AddValue("@WebSite", 50, Company.WebSite);
                    command.Parameters.AddValue("@TaxRate", Company.TaxRate);
                    command.Parameters.AddValue("@SalesPerson", 50, Company.SalesPerson);
                    command.Parameters.AddValue("@DaysToExpiration", Company.DaysToExpiration);
                    command.Parameters.AddValue("@IncludeCategoryDiscount", Company.IncludeCategoryDiscount);
                    command.Parameters.AddValue("@Delivery", Company.Delivery);
                    command.Parameters.AddValue("@DeliveryTaxStatus", Company.DeliveryTaxStatus);
                    command.Parameters.AddValue("@Install", Company.Install);
                    command.Parameters.AddValue("@InstallTaxStatus", Company.InstallTaxStatus);
                    command.Parameters.AddValue("@Guarantee", Company.Guarantee);
                    command.Parameters.AddValue("@GuaranteeTaxStatus", Company.GuaranteeTaxStatus);
                    command.Parameters.AddValue("@Labor", Company.Labor);
                    command.Parameters.AddValue("@LaborTaxStatus", Company.LaborTaxStatus);
                    command.Parameters.AddValue("@DescriptionOnQuote", Company.DescriptionOnQuote);
                    command.Parameters.AddValue("@SQUOnQuote", Company.SQUOnQuote);
                    command.Parameters.AddValue("@Note", -1, Company.Note);
                    command.Parameters.AddValue("@DefaultReportTemplate", 50, Company.DefaultReportTemplate);
                    command.Parameters.AddValue("@CompanyNameOnQuote", Company.CompanyNameOnQuote);
                    command.Parameters.AddValue("@CompanyLogo", Company.CompanyLogo);
                    command.Parameters.AddValue("@Country", 128, Company.Country);
                    command.Parameters.AddValue("@LogoFileName", 128, Company.LogoFileName);
                    command.Parameters.AddValue("@GSTRate", Company.GSTRate);
                    command.Parameters.AddValue("@PSTRate", Company.PSTRate);
                    command.Parameters.AddValue("@HSTRateActive", Company.HSTRateActive);
                    command.Parameters.AddValue("@GSTRateActive", Company.GSTRateActive);
                    command.Parameters.AddValue("@PSTRateActive", Company.PSTRateActive);
                    command.Parameters.AddValue("@Rounding", Company.Rounding);
                    // DefaultFlag is inserted as given, so inserting a company with the flag set
                    // can leave two flagged rows until SetDefaultCompany runs.
                    command.Parameters.AddValue("@DefaultFlag", Company.DefaultFlag);

                    command.ExecuteNonQuery();
                }

                LogHolder.Verbose($"QuoteAccessRepository.InsertCompany Build OdbcCommand select @@Identity");

                using (var command = new OdbcCommand("select @@Identity", connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.InsertCompany Execute Reader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        if (dataReader.Read())
                        {
                            LogHolder.Information($"QuoteAccessRepository.InsertCompany: Done");
                            // The entity passed in receives its new id, so callers can keep using
                            // the same object for later updates.
                            Company.CompanyId = Convert.ToInt32(dataReader.GetValue(0));
                            return Company.CompanyId;
                        }
                    }
                }
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
            }
        }

        /// <summary>
        /// Deletes the company row by id. CompanyHasAssociatedQuotes reports whether QuoteHeader
        /// rows still point at a company.
        /// </summary>
        public void DeleteCompany(int CompanyId)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.DeleteCompany{CompanyId}");

                var sql = "delete from [Company] where [CompanyId] = ?";

                LogHolder.Verbose($"QuoteAccessRepository.DeleteCompany Build OdbcCommand{sql}");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.DeleteCompany ExecuteNonQuery");
                    command.Parameters.AddValue("@CompanyId", CompanyId);
                    command.ExecuteNonQuery();
                }

                LogHolder.Information($"QuoteAccessRepository.DeleteCompany: Done");
            }
        }

        public int InsertQuoteHeader(IEntityQuoteHeader QuoteHeader)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.InsertQuoteHeader{QuoteHeader}");

                string sql = @"insert into [QuoteHeader] ([CustomerId], [QuoteNumber], [PONumber], [QuoteDate], [ExpirationDate], [TaxRate], [Terms], [Deposit], [QuoteAcceptance], [VersionNumber], 
                                                     [QuoteName], [Comments], [ProjectName], [Note], [ReportTemplate], [ProposalTitle], [ProjectThumbnail], [JobDescription], [CoverPageTitle], 
                                                     [GreenhouseId], [CompanyId], [HST], [GST], [PST], [ActiveTaxCode], [QuoteTotal]) 
                                             values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                LogHolder.Verbose($"QuoteAccessRepository.InsertQuoteHeader Build OdbcCommand{sql}");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.InsertQuoteHeader ExecuteNonQuery");
                    command.Parameters.AddValue("@CustomerId", QuoteHeader.CustomerId);
                    command.Parameters.AddValue("@QuoteNumber", 50, QuoteHeader.QuoteNumber);
                    command.Parameters.AddValue("@PONumber", 20, QuoteHeader.PONumber);
                    // The two date parameters are created with an explicit OdbcType.DateTime, with
                    // Precision and Scale set, instead of going through AddValue.
                    var commandParameter_3 = command.Parameters.Add("@QuoteDate", OdbcType.DateTime);
                    commandParameter_3.Precision = 26;
                    commandParameter_3.Scale = 3;
                    commandParameter_3.Value = QuoteHeader.QuoteDate;
                    // This second parameter reuses the name "@QuoteDate" but carries
                    // ExpirationDate; binding is positional, so it fills the fifth "?", the
                    // ExpirationDate column, regardless of its name.
                    var commandParameter_4 = command.Parameters.Add("@QuoteDate", OdbcType.DateTime);
                    commandParameter_4.Precision = 26;
                    commandParameter_4.Scale = 3;
                    commandParameter_4.Value = QuoteHeader.ExpirationDate;
                    command.Parameters.AddValue("@TaxRate", QuoteHeader.TaxRate);
                    command.Parameters.AddValue("@Terms", 50, QuoteHeader.Terms);
                    command.Parameters.AddValue("@Deposit", QuoteHeader.Deposit);
                    command.Parameters.AddValue("@QuoteAcceptance", QuoteHeader.QuoteAcceptance);
                    command.Parameters.AddValue("@VersionNumber", 50, QuoteHeader.VersionNumber);
                    command.Parameters.AddValue("@QuoteName", 50, QuoteHeader.QuoteName);
                    command.Parameters.AddValue("@Comments", 255, QuoteHeader.Comments);
                    command.Parameters.AddValue("@ProjectName", 100, QuoteHeader.ProjectName);
                    command.Parameters.AddValue("@Note", -1, QuoteHeader.Note);
                    command.Parameters.AddValue("@ReportTemplate", 120, QuoteHeader.ReportTemplate);
                    command.Parameters.AddValue("@ProposalTitle", 50, QuoteHeader.ProposalTitle);
                    command.Parameters.AddValue("@ProjectThumbnail", QuoteHeader.ProjectThumbnail);
                    command.Parameters.AddValue("@JobDescription", -1, QuoteHeader.JobDescription);
                    command.Parameters.AddValue("@CoverPageTitle", 255, QuoteHeader.CoverPageTitle);
                    command.Parameters.AddValue("@GreenhouseId", QuoteHeader.GreenhouseId);
                    command.Parameters.AddValue("@CompanyId", QuoteHeader.CompanyId);
                    command.Parameters.AddValue("@HST", QuoteHeader.HST);
                    command.Parameters.AddValue("@GST", QuoteHeader.GST);
                    command.Parameters.AddValue("@PST", QuoteHeader.PST);
                    command.Parameters.AddValue("@ActiveTaxCode", QuoteHeader.ActiveTaxCode);
                    command.Parameters.AddValue("@QuoteTotal", QuoteHeader.QuoteTotal);

                    command.ExecuteNonQuery();
                }

                LogHolder.Verbose($"QuoteAccessRepository.InsertQuoteHeader Build OdbcCommand select @@Identity");

                using (var command = new OdbcCommand("select @@Identity", connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.InsertQuoteHeader ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        if (dataReader.Read())
                        {
                            LogHolder.Information($"QuoteAccessRepository.InsertQuoteHeader: Done");
                            // The caller's header object gets the new QuoteId, which the detail
                            // rows then reference through their QuoteId.
                            QuoteHeader.QuoteId = Convert.ToInt32(dataReader.GetValue(0));
                            return QuoteHeader.QuoteId;
                        }
                    }
                }
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
            }
        }

        public void UpdateQuoteHeader(IEntityQuoteHeader QuoteHeader)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.UpdateQuoteHeader{QuoteHeader}");

                string sql = @"update [QuoteHeader] set 
			[CustomerId] = ?
			,[QuoteNumber] = ?
			,[PONumber] = ?
			,[QuoteDate] = ?
			,[ExpirationDate] = ?
			,[TaxRate] = ?
			,[Terms] = ?
			,[Deposit] = ?
			,[QuoteAcceptance] = ?
			,[VersionNumber] = ?
			,[QuoteName] = ?
			,[Comments] = ?
			,[ProjectName] = ?
			,[Note] = ?
			,[ReportTemplate] = ?
			,[ProposalTitle] = ?
			,[ProjectThumbnail] = ?
			,[JobDescription] = ?
			,[CoverPageTitle] = ?
			,[GreenhouseId] = ?
			,[CompanyId] = ?
			,[HST] = ?
			,[GST] = ?
			,[PST] = ?
			,[ActiveTaxCode] = ?
			,[QuoteTotal] = ?
			where [QuoteId] = ?";

                LogHolder.Verbose($"QuoteAccessRepository.UpdateQuoteHeader Build OdbcCommand{sql}");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.UpdateQuoteHeader ExecuteNonQuery");
                    command.Parameters.AddValue("@CustomerId", QuoteHeader.CustomerId);
                    command.Parameters.AddValue("@QuoteNumber", 50, QuoteHeader.QuoteNumber);
                    command.Parameters.AddValue("@PONumber", 20, QuoteHeader.PONumber);
                    var commandParameter_3 = command.Parameters.Add("@QuoteDate", OdbcType.DateTime);
                    commandParameter_3.Precision = 26;
                    commandParameter_3.Scale = 3;
                    commandParameter_3.Value = QuoteHeader.QuoteDate;
                    // Positional like the insert: despite the repeated name, this parameter
                    // supplies ExpirationDate.
                    var commandParameter_4 = command.Parameters.Add("@QuoteDate", OdbcType.DateTime);
                    commandParameter_4.Precision = 26;
                    commandParameter_4.Scale = 3;
                    commandParameter_4.Value = QuoteHeader.ExpirationDate;
                    command.Parameters.AddValue("@TaxRate", QuoteHeader.TaxRate);
                    command.Parameters.AddValue("@Terms", 50, QuoteHeader.Terms);
                    command.Parameters.AddValue("@Deposit", QuoteHeader.Deposit);
                    command.Parameters.AddValue("@QuoteAcceptance", QuoteHeader.QuoteAcceptance);
                    command.Parameters.AddValue("@VersionNumber", 50, QuoteHeader.VersionNumber);
                    command.Parameters.AddValue("@QuoteName", 50, QuoteHeader.QuoteName);
                    command.Parameters.AddValue("@Comments", 255, QuoteHeader.Comments);
                    command.Parameters.AddValue("@ProjectName", 100, QuoteHeader.ProjectName);
                    command.Parameters.AddValue("@Note", -1, QuoteHeader.Note);
                    command.Parameters.AddValue("@ReportTemplate", 120, QuoteHeader.ReportTemplate);
                    command.Parameters.AddValue("@ProposalTitle", 50, QuoteHeader.ProposalTitle);
                    command.Parameters.AddValue("@ProjectThumbnail", QuoteHeader.ProjectThumbnail);
                    command.Parameters.AddValue("@JobDescription", -1, QuoteHeader.JobDescription);
                    command.Parameters.AddValue("@CoverPageTitle", 255, QuoteHeader.CoverPageTitle);
                    command.Parameters.AddValue("@GreenhouseId", QuoteHeader.GreenhouseId);
                    command.Parameters.AddValue("@CompanyId", QuoteHeader.CompanyId);
                    command.Parameters.AddValue("@HST", QuoteHeader.HST);
                    command.Parameters.AddValue("@GST", QuoteHeader.GST);
                    command.Parameters.AddValue("@PST", QuoteHeader.PST);
                    command.Parameters.AddValue("@ActiveTaxCode", QuoteHeader.ActiveTaxCode);
                    command.Parameters.AddValue("@QuoteTotal", QuoteHeader.QuoteTotal);
                    // Fills the where clause "?", so it must remain the final parameter.
                    command.Parameters.AddValue("@QuoteId", QuoteHeader.QuoteId);

                    command.ExecuteNonQuery();
                }
                LogHolder.Information($"QuoteAccessRepository.UpdateQuoteHeader: Done");
            }
        }

        /// <summary>
        /// Loads one quote header. If no row matches, no exception is thrown: the returned entity
        /// carries only the requested QuoteId, with every other member at its default.
        /// </summary>
        public IEntityQuoteHeader GetQuoteHeader(int QuoteId)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetQuoteHeader{QuoteId}");
                var result = ServiceLocator.Current.Get<IEntityQuoteHeader>();
                // Set before the query because QuoteId is not in the select list; it is the only
                // source of the id on the returned entity.
                result.QuoteId = QuoteId;

                string sql = @"select [CustomerId], [QuoteNumber], [PONumber], [QuoteDate], [ExpirationDate], [TaxRate], [Terms], [Deposit], [QuoteAcceptance], [VersionNumber], [QuoteName], [Comments], 
                                 [ProjectName], [Note], [ReportTemplate], [ProposalTitle], [ProjectThumbnail], [JobDescription], [CoverPageTitle], [GreenhouseId], [CompanyId], [HST], [GST], [PST], 
                                 [ActiveTaxCode], [QuoteTotal] 
                            from [QuoteHeader] 
                           where [QuoteId] = ?";

                LogHolder.Verbose($"QuoteAccessRepository.GetQuoteHeader Build OdbcCommand{sql}");

                using (var command = new OdbcCommand(sql, connection))
                {
                    command.Parameters.AddValue("@QuoteId", QuoteId);

                    LogHolder.Verbose($"QuoteAccessRepository.GetQuoteHeader ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        // With no row, the mapping block is skipped and the partly filled entity
                        // is still returned.
                        if (dataReader.Read())
                        {
                            result.CustomerId = dataReader.ReadNullableInt32("CustomerId");                   // Int32
                            result.QuoteNumber = dataReader.ReadString("QuoteNumber");                        // string / size 50
                            result.PONumber = dataReader.ReadString("PONumber");                              // string / size 20
                            result.QuoteDate = dataReader.ReadNullableDateTime("QuoteDate");                   // DateTime, timestamp
                            result.ExpirationDate = dataReader.ReadNullableDateTime("ExpirationDate");         // DateTime, timestamp
                            result.TaxRate = dataReader.ReadNullableDouble("TaxRate");                        // Double
                            result.Terms = dataReader.ReadString("Terms");                                    // string / size 50
                            result.Deposit = dataReader.ReadNullableDecimal("Deposit");                       // Decimal
                            result.QuoteAcceptance = dataReader.ReadBoolean("QuoteAcceptance");               // Bool
                            result.VersionNumber = dataReader.ReadString("VersionNumber");                    // string / size 50
                            result.QuoteName = dataReader.ReadString("QuoteName");                           // string / size 50
                            result.Comments = dataReader.ReadString("Comments");                              // string / size 255
                            result.ProjectName = dataReader.ReadString("ProjectName");                       // string / size 100
                            result.Note = dataReader.ReadString("Note");                                      // string
                            result.ReportTemplate = dataReader.ReadString("ReportTemplate");                  // string / size 120
                            result.ProposalTitle = dataReader.ReadString("ProposalTitle");                    // string / size 50
                            result.ProjectThumbnail = dataReader.ReadBytes("ProjectThumbnail");               // Bytes
                            result.JobDescription = dataReader.ReadString("JobDescription");                  // string
                            result.CoverPageTitle = dataReader.ReadString("CoverPageTitle");                  // string / size 255
                            result.GreenhouseId = dataReader.ReadNullableInt32("GreenhouseId");               // Int32
                            result.CompanyId = dataReader.ReadNullableInt32("CompanyId");                     // Int32
                            result.HST = dataReader.ReadNullableDouble("HST");                                // Double
                            result.GST = dataReader.ReadNullableDouble("GST");                                // Double
                            result.PST = dataReader.ReadNullableDouble("PST");                                // Double
                            result.ActiveTaxCode = dataReader.ReadNullableInt32("ActiveTaxCode");             // Int32
                            result.QuoteTotal = dataReader.ReadNullableDecimal("QuoteTotal");                 // Decimal
                        }
                    }
                }

                LogHolder.Information($"QuoteAccessRepository.GetQuoteHeader: Done");
                return result;
            }
        }

        /// <summary>
        /// Removes only the header row; its QuoteDetail and WGQuoteDetails rows are removed by
        /// DeleteQuoteDetailByQuote and DeleteWGQuoteDetailByQuote.
        /// </summary>
        public void DeleteQuoteHeader(int QuoteId)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.DeleteQuoteHeader{QuoteId}");

                var sql = "delete from [QuoteHeader] where [QuoteId] = ?";

                LogHolder.Verbose($"QuoteAccessRepository.DeleteQuoteHeader Build OdbcCommand{sql}");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.DeleteQuoteHeader ExecuteNonQuery");
                    command.Parameters.AddValue("@QuoteId", QuoteId);
                    command.ExecuteNonQuery();
                }

                LogHolder.Information($"QuoteAccessRepository.DeleteQuoteHeader: Done");
            }
        }

        public int InsertQuoteDetail(IEntityQuoteDetail QuoteDetail)
        {
            try
            {
                using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
                {
                    connection.Open();

                    // Every field is logged at Information level before the insert, so the log
                    // shows the values even when the insert then fails.
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail(Quote ID = {QuoteDetail.QuoteId})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail(Layer = {QuoteDetail.Layer})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.SKU})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.SizeOrUnit})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.Classification})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.Description})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.ListPrice})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.Quantity})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.ItemDiscount})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.NetPrice})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.TaxStatusMaterial})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.DeliveryCharge})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.DeliveryTaxStatus})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.InstallCharge})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.InstallTaxStatus})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.GuaranteeCharge})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.GuaranteeTaxStatus})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.LaborCharge})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.LaborTaxStatus})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.IncludeInPlantList})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.IncludeInSupplyForm})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.ObjectId})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.RowNumber})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.PriceId})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.FlatRate})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.Hours})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.HourlyRate})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.LaborType})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.DiscountIndicator})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.Cost})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.OriginalCost})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.OriginalLaborCharge})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.OriginalGuaranteeCharge})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.OriginalInstallCharge})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.OriginalDeliveryCharge})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.OriginalNetPrice})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.OriginalListPrice})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.AccountListId})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.CostMethod})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.Multiplier})");
                    LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail({QuoteDetail.GreenhouseItemId})");

                    // Writes ObjectId to standard output in addition to the log.
                    Console.WriteLine($"ObjectId being inserted: {QuoteDetail.ObjectId}");

                    // The column list and the AddWithValue calls below must stay in the same
                    // order; each "?" takes the parameter at the same position.
                    var sql = @"insert into [QuoteDetail] ([QuoteId], [Layer], [SKU], [SizeOrUnit], [Classification], [Description], [ListPrice], [Quantity], [ItemDiscount], [NetPrice], [TaxStatusMaterial], 
                                      [DeliveryCharge], [DeliveryTaxStatus], [InstallCharge], [InstallTaxStatus], [GuaranteeCharge], [GuaranteeTaxStatus], [LaborCharge], [LaborTaxStatus], 
                                      [IncludeInPlantList], [IncludeInSupplyForm], [ObjectId], [RowNumber], [PriceId], [FlatRate], [Hours], [HourlyRate], [LaborType], [DiscountIndicator], 
                                      [Cost], [OriginalCost], [OriginalLaborCharge], [OriginalGuaranteeCharge], [OriginalInstallCharge], [OriginalDeliveryCharge], [OriginalNetPrice], 
                                      [OriginalListPrice], [AccountListId], [CostMethod], [Multiplier], [GreenhouseItemId]) 
                              values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                    LogHolder.Verbose($"QuoteAccessRepository.InsertQuoteDetail Build OdbcCommand({sql})");

                    using (var command = new OdbcCommand(sql, connection))
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.InsertQuoteDetail ExecuteNonQuery");
                        command.Parameters.AddWithValue("@QuoteId", QuoteDetail.QuoteId);
                        // ADO.NET treats a parameter whose Value is null differently from one
                        // holding DBNull.Value, so each nullable property is mapped to
                        // DBNull.Value explicitly to store a database NULL.
                        command.Parameters.AddWithValue("@Layer", QuoteDetail.Layer != null ? (object)QuoteDetail.Layer : DBNull.Value);
                        command.Parameters.AddWithValue("@SKU", QuoteDetail.SKU != null ? (object)QuoteDetail.SKU : DBNull.Value);
                        command.Parameters.AddWithValue("@SizeOrUnit", QuoteDetail.SizeOrUnit != null ? (object)QuoteDetail.SizeOrUnit : DBNull.Value);
                        command.Parameters.AddWithValue("@Classification", QuoteDetail.Classification != null ? (object)QuoteDetail.Classification : DBNull.Value);
                        command.Parameters.AddWithValue("@Description", QuoteDetail.Description != null ? (object)QuoteDetail.Description : DBNull.Value);
                        // These values are passed as they are, without the DBNull mapping used for
                        // the nullable properties.
                        command.Parameters.AddWithValue("@ListPrice", QuoteDetail.ListPrice);
                        command.Parameters.AddWithValue("@Quantity", QuoteDetail.Quantity);
                        command.Parameters.AddWithValue("@ItemDiscount", QuoteDetail.ItemDiscount == null ? System.DBNull.Value : (object)QuoteDetail.ItemDiscount);
                        command.Parameters.AddWithValue("@NetPrice", QuoteDetail.NetPrice);
                        command.Parameters.AddWithValue("@TaxStatusMaterial", QuoteDetail.TaxStatusMaterial);
                        command.Parameters.AddWithValue("@DeliveryCharge", QuoteDetail.DeliveryCharge);
                        command.Parameters.AddWithValue("@DeliveryTaxStatus", QuoteDetail.DeliveryTaxStatus);
                        command.Parameters.AddWithValue("@InstallCharge", QuoteDetail.InstallCharge);
                        command.Parameters.AddWithValue("@InstallTaxStatus", QuoteDetail.InstallTaxStatus);
                        command.Parameters.AddWithValue("@GuaranteeCharge", QuoteDetail.GuaranteeCharge);
                        command.Parameters.AddWithValue("@GuaranteeTaxStatus", QuoteDetail.GuaranteeTaxStatus);
                        command.Parameters.AddWithValue("@LaborCharge", QuoteDetail.LaborCharge);
                        command.Parameters.AddWithValue("@LaborTaxStatus", QuoteDetail.LaborTaxStatus);
                        command.Parameters.AddWithValue("@IncludeInPlantList", QuoteDetail.IncludeInPlantList);
                        command.Parameters.AddWithValue("@IncludeInSupplyForm", QuoteDetail.IncludeInSupplyForm);
                        command.Parameters.AddWithValue("@ObjectId", QuoteDetail.ObjectId == null ? System.DBNull.Value : (object)QuoteDetail.ObjectId);
                        command.Parameters.AddWithValue("@RowNumber", QuoteDetail.RowNumber);
                        command.Parameters.AddWithValue("@PriceId", QuoteDetail.PriceId == null ? System.DBNull.Value : (object)QuoteDetail.PriceId);
                        command.Parameters.AddWithValue("@FlatRate", QuoteDetail.FlatRate == null ? System.DBNull.Value : (object)QuoteDetail.FlatRate);
                        command.Parameters.AddWithValue("@Hours", QuoteDetail.Hours == null ? System.DBNull.Value : (object)QuoteDetail.Hours);
                        command.Parameters.AddWithValue("@HourlyRate", QuoteDetail.HourlyRate == null ? System.DBNull.Value : (object)QuoteDetail.HourlyRate);
                        command.Parameters.AddWithValue("@LaborType", QuoteDetail.LaborType == null ? System.DBNull.Value : (object)QuoteDetail.LaborType);
                        command.Parameters.AddWithValue("@DiscountIndicator", QuoteDetail.DiscountIndicator);
                        command.Parameters.AddWithValue("@Cost", QuoteDetail.Cost == null ? System.DBNull.Value : (object)QuoteDetail.Cost);
                        command.Parameters.AddWithValue("@OriginalCost", QuoteDetail.OriginalCost == null ? System.DBNull.Value : (object)QuoteDetail.OriginalCost);
                        command.Parameters.AddWithValue("@OriginalLaborCharge", QuoteDetail.OriginalLaborCharge == null ? System.DBNull.Value : (object)QuoteDetail.OriginalLaborCharge);
                        command.Parameters.AddWithValue("@OriginalGuaranteeCharge", QuoteDetail.OriginalGuaranteeCharge == null ? System.DBNull.Value : (object)QuoteDetail.OriginalGuaranteeCharge);
                        command.Parameters.AddWithValue("@OriginalInstallCharge", QuoteDetail.OriginalInstallCharge == null ? System.DBNull.Value : (object)QuoteDetail.OriginalInstallCharge);
                        command.Parameters.AddWithValue("@OriginalDeliveryCharge", QuoteDetail.OriginalDeliveryCharge == null ? System.DBNull.Value : (object)QuoteDetail.OriginalDeliveryCharge);
                        command.Parameters.AddWithValue("@OriginalNetPrice", QuoteDetail.OriginalNetPrice == null ? System.DBNull.Value : (object)QuoteDetail.OriginalNetPrice);
                        command.Parameters.AddWithValue("@OriginalListPrice", QuoteDetail.OriginalListPrice == null ? System.DBNull.Value : (object)QuoteDetail.OriginalListPrice);
                        command.Parameters.AddWithValue("@AccountListId", QuoteDetail.AccountListId != null ? (object)QuoteDetail.AccountListId : DBNull.Value);
                        command.Parameters.AddWithValue("@CostMethod", QuoteDetail.CostMethod == null ? System.DBNull.Value : (object)QuoteDetail.CostMethod);
                        command.Parameters.AddWithValue("@Multiplier", QuoteDetail.Multiplier == null ? System.DBNull.Value : (object)QuoteDetail.Multiplier);
                        command.Parameters.AddWithValue("@GreenhouseItemId", QuoteDetail.GreenhouseItemId == null ? System.DBNull.Value : (object)QuoteDetail.GreenhouseItemId);

                        command.ExecuteNonQuery();
                    }

                    LogHolder.Verbose($"QuoteAccessRepository.InsertQuoteDetail Build OdbcCommand select @@Identity");

                    using (var command = new OdbcCommand("select @@Identity", connection))
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.InsertQuoteDetail ExecuteReader");
                        using (OdbcDataReader dataReader = command.ExecuteReader())
                        {
                            if (dataReader.Read())
                            {
                                LogHolder.Information($"QuoteAccessRepository.InsertQuoteDetail: Done");
                                // The caller's entity receives its new ID, which UpdateQuoteDetail
                                // and DeleteQuoteDetail then use as the row key.
                                QuoteDetail.ID = Convert.ToInt32(dataReader.GetValue(0));
                                return QuoteDetail.ID;
                            }
                        }
                    }
                    throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
                }
            }
            catch (Exception ex)
            {
                // The exception text goes to the console and "throw;" rethrows the same exception
                // with its original stack trace, so callers still see the failure.
                Console.WriteLine(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Overwrites every column of the detail row identified by QuoteDetail.ID. Unlike
        /// InsertQuoteDetail it binds through AddValue, passing sizes for the text columns, and the
        /// parameters must follow the set clause order with ID last.
        /// </summary>
        public void UpdateQuoteDetail(IEntityQuoteDetail QuoteDetail)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.UpdateQuoteDetail{QuoteDetail}");

                string sql = @"update [QuoteDetail] set 
			[QuoteId] = ?
			,[Layer] = ?
			,[SKU] = ?
			,[SizeOrUnit] = ?
			,[Classification] = ?
			,[Description] = ?
			,[ListPrice] = ?
			,[Quantity] = ?
			,[ItemDiscount] = ?
			,[NetPrice] = ?
			,[TaxStatusMaterial] = ?
			,[DeliveryCharge] = ?
			,[DeliveryTaxStatus] = ?
			,[InstallCharge] = ?
			,[InstallTaxStatus] = ?
			,[GuaranteeCharge] = ?
			,[GuaranteeTaxStatus] = ?
			,[LaborCharge] = ?
			,[LaborTaxStatus] = ?
			,[IncludeInPlantList] = ?
			,[IncludeInSupplyForm] = ?
			,[ObjectId] = ?
			,[RowNumber] = ?
			,[PriceId] = ?
			,[FlatRate] = ?
			,[Hours] = ?
			,[HourlyRate] = ?
			,[LaborType] = ?
			,[DiscountIndicator] = ?
			,[Cost] = ?
			,[OriginalCost] = ?
			,[OriginalLaborCharge] = ?
			,[OriginalGuaranteeCharge] = ?
			,[OriginalInstallCharge] = ?
			,[OriginalDeliveryCharge] = ?
			,[OriginalNetPrice] = ?
			,[OriginalListPrice] = ?
			,[AccountListId] = ?
			,[CostMethod] = ?
			,[Multiplier] = ?
			,[GreenhouseItemId] = ?
			where [ID] = ?";

                LogHolder.Verbose($@"QuoteAccessRepository.UpdateQuoteDetail Build OdbcCommand: update [QuoteDetail] set 
			[QuoteId] = {QuoteDetail.QuoteId}
			,[Layer] = {QuoteDetail.Layer}
			,[SKU] = {QuoteDetail.SKU}
			,[SizeOrUnit] = {QuoteDetail.SizeOrUnit}
			,[Classification] = {QuoteDetail.Classification}
			,[Description] = {QuoteDetail.Description}
			,[ListPrice] = {QuoteDetail.ListPrice}
			,[Quantity] = {QuoteDetail.Quantity}
			,[ItemDiscount] = {QuoteDetail.ItemDiscount}
			,[NetPrice] = {QuoteDetail.NetPrice}
			,[TaxStatusMaterial] = {QuoteDetail.TaxStatusMaterial}
			,[DeliveryCharge] = {QuoteDetail.DeliveryCharge}
			,[DeliveryTaxStatus] = {QuoteDetail.DeliveryTaxStatus}
			,[InstallCharge] = {QuoteDetail.InstallCharge}
			,[InstallTaxStatus] = {QuoteDetail.InstallTaxStatus}
			,[GuaranteeCharge] = {QuoteDetail.GuaranteeCharge}
			,[GuaranteeTaxStatus] = {QuoteDetail.GuaranteeTaxStatus}
			,[LaborCharge] = {QuoteDetail.LaborCharge}
			,[LaborTaxStatus] = {QuoteDetail.LaborTaxStatus}
			,[IncludeInPlantList] = {QuoteDetail.IncludeInPlantList}
			,[IncludeInSupplyForm] = {QuoteDetail.IncludeInSupplyForm}
			,[ObjectId] = {QuoteDetail.ObjectId}
			,[RowNumber] = {QuoteDetail.RowNumber}
			,[PriceId] = {QuoteDetail.PriceId}
			,[FlatRate] = {QuoteDetail.FlatRate}
			,[Hours] = {QuoteDetail.Hours}
			,[HourlyRate] = {QuoteDetail.HourlyRate}
			,[LaborType] = {QuoteDetail.LaborType}
			,[DiscountIndicator] = {QuoteDetail.DiscountIndicator}
			,[Cost] = {QuoteDetail.Cost}
			,[OriginalCost] = {QuoteDetail.OriginalCost}
			,[OriginalLaborCharge] = {QuoteDetail.OriginalLaborCharge}
			,[OriginalGuaranteeCharge] = {QuoteDetail.OriginalGuaranteeCharge}
			,[OriginalInstallCharge] = {QuoteDetail.OriginalInstallCharge}
			,[OriginalDeliveryCharge] = {QuoteDetail.OriginalDeliveryCharge}
			,[OriginalNetPrice] = {QuoteDetail.OriginalNetPrice}
			,[OriginalListPrice] = {QuoteDetail.OriginalListPrice}
			,[AccountListId] = {QuoteDetail.AccountListId}
			,[CostMethod] = {QuoteDetail.CostMethod}
			,[Multiplier] = {QuoteDetail.Multiplier}
			,[GreenhouseItemId] = {QuoteDetail.GreenhouseItemId}
			where [ID] = ?");
                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.UpdateQuoteDetail ExecuteNonQuery");
                    // Each parameter fills the "?" at its position; the order here mirrors the set
                    // clauses exactly.
                    command.Parameters.AddValue("@QuoteId", QuoteDetail.QuoteId);
                    command.Parameters.AddValue("@Layer", 64, QuoteDetail.Layer);
                    command.Parameters.AddValue("@SKU", 50, QuoteDetail.SKU);
                    command.Parameters.AddValue("@SizeOrUnit", 50, QuoteDetail.SizeOrUnit);
                    command.Parameters.AddValue("@Classification", 50, QuoteDetail.Classification);
                    command.Parameters.AddValue("@Description", 255, QuoteDetail.Description);
                    command.Parameters.AddValue("@ListPrice", QuoteDetail.ListPrice);
                    command.Parameters.AddValue("@Quantity", QuoteDetail.Quantity);
                    command.Parameters.AddValue("@ItemDiscount", QuoteDetail.ItemDiscount);
                    command.Parameters.AddValue("@NetPrice", QuoteDetail.NetPrice);
                    command.Parameters.AddValue("@TaxStatusMaterial", QuoteDetail.TaxStatusMaterial);
                    command.Parameters.AddValue("@DeliveryCharge", QuoteDetail.DeliveryCharge);
                    command.Parameters.AddValue("@DeliveryTaxStatus", QuoteDetail.DeliveryTaxStatus);
                    command.Parameters.AddValue("@InstallCharge", QuoteDetail.InstallCharge);
                    command.Parameters.AddValue("@InstallTaxStatus", QuoteDetail.InstallTaxStatus);
                    command.Parameters.AddValue("@GuaranteeCharge", QuoteDetail.GuaranteeCharge);
                    command.Parameters.AddValue("@GuaranteeTaxStatus", QuoteDetail.GuaranteeTaxStatus);
                    command.Parameters.AddValue("@LaborCharge", QuoteDetail.LaborCharge);
                    command.Parameters.AddValue("@LaborTaxStatus", QuoteDetail.LaborTaxStatus);
                    command.Parameters.AddValue("@IncludeInPlantList", QuoteDetail.IncludeInPlantList);
                    command.Parameters.AddValue("@IncludeInSupplyForm", QuoteDetail.IncludeInSupplyForm);
                    command.Parameters.AddValue("@ObjectId", QuoteDetail.ObjectId);
                    command.Parameters.AddValue("@RowNumber", QuoteDetail.RowNumber);
                    command.Parameters.AddValue("@PriceId", QuoteDetail.PriceId);
                    command.Parameters.AddValue("@FlatRate", QuoteDetail.FlatRate);
                    command.Parameters.AddValue("@Hours", QuoteDetail.Hours);
                    command.Parameters.AddValue("@HourlyRate", QuoteDetail.HourlyRate);
                    command.Parameters.AddValue("@LaborType", QuoteDetail.LaborType);
                    command.Parameters.AddValue("@DiscountIndicator", QuoteDetail.DiscountIndicator);
                    command.Parameters.AddValue("@Cost", QuoteDetail.Cost);
                    command.Parameters.AddValue("@OriginalCost", QuoteDetail.OriginalCost);
                    command.Parameters.AddValue("@OriginalLaborCharge", QuoteDetail.OriginalLaborCharge);
                    command.Parameters.AddValue("@OriginalGuaranteeCharge", QuoteDetail.OriginalGuaranteeCharge);
                    command.Parameters.AddValue("@OriginalInstallCharge", QuoteDetail.OriginalInstallCharge);
                    command.Parameters.AddValue("@OriginalDeliveryCharge", QuoteDetail.OriginalDeliveryCharge);
                    command.Parameters.AddValue("@OriginalNetPrice", QuoteDetail.OriginalNetPrice);
                    command.Parameters.AddValue("@OriginalListPrice", QuoteDetail.OriginalListPrice);
                    command.Parameters.AddValue("@AccountListId", 128, QuoteDetail.AccountListId);
                    command.Parameters.AddValue("@CostMethod", QuoteDetail.CostMethod);
                    command.Parameters.AddValue("@Multiplier", QuoteDetail.Multiplier);
                    command.Parameters.AddValue("@GreenhouseItemId", QuoteDetail.GreenhouseItemId);
                    // The where clause "?" is filled by this last parameter, the detail row's ID.
                    command.Parameters.AddValue("@ID", QuoteDetail.ID);

                    command.ExecuteNonQuery();
                }

                LogHolder.Information($"QuoteAccessRepository.UpdateQuoteDetail: Done");
            }
        }

        /// <summary>
        /// Loads one detail row by ID through the same joined query and mapper as
        /// GetDetailForQuote, and throws NordetroRecordNotFoundException when no row matches.
        /// </summary>
        public IEntityQuoteDetail GetQuoteDetail(int ID)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                ServiceLocator.Current.Get<IEntityQuoteDetail>().ID = ID;
                // The inner joins to QuoteHeader and Company mean a detail row is found only when
                // its quote exists and that quote's CompanyId matches a company. The d. prefixes
                // are needed because QuoteHeader and Company also have columns named QuoteId,
                // DeliveryTaxStatus, InstallTaxStatus, GuaranteeTaxStatus and LaborTaxStatus.
                // Access SQL requires the nested parentheses when chaining more than one join.
                var sql = @"select d.[ID], d.[QuoteId], [Layer], [SKU], [SizeOrUnit], [Classification], [Description], [ListPrice], [Quantity], [ItemDiscount], [NetPrice], [TaxStatusMaterial], 
                                 [DeliveryCharge], d.[DeliveryTaxStatus], [InstallCharge], d.[InstallTaxStatus], [GuaranteeCharge], d.[GuaranteeTaxStatus], [LaborCharge], d.[LaborTaxStatus], 
                                 [IncludeInPlantList], [IncludeInSupplyForm], [ObjectId], [RowNumber], [PriceId], [FlatRate], [Hours], [HourlyRate], [LaborType], [DiscountIndicator], 
                                 [Cost], [OriginalCost], [OriginalLaborCharge], [OriginalGuaranteeCharge], [OriginalInstallCharge], [OriginalDeliveryCharge], [OriginalNetPrice], 
                                 [OriginalListPrice], [AccountListId], [CostMethod], [Multiplier], [GreenhouseItemId], [Rounding]
                            from (([QuoteDetail] as d
                           inner join QuoteHeader as h on h.QuoteId = d.QuoteId)
                           inner join [Company] as c on c.CompanyId = h.CompanyId)
                           where [ID] = ?";

                LogHolder.Verbose($"QuoteAccessRepository.GetQuoteDetail Build OdbcCommand({sql.Replace("?", ID.ToString())})");

                using (var command = new OdbcCommand(sql, connection))
                {
                    command.Parameters.AddValue("@ID", ID);

                    LogHolder.Verbose($"QuoteAccessRepository.GetQuoteDetail ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetQuoteDetail Read Data");
                        // ReadIntoDetail maps the current row; with no row the method falls
                        // through to the throw.
                        if (dataReader.Read())
                        {
                            LogHolder.Information($"QuoteAccessRepository.GetQuoteDetail: {ReadIntoDetail(dataReader)} Done");
                            return ReadIntoDetail(dataReader);
                        }
                    }
                }
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_QuoteDetailNotFound);
            }
        }

        /// <summary>
        /// Maps the current reader row onto a new detail entity. When PriceId is positive it
        /// follows price to product to subcategory through ObjectAccessRepository and copies each
        /// level's CostMethod, LaborType and Multiplier onto the Product* and Category* members,
        /// alongside the row's own values read below.
        /// </summary>
        private IEntityQuoteDetail ReadIntoDetail(OdbcDataReader reader)
        {
            LogHolder.Information($"QuoteAccessRepository.ReadIntoDetail({reader})");
            var result = ServiceLocator.Current.Get<IEntityQuoteDetail>();

            result.ID = reader.ReadInt32("ID");                                    // Int32, autonumber
            result.QuoteId = reader.ReadInt32("QuoteId");                          // Int32
            result.RowNumber = reader.ReadInt32("RowNumber");                      // Int32
            result.ObjectId = reader.ReadNullableInt32("ObjectId");                // Int32
            result.PriceId = reader.ReadNullableInt32("PriceId");                  // Int32

            // A null or non-positive PriceId skips the lookup, leaving the Product* and Category*
            // members at their defaults; for PriceId 57, the price's ObjectId gives the product,
            // and the product's SubcategoryId gives the subcategory.
            if (result.PriceId != null && result.PriceId > 0)
            {
                // A new ObjectAccessRepository is opened for each row that has a price, so
                // GetDetailForQuote performs these lookups once per priced row.
                using (var objectRepository = new ObjectAccessRepository())
                {
                    var price = objectRepository.GetPrice(result.PriceId.Value);
                    var product = objectRepository.GetProduct(price.ObjectId);
                    var subcategory = objectRepository.GetSubcategory(product.SubcategoryId);

                    result.ProductCostMethod = product.CostMethod;
                    result.ProductLaborType = product.LaborType;
                    result.ProductMultiplier = product.Multiplier;

                    result.CategoryCostMethod = subcategory.CostMethod;
                    result.CategoryLaborType = subcategory.LaborType;
                    result.CategoryMultiplier = subcategory.Multiplier;
                }
            }

            result.Layer = reader.ReadString("Layer");                             // string
            result.SKU = reader.ReadString("SKU");                                 // string
            result.SizeOrUnit = reader.ReadString("SizeOrUnit");                   // string
            result.Classification = reader.ReadString("Classification");           // string
            result.Description = reader.ReadString("Description");                 // string
            result.ListPrice = reader.ReadNullableDecimal("ListPrice");            // Decimal
            result.Quantity = reader.ReadNullableDouble("Quantity");               // Double
            result.ItemDiscount = reader.ReadNullableDouble("ItemDiscount");       // Double
            result.NetPrice = reader.ReadNullableDecimal("NetPrice");              // Decimal
            result.TaxStatusMaterial = reader.ReadBoolean("TaxStatusMaterial");    // Bool
            result.DeliveryCharge = reader.ReadNullableDecimal("DeliveryCharge");  // Decimal
            result.DeliveryTaxStatus = reader.ReadBoolean("DeliveryTaxStatus");    // Bool
            result.InstallCharge = reader.ReadNullableDecimal("InstallCharge");    // Decimal
            result.InstallTaxStatus = reader.ReadBoolean("InstallTaxStatus");      // Bool
            result.GuaranteeCharge = reader.ReadNullableDecimal("GuaranteeCharge"); // Decimal
            result.GuaranteeTaxStatus = reader.ReadBoolean("GuaranteeTaxStatus");  // Bool
            result.LaborCharge = reader.ReadNullableDecimal("LaborCharge");        // Decimal
            result.LaborTaxStatus = reader.ReadBoolean("LaborTaxStatus");          // Bool
            result.IncludeInPlantList = reader.ReadBoolean("IncludeInPlantList");  // Bool
            result.IncludeInSupplyForm = reader.ReadBoolean("IncludeInSupplyForm"); // Bool
            result.FlatRate = reader.ReadNullableDecimal("FlatRate");              // Decimal
            result.Hours = reader.ReadNullableDouble("Hours");                     // Double
            result.HourlyRate = reader.ReadNullableDecimal("HourlyRate");          // Decimal
            result.DiscountIndicator = reader.ReadBoolean("DiscountIndicator");    // Bool
            result.Cost = reader.ReadNullableDecimal("Cost");                      // Decimal
            result.OriginalCost = reader.ReadNullableDecimal("OriginalCost");      // Decimal
            result.OriginalLaborCharge = reader.ReadNullableDecimal("OriginalLaborCharge"); // Decimal
            result.OriginalGuaranteeCharge = reader.ReadNullableDecimal("OriginalGuaranteeCharge"); // Decimal
            result.OriginalInstallCharge = reader.ReadNullableDecimal("OriginalInstallCharge"); // Decimal
            result.OriginalDeliveryCharge = reader.ReadNullableDecimal("OriginalDeliveryCharge"); // Decimal
            result.OriginalNetPrice = reader.ReadNullableDecimal("OriginalNetPrice"); // Decimal
            result.OriginalListPrice = reader.ReadNullableDecimal("OriginalListPrice"); // Decimal
            result.AccountListId = reader.ReadString("AccountListId");             // string
            result.GreenhouseItemId = reader.ReadNullableInt32("GreenhouseItemId"); // Int32
            // Rounding is not among the QuoteDetail columns written by the insert and update; it
            // comes from the joined Company row, so every detail in a quote carries its company's
            // rounding value.
            result.Rounding = reader.ReadInt32("Rounding");
            result.LaborType = reader.ReadNullableInt32("LaborType");
            result.Multiplier = reader.ReadNullableDouble("Multiplier");
            result.CostMethod = reader.ReadNullableInt32("CostMethod");

            return result;
        }

        /// <summary>
        /// Deletes the single detail row with this ID; an ID that matches nothing is not reported.
        /// </summary>
        public void DeleteQuoteDetail(int QuoteDetailId)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.DeleteQuoteDetail({QuoteDetailId})");
                string sql = "delete from [QuoteDetail] where [ID] =?";

                LogHolder.Verbose($"QuoteAccessRepository.DeleteQuoteDetail Build OdbcCommand({sql.Replace("?", QuoteDetailId.ToString())})");

                using (var command = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose($"QuoteAccessRepository.DeleteQuoteDetail ExecuteNonQuery");
                    command.Parameters.AddValue("@ID", QuoteDetailId);
                    command.ExecuteNonQuery();
                }

                LogHolder.Information($"QuoteAccessRepository.DeleteQuoteDetail: Done");
            }

        }

        /// <summary>
        /// Returns every detail of the quote in RowNumber order, mapping each row through
        /// ReadIntoDetail. A quote with no detail rows, or whose header or company is missing
        /// because of the inner joins, yields an empty list.
        /// </summary>
        public List<IEntityQuoteDetail> GetDetailForQuote(int quoteid)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                LogHolder.Information($"QuoteAccessRepository.GetDetailForQuote({quoteid})");
                var result = new List<IEntityQuoteDetail>();

                string sql = @"select d.[ID], d.[QuoteId], [Layer], [SKU], [SizeOrUnit], [Classification], [Description], [ListPrice], [Quantity], [ItemDiscount], [NetPrice], [TaxStatusMaterial], 
                                 [DeliveryCharge], d.[DeliveryTaxStatus], [InstallCharge], d.[InstallTaxStatus], [GuaranteeCharge], d.[GuaranteeTaxStatus], [LaborCharge], d.[LaborTaxStatus], 
                                 [IncludeInPlantList], [IncludeInSupplyForm], [ObjectId], [RowNumber], [PriceId], [FlatRate], [Hours], [HourlyRate], [LaborType], [DiscountIndicator], 
                                 [Cost], [OriginalCost], [OriginalLaborCharge], [OriginalGuaranteeCharge], [OriginalInstallCharge], [OriginalDeliveryCharge], [OriginalNetPrice], 
                                 [OriginalListPrice], [AccountListId], [CostMethod], [Multiplier], [GreenhouseItemId], [Rounding]
                            from (([QuoteDetail] as d
                           inner join QuoteHeader as h on h.QuoteId = d.QuoteId )
                           inner join [Company] as c on c.CompanyId = h.CompanyId )
                           where d.[QuoteId] = ?
                           order by RowNumber";
                LogHolder.Verbose($"QuoteAccessRepository.GetDetailForQuote Build OdbcCommand({sql.Replace("?", quoteid.ToString())})");
                using (var command = new OdbcCommand(sql, connection))
                {
                    command.Parameters.AddValue("@QuoteId", quoteid);

                    LogHolder.Verbose($"QuoteAccessRepository.GetDetailForQuote ExecuteReader");
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        LogHolder.Verbose($"QuoteAccessRepository.GetDetailForQuote Read Data");
                        while (dataReader.Read())
                        {
                            // ReadIntoDetail may open an ObjectAccessRepository while this reader
                            // is still open, so each priced row also costs the price, product and
                            // subcategory lookups.
                            result.Add(ReadIntoDetail(dataReader));
                        }
                    }
                }

                LogHolder.Information($"QuoteAccessRepository.DeleteQuoteDetail: Done");
                return result;
            }
        }

        /// <summary>
        /// Returns true when any customer other than customerId has the same display name as the
        /// name built from the arguments, or the same trimmed customer number. customerNumber must
        /// not be null, since Trim is called on it.
        /// </summary>
        public bool CheckForDuplicate(int customerId, string firstName, string middleName, string lastName, string companyName, string customerNumber)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();
                string displayName;
                string fullName = string.Empty;
                var customers = new List<IEntityCustomerSummary>();

                // Excluding customerId keeps a customer being edited from matching its own row.
                using (var command = new OdbcCommand(@"select CustomerId, FirstName, MiddleName, LastName, Company, CustomerNumber
                               from Customers
                              where CustomerId <> ?", connection))
                {
                    command.Parameters.AddValue("@CustomerId", customerId);

                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            var summaryItem = ServiceLocator.Current.Get<IEntityCustomerSummary>();
                            summaryItem.CustomerId = dataReader.ReadInt32("CustomerId");
                            summaryItem.FirstName = dataReader.ReadString("FirstName");
                            summaryItem.LastName = dataReader.ReadString("LastName");
                            // displayName first holds the stored middle name and is used to build
                            // the name below.
                            displayName = dataReader.ReadString("MiddleName");
                            summaryItem.Company = dataReader.ReadString("Company");

                            // A non-blank Company becomes the display name; otherwise it is first
                            // and last name, with the middle name between them when present. A
                            // customer with Company "Acme" therefore has display name "Acme" and
                            // can only match a fullName equal to "Acme".
                            if (string.IsNullOrWhiteSpace(summaryItem.Company))
                            {
                                if (string.IsNullOrWhiteSpace(displayName))
                                {
                                    summaryItem.DisplayName = string.Format("{0} {1}", summaryItem.FirstName, summaryItem.LastName);
                                }
                                else
                                {
                                    summaryItem.DisplayName = string.Format("{0} {1} {2}", summaryItem.FirstName, displayName, summaryItem.LastName);
                                }
                            }
                            else
                            {
                                summaryItem.DisplayName = summaryItem.Company;
                            }

                            summaryItem.CustomerNumber = dataReader.ReadString("CustomerNumber");

                            customers.Add(summaryItem);
                        }
                    }

                    // fullName is built the same way as the stored display names without a
                    // company: "Ann" and "Lee" with a blank middle name give "Ann Lee", and with
                    // middle "B" give "Ann B Lee".
                    if (string.IsNullOrWhiteSpace(middleName))
                    {
                        fullName = string.Format("{0} {1}", firstName, lastName);
                    }
                    else
                    {
                        fullName = string.Format("{0} {1} {2}", firstName, middleName, lastName);
                    }

                    foreach (var customer in customers)
                    {
                        // Name equality is exact and case-sensitive; the number test trims both
                        // sides, so " 1001" matches "1001". The first match returns true at once.
                        if (customer.DisplayName == fullName || customer.CustomerNumber.Trim() == customerNumber.Trim()) { return true; }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns SalesPerson from the first row the Company table returns, with no filter or
        /// order, or null when the table is empty.
        /// </summary>
        public string GetSalesPerson()
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                using (var command = new OdbcCommand(@"Select SalesPerson
                             from company", connection))
                {                    
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        if (dataReader.Read())
                        {
                            return dataReader.ReadString("SalesPerson");
                        }
                    }
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the largest customer number as text, comparing numbers by length before
        /// characters, or null when there are no customers or the maximum is blank.
        /// </summary>
        public string GetMaxNumber()
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                // Each number is left-padded with spaces to 20 characters before Max is taken, so
                // shorter numbers sort lower. "9" becomes 19 spaces plus "9", "10" becomes 18
                // spaces plus "10"; at the first differing position a space meets "1", so "10" is
                // the larger. The returned string keeps the padding spaces.
                using (var command = new OdbcCommand(@"select Max(Space(20-Len(CustomerNumber))+CustomerNumber) as MaxCustomerNumber
                             from customers", connection))
                {
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        if (dataReader.Read())
                        {
                            var max = dataReader.ReadString("MaxCustomerNumber");
                            // Max over an empty table is NULL; that case and an all-blank maximum
                            // both return null.
                            if (string.IsNullOrWhiteSpace(max))
                            {
                                return null;
                            }
                            return max;
                        }
                    }
                    return null;
                }
            }
        }

        /// <summary>
        /// Lists ReportTypeID 2 templates for the locale from ObjectAccessRepository.GetLocale,
        /// ordered by Sequence. Template names are returned as stored, without the ".plr" rewrite
        /// used for standard reports.
        /// </summary>
        public List<IEntityReport> GetQuoteReportList()
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();
                int localeId = 0;
                using (var objectRepository = new ObjectAccessRepository())
                {
                    localeId = objectRepository.GetLocale();
                }

                var result = new List<IEntityReport>();

                using (var command = new OdbcCommand("select Sequence, ReportName, ReportTemplate from ReportTemplates where LocaleID = ? and ReportTypeID = 2 order by Sequence", connection))
                {
                    command.Parameters.AddValue("@LocaleID", localeId);
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            var itemReport = ServiceLocator.Current.Get<IEntityReport>();
                            itemReport.Sequence = dataReader.ReadInt32("Sequence");
                            itemReport.Name = dataReader.ReadString("ReportName");
                            itemReport.Template = dataReader.ReadString("ReportTemplate");

                            result.Add(itemReport);
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Returns each distinct ObjectId used by any quote detail. The where clause excludes null
        /// ObjectIds, so each entry holds a value even though the list type allows null.
        /// </summary>
        public List<int?> GetProductList()
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                var results = new List<int?>();

                using (var command = new OdbcCommand("select distinct ObjectId from QuoteDetail where ObjectId is not null", connection))
                {
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            int? item = reader.ReadInt32("ObjectId");
                            results.Add(item);
                        }
                    }
                }
                return results;
            }

        }

        /// <summary>
        /// Same as the parameterless overload but limited to one quote's detail rows; a quote with
        /// no products gives an empty list.
        /// </summary>
        public List<int?> GetProductList(int quoteid)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                var results = new List<int?>();

                using (var command = new OdbcCommand("select distinct ObjectId from QuoteDetail where ObjectId is not null and QuoteID = ?", connection))
                {
                    command.Parameters.AddValue("@QuoteID", quoteid);

                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            int? item = reader.ReadInt32("ObjectId");
                            results.Add(item);
                        }
                    }
                }
                return results;
            }
        }

        /// <summary>
        /// Moves every quote header from oldcustomerid to newcustomerid in one update; no customer
        /// row is changed or deleted here.
        /// </summary>
        public void ReplaceCustomer(int oldcustomerid, int newcustomerid)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                using (var command = new OdbcCommand(@"update QuoteHeader
                                set CustomerId = ?
                              where CustomerId = ?", connection))
                {
                    // The new id is added first because the set clause "?" precedes the where
                    // clause "?" in the statement.
                    command.Parameters.AddValue("@NewCustomerid", newcustomerid);
                    command.Parameters.AddValue("@OldCustomerId", oldcustomerid);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the highest QuoteID in QuoteHeader. When the table is empty, max yields no value
        /// and the method returns 1.
        /// </summary>
        public int GetMaxQuoteId()
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                using (var command = new OdbcCommand("select max(QuoteID) as MaxQuote from [QuoteHeader]", connection))
                {
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            // A missing maximum falls through to return 1, the same value as a
                            // table whose only quote has id 1.
                            var results = reader.ReadNullableInt32("MaxQuote");
                            if (results.HasValue)
                                return results.Value;
                            return 1;
                        }
                    }
                }
                return 1;
            }
        }

        /// <summary>
        /// Two-step lookup of a ReportTypeID 1 report by name: the Sequence is found for the
        /// ObjectAccessRepository locale, then the report is read by that Sequence through a join
        /// to ReportLocale.
        /// </summary>
        public IEntityReport GetReport(string reportName)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();
                int localeId = 0;
                using (var objectAccessRepository = new ObjectAccessRepository())
                {
                    localeId = objectAccessRepository.GetLocale();
                }

                var sequence = 0;
                // Only the first matching row is used; an unknown name leaves sequence at 0.
                using (var command = new OdbcCommand(@"select [Sequence]
                      from [ReportTemplates] 
                     where ReportTypeID = 1 
                       and ReportName = ?
                       and LocaleID = ?", connection))
                {
                    // The name is bound first and the locale second, matching the order of the two
                    // "?" markers in the query.
                    command.Parameters.AddValue("@ReportName", 120, reportName);
                    command.Parameters.AddValue("@LocaleId", localeId);
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        if (dataReader.Read())
                        {
                            sequence = dataReader.ReadInt32("Sequence");
                        }
                    }
                }

                // This second query filters by the LocaleID stored in ReportLocale, not by
                // localeId from the first step; when the two differ, the report read may come from
                // another locale or not be found.
                using (var command = new OdbcCommand(@"select ReportName, ReportTemplate 
                               from ReportTemplates as rt 
                              inner join ReportLocale as rl on rl.LocaleID = rt.LocaleID  
                              where Sequence = ? 
                                and ReportTypeID = 1", connection))
                {
                    command.Parameters.AddValue("@Sequence", sequence);

                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        if (dataReader.Read())
                        {
                            var result = ServiceLocator.Current.Get<IEntityReport>();

                            result.Sequence = sequence;
                            result.Name = dataReader.ReadString("ReportName");
                            result.Template = dataReader.ReadString("ReportTemplate");

                            return result;
                        }
                    }
                }
                // Thrown when no template with that Sequence and type 1 exists for the
                // ReportLocale locale, including the Sequence 0 left by an unknown name.
                throw new NordetroRecordNotFoundException("Report not found");
            }
        }

        /// <summary>
        /// Returns true when at least one QuoteHeader row references the company, false otherwise.
        /// </summary>
        public bool CompanyHasAssociatedQuotes(int companyId)
        {
            using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
            {
                connection.Open();

                var result = false;
                using (var command = new OdbcCommand("select top 1 count(*) from [QuoteHeader]  where [CompanyId] = ?", connection))
                {
                    command.Parameters.AddValue("@CompanyId", companyId);
                    using (OdbcDataReader dataReader = command.ExecuteReader())
                    {
                        if (dataReader.Read())
                        {
                            // The count is converted with Convert.ToBoolean, so 0 gives false and
                            // any non-zero count, such as 3, gives true.
                            result = Convert.ToBoolean(dataReader.GetValue(0));
                        }
                    }
                }

                return result;
            }
        }



        #region IDisposable Support
        /// <summary>
        /// Only records that Dispose ran; the class owns no connection or other resource between
        /// calls.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Logs and sets the flag the first time; later calls change nothing. No resources need
        /// releasing because each method disposes its own connection.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            LogHolder.Information($"QuoteAccessRepository.Dispose({disposing})");
            if (!disposedValue)
            {
                disposedValue = true;
            }
            LogHolder.Information($"QuoteAccessRepository.Dispose: Done");
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            // Tells the runtime not to run a finalizer for this object, following the standard
            // disposable pattern that this Dispose method implements.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
