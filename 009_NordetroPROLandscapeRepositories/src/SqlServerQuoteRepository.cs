/*
 * Maps quote, customer, company, report-template and locale data between a SQL Server database and
 * entity objects obtained from ServiceLocator. One SqlConnection is opened when the repository is
 * built, and each data method runs its own SqlCommand on it. Values go in as named parameters
 * rather than being spliced into the SQL text, and rows are read through name-based SqlDataReader
 * extension reads into new entities. Several methods call others on the same connection: the
 * report lists ask GetLocale first, and ReadIntoDetail pulls product and category settings from a
 * separate ObjectAccessRepository. The instance must be disposed to close the connection.
 * Single-row lookups by key throw when nothing matches, with customer lookups using a different
 * exception type from the rest.
 */
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace Nordetro.PROLandscape.Repositories
{
    /// <summary>
    /// Holds no cache, so every call reads or writes the database at once, and two calls for the
    /// same row return two separate entity instances. All methods share the one SqlConnection,
    /// whose instance members are not thread safe, so an instance should be used from one thread at
    /// a time. It should also not be used after Dispose, because ADO.NET throws
    /// InvalidOperationException for commands run on a closed connection.
    /// </summary>
    public class SqlServerQuoteRepository : IQuoteRepository, IDisposable
    {
        /// <summary>
        /// The single connection used by every command in the class. It is opened in the
        /// constructor and stays open until Dispose, so no method opens or closes it. Unless the
        /// connection string enables multiple active result sets, only one SqlDataReader can be
        /// open on it at a time. For that reason, nested lookups such as GetLocale are run before a
        /// method opens its own reader.
        /// </summary>
        public SqlConnection connection;

        #region Constructor & Destructor
        public SqlServerQuoteRepository()
        {
            // The connection string comes from the settings class. If it is missing or malformed,
            // the SqlConnection constructor or Open below throws, and no repository instance
            // reaches the caller.
            string connectionstring = Settings.SqlServerQuoteConnectionString;
            connection = new SqlConnection(connectionstring);

            // Opening here rather than per call means a server that can't be reached shows up as
            // soon as the repository is created. Every later method assumes the connection is
            // already open.
            connection.Open();
        }

        /// <summary>
        /// Becomes true on the first pass through Dispose(bool). After that, a second Dispose call,
        /// or the finalizer after an explicit Dispose, finds it set and does nothing.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Standard dispose pattern: disposing is true when called from Dispose and false when
        /// called from the finalizer. Only the true path touches the connection, because during
        /// finalization the SqlConnection may already have been finalized itself and must not be
        /// used.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if ( !disposedValue )
            {
                if ( disposing )
                {
                    // Close returns the underlying connection to the ADO.NET pool, and Dispose
                    // then releases the SqlConnection object. Both run only on the explicit
                    // Dispose path.
                    connection.Close();
                    connection.Dispose();
                }

                // Set on both paths, including the finalizer path where nothing is released, so
                // cleanup is never attempted twice for the same object.
                disposedValue = true;
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose removes the object from
        /// finalization. It passes false, so it releases nothing itself.
        /// </summary>
        ~SqlServerQuoteRepository()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: false);
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            // The connection has already been released at this point, so the finalizer would have
            // nothing left to do. Suppressing it spares the garbage collector an extra pass for
            // this object.
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Active Company
        /// <summary>
        /// Returns the id of a company whose DefaultFlag is 1. The query has no order, so if
        /// several rows carry the flag, whichever row the server returns first wins.
        /// SetDefaultCompany clears the flag on every other row before setting it, but
        /// InsertCompany and UpdateCompany write DefaultFlag as given.
        /// </summary>
        public int GetDefaultCompanyId()
        {
            using ( SqlCommand cmd = new SqlCommand("select CompanyID from Company where DefaultFlag = 1", connection) )
            {
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        // ReadInt32 looks the column up by name, so the string must match the
                        // column name in the select above.
                        return reader.ReadInt32("CompanyID");
                    }
                    else
                    {
                        // An empty result means no company carries the flag. That happens, for
                        // example, after SetDefaultCompany was given an id that no row holds,
                        // because its first step still cleared every other row.
                        throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoActiveCompanyFound);
                    }
                }
            }
        }
        #endregion

        #region Quickbooks
        /// <summary>
        /// Unlinks local data from the accounting side: every QuoteDetail.AccountListID, and every
        /// customer's QBID and EditSequence, become NULL. Afterwards GetCustomerByListID can match
        /// no customer. The two updates are separate statements with no transaction around them, so
        /// if the second one fails, the detail rows have already been cleared.
        /// </summary>
        public void ClearQuickBooks()
        {
            // Detail
            using ( SqlCommand sqlCommand = new SqlCommand("update QuoteDetail set AccountListID = NULL", connection) )
            {
                // No where clause, so every detail line of every quote is affected, not just one
                // quote's lines.
                sqlCommand.ExecuteNonQuery();
            }
            // Customers
            using ( SqlCommand sqlCommand = new SqlCommand("update Customers set QBID = NULL, EditSequence = NULL", connection) )
            {
                sqlCommand.ExecuteNonQuery();
            }
        }
        #endregion

        #region Companies
        /// <summary>
        /// Counts every company row. COUNT returns one row even for an empty table, so with no
        /// companies the result is 0.
        /// </summary>
        public int GetCompanyCount()
        {
            using ( SqlCommand cmd = new SqlCommand("select count(CompanyID) as CompanyCount from Company", connection) )
            {
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        return reader.ReadInt32("CompanyCount");
                    }
                    else
                    {
                        throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoCompaniesDefined);
                    }
                }
            }
        }
        #endregion

        #region Report Locale
        /// <summary>
        /// Reads the active report locale and treats ReportLocale as a one-row table. If several
        /// rows exist, the unordered query returns whichever comes first. GetLocale runs the same
        /// query and differs only in the error text it throws when the table is empty.
        /// </summary>
        public int GetReportLocale()
        {
            using ( SqlCommand cmd = new SqlCommand("select LocaleID from ReportLocale", connection) )
            {
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        return reader.ReadInt32("LocaleID");
                    }
                    else
                    {
                        throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoReportLocaleDefined);
                    }
                }
            }
        }

        /// <summary>
        /// Sets LocaleID on every ReportLocale row, since the statement has no where clause. On an
        /// empty table nothing is updated and no error is raised, so GetReportLocale still throws
        /// afterwards. The row must already exist for this setter to take effect.
        /// </summary>
        public void SetReportLocale(int locale)
        {
            using ( SqlCommand cmd = new SqlCommand("update ReportLocale set LocaleID = @LocaleID", connection) )
            {
                cmd.Parameters.AddValue("@LocaleID", locale);

                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region Reports
        /// <summary>
        /// Fetches a ReportTypeID 2 template, the type the quote report methods read, by sequence
        /// within the active locale. The inner join with ReportLocale restricts the match to the
        /// locale stored there. Example: with ReportLocale holding locale 3, sequence 5 returns
        /// only the template with LocaleID 3 and Sequence 5; a sequence 5 under locale 2 is
        /// ignored.
        /// </summary>
        public IEntityReport GetQuoteReport(int sequence)
        {
            using ( SqlCommand cmd = new SqlCommand("select ReportName, ReportTemplate from ReportTemplates as rt inner join ReportLocale as rl on rl.LocaleID = rt.LocaleID  where Sequence = @Sequence and ReportTypeID = 2", connection) )
            {
                cmd.Parameters.AddValue("@Sequence", sequence);
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        // A fresh entity is taken from ServiceLocator for each result. The
                        // sequence copied onto it is the argument, which equals the row's value
                        // because the where clause matched on it.
                        IEntityReport report = ServiceLocator.Current.Get<IEntityReport>();
                        report.Sequence = sequence;
                        report.Name = reader.ReadString("ReportName");
                        report.Template = reader.ReadString("ReportTemplate");
                        return report;
                    }
                }
            }
            // Reached when the reader yields no row. The using blocks have already disposed the
            // reader and command before the exception leaves the method.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_ReportNotFound);
        }

        /// <summary>
        /// Turns a report name into its sequence in the active locale, then loads that sequence
        /// through GetQuoteReport, which checks the locale again via its ReportLocale join. If no
        /// template has the name, sequence stays 0 and GetQuoteReport(0) runs. That call throws
        /// NordetroRecordNotFoundException unless a type-2 template with sequence 0 exists in the
        /// active locale.
        /// </summary>
        public IEntityReport GetQuoteReportByName(string name)
        {
            // Read before this method opens its own reader, so the two queries never hold readers
            // on the shared connection at the same time.
            int locale = GetLocale();
            int sequence = 0;
            using ( SqlCommand cmd = new SqlCommand("select Sequence from ReportTemplates where LocaleID = @LocaleID and ReportTypeID = 2 and ReportName = @ReportName", connection) )
            {
                cmd.Parameters.AddValue("@LocaleID", locale);
                // The name is matched exactly as given by the SQL equality. The numeric argument
                // is the same one GetReport passes for its @ReportName.
                cmd.Parameters.AddValue("@ReportName", 120, name);
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        // If several templates in this locale share the name, the first row
                        // returned wins, because the query has no order.
                        sequence = reader.ReadInt32("Sequence");
                    }
                }
            }
            // By this point the using blocks above have disposed this method's reader, so
            // GetQuoteReport can open its own on the same connection.
            return GetQuoteReport(sequence);
        }

        /// <summary>
        /// Same shape as GetQuoteReport but for ReportTypeID 1, the type that GetPromptedReportList
        /// and GetReport also read. Throws NordetroRecordNotFoundException when the active locale
        /// has no template with that sequence.
        /// </summary>
        public IEntityReport GetPromptedReport(int sequence)
        {
            using ( SqlCommand cmd = new SqlCommand(@"select ReportName, ReportTemplate 
                               from ReportTemplates as rt 
                              inner join ReportLocale as rl on rl.LocaleID = rt.LocaleID  
                              where Sequence = @Sequence 
                                and ReportTypeID = 1", connection) )
            {
                cmd.Parameters.AddValue("@Sequence", sequence);
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        IEntityReport report = ServiceLocator.Current.Get<IEntityReport>();
                        report.Sequence = sequence;
                        report.Name = reader.ReadString("ReportName");
                        report.Template = reader.ReadString("ReportTemplate");
                        return report;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_ReportNotFound);
        }

        /// <summary>
        /// Lists every ReportTypeID 1 template of the active locale in ascending sequence order.
        /// Unlike the single fetches, it filters on the value from GetLocale rather than joining
        /// ReportLocale. Both approaches see the same locale only while ReportLocale holds one row.
        /// An empty list, not an exception, means there are no such templates.
        /// </summary>
        public List<IEntityReport> GetPromptedReportList()
        {
            List<IEntityReport> listOfReports = new List<IEntityReport>();
            using ( SqlCommand cmd = new SqlCommand("select Sequence, ReportName, ReportTemplate from ReportTemplates where LocaleID = @LocaleID and ReportTypeID = 1 order by Sequence", connection) )
            {
                // GetLocale is evaluated here as the argument, before ExecuteReader runs. Its own
                // reader is therefore closed by the time this command opens one. It throws if
                // ReportLocale is empty, and in that case no list is returned.
                cmd.Parameters.AddValue("@LocaleID", GetLocale());
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    while ( reader.Read() )
                    {
                        IEntityReport report = ServiceLocator.Current.Get<IEntityReport>();
                        // Each entity takes its sequence from its own row, since this query
                        // returns many sequences, unlike the single fetches that reuse the
                        // argument.
                        report.Sequence = reader.ReadInt32("Sequence");
                        report.Name = reader.ReadString("ReportName");
                        report.Template = reader.ReadString("ReportTemplate");
                        listOfReports.Add(report);
                    }
                }
            }
            return listOfReports;
        }

        /// <summary>
        /// Counterpart of GetQuoteReport for ReportTypeID 3, joined to ReportLocale so only the
        /// active locale's template with this sequence can match. A missing template throws
        /// NordetroRecordNotFoundException.
        /// </summary>
        public IEntityReport GetStandardReport(int sequence)
        {
            using ( SqlCommand cmd = new SqlCommand("select ReportName, ReportTemplate from ReportTemplates as rt inner join ReportLocale as rl on rl.LocaleID = rt.LocaleID  where Sequence = @Sequence and ReportTypeID = 3", connection) )
            {
                cmd.Parameters.AddValue("@Sequence", sequence);
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        IEntityReport report = ServiceLocator.Current.Get<IEntityReport>();
                        report.Sequence = sequence;
                        report.Name = reader.ReadString("ReportName");
                        report.Template = reader.ReadString("ReportTemplate");
                        return report;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_ReportNotFound);
        }

        /// <summary>
        /// Counterpart of GetPromptedReportList for ReportTypeID 3. It takes the locale from
        /// GetLocale before the reader opens, orders by sequence, and returns an empty list when
        /// nothing matches.
        /// </summary>
        public List<IEntityReport> GetStandardReportList()
        {
            List<IEntityReport> listOfReports = new List<IEntityReport>();
            using ( SqlCommand cmd = new SqlCommand("select Sequence, ReportName, ReportTemplate from ReportTemplates where LocaleID = @LocaleID and ReportTypeID = 3 order by Sequence", connection) )
            {
                cmd.Parameters.AddValue("@LocaleID", GetLocale());
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    while ( reader.Read() )
                    {
                        IEntityReport report = ServiceLocator.Current.Get<IEntityReport>();
                        report.Sequence = reader.ReadInt32("Sequence");
                        report.Name = reader.ReadString("ReportName");
                        report.Template = reader.ReadString("ReportTemplate");
                        listOfReports.Add(report);
                    }
                }
            }
            return listOfReports;
        }


        #endregion

        #region Customers
        /// <summary>
        /// Returns the customers whose display name falls on the page picked by the first character
        /// of filter. Companies always show under their company name. People show as "First Last"
        /// for the FirstMLast and FirstMiddleLast options and as "Last, First" for every other option,
        /// and the page test is made against the leading name of that form. filter must not be
        /// null. Except when it starts with "0", it must also hold at least one character, since
        /// Substring(0, 1) is taken from it.
        /// </summary>
        public List<IEntityCustomerSummary> GetCustomers(CustomerSortOption sortOption, string filter)
        {
            List<IEntityCustomerSummary> customers = new List<IEntityCustomerSummary>();
            string sqlstatement;
            // Stays null on the "0" pages. Their SQL uses a fixed bound and contains no @Filter
            // placeholder, and the null check before binding relies on this.
            string filterValue = null;
            // The sort option chooses only two things: how a person's display name is built, and
            // which name column the page test uses. The two first-name options use FirstName, and
            // any other enum value falls to the default branch, which uses LastName.
            switch ( sortOption )
            {
            case CustomerSortOption.FirstMLast:
            case CustomerSortOption.FirstMiddleLast:
            {
                // The "0" page gathers names that sort below 'a' under the column's collation,
                // such as names starting with a digit. A company named "3 Oaks", for instance,
                // lands here rather than on any letter page.
                if ( filter.StartsWith("0") )
                {
                    // Companies and people are queried separately and merged with UNION ALL, so
                    // the outer ORDER BY sorts both kinds by one display name. No row can appear
                    // twice, since one half requires Company to be not null and the other requires
                    // it to be null.
                    sqlstatement = @"select CustomerID, CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                    from ( select CustomerID, Company as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                             from Customers
                                            where ( Company is not null and Company < 'a' )
                                           union all
                                           select CustomerID, FirstName + ' ' + LastName as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                             from Customers
                                            where ( Company is null and FirstName < 'a' ) ) as X
                                   order by CustomerName";
                }
                else if ( filter.ToLower().StartsWith("z") )
                {
                    // Only the first character of the filter is kept and lowered, so "Zeta" and
                    // "zeta" both give "z".
                    filterValue = filter.Substring(0, 1).ToLower();
                    // The "z" page also takes names that sort above "z" under the collation. Names
                    // whose first character falls after the alphabet therefore appear here along
                    // with names starting with z, and no name is left off every page.
                    sqlstatement = @"select CustomerID, CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                                  from ( select CustomerID, Company as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                                           from Customers
                                                          where ( Company is not null and Company like @Filter + '%' )
                                                             or ( Company is not null and Company > @Filter )
                                                         union all
                                                         select CustomerID, FirstName + ' ' + LastName as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                                           from Customers
                                                          where ( Company is null and FirstName like @Filter + '%' )
                                                             or ( Company is null and FirstName > @Filter ) ) as X
                                                 order by CustomerName";
                }
                else
                {
                    // For any other first character, e.g. filter "Maple" gives "m", the page holds
                    // companies like 'm%' and people whose FirstName is like 'm%'. A first
                    // character that is neither "0" nor a letter still runs this branch with that
                    // character.
                    filterValue = filter.Substring(0, 1).ToLower();
                    // People show as FirstName + ' ' + LastName. MiddleName comes back in the row
                    // but is not part of the display name, even for FirstMiddleLast.
                    sqlstatement = @"select CustomerID, CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                                  from ( select CustomerID, Company as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                                           from Customers
                                                          where ( Company is not null and Company like @Filter + '%' )
                                                         union all
                                                         select CustomerID, FirstName + ' ' + LastName as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                                           from Customers
                                                          where ( Company is null and FirstName like @Filter + '%' ) ) as X
                                                order by CustomerName";
                }
                break;
            }
            default:
            {
                // Same three pages as the first-name branch, but people are tested and sorted on
                // LastName instead of FirstName.
                if ( filter.StartsWith("0") )
                {
                    // A person's display name here is "LastName, FirstName", so "Lee, Ann" sorts
                    // among company names by its last name.
                    sqlstatement = @"select CustomerID, CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                    from ( select CustomerID, Company as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                             from Customers
                                            where ( Company is not null and Company < 'a' )
                                           union all
                                           select CustomerID, LastName + ', ' + FirstName as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                             from Customers
                                            where ( Company is null and LastName < 'a' ) ) as X
                                            order by CustomerName";
                }
                else if ( filter.ToLower().StartsWith("z") )
                {
                    // Mirror of the first-name "z" page: it takes people whose LastName starts
                    // with z or sorts above "z", plus companies by the same rule.
                    filterValue = filter.Substring(0, 1).ToLower();
                    sqlstatement = @"select CustomerID, CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                                 from ( select CustomerID, Company as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                                          from Customers
                                                         where ( Company is not null and Company like @Filter + '%' )
                                                            or ( Company is not null and Company > @Filter )
                                                        union all
                                                        select CustomerID, LastName + ', ' + FirstName as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                                          from Customers
                                                          where ( Company is null and LastName like @Filter + '%' )
                                                             or ( Company is null and LastName > @Filter ) ) as X
                                                order by CustomerName";
                }
                else
                {
                    // For example, filter "b" picks companies like 'b%' and people whose LastName
                    // is like 'b%', each person shown as "Last, First".
                    filterValue = filter.Substring(0, 1).ToLower();
                    sqlstatement = @"select CustomerID, CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                                  from ( select CustomerID, Company as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                                           from Customers
                                                          where ( Company is not null and Company like @Filter + '%' )
                                                         union all
                                                         select CustomerID, LastName + ', ' + FirstName as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence
                                                           from Customers
                                                          where ( Company is null and LastName like @Filter + '%' ) ) as X
                                                 order by CustomerName";
                }
                break;
            }
            }
            // Each branch above sets the SQL text and filterValue together. The statements that
            // contain @Filter always come with a non-null filterValue, and they would fail at
            // execution without that parameter.
            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                if ( filterValue != null )
                {
                    // Bound as a single character, matching what Substring(0, 1) produced above.
                    cmd.Parameters.AddValue("@Filter", 1, filterValue);
                }
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    while ( reader.Read() )
                    {
                        // Only the summary fields are filled. Company, MiddleName, QBID and
                        // EditSequence come back in the row but are not read into the summary.
                        IEntityCustomerSummary customer = ServiceLocator.Current.Get<IEntityCustomerSummary>();
                        customer.CustomerId = reader.ReadInt32("CustomerID");
                        customer.CustomerNumber = reader.ReadString("CustomerNumber");
                        customer.FirstName = reader.ReadString("FirstName");
                        customer.LastName = reader.ReadString("LastName");
                        // CustomerName here is the alias built by the chosen SQL (company name,
                        // "First Last" or "Last, First"), not the stored CustomerName column that
                        // GetCustomers() reads.
                        customer.DisplayName = reader.ReadString("CustomerName");
                        customers.Add(customer);
                    }
                }
            }
            return customers;
        }

        /// <summary>
        /// Loads every customer with all stored columns, ordered by the stored CustomerName column
        /// rather than the display forms the paged GetCustomers builds. The order can therefore
        /// differ from the paged lists. An empty table gives an empty list.
        /// </summary>
        public List<IEntityCustomer> GetCustomers()
        {
            List<IEntityCustomer> customers = new List<IEntityCustomer>();
            string sqlstatement = @"select [CustomerId], [CustomerNumber], [Company], [FirstName], [LastName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [Phone], [CellPhone], [Fax], [Email], 
                                    [WebSite], [SalesPerson], [CustomerType], [TaxExempt], [DeliverDefault], [InstallDefault], [GuaranteeDefault], [LaborDefault], [Comments], [CompanyId], [Country], 
                                    [QBID], [Terms], [EditSequence], [MiddleName], [CustomerName] 
                               from Customers
                              order by [CustomerName]";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    while ( reader.Read() )
                    {
                        IEntityCustomer customer = ServiceLocator.Current.Get<IEntityCustomer>();
                        // Each name passed to the Read methods must match a bracketed column in
                        // the select. A mismatch only fails at run time, when the reader cannot
                        // find the column.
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
                        // CustomerType is read and written as a bool, the same as the five flag
                        // columns that follow it.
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
                        customers.Add(customer);
                    }
                }
            }
            return customers;
        }

        /// <summary>
        /// Customer lookups signal a missing row with DataMisalignedException. The company, quote
        /// and report lookups throw NordetroRecordNotFoundException instead, so callers must catch
        /// each kind where it applies.
        /// </summary>
        public IEntityCustomer GetCustomer(int customerid)
        {
            // The entity is created and given the id before the query runs. If no row matches, it
            // is discarded and DataMisalignedException is thrown instead.
            IEntityCustomer customer = ServiceLocator.Current.Get<IEntityCustomer>();
            customer.CustomerId = customerid;

            string sqlstatement = @"select [CustomerNumber], [Company], [FirstName], [LastName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [Phone], [CellPhone], [Fax], [Email], 
                                    [WebSite], [SalesPerson], [CustomerType], [TaxExempt], [DeliverDefault], [InstallDefault], [GuaranteeDefault], [LaborDefault], [Comments], [CompanyId], [Country], 
                                    [QBID], [Terms], [EditSequence], [MiddleName], [CustomerName] 
                               from Customers
                              where [CustomerId] = @CustomerId";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@customerId", customerid);

                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        customer.CustomerId = customerid;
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
                        return customer;
                    }
                }
            }
            throw new DataMisalignedException(ErrorStrings.Error_CustomerNotFound);
        }

        /// <summary>
        /// Finds a customer by number, trimming spaces on both sides in SQL, so " 1001 " matches a
        /// stored "1001". If several rows share the trimmed number, whichever the server returns
        /// first is used. Throws DataMisalignedException when none match.
        /// </summary>
        public IEntityCustomer GetCustomer(string customerNumber)
        {
            IEntityCustomer customer = ServiceLocator.Current.Get<IEntityCustomer>();

            string sqlstatement = @"select [CustomerId], [CustomerNumber], [Company], [FirstName], [LastName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [Phone], [CellPhone], [Fax], [Email], 
                                    [WebSite], [SalesPerson], [CustomerType], [TaxExempt], [DeliverDefault], [InstallDefault], [GuaranteeDefault], [LaborDefault], [Comments], [CompanyId], [Country], 
                                    [QBID], [Terms], [EditSequence], [MiddleName], [CustomerName] 
                               from Customers
                              where ltrim(rtrim([CustomerNumber])) = ltrim(rtrim(@CustomerNumber))";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                // The customer number uses the same numeric argument here as in InsertCustomer,
                // UpdateCustomer and CheckForDuplicate.
                cmd.Parameters.AddValue("@CustomerNumber", 20, customerNumber);
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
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
                        return customer;
                    }
                }
            }
            throw new DataMisalignedException(ErrorStrings.Error_CustomerNotFound);
        }

        /// <summary>
        /// Finds the customer linked to an accounting list id through the QBID column, matched
        /// exactly with no trimming. After ClearQuickBooks every QBID is NULL, and a NULL value
        /// never equals anything in SQL. Until QBIDs are written again, this method then always
        /// throws DataMisalignedException.
        /// </summary>
        public IEntityCustomer GetCustomerByListID(string ListID)
        {
            IEntityCustomer customer = ServiceLocator.Current.Get<IEntityCustomer>();

            string sqlstatement = @"select [CustomerId], [CustomerNumber], [Company], [FirstName], [LastName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [Phone], [CellPhone], [Fax], [Email], 
                                    [WebSite], [SalesPerson], [CustomerType], [TaxExempt], [DeliverDefault], [InstallDefault], [GuaranteeDefault], [LaborDefault], [Comments], [CompanyId], [Country], 
                                    [QBID], [Terms], [EditSequence], [MiddleName], [CustomerName] 
                               from Customers
                              where [QBID] = @QBID";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@QBID", 128, ListID);
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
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
                        return customer;
                    }
                }
            }
            throw new DataMisalignedException(ErrorStrings.Error_CustomerNotFound);
        }

        /// <summary>
        /// Overwrites every stored column of the customer row with the entity's values, keyed on
        /// CustomerId. Properties left unset on the entity are written as they are, so a partly
        /// filled entity clears those columns. Load the full record first with GetCustomer. An id
        /// that matches no row changes nothing and raises no error.
        /// </summary>
        public void UpdateCustomer(IEntityCustomer customer)
        {
            string sqlstatement = @"update Customers
                                set [CustomerNumber] = @CustomerNumber,
                                    [Company] = @Company, 
                                    [FirstName] = @FirstName,
                                    [LastName] = @LastName, 
                                    [Address1] = @Address1, 
                                    [Address2] = @Address2,
                                    [City] = @City,
                                    [StateOrProvince] = @StateOrProvince,
                                    [ZipOrPostalCode] = @ZipOrPostalCode,
                                    [Phone] = @Phone, 
                                    [CellPhone] = @CellPhone, 
                                    [Fax] = @Fax, 
                                    [Email] = @Email,
                                    [WebSite] = @WebSite, 
                                    [SalesPerson] = @SalesPerson,
                                    [CustomerType] = @CustomerType,
                                    [TaxExempt] = @TaxExempt,
                                    [DeliverDefault] = @DeliverDefault,
                                    [InstallDefault] = @InstallDefault,
                                    [GuaranteeDefault] = @GuaranteeDefault,
                                    [LaborDefault] = @LaborDefault, 
                                    [Comments] = @Comments, 
                                    [CompanyId] = @CompanyId, 
                                    [Country] = @Country, 
                                    [QBID] = @QBID, 
                                    [Terms] = @Terms,
                                    [EditSequence] = @EditSequence,
                                    [MiddleName] = @MiddleName, 
                                    [CustomerName] = @CustomerName
                              where [CustomerId] = @CustomerId";


            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {

                // CompanyId is bound from this null int? and never from the entity. Every customer
                // update therefore writes CompanyId from this value instead of keeping the stored
                // one.
                int? dummy = null;

                cmd.Parameters.AddValue("@CustomerNumber", 20, customer.CustomerNumber);
                cmd.Parameters.AddValue("@Company", 50, customer.Company);
                cmd.Parameters.AddValue("@FirstName", 50, customer.FirstName);
                cmd.Parameters.AddValue("@LastName", 50, customer.LastName);
                cmd.Parameters.AddValue("@Address1", 50, customer.Address1);
                cmd.Parameters.AddValue("@Address2", 50, customer.Address2);
                cmd.Parameters.AddValue("@City", 50, customer.City);
                cmd.Parameters.AddValue("@StateOrProvince", 20, customer.StateOrProvince);
                cmd.Parameters.AddValue("@ZipOrPostalCode", 20, customer.ZipOrPostalCode);
                cmd.Parameters.AddValue("@Phone", 30, customer.Phone);
                cmd.Parameters.AddValue("@CellPhone", 30, customer.CellPhone);
                cmd.Parameters.AddValue("@Fax", 30, customer.Fax);
                cmd.Parameters.AddValue("@Email", 30, customer.Email);
                cmd.Parameters.AddValue("@WebSite", 50, customer.WebSite);
                cmd.Parameters.AddValue("@SalesPerson", 50, customer.SalesPerson);
                cmd.Parameters.AddValue("@CustomerType", customer.CustomerType);
                cmd.Parameters.AddValue("@TaxExempt", customer.TaxExempt);
                cmd.Parameters.AddValue("@DeliverDefault", customer.DeliverDefault);
                cmd.Parameters.AddValue("@InstallDefault", customer.InstallDefault);
                cmd.Parameters.AddValue("@GuaranteeDefault", customer.GuaranteeDefault);
                cmd.Parameters.AddValue("@LaborDefault", customer.LaborDefault);
                cmd.Parameters.AddValue("@Comments", -1, customer.Comments);
                cmd.Parameters.AddValue("@CompanyId", dummy);
                cmd.Parameters.AddValue("@Country", 128, customer.Country);
                cmd.Parameters.AddValue("@QBID", 128, customer.QBID);
                cmd.Parameters.AddValue("@Terms", 128, customer.Terms);
                cmd.Parameters.AddValue("@EditSequence", 16, customer.EditSequence);
                cmd.Parameters.AddValue("@MiddleName", 50, customer.MiddleName);
                // CustomerName uses the same numeric argument here as in InsertCustomer. The value
                // stored in this column is what GetCustomers() sorts on.
                cmd.Parameters.AddValue("@CustomerName", 41, customer.CustomerName);
                cmd.Parameters.AddValue("@customerId", customer.CustomerId);

                // The affected-row count is not passed back. A caller that needs to know whether
                // the id existed must check with GetCustomer.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts a customer row and returns its new identity, also writing it into
        /// customer.CustomerId so the entity can go straight to UpdateCustomer. Any CustomerId
        /// already on the entity is ignored by the insert. Throws DataMisalignedException if the
        /// batch returns no row.
        /// </summary>
        public int InsertCustomer(IEntityCustomer customer)
        {
            // SCOPE_IDENTITY in the same batch returns the identity made by this insert, not one
            // made by a trigger in another scope.
            string sqlstatement = @"insert into Customers ([CustomerNumber], [Company], [FirstName], [LastName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [Phone], [CellPhone], [Fax], [Email], 
                                                    [WebSite], [SalesPerson], [CustomerType], [TaxExempt], [DeliverDefault], [InstallDefault], [GuaranteeDefault], [LaborDefault], [Comments], [CompanyId], [Country], 
                                                    [QBID], [Terms], [EditSequence], [MiddleName], [CustomerName] )
                                            values (@CustomerNumber, @Company, @FirstName, @LastName, @Address1, @Address2, @City, @StateOrProvince, @ZipOrPostalCode, @Phone, @CellPhone, @Fax, @Email, 
                                                    @WebSite, @SalesPerson, @CustomerType, @TaxExempt, @DeliverDefault, @InstallDefault, @GuaranteeDefault, @LaborDefault, @Comments, @CompanyId, @Country, 
                                                    @QBID, @Terms, @EditSequence, @MiddleName, @CustomerName) 
                             select SCOPE_IDENTITY()";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {

                // As in UpdateCustomer, the company link is always written from this null value
                // rather than from the entity.
                int? dummy = null;

                cmd.Parameters.AddValue("@CustomerNumber", 20, customer.CustomerNumber);
                cmd.Parameters.AddValue("@Company", 50, customer.Company);
                cmd.Parameters.AddValue("@FirstName", 50, customer.FirstName);
                cmd.Parameters.AddValue("@LastName", 50, customer.LastName);
                cmd.Parameters.AddValue("@Address1", 50, customer.Address1);
                cmd.Parameters.AddValue("@Address2", 50, customer.Address2);
                cmd.Parameters.AddValue("@City", 50, customer.City);
                cmd.Parameters.AddValue("@StateOrProvince", 20, customer.StateOrProvince);
                cmd.Parameters.AddValue("@ZipOrPostalCode", 20, customer.ZipOrPostalCode);
                cmd.Parameters.AddValue("@Phone", 30, customer.Phone);
                cmd.Parameters.AddValue("@CellPhone", 30, customer.CellPhone);
                cmd.Parameters.AddValue("@Fax", 30, customer.Fax);
                cmd.Parameters.AddValue("@Email", 30, customer.Email);
                cmd.Parameters.AddValue("@WebSite", 50, customer.WebSite);
                cmd.Parameters.AddValue("@SalesPerson", 50, customer.SalesPerson);
                cmd.Parameters.AddValue("@CustomerType", customer.CustomerType);
                cmd.Parameters.AddValue("@TaxExempt", customer.TaxExempt);
                cmd.Parameters.AddValue("@DeliverDefault", customer.DeliverDefault);
                cmd.Parameters.AddValue("@InstallDefault", customer.InstallDefault);
                cmd.Parameters.AddValue("@GuaranteeDefault", customer.GuaranteeDefault);
                cmd.Parameters.AddValue("@LaborDefault", customer.LaborDefault);
                cmd.Parameters.AddValue("@Comments", -1, customer.Comments);
                cmd.Parameters.AddValue("@CompanyId", dummy);
                cmd.Parameters.AddValue("@Country", 128, customer.Country);
                cmd.Parameters.AddValue("@QBID", 128, customer.QBID);
                cmd.Parameters.AddValue("@Terms", 128, customer.Terms);
                cmd.Parameters.AddValue("@EditSequence", 16, customer.EditSequence);
                cmd.Parameters.AddValue("@MiddleName", 50, customer.MiddleName);
                cmd.Parameters.AddValue("@CustomerName", 41, customer.CustomerName);

                // ExecuteReader is used rather than ExecuteNonQuery because the batch ends with a
                // select that returns the identity row.
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        customer.CustomerId = Convert.ToInt32(reader.GetValue(0));           // this is the identity value, SqlExtensions does not have a Read method to handle it
                        return customer.CustomerId;
                    }
                }
            }
            throw new DataMisalignedException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Deletes only the customer row and does nothing to QuoteHeader rows that point at this
        /// id. Use GetQuoteListForCustomer to see which quotes refer to the customer.
        /// ReplaceCustomer can move those quotes to another customer before the delete, which keeps
        /// them in GetQuotes, since that method joins on Customers.
        /// </summary>
        public void DeleteCustomer(int CustomerId)
        {
            string sqlstatement = @"delete from [Customers] where [CustomerId] = @CustomerId";
            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@CustomerId", CustomerId);
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region Company
        /// <summary>
        /// Lists every company ordered by name ascending, with DefaultFlag read into Default.
        /// Returns an empty list when the table is empty.
        /// </summary>
        public List<IEntityCompanySummary> GetCompanyList()
        {
            List<IEntityCompanySummary> companies = new List<IEntityCompanySummary>();
            using ( SqlCommand cmd = new SqlCommand(@"select CompanyId, CompanyName, DefaultFlag from Company order by CompanyName asc", connection) )
            {
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    while ( reader.Read() )
                    {
                        IEntityCompanySummary company = ServiceLocator.Current.Get<IEntityCompanySummary>();
                        company.CompanyId = reader.ReadInt32("CompanyId");
                        company.Name = reader.ReadString("CompanyName");
                        company.Default = reader.ReadBoolean("DefaultFlag");
                        companies.Add(company);
                    }
                }
            }
            return companies;
        }

        /// <summary>
        /// A missing id throws NordetroRecordNotFoundException. Nullable columns are read into
        /// nullable properties, so a NULL rate or day count stays null.
        /// </summary>
        public IEntityCompany GetCompany(int CompanyId)
        {
            // The id is set before the query. If no row matches, the entity is discarded and
            // NordetroRecordNotFoundException is thrown.
            IEntityCompany company = ServiceLocator.Current.Get<IEntityCompany>();
            company.CompanyId = CompanyId;
            string sqlstatement = @"select [CompanyName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [PhoneNumber], [CellPhone], [Fax], [Email], [WebSite], 
                                 [TaxRate], [SalesPerson], [DaysToExpiration], [IncludeCategoryDiscount], [Delivery], [DeliveryTaxStatus], [Install], [InstallTaxStatus], 
                                 [Guarantee], [GuaranteeTaxStatus], [Labor], [LaborTaxStatus], [DescriptionOnQuote], [SQUOnQuote], [Note], [DefaultReportTemplate], 
                                 [CompanyNameOnQuote], [CompanyLogo], [Country], [LogoFileName], [GSTRate], [PSTRate], [HSTRateActive], [GSTRateActive], [PSTRateActive], 
                                 [Rounding], [DefaultFlag] 
                            from [Company] 
                           where [CompanyId] = @CompanyId";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@CompanyId", CompanyId);
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        company.CompanyName = reader.ReadString("CompanyName");
                        company.Address1 = reader.ReadString("Address1");
                        company.Address2 = reader.ReadString("Address2");
                        company.City = reader.ReadString("City");
                        company.StateOrProvince = reader.ReadString("StateOrProvince");
                        company.ZipOrPostalCode = reader.ReadString("ZipOrPostalCode");
                        company.PhoneNumber = reader.ReadString("PhoneNumber");
                        company.CellPhone = reader.ReadString("CellPhone");
                        company.Fax = reader.ReadString("Fax");
                        company.Email = reader.ReadString("Email");
                        company.WebSite = reader.ReadString("WebSite");
                        // Rates are read as nullable doubles, so a missing rate stays null rather
                        // than becoming 0.
                        company.TaxRate = reader.ReadNullableDouble("TaxRate");
                        company.SalesPerson = reader.ReadString("SalesPerson");
                        // Read as a nullable 16-bit integer, unlike the 32-bit reads used for
                        // DescriptionOnQuote and Rounding.
                        company.DaysToExpiration = reader.ReadNullableInt16("DaysToExpiration");
                        company.IncludeCategoryDiscount = reader.ReadBoolean("IncludeCategoryDiscount");
                        company.Delivery = reader.ReadBoolean("Delivery");
                        company.DeliveryTaxStatus = reader.ReadBoolean("DeliveryTaxStatus");
                        company.Install = reader.ReadBoolean("Install");
                        company.InstallTaxStatus = reader.ReadBoolean("InstallTaxStatus");
                        company.Guarantee = reader.ReadBoolean("Guarantee");
                        company.GuaranteeTaxStatus = reader.ReadBoolean("GuaranteeTaxStatus");
                        company.Labor = reader.ReadBoolean("Labor");
                        company.LaborTaxStatus = reader.ReadBoolean("LaborTaxStatus");
                        company.DescriptionOnQuote = reader.ReadNullableInt32("DescriptionOnQuote");
                        company.SQUOnQuote = reader.ReadBoolean("SQUOnQuote");
                        company.Note = reader.ReadString("Note");
                        company.DefaultReportTemplate = reader.ReadString("DefaultReportTemplate");
                        company.CompanyNameOnQuote = reader.ReadBoolean("CompanyNameOnQuote");
                        // The whole logo is read into memory as bytes along with the rest of the
                        // row. UpdateCompany and InsertCompany write it back the same way.
                        company.CompanyLogo = reader.ReadBytes("CompanyLogo");
                        company.Country = reader.ReadString("Country");
                        company.LogoFileName = reader.ReadString("LogoFileName");
                        company.GSTRate = reader.ReadNullableDouble("GSTRate");
                        company.PSTRate = reader.ReadNullableDouble("PSTRate");
                        company.HSTRateActive = reader.ReadBoolean("HSTRateActive");
                        company.GSTRateActive = reader.ReadBoolean("GSTRateActive");
                        company.PSTRateActive = reader.ReadBoolean("PSTRateActive");
                        company.Rounding = reader.ReadNullableInt32("Rounding");
                        company.DefaultFlag = reader.ReadBoolean("DefaultFlag");
                        return company;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_CompanyNotFound);
        }

        /// <summary>
        /// Looks a company up by exact name. If names repeat, the first row the server returns
        /// wins. Unlike the id overload, CompanyId is taken from the row. Throws
        /// NordetroRecordNotFoundException when no row matches.
        /// </summary>
        public IEntityCompany GetCompany(string companyName)
        {
            IEntityCompany company = ServiceLocator.Current.Get<IEntityCompany>();
            string sqlstatement = @"select [CompanyId], [CompanyName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [PhoneNumber], [CellPhone], [Fax], [Email], [WebSite], 
                                 [TaxRate], [SalesPerson], [DaysToExpiration], [IncludeCategoryDiscount], [Delivery], [DeliveryTaxStatus], [Install], [InstallTaxStatus], 
                                 [Guarantee], [GuaranteeTaxStatus], [Labor], [LaborTaxStatus], [DescriptionOnQuote], [SQUOnQuote], [Note], [DefaultReportTemplate], 
                                 [CompanyNameOnQuote], [CompanyLogo], [Country], [LogoFileName], [GSTRate], [PSTRate], [HSTRateActive], [GSTRateActive], [PSTRateActive], 
                                 [Rounding], [DefaultFlag] 
                            from [Company] 
                           where [CompanyName] = @CompanyName";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@CompanyName", 50, companyName);
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        company.CompanyId = reader.ReadInt32("CompanyId");
                        company.CompanyName = reader.ReadString("CompanyName");
                        company.Address1 = reader.ReadString("Address1");
                        company.Address2 = reader.ReadString("Address2");
                        company.City = reader.ReadString("City");
                        company.StateOrProvince = reader.ReadString("StateOrProvince");
                        company.ZipOrPostalCode = reader.ReadString("ZipOrPostalCode");
                        company.PhoneNumber = reader.ReadString("PhoneNumber");
                        company.CellPhone = reader.ReadString("CellPhone");
                        company.Fax = reader.ReadString("Fax");
                        company.Email = reader.ReadString("Email");
                        company.WebSite = reader.ReadString("WebSite");
                        company.TaxRate = reader.ReadNullableDouble("TaxRate");
                        company.SalesPerson = reader.ReadString("SalesPerson");
                        company.DaysToExpiration = reader.ReadNullableInt16("DaysToExpiration");
                        company.IncludeCategoryDiscount = reader.ReadBoolean("IncludeCategoryDiscount");
                        company.Delivery = reader.ReadBoolean("Delivery");
                        company.DeliveryTaxStatus = reader.ReadBoolean("DeliveryTaxStatus");
                        company.Install = reader.ReadBoolean("Install");
                        company.InstallTaxStatus = reader.ReadBoolean("InstallTaxStatus");
                        company.Guarantee = reader.ReadBoolean("Guarantee");
                        company.GuaranteeTaxStatus = reader.ReadBoolean("GuaranteeTaxStatus");
                        company.Labor = reader.ReadBoolean("Labor");
                        company.LaborTaxStatus = reader.ReadBoolean("LaborTaxStatus");
                        company.DescriptionOnQuote = reader.ReadNullableInt32("DescriptionOnQuote");
                        company.SQUOnQuote = reader.ReadBoolean("SQUOnQuote");
                        company.Note = reader.ReadString("Note");
                        company.DefaultReportTemplate = reader.ReadString("DefaultReportTemplate");
                        company.CompanyNameOnQuote = reader.ReadBoolean("CompanyNameOnQuote");
                        company.CompanyLogo = reader.ReadBytes("CompanyLogo");
                        company.Country = reader.ReadString("Country");
                        company.LogoFileName = reader.ReadString("LogoFileName");
                        company.GSTRate = reader.ReadNullableDouble("GSTRate");
                        company.PSTRate = reader.ReadNullableDouble("PSTRate");
                        company.HSTRateActive = reader.ReadBoolean("HSTRateActive");
                        company.GSTRateActive = reader.ReadBoolean("GSTRateActive");
                        company.PSTRateActive = reader.ReadBoolean("PSTRateActive");
                        company.Rounding = reader.ReadNullableInt32("Rounding");
                        company.DefaultFlag = reader.ReadBoolean("DefaultFlag");
                        return company;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_CompanyNotFound);
        }

        /// <summary>
        /// Rewrites every column of the company row keyed on CompanyId, including CompanyLogo and
        /// DefaultFlag, so the entity must be fully loaded first, e.g. through GetCompany. Setting
        /// DefaultFlag true here does not clear it on other companies; only SetDefaultCompany does
        /// that. An id that matches no row changes nothing.
        /// </summary>
        public void UpdateCompany(IEntityCompany Company)
        {
            string sqlstatement = @"update [Company] set 
			[CompanyName] = @CompanyName
			,[Address1] = @Address1
			,[Address2] = @Address2
			,[City] = @City
			,[StateOrProvince] = @StateOrProvince
			,[ZipOrPostalCode] = @ZipOrPostalCode
			,[PhoneNumber] = @PhoneNumber
			,[CellPhone] = @CellPhone
			,[Fax] = @Fax
			,[Email] = @Email
			,[WebSite] = @WebSite
			,[TaxRate] = @TaxRate
			,[SalesPerson] = @SalesPerson
			,[DaysToExpiration] = @DaysToExpiration
			,[IncludeCategoryDiscount] = @IncludeCategoryDiscount
			,[Delivery] = @Delivery
			,[DeliveryTaxStatus] = @DeliveryTaxStatus
			,[Install] = @Install
			,[InstallTaxStatus] = @InstallTaxStatus
			,[Guarantee] = @Guarantee
			,[GuaranteeTaxStatus] = @GuaranteeTaxStatus
			,[Labor] = @Labor
			,[LaborTaxStatus] = @LaborTaxStatus
			,[DescriptionOnQuote] = @DescriptionOnQuote
			,[SQUOnQuote] = @SQUOnQuote
			,[Note] = @Note
			,[DefaultReportTemplate] = @DefaultReportTemplate
			,[CompanyNameOnQuote] = @CompanyNameOnQuote
			,[CompanyLogo] = @CompanyLogo
			,[Country] = @Country
			,[LogoFileName] = @LogoFileName
			,[GSTRate] = @GSTRate
			,[PSTRate] = @PSTRate
			,[HSTRateActive] = @HSTRateActive
			,[GSTRateActive] = @GSTRateActive
			,[PSTRateActive] = @PSTRateActive
			,[Rounding] = @Rounding
			,[DefaultFlag] = @DefaultFlag
			where [CompanyId] = @CompanyId";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                // The numeric arguments match those used in InsertCompany for the same columns, so
                // both statements bind each value alike.
                cmd.Parameters.AddValue("@CompanyName", 50, Company.CompanyName);
                cmd.Parameters.AddValue("@Address1", 50, Company.Address1);
                cmd.Parameters.AddValue("@Address2", 50, Company.Address2);
                cmd.Parameters.AddValue("@City", 50, Company.City);
                cmd.Parameters.AddValue("@StateOrProvince", 20, Company.StateOrProvince);
                cmd.Parameters.AddValue("@ZipOrPostalCode", 20, Company.ZipOrPostalCode);
                cmd.Parameters.AddValue("@PhoneNumber", 30, Company.PhoneNumber);
                cmd.Parameters.AddValue("@CellPhone", 30, Company.CellPhone);
                cmd.Parameters.AddValue("@Fax", 50, Company.Fax);
                cmd.Parameters.AddValue("@Email", 50, Company.Email);
                cmd.Parameters.AddValue("@WebSite", 50, Company.WebSite);
                cmd.Parameters.AddValue("@TaxRate", Company.TaxRate);
                cmd.Parameters.AddValue("@SalesPerson", 50, Company.SalesPerson);
                cmd.Parameters.AddValue("@DaysToExpiration", Company.DaysToExpiration);
                cmd.Parameters.AddValue("@IncludeCategoryDiscount", Company.IncludeCategoryDiscount);
                cmd.Parameters.AddValue("@Delivery", Company.Delivery);
                cmd.Parameters.AddValue("@DeliveryTaxStatus", Company.DeliveryTaxStatus);
                cmd.Parameters.AddValue("@Install", Company.Install);
                cmd.Parameters.AddValue("@InstallTaxStatus", Company.InstallTaxStatus);
                cmd.Parameters.AddValue("@Guarantee", Company.Guarantee);
                cmd.Parameters.AddValue("@GuaranteeTaxStatus", Company.GuaranteeTaxStatus);
                cmd.Parameters.AddValue("@Labor", Company.Labor);
                cmd.Parameters.AddValue("@LaborTaxStatus", Company.LaborTaxStatus);
                cmd.Parameters.AddValue("@DescriptionOnQuote", Company.DescriptionOnQuote);
                cmd.Parameters.AddValue("@SQUOnQuote", Company.SQUOnQuote);
                cmd.Parameters.AddValue("@Note", -1, Company.Note);
                cmd.Parameters.AddValue("@DefaultReportTemplate", 50, Company.DefaultReportTemplate);
                cmd.Parameters.AddValue("@CompanyNameOnQuote", Company.CompanyNameOnQuote);
                cmd.Parameters.AddValue("@CompanyLogo", Company.CompanyLogo);
                cmd.Parameters.AddValue("@Country", 128, Company.Country);
                cmd.Parameters.AddValue("@LogoFileName", 255, Company.LogoFileName);
                cmd.Parameters.AddValue("@GSTRate", Company.GSTRate);
                cmd.Parameters.AddValue("@PSTRate", Company.PSTRate);
                cmd.Parameters.AddValue("@HSTRateActive", Company.HSTRateActive);
                cmd.Parameters.AddValue("@GSTRateActive", Company.GSTRateActive);
                cmd.Parameters.AddValue("@PSTRateActive", Company.PSTRateActive);
                cmd.Parameters.AddValue("@Rounding", Company.Rounding);
                cmd.Parameters.AddValue("@DefaultFlag", Company.DefaultFlag);
                cmd.Parameters.AddValue("@CompanyId", Company.CompanyId);

                cmd.ExecuteNonQuery();

            }

        }

        /// <summary>
        /// Inserts a company and returns the new identity. Unlike InsertCustomer, it does not write
        /// the id back onto the entity, so the caller must assign it before calling UpdateCompany.
        /// Throws NordetroRecordNotFoundException with the insert error text if no row comes back.
        /// </summary>
        public int InsertCompany(IEntityCompany Company)
        {
            string sqlstatement = @"insert into [Company] ([CompanyName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [PhoneNumber], [CellPhone], [Fax], [Email], [WebSite], 
                                                 [TaxRate], [SalesPerson], [DaysToExpiration], [IncludeCategoryDiscount], [Delivery], [DeliveryTaxStatus], [Install], [InstallTaxStatus], 
                                                 [Guarantee], [GuaranteeTaxStatus], [Labor], [LaborTaxStatus], [DescriptionOnQuote], [SQUOnQuote], [Note], [DefaultReportTemplate], [CompanyNameOnQuote], 
                                                 [CompanyLogo], [Country], [LogoFileName], [GSTRate], [PSTRate], [HSTRateActive], [GSTRateActive], [PSTRateActive], [Rounding], [DefaultFlag] ) 
                                         values (@CompanyName, @Address1, @Address2, @City, @StateOrProvince, @ZipOrPostalCode, @PhoneNumber, @CellPhone, @Fax, @Email, @WebSite, @TaxRate, @SalesPerson, 
                                                 @DaysToExpiration, @IncludeCategoryDiscount, @Delivery, @DeliveryTaxStatus, @Install, @InstallTaxStatus, @Guarantee, @GuaranteeTaxStatus, @Labor, 
                                                 @LaborTaxStatus, @DescriptionOnQuote, @SQUOnQuote, @Note, @DefaultReportTemplate, @CompanyNameOnQuote, @CompanyLogo, @Country, @LogoFileName, @GSTRate, 
                                                 @PSTRate, @HSTRateActive, @GSTRateActive, @PSTRateActive, @Rounding, @DefaultFlag)
                          select SCOPE_IDENTITY()";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@CompanyName", 50, Company.CompanyName);
                cmd.Parameters.AddValue("@Address1", 50, Company.Address1);
                cmd.Parameters.AddValue("@Address2", 50, Company.Address2);
                cmd.Parameters.AddValue("@City", 50, Company.City);
                cmd.Parameters.AddValue("@StateOrProvince", 20, Company.StateOrProvince);
                cmd.Parameters.AddValue("@ZipOrPostalCode", 20, Company.ZipOrPostalCode);
                cmd.Parameters.AddValue("@PhoneNumber", 30, Company.PhoneNumber);
                cmd.Parameters.AddValue("@CellPhone", 30, Company.CellPhone);
                cmd.Parameters.AddValue("@Fax", 50, Company.Fax);
                cmd.Parameters.AddValue("@Email", 50, Company.Email);
                cmd.Parameters.AddValue("@WebSite", 50, Company.WebSite);
                cmd.Parameters.AddValue("@TaxRate", Company.TaxRate);
                cmd.Parameters.AddValue("@SalesPerson", 50, Company.SalesPerson);
                cmd.Parameters.AddValue("@DaysToExpiration", Company.DaysToExpiration);
                cmd.Parameters.AddValue("@IncludeCategoryDiscount", Company.IncludeCategoryDiscount);
                cmd.Parameters.AddValue("@Delivery", Company.Delivery);
                cmd.Parameters.AddValue("@DeliveryTaxStatus", Company.DeliveryTaxStatus);
                cmd.Parameters.AddValue("@Install", Company.Install);
                cmd.Parameters.AddValue("@InstallTaxStatus", Company.InstallTaxStatus);
                cmd.Parameters.AddValue("@Guarantee", Company.Guarantee);
                cmd.Parameters.AddValue("@GuaranteeTaxStatus", Company.GuaranteeTaxStatus);
                cmd.Parameters.AddValue("@Labor", Company.Labor);
                cmd.Parameters.AddValue("@LaborTaxStatus", Company.LaborTaxStatus);
                cmd.Parameters.AddValue("@DescriptionOnQuote", Company.DescriptionOnQuote);
                cmd.Parameters.AddValue("@SQUOnQuote", Company.SQUOnQuote);
                cmd.Parameters.AddValue("@Note", -1, Company.Note);
                cmd.Parameters.AddValue("@DefaultReportTemplate", 50, Company.DefaultReportTemplate);
                cmd.Parameters.AddValue("@CompanyNameOnQuote", Company.CompanyNameOnQuote);
                cmd.Parameters.AddValue("@CompanyLogo", Company.CompanyLogo);
                cmd.Parameters.AddValue("@Country", 128, Company.Country);
                cmd.Parameters.AddValue("@LogoFileName", 255, Company.LogoFileName);
                cmd.Parameters.AddValue("@GSTRate", Company.GSTRate);
                cmd.Parameters.AddValue("@PSTRate", Company.PSTRate);
                cmd.Parameters.AddValue("@HSTRateActive", Company.HSTRateActive);
                cmd.Parameters.AddValue("@GSTRateActive", Company.GSTRateActive);
                cmd.Parameters.AddValue("@PSTRateActive", Company.PSTRateActive);
                cmd.Parameters.AddValue("@Rounding", Company.Rounding);
                // DefaultFlag is inserted as given. Inserting a second default company leaves two
                // flagged rows until SetDefaultCompany runs, and GetDefaultCompanyId then returns
                // whichever the server reads first.
                cmd.Parameters.AddValue("@DefaultFlag", Company.DefaultFlag);

                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        return Convert.ToInt32(reader.GetValue(0));                 // this is the identity value, SqlExtensions does not have a Read method to handle it
                    }
                    else
                    {
                        throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the company row only. CompanyHasAssociatedQuotes lets a caller see beforehand
        /// whether any QuoteHeader still names this company.
        /// </summary>
        public void DeleteCompany(int CompanyId)
        {
            string sqlstatement = @"delete from [Company] where [CompanyId] = @CompanyId";
            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@CompanyId", CompanyId);
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region Quote Reports
        /// <summary>
        /// Lists ReportTypeID 2 templates for the active locale, ordered by sequence. As in
        /// GetQuoteReportByName, the locale is read into a local before the list query opens its
        /// reader. An empty list means no quote templates exist in that locale.
        /// </summary>
        public List<IEntityReport> GetQuoteReportList()
        {
            int locale = GetLocale();
            List<IEntityReport> listOfReports = new List<IEntityReport>();
            using ( SqlCommand cmd = new SqlCommand(@"select Sequence, ReportName, ReportTemplate from ReportTemplates where LocaleID = @LocaleID and ReportTypeID = 2 order by Sequence", connection) )
            {
                cmd.Parameters.AddValue("@LocaleID", locale);
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    while ( reader.Read() )
                    {
                        IEntityReport report = ServiceLocator.Current.Get<IEntityReport>();
                        report.Sequence = reader.ReadInt32("Sequence");
                        report.Name = reader.ReadString("ReportName");
                        report.Template = reader.ReadString("ReportTemplate");
                        listOfReports.Add(report);
                    }
                }
            }
            return listOfReports;
        }
        #endregion

        #region Administration
        /// <summary>
        /// Makes one company the default in two steps: every other company loses the flag, then the
        /// given id gains it. If the id matches no row, the first step still clears all flags,
        /// which leaves no default and makes GetDefaultCompanyId throw. The steps are separate
        /// statements with no transaction around them.
        /// </summary>
        public void SetDefaultCompany(int companyId)
        {

            // The != test leaves the chosen row alone in this step. With ids 1, 2 and 3 and
            // companyId 2, rows 1 and 3 get 0 here, and row 2 keeps whatever it had until the next
            // statement.
            using ( SqlCommand cmd = new SqlCommand("update Company set DefaultFlag = 0 where CompanyId != @CompanyId", connection) )
            {
                cmd.Parameters.AddValue("@CompanyId", companyId);
                cmd.ExecuteNonQuery();
            }

            // Sets the flag even when it is already 1; in that case the update changes nothing.
            using ( SqlCommand cmd = new SqlCommand("update Company set DefaultFlag = 1 where CompanyId = @CompanyId", connection) )
            {
                cmd.Parameters.AddValue("@CompanyId", companyId);
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region Quote Header
        /// <summary>
        /// Inserts a WGQuoteDetails row for a quote and returns its identity, also writing it into
        /// detail.ItemId. These rows are removed per quote by DeleteWGQuoteDetailByQuote. Throws
        /// NordetroRecordNotFoundException when no row comes back.
        /// </summary>
        public int InsertWGQuoteDetail(IEntityWGQuoteDetail detail)
        {
            string sqlstatement = @"insert into WGQuoteDetails ([QuoteId], [SKU], [SizeOrUnit], [Description], [ObjectId], [PriceId], [WGKit], [WGLocation] )
                                            values (@QuoteId, @SKU, @SizeOrUnit, @Description, @ObjectId, @PriceId, @WGKit, @WGLocation)
                             select SCOPE_IDENTITY() as ItemId";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@QuoteId", detail.QuoteId);
                cmd.Parameters.AddValue("@SKU", 50, detail.SKU);
                cmd.Parameters.AddValue("@SizeOrUnit", 50, detail.SizeOrUnit);
                cmd.Parameters.AddValue("@Description", 255, detail.Description);
                cmd.Parameters.AddValue("@ObjectId", detail.ObjectId);
                cmd.Parameters.AddValue("@PriceId", detail.PriceId);
                cmd.Parameters.AddValue("@WGKit", detail.WGKit);
                cmd.Parameters.AddValue("@WGLocation", 8, detail.WGLocation);

                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        // The select aliases SCOPE_IDENTITY as ItemId, and that alias is what lets
                        // the name-based read find the value.
                        detail.ItemId = reader.ReadInt32("ItemId");
                        return detail.ItemId;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Finds a ReportTypeID 1 template by name in any locale listed in the Locale table, then
        /// returns the template with the same sequence in the active locale. Example: if "Plant
        /// List" is stored under locale 2 with Sequence 4 and ReportLocale holds 3, the locale-3
        /// template with Sequence 4 is returned, whatever its own name. Because the subquery is
        /// compared with =, the name must occur on only one joined type-1 row, or SQL Server raises
        /// an error.
        /// </summary>
        public IEntityReport GetReport(string reportName)
        {
            string sqlstatement = @"select [ReportName], [ReportTemplate], [Sequence]
  from [ReportTemplates] as t 
 inner join [ReportLocale] as rl on rl.[LocaleId] = t.[LocaleId]
 where [ReportTypeID] = 1 
   and [Sequence] = ( select [Sequence]
                      from [ReportTemplates] as t
                     inner join [Locale] as l on l.[LocaleId] = t.[LocaleId]
                     where [ReportTypeID] = 1 
                       and [ReportName] = @ReportName )";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                // Uses the same numeric argument as the @ReportName binding in
                // GetQuoteReportByName.
                cmd.Parameters.AddValue("@ReportName", 120, reportName);
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        IEntityReport report = ServiceLocator.Current.Get<IEntityReport>();
                        // The sequence is read from the row; it equals the one the subquery found
                        // for the name.
                        report.Sequence = reader.ReadInt32("Sequence");
                        report.Name = reader.ReadString("ReportName");
                        report.Template = reader.ReadString("ReportTemplate");
                        return report;
                    }
                }
            }
            // Thrown when the name is unknown, or when the active locale has no type-1 template
            // with the matching sequence.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_ReportNotFound);
        }

        /// <summary>
        /// Returns each distinct non-null ObjectId used on any quote detail, across all quotes.
        /// There is no order by, so the order is whatever DISTINCT happens to yield. The element
        /// type is int?, but the where clause keeps nulls out.
        /// </summary>
        public List<int?> GetProductList()
        {
            List<int?> list = new List<int?>();
            using ( SqlCommand cmd = new SqlCommand("select distinct ObjectId from QuoteDetail where ObjectId is not null", connection) )
            {
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    while ( reader.Read() )
                    {
                        // The int from ReadInt32 is widened to int? only to fit the list's element
                        // type.
                        int? value = reader.ReadInt32("ObjectId");
                        list.Add(value);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same as the parameterless overload but limited to one quote's lines. An unknown quote id
        /// gives an empty list.
        /// </summary>
        public List<int?> GetProductList(int quoteid)
        {
            List<int?> list = new List<int?>();
            using ( SqlCommand cmd = new SqlCommand("select distinct ObjectId from QuoteDetail where ObjectId is not null and QuoteID = @QuoteID", connection) )
            {
                cmd.Parameters.AddValue("@QuoteID", quoteid);
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    while ( reader.Read() )
                    {
                        int? value = reader.ReadInt32("ObjectId");
                        list.Add(value);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Lists quote summaries newest first. The comma join with Customers acts as an inner join,
        /// so a quote whose CustomerID is NULL or names no existing customer is left out. Ties on
        /// date are ordered by QuoteNumber descending as text, so "9" comes before "10".
        /// </summary>
        public List<IEntityQuoteSummary> GetQuotes()
        {
            List<IEntityQuoteSummary> quotes = new List<IEntityQuoteSummary>();
            string sqlstatement = @"select A.QuoteID, A.QuoteName, A.ProjectName, B.FirstName, B.LastName, B.Company, A.QuoteNumber, A.QuoteDate
  from QuoteHeader A, Customers B
 where A.CustomerID = B.CustomerID
 order by A.QuoteDate desc, A.QuoteNumber desc";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    while ( reader.Read() )
                    {
                        IEntityQuoteSummary quote = ServiceLocator.Current.Get<IEntityQuoteSummary>();
                        // Each summary gets its own customer summary entity. Only first name, last
                        // name and company are filled on it; its CustomerId is not set.
                        quote.Customer = ServiceLocator.Current.Get<IEntityCustomerSummary>();
                        quote.QuoteId = reader.ReadInt32("QuoteID");
                        quote.QuoteDate = reader.ReadDateTime("QuoteDate");
                        quote.Name = reader.ReadString("QuoteName");
                        quote.QuoteNumber = reader.ReadString("QuoteNumber");
                        quote.ProjectName = reader.ReadString("ProjectName");
                        quote.Customer.FirstName = reader.ReadString("FirstName");
                        quote.Customer.LastName = reader.ReadString("LastName");
                        quote.Customer.Company = reader.ReadString("Company");
                        quotes.Add(quote);
                    }
                }
            }
            return quotes;
        }

        /// <summary>
        /// Returns the ids of all quotes for a customer in no set order, or an empty list when
        /// there are none.
        /// </summary>
        public List<int> GetQuoteListForCustomer(int customerId)
        {
            List<int> list = new List<int>();
            string sqlstatement = @"select QuoteId from QuoteHeader where CustomerId = @CustomerId";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@CustomerId", customerId);
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    while ( reader.Read() )
                    {
                        list.Add(reader.ReadInt32("QuoteId"));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Deletes every QuoteDetail row of one quote and leaves the header and other quotes
        /// untouched. Together with DeleteWGQuoteDetailByQuote and DeleteQuoteHeader, it covers the
        /// three tables keyed on QuoteId.
        /// </summary>
        public void DeleteQuoteDetailByQuote(int quoteId)
        {
            string sqlstatement = @"delete from QuoteDetail where QuoteId = @QuoteId";
            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@QuoteId", quoteId);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The WG counterpart, removing every WGQuoteDetails row for the quote, which are the rows
        /// InsertWGQuoteDetail writes.
        /// </summary>
        public void DeleteWGQuoteDetailByQuote(int quoteId)
        {
            string sqlstatement = @"delete from WGQuoteDetails where QuoteId = @QuoteId";
            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@QuoteId", quoteId);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts a header and returns the new QuoteId, also writing it onto the entity. Detail
        /// lines inserted afterwards with InsertQuoteDetail need this id in their QuoteId, because
        /// GetDetailForQuote and GetQuoteDetail join each line to its header. Throws
        /// NordetroRecordNotFoundException if no row comes back.
        /// </summary>
        public int InsertQuoteHeader(IEntityQuoteHeader QuoteHeader)
        {
            string sqlstatement = @"insert into [QuoteHeader] ([CustomerId], [QuoteNumber], [PONumber], [QuoteDate], [ExpirationDate], [TaxRate], [Terms], [Deposit], [QuoteAcceptance], [VersionNumber], 
                                                     [QuoteName], [Comments], [ProjectName], [Note], [ReportTemplate], [ProposalTitle], [ProjectThumbnail], [JobDescription], [CoverPageTitle], 
                                                     [GreenhouseId], [CompanyId], [HST], [GST], [PST], [ActiveTaxCode], [QuoteTotal]) 
                                             values (@CustomerId, @QuoteNumber, @PONumber, @QuoteDate, @ExpirationDate, @TaxRate, @Terms, @Deposit, @QuoteAcceptance, @VersionNumber, @QuoteName,
                                                     @Comments, @ProjectName, @Note, @ReportTemplate, @ProposalTitle, @ProjectThumbnail, @JobDescription, @CoverPageTitle, @GreenhouseId, @CompanyId, 
                                                     @HST, @GST, @PST, @ActiveTaxCode, @QuoteTotal)
                          select SCOPE_IDENTITY() as QuoteId";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@CustomerId", QuoteHeader.CustomerId);
                cmd.Parameters.AddValue("@QuoteNumber", 50, QuoteHeader.QuoteNumber);
                cmd.Parameters.AddValue("@PONumber", 20, QuoteHeader.PONumber);
                // Dates, amounts and tax values are bound without a numeric argument. Their
                // nullable values pass straight from the entity, matching the nullable reads in
                // GetQuoteHeader.
                cmd.Parameters.AddValue("@QuoteDate", QuoteHeader.QuoteDate);
                cmd.Parameters.AddValue("@ExpirationDate", QuoteHeader.ExpirationDate);
                cmd.Parameters.AddValue("@TaxRate", QuoteHeader.TaxRate);
                cmd.Parameters.AddValue("@Terms", 50, QuoteHeader.Terms);
                cmd.Parameters.AddValue("@Deposit", QuoteHeader.Deposit);
                cmd.Parameters.AddValue("@QuoteAcceptance", QuoteHeader.QuoteAcceptance);
                cmd.Parameters.AddValue("@VersionNumber", 50, QuoteHeader.VersionNumber);
                cmd.Parameters.AddValue("@QuoteName", 50, QuoteHeader.QuoteName);
                cmd.Parameters.AddValue("@Comments", 255, QuoteHeader.Comments);
                cmd.Parameters.AddValue("@ProjectName", 100, QuoteHeader.ProjectName);
                cmd.Parameters.AddValue("@Note", -1, QuoteHeader.Note);
                cmd.Parameters.AddValue("@ReportTemplate", 120, QuoteHeader.ReportTemplate);
                cmd.Parameters.AddValue("@ProposalTitle", 50, QuoteHeader.ProposalTitle);
                // The thumbnail bytes are stored with the header and read back whole by
                // GetQuoteHeader through ReadBytes.
                cmd.Parameters.AddValue("@ProjectThumbnail", QuoteHeader.ProjectThumbnail);
                cmd.Parameters.AddValue("@JobDescription", -1, QuoteHeader.JobDescription);
                cmd.Parameters.AddValue("@CoverPageTitle", 255, QuoteHeader.CoverPageTitle);
                cmd.Parameters.AddValue("@GreenhouseId", QuoteHeader.GreenhouseId);
                cmd.Parameters.AddValue("@CompanyId", QuoteHeader.CompanyId);
                cmd.Parameters.AddValue("@HST", QuoteHeader.HST);
                cmd.Parameters.AddValue("@GST", QuoteHeader.GST);
                cmd.Parameters.AddValue("@PST", QuoteHeader.PST);
                cmd.Parameters.AddValue("@ActiveTaxCode", QuoteHeader.ActiveTaxCode);
                cmd.Parameters.AddValue("@QuoteTotal", QuoteHeader.QuoteTotal);

                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        // The select aliases SCOPE_IDENTITY as QuoteId so this name-based read can
                        // find it.
                        QuoteHeader.QuoteId = reader.ReadInt32("QuoteId");
                        return QuoteHeader.QuoteId;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Overwrites every column of the header keyed on QuoteId, including CustomerId and
        /// CompanyId, so load the header first with GetQuoteHeader. A CompanyId that is null or
        /// names no company makes GetDetailForQuote return nothing for the quote, since that query
        /// inner-joins Company. An unknown QuoteId changes nothing and raises no error.
        /// </summary>
        public void UpdateQuoteHeader(IEntityQuoteHeader QuoteHeader)
        {
            string sqlstatement = @"update [QuoteHeader] set 
			[CustomerId] = @CustomerId
			,[QuoteNumber] = @QuoteNumber
			,[PONumber] = @PONumber
			,[QuoteDate] = @QuoteDate
			,[ExpirationDate] = @ExpirationDate
			,[TaxRate] = @TaxRate
			,[Terms] = @Terms
			,[Deposit] = @Deposit
			,[QuoteAcceptance] = @QuoteAcceptance
			,[VersionNumber] = @VersionNumber
			,[QuoteName] = @QuoteName
			,[Comments] = @Comments
			,[ProjectName] = @ProjectName
			,[Note] = @Note
			,[ReportTemplate] = @ReportTemplate
			,[ProposalTitle] = @ProposalTitle
			,[ProjectThumbnail] = @ProjectThumbnail
			,[JobDescription] = @JobDescription
			,[CoverPageTitle] = @CoverPageTitle
			,[GreenhouseId] = @GreenhouseId
			,[CompanyId] = @CompanyId
			,[HST] = @HST
			,[GST] = @GST
			,[PST] = @PST
			,[ActiveTaxCode] = @ActiveTaxCode
			,[QuoteTotal] = @QuoteTotal
			where [QuoteId] = @QuoteId";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@CustomerId", QuoteHeader.CustomerId);
                cmd.Parameters.AddValue("@QuoteNumber", 50, QuoteHeader.QuoteNumber);
                cmd.Parameters.AddValue("@PONumber", 20, QuoteHeader.PONumber);
                cmd.Parameters.AddValue("@QuoteDate", QuoteHeader.QuoteDate);
                cmd.Parameters.AddValue("@ExpirationDate", QuoteHeader.ExpirationDate);
                cmd.Parameters.AddValue("@TaxRate", QuoteHeader.TaxRate);
                cmd.Parameters.AddValue("@Terms", 50, QuoteHeader.Terms);
                cmd.Parameters.AddValue("@Deposit", QuoteHeader.Deposit);
                cmd.Parameters.AddValue("@QuoteAcceptance", QuoteHeader.QuoteAcceptance);
                cmd.Parameters.AddValue("@VersionNumber", 50, QuoteHeader.VersionNumber);
                cmd.Parameters.AddValue("@QuoteName", 50, QuoteHeader.QuoteName);
                cmd.Parameters.AddValue("@Comments", 255, QuoteHeader.Comments);
                cmd.Parameters.AddValue("@ProjectName", 100, QuoteHeader.ProjectName);
                cmd.Parameters.AddValue("@Note", -1, QuoteHeader.Note);
                cmd.Parameters.AddValue("@ReportTemplate", 120, QuoteHeader.ReportTemplate);
                cmd.Parameters.AddValue("@ProposalTitle", 50, QuoteHeader.ProposalTitle);
                cmd.Parameters.AddValue("@ProjectThumbnail", QuoteHeader.ProjectThumbnail);
                cmd.Parameters.AddValue("@JobDescription", -1, QuoteHeader.JobDescription);
                cmd.Parameters.AddValue("@CoverPageTitle", 255, QuoteHeader.CoverPageTitle);
                cmd.Parameters.AddValue("@GreenhouseId", QuoteHeader.GreenhouseId);
                cmd.Parameters.AddValue("@CompanyId", QuoteHeader.CompanyId);
                cmd.Parameters.AddValue("@HST", QuoteHeader.HST);
                cmd.Parameters.AddValue("@GST", QuoteHeader.GST);
                cmd.Parameters.AddValue("@PST", QuoteHeader.PST);
                cmd.Parameters.AddValue("@ActiveTaxCode", QuoteHeader.ActiveTaxCode);
                cmd.Parameters.AddValue("@QuoteTotal", QuoteHeader.QuoteTotal);
                cmd.Parameters.AddValue("@QuoteId", QuoteHeader.QuoteId);

                cmd.ExecuteNonQuery();

            }

        }

        /// <summary>
        /// Nullable columns stay null on the entity. A missing id throws
        /// NordetroRecordNotFoundException.
        /// </summary>
        public IEntityQuoteHeader GetQuoteHeader(int QuoteId)
        {
            // The id is set before the query; if no row matches, the entity is discarded.
            IEntityQuoteHeader quote = ServiceLocator.Current.Get<IEntityQuoteHeader>();
            quote.QuoteId = QuoteId;
            string sqlstatement = @"select [CustomerId], [QuoteNumber], [PONumber], [QuoteDate], [ExpirationDate], [TaxRate], [Terms], [Deposit], [QuoteAcceptance], [VersionNumber], [QuoteName], [Comments], 
                                 [ProjectName], [Note], [ReportTemplate], [ProposalTitle], [ProjectThumbnail], [JobDescription], [CoverPageTitle], [GreenhouseId], [CompanyId], [HST], [GST], [PST], 
                                 [ActiveTaxCode], [QuoteTotal] 
                            from [QuoteHeader] 
                           where [QuoteId] = @QuoteId";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@QuoteId", QuoteId);

                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        // CustomerId is read as nullable here. GetQuotes, by contrast, only lists
                        // quotes whose CustomerID matches an existing customer.
                        quote.CustomerId = reader.ReadNullableInt32("CustomerId");
                        quote.QuoteNumber = reader.ReadString("QuoteNumber");
                        quote.PONumber = reader.ReadString("PONumber");
                        quote.QuoteDate = reader.ReadNullableDateTime("QuoteDate");
                        quote.ExpirationDate = reader.ReadNullableDateTime("ExpirationDate");
                        quote.TaxRate = reader.ReadNullableDouble("TaxRate");
                        quote.Terms = reader.ReadString("Terms");
                        quote.Deposit = reader.ReadNullableDecimal("Deposit");
                        quote.QuoteAcceptance = reader.ReadBoolean("QuoteAcceptance");
                        quote.VersionNumber = reader.ReadString("VersionNumber");
                        quote.QuoteName = reader.ReadString("QuoteName");
                        quote.Comments = reader.ReadString("Comments");
                        quote.ProjectName = reader.ReadString("ProjectName");
                        quote.Note = reader.ReadString("Note");
                        quote.ReportTemplate = reader.ReadString("ReportTemplate");
                        quote.ProposalTitle = reader.ReadString("ProposalTitle");
                        quote.ProjectThumbnail = reader.ReadBytes("ProjectThumbnail");
                        quote.JobDescription = reader.ReadString("JobDescription");
                        quote.CoverPageTitle = reader.ReadString("CoverPageTitle");
                        quote.GreenhouseId = reader.ReadNullableInt32("GreenhouseId");
                        quote.CompanyId = reader.ReadNullableInt32("CompanyId");
                        quote.HST = reader.ReadNullableDouble("HST");
                        quote.GST = reader.ReadNullableDouble("GST");
                        quote.PST = reader.ReadNullableDouble("PST");
                        quote.ActiveTaxCode = reader.ReadNullableInt32("ActiveTaxCode");
                        quote.QuoteTotal = reader.ReadNullableDecimal("QuoteTotal");
                        return quote;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_QuoteHeaderNotFound);
        }

        /// <summary>
        /// Deletes the header row only. Detail lines are removed by DeleteQuoteDetailByQuote and
        /// DeleteWGQuoteDetailByQuote. Once the header is gone, GetDetailForQuote returns nothing
        /// for that quote, because it joins QuoteHeader.
        /// </summary>
        public void DeleteQuoteHeader(int quoteId)
        {
            string sqlstatement = @"delete from [QuoteHeader] where [QuoteId] = @QuoteId";
            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@QuoteId", quoteId);
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region Quote Detail
        /// <summary>
        /// Inserts a detail line and returns its identity, writing it into QuoteDetail.ID as well.
        /// Only QuoteDetail's own columns are written. Rounding and the product and category
        /// settings that ReadIntoDetail fills come from Company and ObjectAccessRepository and are
        /// not stored here. Throws NordetroRecordNotFoundException when no row comes back.
        /// </summary>
        public int InsertQuoteDetail(IEntityQuoteDetail QuoteDetail)
        {
            string sqlstatement = @"insert into [QuoteDetail] ([QuoteId], [Layer], [SKU], [SizeOrUnit], [Classification], [Description], [ListPrice], [Quantity], [ItemDiscount], [NetPrice], [TaxStatusMaterial], 
                                      [DeliveryCharge], [DeliveryTaxStatus], [InstallCharge], [InstallTaxStatus], [GuaranteeCharge], [GuaranteeTaxStatus], [LaborCharge], [LaborTaxStatus], 
                                      [IncludeInPlantList], [IncludeInSupplyForm], [ObjectId], [RowNumber], [PriceId], [FlatRate], [Hours], [HourlyRate], [LaborType], [DiscountIndicator], 
                                      [Cost], [OriginalCost], [OriginalLaborCharge], [OriginalGuaranteeCharge], [OriginalInstallCharge], [OriginalDeliveryCharge], [OriginalNetPrice], 
                                      [OriginalListPrice], [AccountListId], [CostMethod], [Multiplier], [GreenhouseItemId]) 
                              values (@QuoteId, @Layer, @SKU, @SizeOrUnit, @Classification, @Description, @ListPrice, @Quantity, @ItemDiscount, @NetPrice, @TaxStatusMaterial, @DeliveryCharge, 
                                      @DeliveryTaxStatus, @InstallCharge, @InstallTaxStatus, @GuaranteeCharge, @GuaranteeTaxStatus, @LaborCharge, @LaborTaxStatus, @IncludeInPlantList, 
                                      @IncludeInSupplyForm, @ObjectId, @RowNumber, @PriceId, @FlatRate, @Hours, @HourlyRate, @LaborType, @DiscountIndicator, @Cost, @OriginalCost, 
                                      @OriginalLaborCharge, @OriginalGuaranteeCharge, @OriginalInstallCharge, @OriginalDeliveryCharge, @OriginalNetPrice, @OriginalListPrice, @AccountListId, 
                                      @CostMethod, @Multiplier, @GreenhouseItemId)
                          select SCOPE_IDENTITY() as Id";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                // QuoteId must name a header whose CompanyId matches a company for the line to
                // show up in GetDetailForQuote and GetQuoteDetail, since both inner-join
                // QuoteHeader and Company.
                cmd.Parameters.AddValue("@QuoteId", QuoteDetail.QuoteId);
                cmd.Parameters.AddValue("@Layer", 64, QuoteDetail.Layer);
                cmd.Parameters.AddValue("@SKU", 50, QuoteDetail.SKU);
                cmd.Parameters.AddValue("@SizeOrUnit", 50, QuoteDetail.SizeOrUnit);
                cmd.Parameters.AddValue("@Classification", 50, QuoteDetail.Classification);
                cmd.Parameters.AddValue("@Description", 255, QuoteDetail.Description);
                cmd.Parameters.AddValue("@ListPrice", QuoteDetail.ListPrice);
                cmd.Parameters.AddValue("@Quantity", QuoteDetail.Quantity);
                cmd.Parameters.AddValue("@ItemDiscount", QuoteDetail.ItemDiscount);
                cmd.Parameters.AddValue("@NetPrice", QuoteDetail.NetPrice);
                cmd.Parameters.AddValue("@TaxStatusMaterial", QuoteDetail.TaxStatusMaterial);
                cmd.Parameters.AddValue("@DeliveryCharge", QuoteDetail.DeliveryCharge);
                cmd.Parameters.AddValue("@DeliveryTaxStatus", QuoteDetail.DeliveryTaxStatus);
                cmd.Parameters.AddValue("@InstallCharge", QuoteDetail.InstallCharge);
                cmd.Parameters.AddValue("@InstallTaxStatus", QuoteDetail.InstallTaxStatus);
                cmd.Parameters.AddValue("@GuaranteeCharge", QuoteDetail.GuaranteeCharge);
                cmd.Parameters.AddValue("@GuaranteeTaxStatus", QuoteDetail.GuaranteeTaxStatus);
                cmd.Parameters.AddValue("@LaborCharge", QuoteDetail.LaborCharge);
                cmd.Parameters.AddValue("@LaborTaxStatus", QuoteDetail.LaborTaxStatus);
                cmd.Parameters.AddValue("@IncludeInPlantList", QuoteDetail.IncludeInPlantList);
                cmd.Parameters.AddValue("@IncludeInSupplyForm", QuoteDetail.IncludeInSupplyForm);
                // ObjectId and PriceId are stored separately. ReadIntoDetail finds the product
                // through the price's ObjectId, not through this column.
                cmd.Parameters.AddValue("@ObjectId", QuoteDetail.ObjectId);
                cmd.Parameters.AddValue("@RowNumber", QuoteDetail.RowNumber);
                cmd.Parameters.AddValue("@PriceId", QuoteDetail.PriceId);
                cmd.Parameters.AddValue("@FlatRate", QuoteDetail.FlatRate);
                cmd.Parameters.AddValue("@Hours", QuoteDetail.Hours);
                cmd.Parameters.AddValue("@HourlyRate", QuoteDetail.HourlyRate);
                cmd.Parameters.AddValue("@LaborType", QuoteDetail.LaborType);
                cmd.Parameters.AddValue("@DiscountIndicator", QuoteDetail.DiscountIndicator);
                cmd.Parameters.AddValue("@Cost", QuoteDetail.Cost);
                cmd.Parameters.AddValue("@OriginalCost", QuoteDetail.OriginalCost);
                cmd.Parameters.AddValue("@OriginalLaborCharge", QuoteDetail.OriginalLaborCharge);
                cmd.Parameters.AddValue("@OriginalGuaranteeCharge", QuoteDetail.OriginalGuaranteeCharge);
                cmd.Parameters.AddValue("@OriginalInstallCharge", QuoteDetail.OriginalInstallCharge);
                cmd.Parameters.AddValue("@OriginalDeliveryCharge", QuoteDetail.OriginalDeliveryCharge);
                cmd.Parameters.AddValue("@OriginalNetPrice", QuoteDetail.OriginalNetPrice);
                cmd.Parameters.AddValue("@OriginalListPrice", QuoteDetail.OriginalListPrice);
                // AccountListId is the column ClearQuickBooks sets to NULL on every detail row.
                cmd.Parameters.AddValue("@AccountListId", 128, QuoteDetail.AccountListId);
                cmd.Parameters.AddValue("@CostMethod", QuoteDetail.CostMethod);
                cmd.Parameters.AddValue("@Multiplier", QuoteDetail.Multiplier);
                cmd.Parameters.AddValue("@GreenhouseItemId", QuoteDetail.GreenhouseItemId);

                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        // The select aliases SCOPE_IDENTITY as Id so this read can find it by
                        // name.
                        QuoteDetail.ID = reader.ReadInt32("Id");
                        return QuoteDetail.ID;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Rewrites every stored column of the detail line keyed on ID, QuoteId included, so
        /// changing QuoteId moves the line to another quote. Values not held in QuoteDetail, such
        /// as Rounding and the product and category settings, are not saved. An unknown ID changes
        /// nothing and raises no error.
        /// </summary>
        public void UpdateQuoteDetail(IEntityQuoteDetail QuoteDetail)
        {
            string sqlstatement = @"update [QuoteDetail] set 
			[QuoteId] = @QuoteId
			,[Layer] = @Layer
			,[SKU] = @SKU
			,[SizeOrUnit] = @SizeOrUnit
			,[Classification] = @Classification
			,[Description] = @Description
			,[ListPrice] = @ListPrice
			,[Quantity] = @Quantity
			,[ItemDiscount] = @ItemDiscount
			,[NetPrice] = @NetPrice
			,[TaxStatusMaterial] = @TaxStatusMaterial
			,[DeliveryCharge] = @DeliveryCharge
			,[DeliveryTaxStatus] = @DeliveryTaxStatus
			,[InstallCharge] = @InstallCharge
			,[InstallTaxStatus] = @InstallTaxStatus
			,[GuaranteeCharge] = @GuaranteeCharge
			,[GuaranteeTaxStatus] = @GuaranteeTaxStatus
			,[LaborCharge] = @LaborCharge
			,[LaborTaxStatus] = @LaborTaxStatus
			,[IncludeInPlantList] = @IncludeInPlantList
			,[IncludeInSupplyForm] = @IncludeInSupplyForm
			,[ObjectId] = @ObjectId
			,[RowNumber] = @RowNumber
			,[PriceId] = @PriceId
			,[FlatRate] = @FlatRate
			,[Hours] = @Hours
			,[HourlyRate] = @HourlyRate
			,[LaborType] = @LaborType
			,[DiscountIndicator] = @DiscountIndicator
			,[Cost] = @Cost
			,[OriginalCost] = @OriginalCost
			,[OriginalLaborCharge] = @OriginalLaborCharge
			,[OriginalGuaranteeCharge] = @OriginalGuaranteeCharge
			,[OriginalInstallCharge] = @OriginalInstallCharge
			,[OriginalDeliveryCharge] = @OriginalDeliveryCharge
			,[OriginalNetPrice] = @OriginalNetPrice
			,[OriginalListPrice] = @OriginalListPrice
			,[AccountListId] = @AccountListId
			,[CostMethod] = @CostMethod
			,[Multiplier] = @Multiplier
			,[GreenhouseItemId] = @GreenhouseItemId
			where [ID] = @ID";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@QuoteId", QuoteDetail.QuoteId);
                cmd.Parameters.AddValue("@Layer", 64, QuoteDetail.Layer);
                cmd.Parameters.AddValue("@SKU", 50, QuoteDetail.SKU);
                cmd.Parameters.AddValue("@SizeOrUnit", 50, QuoteDetail.SizeOrUnit);
                cmd.Parameters.AddValue("@Classification", 50, QuoteDetail.Classification);
                cmd.Parameters.AddValue("@Description", 255, QuoteDetail.Description);
                cmd.Parameters.AddValue("@ListPrice", QuoteDetail.ListPrice);
                cmd.Parameters.AddValue("@Quantity", QuoteDetail.Quantity);
                cmd.Parameters.AddValue("@ItemDiscount", QuoteDetail.ItemDiscount);
                cmd.Parameters.AddValue("@NetPrice", QuoteDetail.NetPrice);
                cmd.Parameters.AddValue("@TaxStatusMaterial", QuoteDetail.TaxStatusMaterial);
                cmd.Parameters.AddValue("@DeliveryCharge", QuoteDetail.DeliveryCharge);
                cmd.Parameters.AddValue("@DeliveryTaxStatus", QuoteDetail.DeliveryTaxStatus);
                cmd.Parameters.AddValue("@InstallCharge", QuoteDetail.InstallCharge);
                cmd.Parameters.AddValue("@InstallTaxStatus", QuoteDetail.InstallTaxStatus);
                cmd.Parameters.AddValue("@GuaranteeCharge", QuoteDetail.GuaranteeCharge);
                cmd.Parameters.AddValue("@GuaranteeTaxStatus", QuoteDetail.GuaranteeTaxStatus);
                cmd.Parameters.AddValue("@LaborCharge", QuoteDetail.LaborCharge);
                cmd.Parameters.AddValue("@LaborTaxStatus", QuoteDetail.LaborTaxStatus);
                cmd.Parameters.AddValue("@IncludeInPlantList", QuoteDetail.IncludeInPlantList);
                cmd.Parameters.AddValue("@IncludeInSupplyForm", QuoteDetail.IncludeInSupplyForm);
                cmd.Parameters.AddValue("@ObjectId", QuoteDetail.ObjectId);
                cmd.Parameters.AddValue("@RowNumber", QuoteDetail.RowNumber);
                cmd.Parameters.AddValue("@PriceId", QuoteDetail.PriceId);
                cmd.Parameters.AddValue("@FlatRate", QuoteDetail.FlatRate);
                cmd.Parameters.AddValue("@Hours", QuoteDetail.Hours);
                cmd.Parameters.AddValue("@HourlyRate", QuoteDetail.HourlyRate);
                cmd.Parameters.AddValue("@LaborType", QuoteDetail.LaborType);
                cmd.Parameters.AddValue("@DiscountIndicator", QuoteDetail.DiscountIndicator);
                cmd.Parameters.AddValue("@Cost", QuoteDetail.Cost);
                cmd.Parameters.AddValue("@OriginalCost", QuoteDetail.OriginalCost);
                cmd.Parameters.AddValue("@OriginalLaborCharge", QuoteDetail.OriginalLaborCharge);
                cmd.Parameters.AddValue("@OriginalGuaranteeCharge", QuoteDetail.OriginalGuaranteeCharge);
                cmd.Parameters.AddValue("@OriginalInstallCharge", QuoteDetail.OriginalInstallCharge);
                cmd.Parameters.AddValue("@OriginalDeliveryCharge", QuoteDetail.OriginalDeliveryCharge);
                cmd.Parameters.AddValue("@OriginalNetPrice", QuoteDetail.OriginalNetPrice);
                cmd.Parameters.AddValue("@OriginalListPrice", QuoteDetail.OriginalListPrice);
                cmd.Parameters.AddValue("@AccountListId", 128, QuoteDetail.AccountListId);
                cmd.Parameters.AddValue("@CostMethod", QuoteDetail.CostMethod);
                cmd.Parameters.AddValue("@Multiplier", QuoteDetail.Multiplier);
                cmd.Parameters.AddValue("@GreenhouseItemId", QuoteDetail.GreenhouseItemId);
                cmd.Parameters.AddValue("@ID", QuoteDetail.ID);

                cmd.ExecuteNonQuery();

            }

        }

        /// <summary>
        /// Throws NordetroRecordNotFoundException when no detail with this ID survives the joins.
        /// </summary>
        public IEntityQuoteDetail GetQuoteDetail(int ID)
        {
            // The joins to QuoteHeader and Company are inner joins, so a line whose header is
            // gone, or whose header's CompanyId matches no company, is not found and the method
            // throws. [Rounding] is left unqualified; the company row joined here has a Rounding
            // column, which GetCompany also reads, and no statement in this class writes one to
            // QuoteDetail. The left joins keep lines that have no price.
            string sqlstatement = @"select d.[ID], d.[QuoteId], [Layer], d.[SKU], d.[SizeOrUnit], d.[Classification], d.[Description], d.[ListPrice], [Quantity], [ItemDiscount], d.[NetPrice], [TaxStatusMaterial], 
                                 d.[DeliveryCharge], d.[DeliveryTaxStatus], [InstallCharge], d.[InstallTaxStatus], d.[GuaranteeCharge], d.[GuaranteeTaxStatus], d.[LaborCharge], d.[LaborTaxStatus], 
                                 d.[IncludeInPlantList], d.[IncludeInSupplyForm], d.[ObjectId], [RowNumber], d.[PriceId], [FlatRate], [Hours], [HourlyRate], d.[LaborType], [DiscountIndicator], 
                                 d.[Cost], [OriginalCost], [OriginalLaborCharge], [OriginalGuaranteeCharge], [OriginalInstallCharge], [OriginalDeliveryCharge], [OriginalNetPrice], 
                                 [OriginalListPrice], [AccountListId], d.[CostMethod], d.[Multiplier], [GreenhouseItemId], [Rounding],
								 o.[Multiplier] as [ProductMultiplier], o.[CostMethod] as [ProductCostMethod], o.[LaborType] as [ProductLaborType], s.[Multiplier] as [CategoryMultiplier], s.[CostMethod] as [CategoryCostMethod],
								 s.[LaborType] as [CategoryLaborType]
                            from [QuoteDetail] as d
                           inner join QuoteHeader as h on h.QuoteId = d.QuoteId
                           inner join [Company] as c on c.CompanyId = h.CompanyId
						    left outer join [Prices] as p on p.PriceId = d.PriceId
						    left outer join [Objects] as o on o.ObjectId = p.ObjectId
						    left outer join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId
                           where [ID] = @ID";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@ID", ID);

                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        // ReadIntoDetail reads by column name, so this query and
                        // GetDetailForQuote's must keep the names it expects.
                        return ReadIntoDetail(reader);
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_QuoteDetailNotFound);
        }

        /// <summary>
        /// Builds a detail entity from the reader's current row and is shared by GetQuoteDetail and
        /// GetDetailForQuote. For a line with a positive PriceId, it also looks up the price, its
        /// product and the product's subcategory, and copies their cost method, labor type and
        /// multiplier onto the entity. Example: PriceId 17 leads to GetPrice(17), then
        /// GetProduct(price.ObjectId), then GetSubcategory(product.SubcategoryId). Lines with no
        /// price, or a PriceId of 0 or less, keep the entity's initial values for those six fields.
        /// </summary>
        private IEntityQuoteDetail ReadIntoDetail(SqlDataReader reader)
        {
            IEntityQuoteDetail detail = ServiceLocator.Current.Get<IEntityQuoteDetail>();
            detail.ID = reader.ReadInt32("ID");
            detail.QuoteId = reader.ReadInt32("QuoteId");
            detail.RowNumber = reader.ReadInt32("RowNumber");
            detail.ObjectId = reader.ReadNullableInt32("ObjectId");
            detail.PriceId = reader.ReadNullableInt32("PriceId");
            if ( detail.PriceId.HasValue && detail.PriceId > 0 )
            {
                // A repository is created and disposed for each priced row. GetDetailForQuote on a
                // quote with 20 priced lines therefore creates 20 of them, while its own reader
                // stays open on this class's connection.
                using ( ObjectAccessRepository objectRepository = new ObjectAccessRepository() )
                {
                    IEntityPrice price = objectRepository.GetPrice(detail.PriceId.Value);
                    // The product comes from the price's ObjectId. Any exception from these three
                    // lookups propagates out of ReadIntoDetail, so the caller gets no detail at
                    // all for that row.
                    IEntityProduct product = objectRepository.GetProduct(price.ObjectId);
                    IEntitySubcategory subcategory = objectRepository.GetSubcategory(product.SubcategoryId);
                    detail.ProductCostMethod = product.CostMethod;
                    detail.ProductLaborType = product.LaborType;
                    detail.ProductMultiplier = product.Multiplier;
                    detail.CategoryCostMethod = subcategory.CostMethod;
                    detail.CategoryLaborType = subcategory.LaborType;
                    detail.CategoryMultiplier = subcategory.Multiplier;
                }
            }
            detail.Layer = reader.ReadString("Layer");
            detail.SKU = reader.ReadString("SKU");
            detail.SizeOrUnit = reader.ReadString("SizeOrUnit");
            detail.Classification = reader.ReadString("Classification");
            detail.Description = reader.ReadString("Description");
            detail.ListPrice = reader.ReadNullableDecimal("ListPrice");
            detail.Quantity = reader.ReadNullableDouble("Quantity");
            detail.ItemDiscount = reader.ReadNullableDouble("ItemDiscount");
            detail.NetPrice = reader.ReadNullableDecimal("NetPrice");
            detail.TaxStatusMaterial = reader.ReadBoolean("TaxStatusMaterial");
            detail.DeliveryCharge = reader.ReadNullableDecimal("DeliveryCharge");
            detail.DeliveryTaxStatus = reader.ReadBoolean("DeliveryTaxStatus");
            detail.InstallCharge = reader.ReadNullableDecimal("InstallCharge");
            detail.InstallTaxStatus = reader.ReadBoolean("InstallTaxStatus");
            detail.GuaranteeCharge = reader.ReadNullableDecimal("GuaranteeCharge");
            detail.GuaranteeTaxStatus = reader.ReadBoolean("GuaranteeTaxStatus");
            detail.LaborCharge = reader.ReadNullableDecimal("LaborCharge");
            detail.LaborTaxStatus = reader.ReadBoolean("LaborTaxStatus");
            detail.IncludeInPlantList = reader.ReadBoolean("IncludeInPlantList");
            detail.IncludeInSupplyForm = reader.ReadBoolean("IncludeInSupplyForm");
            detail.FlatRate = reader.ReadNullableDecimal("FlatRate");
            detail.Hours = reader.ReadNullableDouble("Hours");
            detail.HourlyRate = reader.ReadNullableDecimal("HourlyRate");
            detail.DiscountIndicator = reader.ReadBoolean("DiscountIndicator");
            detail.Cost = reader.ReadNullableDecimal("Cost");
            detail.OriginalCost = reader.ReadNullableDecimal("OriginalCost");
            detail.OriginalLaborCharge = reader.ReadNullableDecimal("OriginalLaborCharge");
            detail.OriginalGuaranteeCharge = reader.ReadNullableDecimal("OriginalGuaranteeCharge");
            detail.OriginalInstallCharge = reader.ReadNullableDecimal("OriginalInstallCharge");
            detail.OriginalDeliveryCharge = reader.ReadNullableDecimal("OriginalDeliveryCharge");
            detail.OriginalNetPrice = reader.ReadNullableDecimal("OriginalNetPrice");
            detail.OriginalListPrice = reader.ReadNullableDecimal("OriginalListPrice");
            detail.AccountListId = reader.ReadString("AccountListId");
            detail.GreenhouseItemId = reader.ReadNullableInt32("GreenhouseItemId");
            detail.Rounding = reader.ReadInt32("Rounding");
            // LaborType, Multiplier and CostMethod here are the line's own stored values, kept
            // apart from the Product and Category values filled from ObjectAccessRepository above.
            detail.LaborType = reader.ReadNullableInt32("LaborType");
            detail.Multiplier = reader.ReadNullableDouble("Multiplier");
            detail.CostMethod = reader.ReadNullableInt32("CostMethod");
            return detail;
        }

        /// <summary>
        /// Deletes one line by ID; an unknown ID changes nothing. The remaining lines keep their
        /// RowNumber values, so gaps can appear in the numbers GetDetailForQuote orders by.
        /// </summary>
        public void DeleteQuoteDetail(int detailId)
        {
            string sqlstatement = @"delete from [QuoteDetail] where [ID] = @ID";
            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@ID", detailId);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns every line of a quote ordered by RowNumber, each built by ReadIntoDetail, so
        /// priced lines also fetch product and category data. Because of the inner joins, a quote
        /// whose header is missing, or whose CompanyId matches no company, gives an empty list
        /// rather than an error.
        /// </summary>
        public List<IEntityQuoteDetail> GetDetailForQuote(int quoteid)
        {
            List<IEntityQuoteDetail> list = new List<IEntityQuoteDetail>();
            // Unqualified columns must exist in only one of the joined tables, or SQL Server
            // rejects them as ambiguous. DeliveryTaxStatus and the other tax status columns carry
            // the d. prefix because the Company rows also have columns with those names.
            string sqlstatement = @"select d.[ID], d.[QuoteId], [Layer], [SKU], [SizeOrUnit], [Classification], [Description], [ListPrice], [Quantity], [ItemDiscount], [NetPrice], [TaxStatusMaterial], 
                                 [DeliveryCharge], d.[DeliveryTaxStatus], [InstallCharge], d.[InstallTaxStatus], [GuaranteeCharge], d.[GuaranteeTaxStatus], [LaborCharge], d.[LaborTaxStatus], 
                                 [IncludeInPlantList], [IncludeInSupplyForm], [ObjectId], [RowNumber], [PriceId], [FlatRate], [Hours], [HourlyRate], [LaborType], [DiscountIndicator], 
                                 [Cost], [OriginalCost], [OriginalLaborCharge], [OriginalGuaranteeCharge], [OriginalInstallCharge], [OriginalDeliveryCharge], [OriginalNetPrice], 
                                 [OriginalListPrice], [AccountListId], [CostMethod], [Multiplier], [GreenhouseItemId], [Rounding]
                            from [QuoteDetail] as d
                           inner join QuoteHeader as h on h.QuoteId = d.QuoteId 
                           inner join [Company] as c on c.CompanyId = h.CompanyId 
                           where d.[QuoteId] = @QuoteId
                           order by RowNumber";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@QuoteId", quoteid);
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    while ( reader.Read() )
                    {
                        list.Add(ReadIntoDetail(reader));
                    }
                }
            }
            return list;
        }
        #endregion

        #region Utilities
        /// <summary>
        /// Reports whether any other customer already has the same trimmed customer number or the
        /// same full display name. The customerId argument excludes that row itself, so pass the
        /// customer's own id when editing and an id no row holds when adding. Returns true when the
        /// count is above zero.
        /// </summary>
        public bool CheckForDuplicate(int customerId, string firstName, string middleName, string lastName, string companyName, string customerNumber)
        {
            // The batch first builds the candidate name: the company name when one is given,
            // otherwise the trimmed first, middle and last names joined by single spaces. "Ann",
            // "B", "Lee" gives "Ann B Lee", and a null middle name gives "Ann Lee", the same
            // shapes the stored-side CASE builds. Under SQL Server's default null concatenation, a
            // null FirstName leaves the name null and only the number can then match. The
            // varchar(50) variable cuts longer names to 50 characters.
            string sqlstatement = @"declare @CustomerName varchar(50)

if ( @CompanyName is not null )
begin
	set @CustomerName = @CompanyName
end
else
	begin
	if ( @FirstName is not null )
	begin
		set @CustomerName = ltrim(rtrim(@FirstName))
	end

	if ( @MiddleName is not null )
	begin
		set @CustomerName = @CustomerName + ' ' + ltrim(rtrim(@MiddleName))
	end

	if ( @LastName is not null )
	begin
		set @CustomerName = @CustomerName + ' ' + ltrim(rtrim(@LastName))
	end
end

select count(*)
  from (
select CustomerId, FirstName, MiddleName, LastName, Company, ltrim(rtrim(CustomerNumber)) as CustomerNumber,

       case when Company is null then ltrim(rtrim(FirstName)) + ' ' + ( case when MiddleName is null then '' when MiddleName is not null then ltrim(rtrim(MiddleName)) + ' ' end ) + ltrim(rtrim(LastName))
	        when Company is not null then Company
	        end as CustomerName
  from customers
 where CustomerId <> @CustomerId ) as X
 where ltrim(rtrim(CustomerNumber)) = ltrim(rtrim(@CustomerNumber)) 
    or CustomerName = @CustomerName";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@FirstName", 50, firstName);
                cmd.Parameters.AddValue("@MiddleName", 50, middleName);
                cmd.Parameters.AddValue("@LastName", 50, lastName);
                cmd.Parameters.AddValue("@CustomerNumber", 20, customerNumber);
                cmd.Parameters.AddValue("@CompanyName", 50, companyName);
                // SqlCommand binds parameters by name, so the order of these calls does not have
                // to follow the order in which the SQL uses them.
                cmd.Parameters.AddValue("@CustomerId", customerId);

                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        // The count column has no name in the select, so it is read by position
                        // and converted with Convert.ToInt32.
                        int count = Convert.ToInt32(reader.GetValue(0));
                        return count > 0;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns SalesPerson from whichever company row the server returns first, since the query
        /// has neither a where clause nor an order by. That is not necessarily the default company.
        /// A NULL value or an empty table gives an empty string.
        /// </summary>
        public string GetSalesPerson()
        {
            string sqlstatement = @"Select SalesPerson from company";
            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    // GetString throws on a NULL column value, so the IsDBNull check has to come
                    // first.
                    if ( reader.Read() && !reader.IsDBNull(0) )
                    {
                        return reader.GetString(0);
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Pads each number on the left to 20 characters, as the Access twin does, so that the text
        /// maximum follows numeric order. An empty table yields NULL and the method returns null,
        /// and a blank maximum also returns null.
        /// </summary>
        public string GetMaxNumber()
        {
            // Example: "42" becomes 18 spaces plus "42", and "105" becomes 17 spaces plus "105".
            // At the 18th character, the first has a space and the second has "1", and a space
            // sorts lower, so "105" is the maximum, as it would be numerically. The result keeps
            // its leading spaces, so callers must trim it. A number longer than 20 characters
            // gives SPACE a negative count, which yields NULL, so MAX skips that number.
            string sqlstatement = @"select Max(Space(20-Len(CustomerNumber))+CustomerNumber) as MaxCustomerNumber from customers";
            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        string value = reader.ReadString("MaxCustomerNumber");
                        // Whitespace-only covers both an empty table, where MAX gives NULL, and a
                        // stored blank number; both are reported as null.
                        if ( string.IsNullOrWhiteSpace(value) )
                        {
                            return null;
                        }
                        else
                        {
                            return value;
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Moves every quote from the old customer to the new one, writing the new id exactly as
        /// given. Running it before DeleteCustomer(oldcustomerid) keeps those quotes in GetQuotes,
        /// which joins on Customers. Ids with no quotes change nothing.
        /// </summary>
        public void ReplaceCustomer(int oldcustomerid, int newcustomerid)
        {
            using ( SqlCommand cmd = new SqlCommand(@"update QuoteHeader
                                set CustomerId = @NewCustomerId
                              where CustomerId = @OldCustomerId", connection) )
            {
                cmd.Parameters.AddValue("@NewCustomerid", newcustomerid);
                cmd.Parameters.AddValue("@OldCustomerId", oldcustomerid);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the highest QuoteID. With no headers, MAX yields NULL and the method returns 1.
        /// For example, an empty table gives 1, and ids 4 and 9 give 9, so an empty table and a
        /// table whose only quote has id 1 look the same to the caller.
        /// </summary>
        public int GetMaxQuoteId()
        {
            string sqlstatement = @"select max(QuoteID) from [QuoteHeader]";
            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    // GetInt32 throws on NULL, and MAX over an empty table is NULL, so the check
                    // comes first.
                    if ( reader.Read() && !reader.IsDBNull(0) )
                    {
                        return reader.GetInt32(0);
                    }
                }
            }
            return 1;
        }

        /// <summary>
        /// Runs the same one-row ReportLocale query as GetReportLocale but throws with the
        /// Error_NoLocaleDefined text when the table is empty. The list methods and
        /// GetQuoteReportByName use it to filter on LocaleID directly, calling it before they open
        /// their own readers.
        /// </summary>
        public int GetLocale()
        {
            using ( SqlCommand cmd = new SqlCommand("select LocaleID from ReportLocale", connection) )
            {
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        return reader.ReadInt32("LocaleID");
                    }
                    else
                    {
                        throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoLocaleDefined);
                    }
                }
            }
        }

        /// <summary>
        /// Tells whether any QuoteHeader names the company. EXISTS stops at the first match, and
        /// the batch returns 1 or 0, which Convert.ToBoolean turns into true or false. Callers can
        /// check this before DeleteCompany.
        /// </summary>
        public bool CompanyHasAssociatedQuotes(int companyId)
        {
            bool associated = false;
            string sqlstatement = @"if ( exists(select [CompanyId] from [QuoteHeader]  where [CompanyId] = @CompanyId ))
begin
    select 1
end
else
begin
    select 0
end";

            using ( SqlCommand cmd = new SqlCommand(sqlstatement, connection) )
            {
                cmd.Parameters.AddValue("@CompanyId", companyId);
                using ( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if ( reader.Read() )
                    {
                        // Convert.ToBoolean maps the returned 1 to true and 0 to false. If no row
                        // is read, the result stays false.
                        associated = Convert.ToBoolean(reader.GetValue(0));
                    }
                }
            }
            return associated;
        }
        #endregion
    }
}
