/*
 * Reads and writes quoting data through one ODBC connection: companies, customers, quote headers,
 * quote lines, secondary quote lines and report templates. The constructor opens the connection
 * and Dispose closes it, so every instance must be disposed when the caller is done. Each
 * statement is text with ? placeholders, and ODBC binds them by position, so the parameters in
 * each method must be added in placeholder order whatever names they carry. Inserts read the new
 * key back with select @@Identity on the same connection and write it into the entity passed in.
 * Report lists take the locale from a separate ObjectAccessRepository, while single-report lookups
 * join to the ReportLocale table.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;

namespace Nordetro.PROLandscape.Repositories
{
    /// <summary>
    /// A repository for managing the various quoting data in the PROLand-Quote.mdb Microsoft Access database
    /// </summary>
    public class QuoteAccessRepository : IQuoteRepository, IDisposable
    {
        /// <summary>
        /// Connection to the database
        /// </summary>
        OdbcConnection connection;

        /// <summary>
        /// Constructor.  Establish a connection to the database
        /// </summary>
        public QuoteAccessRepository()
        {
            // The connection is created once per instance and shared by every method in the class.
            // It stays open until Dispose closes it. Restore is the only method that closes and
            // reopens it while the instance is in use.
            connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString);
            // If Open throws, for example because the connection string is wrong or the database
            // file cannot be opened, the constructor throws and no repository instance exists to
            // dispose.
            connection.Open();
        }

        /// <summary>
        /// Gets the default company
        /// </summary>
        /// <returns></returns>
        public int GetDefaultCompanyId()
        {
            // The query has no order by. If more than one company carries DefaultFlag = 1, the id
            // returned is whichever of them the driver yields first.
            using (var command = new OdbcCommand("select CompanyID from Company where DefaultFlag = 1", connection))
            using (var reader = command.ExecuteReader())
            {
                // An empty result means no company is flagged as default. That is reported with
                // the record-not-found exception rather than a zero id, so callers must be ready
                // to catch it.
                if (reader.Read())
                    return reader.ReadInt32("CompanyID");
                else
                    throw new NordetroRecordNotFoundException("No active company found.");
            }
        }

        /// <summary>
        /// Sets a company to be the default company and removes default from all others
        /// </summary>
        /// <param name="companyId"></param>
        public void SetDefaultCompany(int companyId)
        {
            // the default company cannot be anyone else
            using (var command = new OdbcCommand("update Company set DefaultFlag = 0 where CompanyId <> ?", connection))
            {
                // Every other company is cleared first and the chosen one is flagged second, which
                // leaves at most this company flagged. The two updates run as separate statements
                // with no transaction, so an error between them leaves no company flagged at all.
                command.Parameters.AddValue("@CompanyId", companyId);
                command.ExecuteNonQuery();
            }

            // set the default
            using (var command = new OdbcCommand("update Company set DefaultFlag = 1 where CompanyId = ?", connection))
            {
                // If companyId matches no row, this second update changes nothing. Every company
                // then has DefaultFlag 0, and a later GetDefaultCompanyId throws the
                // record-not-found exception.
                command.Parameters.AddValue("@CompanyId", companyId);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// returns the number of companies on file
        /// </summary>
        /// <returns></returns>
        public int GetCompanyCount()
        {
            // count(CompanyID) counts the rows whose CompanyID is not null. An empty Company table
            // still yields one row holding 0, so the count comes back as 0 rather than as an empty
            // result.
            using (var command = new OdbcCommand("select count(CompanyID) from Company", connection))
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                    return reader.GetInt32(0);
                else
                    throw new NordetroRecordNotFoundException("No companies defined.");
            }
        }

        /// <summary>
        /// Gets the report locale
        /// </summary>
        /// <returns></returns>
        public int GetReportLocale()
        {
            // The table is read as a single-row setting: the LocaleID of the first row returned is
            // used. SetReportLocale writes the same value into every row, which keeps that first
            // row in step.
            using (var command = new OdbcCommand("select LocaleID from ReportLocale", connection))
            using (var reader = command.ExecuteReader())
            {
                // An empty ReportLocale table ends in the record-not-found exception here, not in
                // a default locale.
                if (reader.Read())
                    return reader.GetInt32(0);
                else
                    throw new NordetroRecordNotFoundException("No report locale defined.");
            }
        }

        /// <summary>
        /// Sets the report locale.  Locale 0 means no reports have been configured
        /// </summary>
        /// <param name="locale"></param>
        public void SetReportLocale(int locale)
        {
            // With no where clause, this rewrites LocaleID on every ReportLocale row. On an empty
            // table nothing is written and no row is created, so a later GetReportLocale still
            // throws.
            using (var command = new OdbcCommand("update ReportLocale set LocaleID = ?", connection))
            {
                command.Parameters.AddValue("@LocaleID", locale);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Collects the ids of every quote header whose CustomerId equals the argument, in the
        /// order the driver returns them. A customer with no quotes gives an empty list, not an
        /// exception.
        /// </summary>
        public List<int> GetQuoteListForCustomer(int customerId)
        {
            var result = new List<int>();
            using (var command = new OdbcCommand("select QuoteId from QuoteHeader where CustomerId = ?", connection))
            {
                command.Parameters.AddValue("@CustomerId", customerId);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        result.Add(reader.ReadInt32("QuoteId"));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Removes every QuoteDetail row that belongs to one quote and leaves the header row in
        /// place. A quote with no lines simply affects zero rows.
        /// </summary>
        public void DeleteQuoteDetailByQuote(int quoteId)
        {
            using (var command = new OdbcCommand("delete from QuoteDetail where QuoteId = ?", connection))
            {
                command.Parameters.AddValue("@QuoteId", quoteId);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Follows the same pattern as DeleteQuoteDetailByQuote, but on the WGQuoteDetails table
        /// that InsertWGQuoteDetail fills.
        /// </summary>
        public void DeleteWGQuoteDetailByQuote(int quoteId)
        {
            using (var command = new OdbcCommand("delete from WGQuoteDetails where QuoteId = ?", connection))
            {
                command.Parameters.AddValue("@QuoteId", quoteId);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns a list of reports actively promoted in the system
        /// </summary>
        /// <returns></returns>
        public List<IEntityReport> GetPromptedReportList()
        {
            // The locale comes from an ObjectAccessRepository opened and disposed just for this
            // one call. Only then does the template query run on this class's own connection.
            var locale = 0;

            // find out what the default locale is
            using (var accessRepository = new ObjectAccessRepository())
            {
                locale = accessRepository.GetLocale();
            }

            var result = new List<IEntityReport>();
            // Only rows with ReportTypeID 1 in that locale are listed. They are sorted by
            // Sequence, the same key that GetPromptedReport and GetReport use to fetch one
            // template.
            using (var command = new OdbcCommand("select Sequence, ReportName, ReportTemplate from ReportTemplates where LocaleID = ? and ReportTypeID = 1 order by Sequence", connection))
            {
                command.Parameters.AddValue("@LocaleID", locale);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row is turned into a report object from the service locator, filled
                        // from the three selected columns, and appended in sequence order.
                        var report = ServiceLocator.Current.Get<IEntityReport>();
                        report.Sequence = reader.ReadInt32("Sequence");
                        report.Name = reader.ReadString("ReportName");
                        report.Template = reader.ReadString("ReportTemplate");
                        result.Add(report);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a list of reports actively promoted in the system
        /// </summary>
        /// <returns></returns>
        public List<IEntityReport> GetStandardReportList()
        {
            // Same flow as GetPromptedReportList, except that this list selects the ReportTypeID 3
            // rows, the type that GetStandardReport fetches by sequence.
            var locale = 0;

            // find out what the default locale is
            using (var accessRepository = new ObjectAccessRepository())
            {
                locale = accessRepository.GetLocale();
            }

            var result = new List<IEntityReport>();
            using (var command = new OdbcCommand("select Sequence, ReportName, ReportTemplate from ReportTemplates where LocaleID = ? and ReportTypeID = 3 order by Sequence", connection))
            {
                command.Parameters.AddValue("@LocaleID", locale);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var report = ServiceLocator.Current.Get<IEntityReport>();
                        report.Sequence = reader.ReadInt32("Sequence");
                        report.Name = reader.ReadString("ReportName");
                        report.Template = reader.ReadString("ReportTemplate");
                        result.Add(report);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a non-entity report definition for the sequence key
        /// </summary>
        /// <param name="sequence"></param>
        /// <returns></returns>
        public IEntityReport GetPromptedReport(int sequence)
        {
            // This lookup does not ask ObjectAccessRepository for the locale. The inner join keeps
            // only templates whose LocaleID appears in ReportLocale, so the value written by
            // SetReportLocale decides which locale's template is returned.
            using (var command = new OdbcCommand("select ReportName, ReportTemplate from ReportTemplates as rt inner join ReportLocale as rl on rl.LocaleID = rt.LocaleID  where Sequence = ? and ReportTypeID = 1", connection))
            {
                command.Parameters.AddValue("@Sequence", sequence);
                using (var reader = command.ExecuteReader())
                {
                    // Only the first matching row is used. If several ReportLocale rows exist, or
                    // the sequence exists in several listed locales, the template returned depends
                    // on the driver's row order.
                    if (reader.Read())
                    {
                        var report = ServiceLocator.Current.Get<IEntityReport>();
                        // The sequence is taken from the argument rather than the row, because the
                        // query selects only the name and the template.
                        report.Sequence = sequence;
                        report.Name = reader.ReadString("ReportName");
                        report.Template = reader.ReadString("ReportTemplate");
                        return report;
                    }
                }
            }
            // Reached when no ReportTypeID 1 template has this sequence in a locale listed in
            // ReportLocale.
            throw new NordetroRecordNotFoundException("Report not found");
        }

        /// <summary>
        /// Returns a non-entity report definition for the sequence key
        /// </summary>
        /// <param name="sequence"></param>
        /// <returns></returns>
        public IEntityReport GetQuoteReport(int sequence)
        {
            // Same lookup as GetPromptedReport, but for ReportTypeID 2, the type that
            // GetQuoteReportList lists and GetQuoteReportByName resolves.
            using (var command = new OdbcCommand("select ReportName, ReportTemplate from ReportTemplates as rt inner join ReportLocale as rl on rl.LocaleID = rt.LocaleID  where Sequence = ? and ReportTypeID = 2", connection))
            {
                command.Parameters.AddValue("@Sequence", sequence);
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        var report = ServiceLocator.Current.Get<IEntityReport>();
                        report.Sequence = sequence;
                        report.Name = reader.ReadString("ReportName");
                        report.Template = reader.ReadString("ReportTemplate");
                        return report;
                    }
                }
            }
            throw new NordetroRecordNotFoundException("Report not found");
        }

        /// <summary>
        /// Turns a report name into its sequence for the current locale, then reuses
        /// GetQuoteReport. The final template is therefore fetched by sequence through the
        /// ReportLocale join, not by name.
        /// </summary>
        public IEntityReport GetQuoteReportByName(string name)
        {
            var locale = 0;
            var sequence = 0;

            using (var accessRepository = new ObjectAccessRepository())
            {
                locale = accessRepository.GetLocale();
            }

            // The placeholders are LocaleID first and ReportName second, and the two parameters
            // below are added in that same order.
            using (var command = new OdbcCommand("select Sequence from ReportTemplates where LocaleID = ? and ReportTypeID = 2 and ReportName = ?", connection))
            {
                command.Parameters.AddValue("@LocaleID", locale);
                command.Parameters.AddValue("@ReportName", 120, name);
                using (var reader = command.ExecuteReader())
                {
                    // If two type-2 templates in the locale share the name, the sequence of
                    // whichever row comes first is kept.
                    if (reader.Read())
                        sequence = reader.GetInt32(0);
                }
            }

            // If no template matches the name, sequence stays 0 and GetQuoteReport(0) runs. That
            // call throws NordetroRecordNotFoundException unless a type-2 template has Sequence 0
            // in the configured locale.
            return GetQuoteReport(sequence);
        }

        /// <summary>
        /// Returns a non-entity report definition for the sequence key
        /// </summary>
        /// <param name="sequence"></param>
        /// <returns></returns>
        public IEntityReport GetStandardReport(int sequence)
        {
            // Same lookup as GetPromptedReport, but for ReportTypeID 3, the rows that
            // GetStandardReportList lists.
            using (var command = new OdbcCommand("select ReportName, ReportTemplate from ReportTemplates as rt inner join ReportLocale as rl on rl.LocaleID = rt.LocaleID  where Sequence = ? and ReportTypeID = 3", connection))
            {
                command.Parameters.AddValue("@Sequence", sequence);
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        var report = ServiceLocator.Current.Get<IEntityReport>();
                        report.Sequence = sequence;
                        report.Name = reader.ReadString("ReportName");
                        report.Template = reader.ReadString("ReportTemplate");
                        return report;
                    }
                }
            }
            throw new NordetroRecordNotFoundException("Report not found");
        }

        /// <summary>
        /// Returns the summaries of the customers matching the filter
        /// </summary>
        /// <returns></returns>
        public List<IEntityCustomerSummary> GetCustomers(CustomerSortOption sortOption, string filter)
        {
            // Every branch reloads all customers and sorts the kept summaries by DisplayName. A
            // filter starting with "0" keeps names whose lowercased first character sorts before
            // "a" in culture order; for "3 Oaks", "3" is below "a", so it is kept. Other filters,
            // except those starting with z, need an exact case-insensitive prefix match. Filter
            // "sm" keeps "Smith", whose prefix "sm" equals it, but drops "S", compared whole as
            // "s". An empty filter matches every name, since every empty prefix equals "". A null
            // filter throws at StartsWith.
            if (filter.StartsWith("0"))
                return GetCustomers().Select(c => c.Summary(sortOption))
                        .Where(c => string.Compare(c.DisplayName.Substring(0, 1).ToLower(), "a") < 0)
                        .OrderBy(c => c.DisplayName)
                        .ToList();
            // A filter beginning with "z" or "Z" selects every name whose first filter.Length
            // characters sort at or after the filter in culture order. With "z", that also
            // includes anything ordered past "z", not only names starting with it. A DisplayName
            // shorter than the filter is compared whole.
            if (filter.ToLower().StartsWith("z"))
                return GetCustomers().Select(c => c.Summary(sortOption))
                        .Where(c => string.Compare(c.DisplayName.Substring(0, Math.Min(filter.Length, c.DisplayName.Length)).ToLower(), filter.ToLower()) >= 0)
                        .OrderBy(c => c.DisplayName)
                        .ToList();
            else
                return GetCustomers().Select(c => c.Summary(sortOption))
                        .Where(c => string.Compare(c.DisplayName.Substring(0, Math.Min(filter.Length, c.DisplayName.Length)).ToLower(), filter.ToLower()) == 0)
                        .OrderBy(c => c.DisplayName)
                        .ToList();
        }

        /// <summary>
        /// Returns the summaries of all quotes in the database
        /// </summary>
        /// <returns></returns>
        public List<IEntityQuoteSummary> GetQuotes()
        {
            // The comma join with the where clause acts as an inner join, so a quote whose
            // CustomerID matches no customer row is left out of the list.
            var result = new List<IEntityQuoteSummary>();
            // The newest quote date comes first. Quotes on the same date are ordered by
            // QuoteNumber, descending.
            using (var command = new OdbcCommand("select A.QuoteID, A.QuoteName, A.ProjectName, B.FirstName, B.LastName, B.Company, A.QuoteNumber, A.QuoteDate\r\n" +
                                            "  from QuoteHeader A, Customers B\r\n" +
                                            " where A.CustomerID = B.CustomerID\r\n" +
                                            " order by A.QuoteDate desc, A.QuoteNumber desc", connection))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // A customer summary from the service locator is attached to each quote. Only
                    // its first name, last name and company are filled here; its other properties
                    // keep whatever values the instance came with.
                    var quote = ServiceLocator.Current.Get<IEntityQuoteSummary>();
                    var customer = ServiceLocator.Current.Get<IEntityCustomerSummary>();
                    quote.Customer = customer;

                    quote.QuoteId = reader.ReadInt32("QuoteID");
                    quote.Name = reader.ReadString("QuoteName");
                    quote.ProjectName = reader.ReadString("ProjectName");
                    quote.QuoteDate = reader.ReadDateTime("QuoteDate");
                    quote.QuoteNumber = reader.ReadString("QuoteNumber");

                    customer.FirstName = reader.ReadString("FirstName");
                    customer.LastName = reader.ReadString("LastName");
                    customer.Company = reader.ReadString("Company");
                    result.Add(quote);
                }
            }
            return result;
        }

        /// <summary>
        /// Rewrites every stored column of one customer from the entity. The row is matched on
        /// CustomerId, which is bound last to fill the where placeholder.
        /// </summary>
        public void UpdateCustomer(IEntityCustomer customer)
        {
            using (var command = new OdbcCommand("update Customers\r\n" +
                                            "                                set [CustomerNumber] = ?,\r\n" +
                                            "                                    [Company] = ?, \r\n" +
                                            "                                    [FirstName] = ?,\r\n" +
                                            "                                    [LastName] = ?, \r\n" +
                                            "                                    [Address1] = ?, \r\n" +
                                            "                                    [Address2] = ?,\r\n" +
                                            "                                    [City] = ?,\r\n" +
                                            "                                    [StateOrProvince] = ?,\r\n" +
                                            "                                    [ZipOrPostalCode] = ?,\r\n" +
                                            "                                    [Phone] = ?, \r\n" +
                                            "                                    [CellPhone] = ?, \r\n" +
                                            "                                    [Fax] = ?, \r\n" +
                                            "                                    [Email] = ?,\r\n" +
                                            "                                    [WebSite] = ?, \r\n" +
                                            "                                    [SalesPerson] = ?,\r\n" +
                                            "                                    [CustomerType] = ?,\r\n" +
                                            "                                    [TaxExempt] = ?,\r\n" +
                                            "                                    [DeliverDefault] = ?,\r\n" +
                                            "                                    [InstallDefault] = ?,\r\n" +
                                            "                                    [GuaranteeDefault] = ?,\r\n" +
                                            "                                    [LaborDefault] = ?, \r\n" +
                                            "                                    [Comments] = ?, \r\n" +
                                            "                                    [CompanyId] = ?, \r\n" +
                                            "                                    [Country] = ?, \r\n" +
                                            "                                    [QBID] = ?, \r\n" +
                                            "                                    [Terms] = ?,\r\n" +
                                            "                                    [EditSequence] = ?,\r\n" +
                                            "                                    [MiddleName] = ?, \r\n" +
                                            "                                    [CustomerName] = ?\r\n" +
                                            "                              where [CustomerId] = ?", connection))
            {

                // The 30 parameters below follow the 29 set columns in statement order, then the
                // key. Adding, removing or moving a column in the statement needs the same change
                // here, because ODBC ignores the parameter names when binding.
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
                // CustomerType and the four default flags are bound as booleans, the same way
                // GetCustomers reads them back with ReadBoolean.
                command.Parameters.AddValue("@CustomerType", customer.CustomerType);
                command.Parameters.AddValue("@TaxExempt", customer.TaxExempt);
                command.Parameters.AddValue("@DeliverDefault", customer.DeliverDefault);
                command.Parameters.AddValue("@InstallDefault", customer.InstallDefault);
                command.Parameters.AddValue("@GuaranteeDefault", customer.GuaranteeDefault);
                command.Parameters.AddValue("@LaborDefault", customer.LaborDefault);
                command.Parameters.AddValue("@Comments", 255, customer.Comments);
                // Multiple Company Code is inactive and no longer used
                command.Parameters.AddWithValue("@CompanyId", DBNull.Value);
                command.Parameters.AddValue("@Country", 128, customer.Country);
                command.Parameters.AddValue("@QBID", 128, customer.QBID);
                command.Parameters.AddValue("@Terms", 128, customer.Terms);
                command.Parameters.AddValue("@EditSequence", 16, customer.EditSequence);
                command.Parameters.AddValue("@MiddleName", 25, customer.MiddleName);
                command.Parameters.AddValue("@CustomerName", 41, customer.CustomerName);
                command.Parameters.AddValue("@customerId", customer.CustomerId);
                // If no row has this CustomerId, the update affects nothing and no error is
                // raised.
                command.ExecuteNonQuery();
            }
            var cachedCustomer = GetCustomers();
            cachedCustomer.Remove(cachedCustomer.Find(x => x.CustomerId == customer.CustomerId));
            cachedCustomer.Add(customer);
        }

        /// <summary>
        /// Adds a customer row, then stores the generated key in customer.CustomerId and returns
        /// it, so the caller's object carries its new id afterwards.
        /// </summary>
        public int InsertCustomer(IEntityCustomer customer)
        {
            var cachedCustomer = GetCustomers();
            using (var command = new OdbcCommand("insert into Customers ([CustomerNumber], [Company], [FirstName], [LastName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [Phone], [CellPhone], [Fax], [Email], \r\n" +
                                            "                                                    [WebSite], [SalesPerson], [CustomerType], [TaxExempt], [DeliverDefault], [InstallDefault], [GuaranteeDefault], [LaborDefault], [Comments], [CompanyId], [Country], \r\n" +
                                            "                                                    [QBID], [Terms], [EditSequence], [MiddleName], [CustomerName] )\r\n" +
                                            "                                            values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", connection))
            {
                // The 29 parameters match the 29 column placeholders in column order. As in
                // UpdateCustomer, CompanyId is written as null.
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
                // Multiple Company Code is inactive and no longer used
                command.Parameters.AddWithValue("@CompanyId", DBNull.Value);
                command.Parameters.AddValue("@Country", 128, customer.Country);
                command.Parameters.AddValue("@QBID", 128, customer.QBID);
                command.Parameters.AddValue("@Terms", 128, customer.Terms);
                command.Parameters.AddValue("@EditSequence", 16, customer.EditSequence);
                command.Parameters.AddValue("@MiddleName", 25, customer.MiddleName);
                command.Parameters.AddValue("@CustomerName", 41, customer.CustomerName);
                command.ExecuteNonQuery();
            }
            // @@Identity yields the last autonumber value generated on this connection. It must
            // run right after the insert and on the same connection to return the new customer's
            // key.
            using (var command = new OdbcCommand("select @@Identity", connection))
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    // GetValue returns an object, so Convert.ToInt32 turns it into the int key
                    // before it is stored on the entity and returned.
                    customer.CustomerId = Convert.ToInt32(reader.GetValue(0));
                    cachedCustomer.Add(customer);
                    return customer.CustomerId;
                }
            }
            // Reached only if the identity query returns no row. The insert statement has already
            // run by then.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Deletes the customer row by id. Quote headers that still reference the customer are not
        /// changed here; ReplaceCustomer moves them to another customer.
        /// </summary>
        public void DeleteCustomer(int customerid)
        {
            var cachedCustomer = GetCustomers();
            using (var command = new OdbcCommand("delete from [Customers] where [CustomerId] = ?", connection))
            {
                command.Parameters.AddValue("@CustomerId", customerid);
                command.ExecuteNonQuery();
            }
            cachedCustomer.Remove(cachedCustomer.Find(c => c.CustomerId == customerid));
        }

        /// <summary>
        /// Loads every customer through GetCustomers and searches in memory. When the id is absent
        /// it returns null rather than throwing.
        /// </summary>
        public IEntityCustomer GetCustomer(int customerid)
        {
            var customers = GetCustomers();
            var result = customers.Find(c => c.CustomerId == customerid);
            return result;
        }

        /// <summary>
        /// Returns a specified customer
        /// </summary>
        /// <param name="customerNumber"></param>
        /// <returns></returns>
        public IEntityCustomer GetCustomer(string customerNumber)
        {
            // Both sides are trimmed, so " C100 " and "C100" count as the same number; the
            // comparison stays case-sensitive. If numbers repeat, the first match in CustomerName
            // order wins.
            var customers = GetCustomers();
            var result = customers.Find(c => c.CustomerNumber.Trim() == customerNumber.Trim());
            return result;
        }

        public IEntityCustomer GetCustomerByListID(string ListID)
        {
            // Compares QBID exactly, without trimming, and returns null when no customer matches.
            var customers = GetCustomers();
            var result = customers.Find(c => c.QBID == ListID);
            return result;
        }

        /// <summary>
        /// Returns a complete list of all customers in the database
        /// </summary>
        /// <returns></returns>
        public List<IEntityCustomer> GetCustomers()
        {
            // Always hit the database. Many installations are network installs and a cache could be out of step with the database
            var result = new List<IEntityCustomer>();

            // Rows come back ordered by CustomerName. The in-memory lookups above use List.Find,
            // so when several customers match they get the first one in this order.
            using (var command = new OdbcCommand("select [CustomerId], [CustomerNumber], [Company], [FirstName], [LastName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [Phone], [CellPhone], [Fax], [Email], \r\n" +
                                            "                                    [WebSite], [SalesPerson], [CustomerType], [TaxExempt], [DeliverDefault], [InstallDefault], [GuaranteeDefault], [LaborDefault], [Comments], [CompanyId], [Country], \r\n" +
                                            "                                    [QBID], [Terms], [EditSequence], [MiddleName], [CustomerName] \r\n" +
                                            "                               from Customers\r\n" +
                                            "                              order by [CustomerName]", connection))
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row is filled into its own entity from the service locator. The
                        // ReadString, ReadBoolean and ReadInt32 helpers decide how each stored
                        // value becomes a property value.
                        var customer = ServiceLocator.Current.Get<IEntityCustomer>();

                        customer.CustomerId = reader.ReadInt32("CustomerId");
                        customer.CustomerNumber = reader.ReadString("CustomerNumber");
                        customer.Company = reader.ReadString("Company");
                        customer.FirstName = reader.ReadString("FirstName");
                        customer.LastName = reader.ReadString("LastName");
                        customer.Address1 = reader.ReadString("Address1");
                        customer.Address2 = reader.ReadString("Address2");
                        customer.City = reader.ReadString("City");
                        customer.StateOrProvince = reader.ReadString("StateOrProvince");
                        customer.ZipOrPostalCode = reader.ReadString("ZipOrPostalCode");
                        customer.Phone = reader.ReadString("Phone");
                        customer.CellPhone = reader.ReadString("CellPhone");
                        customer.Fax = reader.ReadString("Fax");
                        customer.Email = reader.ReadString("Email");
                        customer.WebSite = reader.ReadString("WebSite");
                        customer.SalesPerson = reader.ReadString("SalesPerson");
                        customer.CustomerType = reader.ReadBoolean("CustomerType");
                        customer.TaxExempt = reader.ReadBoolean("TaxExempt");
                        customer.DeliverDefault = reader.ReadBoolean("DeliverDefault");
                        customer.InstallDefault = reader.ReadBoolean("InstallDefault");
                        customer.GuaranteeDefault = reader.ReadBoolean("GuaranteeDefault");
                        customer.LaborDefault = reader.ReadBoolean("LaborDefault");
                        customer.Comments = reader.ReadString("Comments");
                        customer.Country = reader.ReadString("Country");
                        customer.QBID = reader.ReadString("QBID");
                        customer.Terms = reader.ReadString("Terms");
                        customer.EditSequence = reader.ReadString("EditSequence");
                        customer.MiddleName = reader.ReadString("MiddleName");
                        customer.CustomerName = reader.ReadString("CustomerName");

                        result.Add(customer);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Adds one row to WGQuoteDetails. The eight parameters follow the eight placeholders in
        /// column order, and the generated key is written into detail.ItemId and returned.
        /// </summary>
        public int InsertWGQuoteDetail(IEntityWGQuoteDetail detail)
        {
            using (var command = new OdbcCommand("insert into WGQuoteDetails ([QuoteId], [SKU], [SizeOrUnit], [Description], [ObjectId], [PriceId], [WGKit], [WGLocation] )\r\n" +
                                                    "                                            values (?, ?, ?, ?, ?, ?, ?, ?)", connection))
            {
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
            // As in the other inserts, @@Identity must run immediately after the insert on this
            // same connection so that it returns this row's key.
            using (var command = new OdbcCommand("select @@Identity", connection))
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    detail.ItemId = Convert.ToInt32(reader.GetValue(0));
                    return detail.ItemId;
                }
            }
            // Reached only when the identity query yields no row after the insert.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Returns an entity even when no company has this id. In that case only CompanyId has been
        /// set and the other properties keep the service locator instance's values, so a missing
        /// company is not signalled by an exception.
        /// </summary>
        public IEntityCompany GetCompany(int CompanyId)
        {
            var result = ServiceLocator.Current.Get<IEntityCompany>();
            result.CompanyId = CompanyId;
            using (var command = new OdbcCommand("select [CompanyId], [CompanyName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [PhoneNumber], [CellPhone], [Fax], [Email], [WebSite], \r\n" +
                                            "                                 [TaxRate], [SalesPerson], [DaysToExpiration], [IncludeCategoryDiscount], [Delivery], [DeliveryTaxStatus], [Install], [InstallTaxStatus], \r\n" +
                                            "                                 [Guarantee], [GuaranteeTaxStatus], [Labor], [LaborTaxStatus], [DescriptionOnQuote], [SQUOnQuote], [Note], [DefaultReportTemplate], \r\n" +
                                            "                                 [CompanyNameOnQuote], [CompanyLogo], [Country], [LogoFileName], [GSTRate], [PSTRate], [HSTRateActive], [GSTRateActive], [PSTRateActive], \r\n" +
                                            "                                 [Rounding], [DefaultFlag] \r\n" +
                                            "                            from [Company] \r\n" +
                                            "                           where [CompanyId] = ?", connection))
            {
                command.Parameters.AddValue("@CompanyId", CompanyId);
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        ReadCompany(result, reader);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Copies all 39 selected columns of the current row into the entity, including CompanyId.
        /// The reader must already be on a row, and both GetCompany overloads must select every
        /// column named here, because both share this code.
        /// </summary>
        private static void ReadCompany(IEntityCompany result, OdbcDataReader reader)
        {
            result.CompanyId = reader.ReadInt32("CompanyId");
            result.CompanyName = reader.ReadString("CompanyName");
            result.Address1 = reader.ReadString("Address1");
            result.Address2 = reader.ReadString("Address2");
            result.City = reader.ReadString("City");
            result.StateOrProvince = reader.ReadString("StateOrProvince");
            result.ZipOrPostalCode = reader.ReadString("ZipOrPostalCode");
            result.PhoneNumber = reader.ReadString("PhoneNumber");
            result.CellPhone = reader.ReadString("CellPhone");
            result.Fax = reader.ReadString("Fax");
            result.Email = reader.ReadString("Email");
            result.WebSite = reader.ReadString("WebSite");
            result.TaxRate = reader.ReadNullableDouble("TaxRate");
            result.SalesPerson = reader.ReadString("SalesPerson");
            result.DaysToExpiration = reader.ReadNullableInt16("DaysToExpiration");
            result.IncludeCategoryDiscount = reader.ReadBoolean("IncludeCategoryDiscount");
            result.Delivery = reader.ReadBoolean("Delivery");
            result.DeliveryTaxStatus = reader.ReadBoolean("DeliveryTaxStatus");
            result.Install = reader.ReadBoolean("Install");
            result.InstallTaxStatus = reader.ReadBoolean("InstallTaxStatus");
            result.Guarantee = reader.ReadBoolean("Guarantee");
            result.GuaranteeTaxStatus = reader.ReadBoolean("GuaranteeTaxStatus");
            result.Labor = reader.ReadBoolean("Labor");
            result.LaborTaxStatus = reader.ReadBoolean("LaborTaxStatus");
            result.DescriptionOnQuote = reader.ReadNullableInt32("DescriptionOnQuote");
            result.SQUOnQuote = reader.ReadBoolean("SQUOnQuote");
            result.Note = reader.ReadString("Note");
            result.DefaultReportTemplate = reader.ReadString("DefaultReportTemplate");
            result.CompanyNameOnQuote = reader.ReadBoolean("CompanyNameOnQuote");
            result.CompanyLogo = reader.ReadBytes("CompanyLogo");
            result.Country = reader.ReadString("Country");
            result.LogoFileName = reader.ReadString("LogoFileName");
            result.GSTRate = reader.ReadNullableDouble("GSTRate");
            result.PSTRate = reader.ReadNullableDouble("PSTRate");
            result.HSTRateActive = reader.ReadBoolean("HSTRateActive");
            result.GSTRateActive = reader.ReadBoolean("GSTRateActive");
            result.PSTRateActive = reader.ReadBoolean("PSTRateActive");
            result.Rounding = reader.ReadNullableInt32("Rounding");
            result.DefaultFlag = reader.ReadBoolean("DefaultFlag");
        }

        /// <summary>
        /// Returns the requested company
        /// </summary>
        /// <param name="companyName"></param>
        /// <returns></returns>
        public IEntityCompany GetCompany(string companyName)
        {
            // When no company has this name, the entity comes back with none of its properties set
            // here, not even CompanyId. The id overload, by contrast, assigns the id before
            // querying.
            var result = ServiceLocator.Current.Get<IEntityCompany>();
            using (var command = new OdbcCommand("select [CompanyId], [CompanyName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [PhoneNumber], [CellPhone], [Fax], [Email], [WebSite], \r\n" +
                                            "                                 [TaxRate], [SalesPerson], [DaysToExpiration], [IncludeCategoryDiscount], [Delivery], [DeliveryTaxStatus], [Install], [InstallTaxStatus], \r\n" +
                                            "                                 [Guarantee], [GuaranteeTaxStatus], [Labor], [LaborTaxStatus], [DescriptionOnQuote], [SQUOnQuote], [Note], [DefaultReportTemplate], \r\n" +
                                            "                                 [CompanyNameOnQuote], [CompanyLogo], [Country], [LogoFileName], [GSTRate], [PSTRate], [HSTRateActive], [GSTRateActive], [PSTRateActive], \r\n" +
                                            "                                 [Rounding], [DefaultFlag] \r\n" +
                                            "                            from [Company] \r\n" +
                                            "                           where [CompanyName] = ?", connection))
            {
                // The name must equal the stored CompanyName. If several companies share it, the
                // first row returned fills the entity.
                command.Parameters.AddValue("@CompanyName", 50, companyName);
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        ReadCompany(result, reader);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Returns id, name and default flag for every company, sorted by name. An empty table
        /// gives an empty list.
        /// </summary>
        public List<IEntityCompanySummary> GetCompanyList()
        {
            var result = new List<IEntityCompanySummary>();
            using (var command = new OdbcCommand("select CompanyId, CompanyName, DefaultFlag from Company order by CompanyName asc", connection))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var option = ServiceLocator.Current.Get<IEntityCompanySummary>();
                    option.CompanyId = reader.ReadInt32("CompanyId");
                    option.Name = reader.ReadString("CompanyName");
                    option.Default = reader.ReadBoolean("DefaultFlag");
                    result.Add(option);
                }
            }
            return result;
        }

        /// <summary>
        /// updates a given company
        /// </summary>
        /// <param name="Company"></param>
        public void UpdateCompany(IEntityCompany Company)
        {
            // Writes every company column, DefaultFlag included. Setting the flag here does not
            // clear it on other companies; SetDefaultCompany does that.
            using (var command = new OdbcCommand("update [Company] set \r\n" +
                                                "			[CompanyName] = ?\r\n" +
                                                "			,[Address1] = ?\r\n" +
                                                "			,[Address2] =?\r\n" +
                                                "			,[City] =?\r\n" +
                                                "			,[StateOrProvince] = ?\r\n" +
                                                "			,[ZipOrPostalCode] = ?\r\n" +
                                                "			,[PhoneNumber] = ?\r\n" +
                                                "			,[CellPhone] = ?\r\n" +
                                                "			,[Fax] = ?\r\n" +
                                                "			,[Email] = ?\r\n" +
                                                "			,[WebSite] = ?\r\n" +
                                                "			,[TaxRate] = ?\r\n" +
                                                "			,[SalesPerson] = ?\r\n" +
                                                "			,[DaysToExpiration] = ?\r\n" +
                                                "			,[IncludeCategoryDiscount] = ?\r\n" +
                                                "			,[Delivery] = ?\r\n" +
                                                "			,[DeliveryTaxStatus] = ?\r\n" +
                                                "			,[Install] = ?\r\n" +
                                                "			,[InstallTaxStatus] = ?\r\n" +
                                                "			,[Guarantee] = ?\r\n" +
                                                "			,[GuaranteeTaxStatus] = ?\r\n" +
                                                "			,[Labor] = ?\r\n" +
                                                "			,[LaborTaxStatus] = ?\r\n" +
                                                "			,[DescriptionOnQuote] = ?\r\n" +
                                                "			,[SQUOnQuote] = ?\r\n" +
                                                "			,[Note] = ?\r\n" +
                                                "			,[DefaultReportTemplate] = ?\r\n" +
                                                "			,[CompanyNameOnQuote] = ?\r\n" +
                                                "			,[CompanyLogo] = ?\r\n" +
                                                "			,[Country] = ?\r\n" +
                                                "			,[LogoFileName] = ?\r\n" +
                                                "			,[GSTRate] = ?\r\n" +
                                                "			,[PSTRate] = ?\r\n" +
                                                "			,[HSTRateActive] = ?\r\n" +
                                                "			,[GSTRateActive] = ?\r\n" +
                                                "			,[PSTRateActive] = ?\r\n" +
                                                "			,[Rounding] = ?\r\n" +
                                                "			,[DefaultFlag] = ?\r\n" +
                                                "			where [CompanyId] = ?", connection))
            {
                // There are 39 parameters: the 38 set columns in statement order, then CompanyId
                // for the where clause.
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
                command.Parameters.AddValue("@DefaultFlag", Company.DefaultFlag);
                command.Parameters.AddValue("@CompanyId", Company.CompanyId);

                // An id that matches no company updates zero rows and raises no error.
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Saves a new company
        /// </summary>
        /// <param name="Company"></param>
        /// <returns></returns>
        public int InsertCompany(IEntityCompany Company)
        {
            // Inserts the 38 company columns other than the key. The new CompanyId is read with
            // @@Identity below and written back into the entity.
            using (var command = new OdbcCommand("insert into [Company] ([CompanyName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [PhoneNumber], [CellPhone], [Fax], [Email], [WebSite], \r\n" +
                                                 "                                                 [TaxRate], [SalesPerson], [DaysToExpiration], [IncludeCategoryDiscount], [Delivery], [DeliveryTaxStatus], [Install], [InstallTaxStatus], \r\n" +
                                                 "                                                 [Guarantee], [GuaranteeTaxStatus], [Labor], [LaborTaxStatus], [DescriptionOnQuote], [SQUOnQuote], [Note], [DefaultReportTemplate], [CompanyNameOnQuote], \r\n" +
                                                 "                                                 [CompanyLogo], [Country], [LogoFileName], [GSTRate], [PSTRate], [HSTRateActive], [GSTRateActive], [PSTRateActive], [Rounding], [DefaultFlag] ) \r\n" +
                                                 "                                         values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", connection))
            {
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
                command.Parameters.AddValue("@DefaultFlag", Company.DefaultFlag);
                command.ExecuteNonQuery();
            }
            // @@Identity on this connection returns the key generated by the insert just above, so
            // no other statement may run in between.
            using (var command = new OdbcCommand("select @@Identity", connection))
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    Company.CompanyId = Convert.ToInt32(reader.GetValue(0));
                    return Company.CompanyId;
                }
            }
            // Reached only when the identity query returns no row.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// deletes the requested company
        /// </summary>
        /// <param name="CompanyId"></param>
        public void DeleteCompany(int CompanyId)
        {
            // Deletes only the company row. Headers that still carry its CompanyId stay as they
            // are, but their lines no longer come back from GetQuoteDetail or GetDetailForQuote,
            // whose inner joins need a matching company.
            using (var command = new OdbcCommand("delete from [Company] where [CompanyId] = ?", connection))
            {
                command.Parameters.AddValue("@CompanyId", CompanyId);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts a new quote header
        /// </summary>
        /// <param name="QuoteHeader"></param>
        /// <returns></returns>
        public int InsertQuoteHeader(IEntityQuoteHeader QuoteHeader)
        {
            // Inserts the 26 header columns other than QuoteId. The generated QuoteId is read back
            // below and stored on the entity.
            using (var command = new OdbcCommand("insert into [QuoteHeader] ([CustomerId], [QuoteNumber], [PONumber], [QuoteDate], [ExpirationDate], [TaxRate], [Terms], [Deposit], [QuoteAcceptance], [VersionNumber], \r\n" +
                                                "                                                     [QuoteName], [Comments], [ProjectName], [Note], [ReportTemplate], [ProposalTitle], [ProjectThumbnail], [JobDescription], [CoverPageTitle], \r\n" +
                                                "                                                     [GreenhouseId], [CompanyId], [HST], [GST], [PST], [ActiveTaxCode], [QuoteTotal]) \r\n" +
                                                "                                             values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", connection))
            {
                // The 26 parameters mirror the column list one for one. CompanyId matters beyond
                // the header, because the line queries join each line through its header to
                // Company.
                command.Parameters.AddValue("@CustomerId", QuoteHeader.CustomerId);
                command.Parameters.AddValue("@QuoteNumber", 50, QuoteHeader.QuoteNumber);
                command.Parameters.AddValue("@PONumber", 20, QuoteHeader.PONumber);
                command.Parameters.AddValue("@QuoteDate", QuoteHeader.QuoteDate);
                command.Parameters.AddValue("@ExpirationDate", QuoteHeader.ExpirationDate);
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
            // As in the other inserts, @@Identity must run on this connection right after the
            // insert so that it returns the new QuoteId.
            using (var command = new OdbcCommand("select @@Identity", connection))
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    QuoteHeader.QuoteId = Convert.ToInt32(reader.GetValue(0));
                    return QuoteHeader.QuoteId;
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Updates a quote header
        /// </summary>
        /// <param name="QuoteHeader"></param>
        public void UpdateQuoteHeader(IEntityQuoteHeader QuoteHeader)
        {
            // Rewrites every header column of the quote identified by QuoteId, including
            // CustomerId and CompanyId.
            using (var command = new OdbcCommand("update [QuoteHeader] set \r\n" +
                                                "			[CustomerId] = ?\r\n" +
                                                "			,[QuoteNumber] = ?\r\n" +
                                                "			,[PONumber] = ?\r\n" +
                                                "			,[QuoteDate] = ?\r\n" +
                                                "			,[ExpirationDate] = ?\r\n" +
                                                "			,[TaxRate] = ?\r\n" +
                                                "			,[Terms] = ?\r\n" +
                                                "			,[Deposit] = ?\r\n" +
                                                "			,[QuoteAcceptance] = ?\r\n" +
                                                "			,[VersionNumber] = ?\r\n" +
                                                "			,[QuoteName] = ?\r\n" +
                                                "			,[Comments] = ?\r\n" +
                                                "			,[ProjectName] = ?\r\n" +
                                                "			,[Note] = ?\r\n" +
                                                "			,[ReportTemplate] = ?\r\n" +
                                                "			,[ProposalTitle] = ?\r\n" +
                                                "			,[ProjectThumbnail] = ?\r\n" +
                                                "			,[JobDescription] = ?\r\n" +
                                                "			,[CoverPageTitle] = ?\r\n" +
                                                "			,[GreenhouseId] = ?\r\n" +
                                                "			,[CompanyId] = ?\r\n" +
                                                "			,[HST] = ?\r\n" +
                                                "			,[GST] = ?\r\n" +
                                                "			,[PST] = ?\r\n" +
                                                "			,[ActiveTaxCode] = ?\r\n" +
                                                "			,[QuoteTotal] = ?\r\n" +
                                                "			where [QuoteId] = ?", connection))
            {
                // Parameters follow the set list in order and end with QuoteId for the where
                // clause, 27 in all.
                command.Parameters.AddValue("@CustomerId", QuoteHeader.CustomerId);
                command.Parameters.AddValue("@QuoteNumber", 50, QuoteHeader.QuoteNumber);
                command.Parameters.AddValue("@PONumber", 20, QuoteHeader.PONumber);
                command.Parameters.AddValue("@QuoteDate", QuoteHeader.QuoteDate);
                command.Parameters.AddValue("@ExpirationDate", QuoteHeader.ExpirationDate);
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
                command.Parameters.AddValue("@QuoteId", QuoteHeader.QuoteId);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns a fully hydrated quote header
        /// </summary>
        /// <param name="QuoteId"></param>
        /// <returns></returns>
        public IEntityQuoteHeader GetQuoteHeader(int QuoteId)
        {
            // The quote header is filled from a single row. If no row has this QuoteId, the entity
            // comes back with only QuoteId set, and no exception is raised.
            var result = ServiceLocator.Current.Get<IEntityQuoteHeader>();
            // QuoteId is assigned before the query so the returned entity still carries it when
            // nothing matches.
            result.QuoteId = QuoteId;
            using (var command = new OdbcCommand("select [CustomerId], [QuoteNumber], [PONumber], [QuoteDate], [ExpirationDate], [TaxRate], [Terms], [Deposit], [QuoteAcceptance], [VersionNumber], [QuoteName], [Comments], \r\n" +
                                                 "                                 [ProjectName], [Note], [ReportTemplate], [ProposalTitle], [ProjectThumbnail], [JobDescription], [CoverPageTitle], [GreenhouseId], [CompanyId], [HST], [GST], [PST], \r\n" +
                                                 "                                 [ActiveTaxCode], [QuoteTotal] \r\n" +
                                                 "                            from [QuoteHeader] \r\n" +
                                                 "                           where [QuoteId] = ?", connection))
            {
                command.Parameters.AddValue("@QuoteId", QuoteId);
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        result.CustomerId = reader.ReadNullableInt32("CustomerId");
                        result.QuoteNumber = reader.ReadString("QuoteNumber");
                        result.PONumber = reader.ReadString("PONumber");
                        result.QuoteDate = reader.ReadNullableDateTime("QuoteDate");
                        result.ExpirationDate = reader.ReadNullableDateTime("ExpirationDate");
                        result.TaxRate = reader.ReadNullableDouble("TaxRate");
                        result.Terms = reader.ReadString("Terms");
                        result.Deposit = reader.ReadNullableDecimal("Deposit");
                        result.QuoteAcceptance = reader.ReadBoolean("QuoteAcceptance");
                        result.VersionNumber = reader.ReadString("VersionNumber");
                        result.QuoteName = reader.ReadString("QuoteName");
                        result.Comments = reader.ReadString("Comments");
                        result.ProjectName = reader.ReadString("ProjectName");
                        result.Note = reader.ReadString("Note");
                        result.ReportTemplate = reader.ReadString("ReportTemplate");
                        result.ProposalTitle = reader.ReadString("ProposalTitle");
                        result.ProjectThumbnail = reader.ReadBytes("ProjectThumbnail");
                        result.JobDescription = reader.ReadString("JobDescription");
                        result.CoverPageTitle = reader.ReadString("CoverPageTitle");
                        result.GreenhouseId = reader.ReadNullableInt32("GreenhouseId");
                        result.CompanyId = reader.ReadNullableInt32("CompanyId");
                        result.HST = reader.ReadNullableDouble("HST");
                        result.GST = reader.ReadNullableDouble("GST");
                        result.PST = reader.ReadNullableDouble("PST");
                        result.ActiveTaxCode = reader.ReadNullableInt32("ActiveTaxCode");
                        result.QuoteTotal = reader.ReadNullableDecimal("QuoteTotal");
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// deletes the requested quote header
        /// </summary>
        /// <param name="QuoteId"></param>
        public void DeleteQuoteHeader(int QuoteId)
        {
            // Removes only the header. Its QuoteDetail and WGQuoteDetails rows are removed by
            // DeleteQuoteDetailByQuote and DeleteWGQuoteDetailByQuote, which this method does not
            // call.
            using (var command = new OdbcCommand("delete from [QuoteHeader] where [QuoteId] = ?", connection))
            {
                command.Parameters.AddValue("@QuoteId", QuoteId);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts a new quote detail
        /// </summary>
        /// <param name="QuoteDetail"></param>
        /// <returns></returns>
        public int InsertQuoteDetail(IEntityQuoteDetail QuoteDetail)
        {
            // Inserts the 41 line columns other than ID. The generated ID is read back below into
            // QuoteDetail.ID.
            using (var command = new OdbcCommand("insert into [QuoteDetail] ([QuoteId], [Layer], [SKU], [SizeOrUnit], [Classification], [Description], [ListPrice], [Quantity], [ItemDiscount], [NetPrice], [TaxStatusMaterial], \r\n" +
                                                 "                                      [DeliveryCharge], [DeliveryTaxStatus], [InstallCharge], [InstallTaxStatus], [GuaranteeCharge], [GuaranteeTaxStatus], [LaborCharge], [LaborTaxStatus], \r\n" +
                                                 "                                      [IncludeInPlantList], [IncludeInSupplyForm], [ObjectId], [RowNumber], [PriceId], [FlatRate], [Hours], [HourlyRate], [LaborType], [DiscountIndicator], \r\n" +
                                                 "                                      [Cost], [OriginalCost], [OriginalLaborCharge], [OriginalGuaranteeCharge], [OriginalInstallCharge], [OriginalDeliveryCharge], [OriginalNetPrice], \r\n" +
                                                 "                                      [OriginalListPrice], [AccountListId], [CostMethod], [Multiplier], [GreenhouseItemId]) \r\n" +
                                                 "                              values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", connection))
            {
                // The 41 parameters follow the column list one for one, so a column added to the
                // statement needs its parameter at the same position.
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
                // ObjectId and PriceId are used again on reading. GetProductList collects the
                // distinct non-null ObjectIds, and ReadIntoDetail uses a positive PriceId to look
                // up product and subcategory settings.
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
                command.ExecuteNonQuery();
            }
            using (var command = new OdbcCommand("select @@Identity", connection))
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    // The key goes into ID, the column that UpdateQuoteDetail and
                    // DeleteQuoteDetail match on.
                    QuoteDetail.ID = Convert.ToInt32(reader.GetValue(0));
                    return QuoteDetail.ID;
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Updates a quote detail
        /// </summary>
        /// <param name="QuoteDetail"></param>
        public void UpdateQuoteDetail(IEntityQuoteDetail QuoteDetail)
        {
            // Rewrites every stored column of one line matched by ID. Because QuoteId is among the
            // set columns, an update can move a line to another quote.
            using (var command = new OdbcCommand("update [QuoteDetail] set \r\n" +
                                                "			[QuoteId] = ?\r\n" +
                                                "			,[Layer] = ?\r\n" +
                                                "			,[SKU] = ?\r\n" +
                                                "			,[SizeOrUnit] = ?\r\n" +
                                                "			,[Classification] = ?\r\n" +
                                                "			,[Description] = ?\r\n" +
                                                "			,[ListPrice] = ?\r\n" +
                                                "			,[Quantity] = ?\r\n" +
                                                "			,[ItemDiscount] = ?\r\n" +
                                                "			,[NetPrice] = ?\r\n" +
                                                "			,[TaxStatusMaterial] = ?\r\n" +
                                                "			,[DeliveryCharge] = ?\r\n" +
                                                "			,[DeliveryTaxStatus] = ?\r\n" +
                                                "			,[InstallCharge] = ?\r\n" +
                                                "			,[InstallTaxStatus] = ?\r\n" +
                                                "			,[GuaranteeCharge] = ?\r\n" +
                                                "			,[GuaranteeTaxStatus] = ?\r\n" +
                                                "			,[LaborCharge] = ?\r\n" +
                                                "			,[LaborTaxStatus] = ?\r\n" +
                                                "			,[IncludeInPlantList] = ?\r\n" +
                                                "			,[IncludeInSupplyForm] = ?\r\n" +
                                                "			,[ObjectId] = ?\r\n" +
                                                "			,[RowNumber] = ?\r\n" +
                                                "			,[PriceId] = ?\r\n" +
                                                "			,[FlatRate] = ?\r\n" +
                                                "			,[Hours] = ?\r\n" +
                                                "			,[HourlyRate] = ?\r\n" +
                                                "			,[LaborType] = ?\r\n" +
                                                "			,[DiscountIndicator] = ?\r\n" +
                                                "			,[Cost] = ?\r\n" +
                                                "			,[OriginalCost] = ?\r\n" +
                                                "			,[OriginalLaborCharge] = ?\r\n" +
                                                "			,[OriginalGuaranteeCharge] = ?\r\n" +
                                                "			,[OriginalInstallCharge] = ?\r\n" +
                                                "			,[OriginalDeliveryCharge] = ?\r\n" +
                                                "			,[OriginalNetPrice] = ?\r\n" +
                                                "			,[OriginalListPrice] = ?\r\n" +
                                                "			,[AccountListId] = ?\r\n" +
                                                "			,[CostMethod] = ?\r\n" +
                                                "			,[Multiplier] = ?\r\n" +
                                                "			,[GreenhouseItemId] = ?\r\n" +
                                                "			where [ID] = ?", connection))
            {
                // There are 42 parameters: the 41 set columns in statement order, then ID for the
                // where clause.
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
                command.Parameters.AddValue("@ID", QuoteDetail.ID);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns a fully hydrated quote detail
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public IEntityQuoteDetail GetQuoteDetail(int ID)
        {
            var result = ServiceLocator.Current.Get<IEntityQuoteDetail>();
            result.ID = ID;
            // QuoteId and the four tax-status columns carry the d. prefix because QuoteHeader and
            // Company also have columns with those names. Rounding is read from the Company row
            // reached through the header's CompanyId.
            using (var command = new OdbcCommand("select d.[ID], d.[QuoteId], [Layer], [SKU], [SizeOrUnit], [Classification], [Description], [ListPrice], [Quantity], [ItemDiscount], [NetPrice], [TaxStatusMaterial], \r\n" +
                                "                                 [DeliveryCharge], d.[DeliveryTaxStatus], [InstallCharge], d.[InstallTaxStatus], [GuaranteeCharge], d.[GuaranteeTaxStatus], [LaborCharge], d.[LaborTaxStatus], \r\n" +
                                "                                 [IncludeInPlantList], [IncludeInSupplyForm], [ObjectId], [RowNumber], [PriceId], [FlatRate], [Hours], [HourlyRate], [LaborType], [DiscountIndicator], \r\n" +
                                "                                 [Cost], [OriginalCost], [OriginalLaborCharge], [OriginalGuaranteeCharge], [OriginalInstallCharge], [OriginalDeliveryCharge], [OriginalNetPrice], \r\n" +
                                "                                 [OriginalListPrice], [AccountListId], [CostMethod], [Multiplier], [GreenhouseItemId], [Rounding]\r\n" +
                                "                            from (([QuoteDetail] as d\r\n" +
                                "                           inner join QuoteHeader as h on h.QuoteId = d.QuoteId)\r\n" +
                                "                           inner join [Company] as c on c.CompanyId = h.CompanyId)\r\n" +
                                "                           where [ID] = ?", connection))
            {
                command.Parameters.AddValue("@ID", ID);
                using (var reader = command.ExecuteReader())
                {
                    // A line whose header is missing, or whose header has no matching company, is
                    // dropped by the inner joins. It then ends in the not-found exception below
                    // even though the QuoteDetail row exists.
                    if (reader.Read())
                        return ReadIntoDetail(reader);
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_QuoteDetailNotFound);
        }

        /// <summary>
        /// Builds one quote line from the reader's current row. For a line with a positive PriceId,
        /// it also copies the cost method, labor type and multiplier of the priced product and its
        /// subcategory into the Product* and Category* properties.
        /// </summary>
        private IEntityQuoteDetail ReadIntoDetail(OdbcDataReader reader)
        {
            var result = ServiceLocator.Current.Get<IEntityQuoteDetail>();
            result.ID = reader.ReadInt32("ID");
            result.QuoteId = reader.ReadInt32("QuoteId");
            result.RowNumber = reader.ReadInt32("RowNumber");
            result.ObjectId = reader.ReadNullableInt32("ObjectId");
            result.PriceId = reader.ReadNullableInt32("PriceId");
            // A null, zero or negative PriceId skips the lookup. The Product* and Category*
            // properties then keep the service locator instance's values.
            if (result.PriceId != null && result.PriceId > 0)
            {
                // A separate ObjectAccessRepository is opened and disposed for each priced line.
                // In GetDetailForQuote this happens once per row, while that method's reader is
                // still open on this class's connection.
                using (var objectSource = new ObjectAccessRepository())
                {
                    var price = objectSource.GetPrice(result.PriceId.Value);
                    // The lookup runs from price to product through price.ObjectId, then from
                    // product to subcategory through SubcategoryId. Each step needs the previous
                    // result, so the order is fixed.
                    var product = objectSource.GetProduct(price.ObjectId);
                    var category = objectSource.GetSubcategory(product.SubcategoryId);
                    result.ProductCostMethod = product.CostMethod;
                    result.ProductLaborType = product.LaborType;
                    result.ProductMultiplier = product.Multiplier;
                    result.CategoryCostMethod = category.CostMethod;
                    result.CategoryLaborType = category.LaborType;
                    result.CategoryMultiplier = category.Multiplier;
                }
            }
            result.Layer = reader.ReadString("Layer");
            result.SKU = reader.ReadString("SKU");
            result.SizeOrUnit = reader.ReadString("SizeOrUnit");
            result.Classification = reader.ReadString("Classification");
            result.Description = reader.ReadString("Description");
            result.ListPrice = reader.ReadNullableDecimal("ListPrice");
            result.Quantity = reader.ReadNullableDouble("Quantity");
            result.ItemDiscount = reader.ReadNullableDouble("ItemDiscount");
            result.NetPrice = reader.ReadNullableDecimal("NetPrice");
            result.TaxStatusMaterial = reader.ReadBoolean("TaxStatusMaterial");
            result.DeliveryCharge = reader.ReadNullableDecimal("DeliveryCharge");
            result.DeliveryTaxStatus = reader.ReadBoolean("DeliveryTaxStatus");
            result.InstallCharge = reader.ReadNullableDecimal("InstallCharge");
            result.InstallTaxStatus = reader.ReadBoolean("InstallTaxStatus");
            result.GuaranteeCharge = reader.ReadNullableDecimal("GuaranteeCharge");
            result.GuaranteeTaxStatus = reader.ReadBoolean("GuaranteeTaxStatus");
            result.LaborCharge = reader.ReadNullableDecimal("LaborCharge");
            result.LaborTaxStatus = reader.ReadBoolean("LaborTaxStatus");
            result.IncludeInPlantList = reader.ReadBoolean("IncludeInPlantList");
            result.IncludeInSupplyForm = reader.ReadBoolean("IncludeInSupplyForm");
            result.FlatRate = reader.ReadNullableDecimal("FlatRate");
            result.Hours = reader.ReadNullableDouble("Hours");
            result.HourlyRate = reader.ReadNullableDecimal("HourlyRate");
            result.DiscountIndicator = reader.ReadBoolean("DiscountIndicator");
            result.Cost = reader.ReadNullableDecimal("Cost");
            result.OriginalCost = reader.ReadNullableDecimal("OriginalCost");
            result.OriginalLaborCharge = reader.ReadNullableDecimal("OriginalLaborCharge");
            result.OriginalGuaranteeCharge = reader.ReadNullableDecimal("OriginalGuaranteeCharge");
            result.OriginalInstallCharge = reader.ReadNullableDecimal("OriginalInstallCharge");
            result.OriginalDeliveryCharge = reader.ReadNullableDecimal("OriginalDeliveryCharge");
            result.OriginalNetPrice = reader.ReadNullableDecimal("OriginalNetPrice");
            result.OriginalListPrice = reader.ReadNullableDecimal("OriginalListPrice");
            result.AccountListId = reader.ReadString("AccountListId");
            result.GreenhouseItemId = reader.ReadNullableInt32("GreenhouseItemId");
            // Rounding is read as a non-nullable int from the joined Company row, which is why
            // both line queries must keep the Company join.
            result.Rounding = reader.ReadInt32("Rounding");

            // overwrite the cost methods if a category or object was specified
            result.LaborType = reader.ReadNullableInt32("LaborType");
            result.Multiplier = reader.ReadNullableDouble("Multiplier");
            result.CostMethod = reader.ReadNullableInt32("CostMethod");
            return result;
        }

        /// <summary>
        /// deletes the requested quote detail
        /// </summary>
        /// <param name="QuoteDetailId"></param>
        public void DeleteQuoteDetail(int QuoteDetailId)
        {
            // Deletes one line by its ID. An unknown id affects zero rows without error.
            using (var command = new OdbcCommand("delete from [QuoteDetail] where [ID] =?", connection))
            {
                command.Parameters.AddValue("@ID", QuoteDetailId);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns a list of quote detais
        /// </summary>
        /// <param name="quoteid"></param>
        /// <returns></returns>
        public List<IEntityQuoteDetail> GetDetailForQuote(int quoteid)
        {
            // Returns one quote's lines ordered by RowNumber, each built by ReadIntoDetail. The
            // same header and company joins as GetQuoteDetail apply, and a quote with no readable
            // lines gives an empty list.
            var result = new List<IEntityQuoteDetail>();
            using (var command = new OdbcCommand("select d.[ID], d.[QuoteId], [Layer], [SKU], [SizeOrUnit], [Classification], [Description], [ListPrice], [Quantity], [ItemDiscount], [NetPrice], [TaxStatusMaterial], \r\n" +
                                "                                 [DeliveryCharge], d.[DeliveryTaxStatus], [InstallCharge], d.[InstallTaxStatus], [GuaranteeCharge], d.[GuaranteeTaxStatus], [LaborCharge], d.[LaborTaxStatus], \r\n" +
                                "                                 [IncludeInPlantList], [IncludeInSupplyForm], [ObjectId], [RowNumber], [PriceId], [FlatRate], [Hours], [HourlyRate], [LaborType], [DiscountIndicator], \r\n" +
                                "                                 [Cost], [OriginalCost], [OriginalLaborCharge], [OriginalGuaranteeCharge], [OriginalInstallCharge], [OriginalDeliveryCharge], [OriginalNetPrice], \r\n" +
                                "                                 [OriginalListPrice], [AccountListId], [CostMethod], [Multiplier], [GreenhouseItemId], [Rounding]\r\n" +
                                "                            from (([QuoteDetail] as d\r\n" +
                                "                           inner join QuoteHeader as h on h.QuoteId = d.QuoteId )\r\n" +
                                "                           inner join [Company] as c on c.CompanyId = h.CompanyId )\r\n" +
                                "                           where d.[QuoteId] = ?\r\n" +
                                "                           order by RowNumber", connection))
            {
                command.Parameters.AddValue("@QuoteId", quoteid);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(ReadIntoDetail(reader));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true if any other record in the table matches the name criteria
        /// </summary>
        /// <param name="firstName"></param>
        /// <param name="middleName"></param>
        /// <param name="lastName"></param>
        /// <returns></returns>
        public bool CheckForDuplicate(int customerId, string firstName, string middleName, string lastName, string companyName, string customerNumber)
        {
            // Reports whether any customer other than customerId has the same display name or,
            // after trimming, the same customer number. Both are compared against the name and
            // number passed in.
            var listMiddleName = string.Empty;
            var repositoryList = new List<IEntityCustomerSummary>();

            // get the detail
            using (var command = new OdbcCommand("select CustomerId, FirstName, MiddleName, LastName, Company, CustomerNumber\r\n" +
                                                 "                               from Customers\r\n" +
                                                 "                              where CustomerId <> ?", connection))
            {
                // Leaving out the given id lets an edited customer be checked without matching its
                // own row. Passing an id that no row uses checks against every customer.
                command.Parameters.AddValue("@CustomerId", customerId);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var customer = ServiceLocator.Current.Get<IEntityCustomerSummary>();
                        customer.CustomerId = reader.ReadInt32("CustomerId");
                        customer.FirstName = reader.ReadString("FirstName");
                        customer.LastName = reader.ReadString("LastName");
                        listMiddleName = reader.ReadString("MiddleName");
                        customer.Company = reader.ReadString("Company");
                        // The stored display name is the company when one is set. Otherwise it is
                        // the first, middle and last names joined by single spaces, with the
                        // middle name left out when it is blank.
                        if (string.IsNullOrWhiteSpace(customer.Company))
                        {
                            if (string.IsNullOrWhiteSpace(listMiddleName))
                                customer.DisplayName = string.Format("{0} {1}", customer.FirstName, customer.LastName);
                            else
                                customer.DisplayName = string.Format("{0} {1} {2}", customer.FirstName, listMiddleName, customer.LastName);
                        }
                        else
                            customer.DisplayName = customer.Company;
                        customer.CustomerNumber = reader.ReadString("CustomerNumber");
                        repositoryList.Add(customer);
                    }
                }

                var dupCheckName = string.Empty;
                // The check name is built the same way from the arguments. For "Ann", a blank
                // middle name and "Lee" it is "Ann Lee"; with middle name "B" it is "Ann B Lee".
                // The comparison below is exact and case-sensitive, so "ann lee" does not match
                // it.
                if (string.IsNullOrWhiteSpace(middleName))
                    dupCheckName = string.Format("{0} {1}", firstName, lastName);
                else
                    dupCheckName = string.Format("{0} {1} {2}", firstName, middleName, lastName);

                foreach (var customerSummary in repositoryList)
                {
                    // A stored customer whose company is set matches by name only if that company
                    // text equals the check name. The loop returns true at the first match of
                    // either kind.
                    if (customerSummary.DisplayName == dupCheckName || customerSummary.CustomerNumber.Trim() == customerNumber.Trim())
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns SalesPerson from the first Company row the driver yields, whatever its default
        /// flag, and null when the table is empty.
        /// </summary>
        public string GetSalesPerson()
        {
            using (var command = new OdbcCommand("Select SalesPerson\r\n" +
                                            "                             from company", connection))
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    return reader.ReadString("SalesPerson");
                }
            }
            return null;
        }

        public string GetMaxNumber()
        {
            // Each number is left-padded with spaces to 20 characters so that Max compares numeric
            // text by length first. "9" becomes 19 spaces plus "9" and "10" becomes 18 spaces plus
            // "10", so "10" is the maximum. The padded form is what the query returns.
            using (var command = new OdbcCommand("select Max(Space(20-Len(CustomerNumber))+CustomerNumber) as MaxCustomerNumber\r\n" +
                                            "                             from customers", connection))
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    var result = reader.ReadString("MaxCustomerNumber");
                    // On an empty Customers table, Max yields null. Blank results are also turned
                    // into null, so callers never get an empty string.
                    if (string.IsNullOrWhiteSpace(result))
                        return null;
                    else
                        return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a list of reports actively promoted in the system
        /// </summary>
        /// <returns></returns>
        public List<IEntityReport> GetQuoteReportList()
        {
            // Same flow as GetPromptedReportList, but for ReportTypeID 2 templates in the locale
            // from ObjectAccessRepository, sorted by Sequence.
            var locale = 0;

            // find out what the default locale is
            using (var accessRepository = new ObjectAccessRepository())
            {
                locale = accessRepository.GetLocale();
            }

            var result = new List<IEntityReport>();
            using (var command = new OdbcCommand("select Sequence, ReportName, ReportTemplate from ReportTemplates where LocaleID = ? and ReportTypeID = 2 order by Sequence", connection))
            {
                command.Parameters.AddValue("@LocaleID", locale);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var report = ServiceLocator.Current.Get<IEntityReport>();
                        report.Sequence = reader.ReadInt32("Sequence");
                        report.Name = reader.ReadString("ReportName");
                        report.Template = reader.ReadString("ReportTemplate");
                        result.Add(report);
                    }
                }
            }
            return result;
        }

        public List<int> GetProductList()
        {
            var result = new List<int>();
            // Distinct collapses a product used on several lines or quotes into one id, and lines
            // without an object are excluded. There is no order by, so the id order is not
            // defined.
            using (var command = new OdbcCommand("select distinct ObjectId from QuoteDetail where ObjectId is not null", connection))
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var ObjectId = reader.ReadInt32("ObjectId");
                        result.Add(ObjectId);
                    }
                }
            }
            return result;
        }

        public List<int> GetProductList(int quoteid)
        {
            var result = new List<int>();
            // Same query as the overload above, limited to one quote. A quote with no product
            // lines returns an empty list.
            using (var command = new OdbcCommand("select distinct ObjectId from QuoteDetail where ObjectId is not null and QuoteID = ?", connection))
            {
                command.Parameters.AddValue("@QuoteID", quoteid);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var ObjectId = reader.ReadInt32("ObjectId");
                        result.Add(ObjectId);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Points every quote of one customer at another customer, for example before the old
        /// customer is deleted with DeleteCustomer.
        /// </summary>
        public void ReplaceCustomer(int oldcustomerid, int newcustomerid)
        {
            using (var command = new OdbcCommand("update QuoteHeader\r\n" +
                                            "                                set CustomerId = ?\r\n" +
                                            "                              where CustomerId = ?", connection))
            {
                // The set placeholder comes before the where placeholder, so the new id must be
                // added first and the old id second. Swapping them would move the new customer's
                // quotes to the old one.
                command.Parameters.AddValue("@NewCustomerid", newcustomerid);
                command.Parameters.AddValue("@OldCustomerId", oldcustomerid);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the current maximum quote id
        /// </summary>
        /// <returns></returns>
        public int GetMaxQuoteId()
        {
            // With no quotes, Max yields null and the method returns 1. An empty table and a table
            // whose highest id is 1 therefore look the same to the caller.
            using (var command = new OdbcCommand("select max(QuoteID) as MaxQuote from [QuoteHeader]", connection))
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    var result = reader.ReadNullableInt32("MaxQuote");
                    if (result != null)
                        return result.Value;
                    else
                        return 1;
                }
            }
            return 1;
        }

        /// <summary>
        /// Works like GetQuoteReportByName, but for ReportTypeID 1 templates. The sequence lookup
        /// and the template fetch are written out here instead of calling GetPromptedReport.
        /// </summary>
        public IEntityReport GetReport(string reportName)
        {
            var locale = 0;
            var sequence = 0;

            // get the current locale
            using (var accessRepository = new ObjectAccessRepository())
            {
                locale = accessRepository.GetLocale();
            }

            // determine the sequence of the report
            using (var command = new OdbcCommand("select [Sequence]\r\n" +
                                            "                      from [ReportTemplates] \r\n" +
                                            "                     where ReportTypeID = 1 \r\n" +
                                            "                       and ReportName = ?\r\n" +
                                            "                       and LocaleID = ?", connection))
            {
                // The placeholders are ReportName first and LocaleID second, and the parameters
                // are added in that order, the reverse of GetQuoteReportByName.
                command.Parameters.AddValue("@ReportName", 120, reportName);
                command.Parameters.AddValue("@LocaleId", locale);
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        // If no template has this name in the locale, sequence stays 0. The second
                        // query then looks for sequence 0 and throws unless such a type-1 template
                        // exists.
                        sequence = reader.ReadInt32("Sequence");
                    }
                }
            }

            // get the report object
            using (var command = new OdbcCommand("select ReportName, ReportTemplate \r\n" +
                                            "                               from ReportTemplates as rt \r\n" +
                                            "                              inner join ReportLocale as rl on rl.LocaleID = rt.LocaleID  \r\n" +
                                            "                              where Sequence = ? \r\n" +
                                            "                                and ReportTypeID = 1", connection))
            {
                // This fetch filters by the LocaleID stored in ReportLocale through the join, not
                // by the locale read from ObjectAccessRepository above.
                command.Parameters.AddValue("@Sequence", sequence);
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        var report = ServiceLocator.Current.Get<IEntityReport>();
                        report.Sequence = sequence;
                        report.Name = reader.ReadString("ReportName");
                        report.Template = reader.ReadString("ReportTemplate");
                        return report;
                    }
                }
            }
            throw new NordetroRecordNotFoundException("Report not found");
        }

        #region IDisposable Support

        /// <summary>
        /// Set once Dispose has run, so a second Dispose call does not close the connection again.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Only the disposing path closes the connection; a call with false just marks the instance
        /// as disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // close the connection
                    connection.Close();
                }
                disposedValue = true;
            }
        }

        /// <summary>
        /// Closes the shared connection through Dispose(true). GC.SuppressFinalize then tells the
        /// runtime that this object needs no finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Sets AccountListID to null on every quote line, then QBID and EditSequence to null on
        /// every customer. The two updates run separately with no transaction, so an error in the
        /// second leaves the lines cleared and the customers unchanged.
        /// </summary>
        public void ClearQuickBooks()
        {
            using (var command = new OdbcCommand("update QuoteDetail set AccountListID = NULL", connection))
            {
                command.ExecuteNonQuery();
            }
            using (var commmand = new OdbcCommand("update Customers set QBID = NULL, EditSequence = NULL", connection))
            {
                commmand.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Copies the file at source to destination, overwriting any file already there. The open
        /// connection is left alone. The method returns true whenever it returns at all; a failure
        /// surfaces as an exception from the file calls.
        /// </summary>
        public bool Backup(string source, string destination)
        {
            // Directory.CreateDirectory creates any missing folders on the path and does nothing
            // when they already exist, so repeated backups to the same folder work.
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(destination));
            File.Copy(source, destination, overwrite: true);
            return true;
        }

        public bool Restore(string backupPath)
        {
            // The connection is closed first so this instance does not hold the database file open
            // while the file is replaced.
            connection.Close();

            // Both paths use the file name PROLand-Quote.mdb: the backup folder supplies the
            // source and Settings.DatabasePath supplies the target.
            String source = System.IO.Path.Combine(backupPath, "PROLand-Quote.mdb");
            String destination = System.IO.Path.Combine(Settings.DatabasePath, "PROLand-Quote.mdb");
            try
            {
                File.Copy(source, destination, overwrite: true);
            }
            finally
            {
                // Reopening in finally restores the connection even when the copy throws, so the
                // repository stays usable after a failed restore; the exception still reaches the
                // caller.
                connection.Open();
            }

            // Reached only after a copy that did not throw.
            return true;
        }

        #endregion

    }
}
