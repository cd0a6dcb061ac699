/*
 * Reads and writes locale settings, labor rates, quote lists, report templates and customer lists
 * for the SqlServerRepository partial class, all through the shared connection field. Each method
 * builds a parameterized SqlCommand on this.connection, reads rows through the reader's
 * named-column helpers, and fills entity objects taken from ServiceLocator.Current. The lookups of
 * one report by sequence join ReportLocale, so they follow the row that SetReportLocale rewrites,
 * while the report lists and the name lookup filter on the LocaleID from GetLocale. Single-row
 * lookups throw NordetroRecordNotFoundException when the query returns no row. The connection must
 * already be open, since no method here opens it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class SqlServerRepository : IRepository, IObjectRepository, IDisposable, IQuoteRepository, IGreenhouseRepository
    {
        /// <summary>
        /// Reads the first row of Locale. With several rows and no order by, which row comes first
        /// is not defined. An empty table throws NordetroRecordNotFoundException.
        /// </summary>
        public int GetLocale()
        {
            using (var command = new SqlCommand("select LocaleID from Locale", this.connection))
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return reader.ReadInt32("LocaleID");
                    }

                    throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoLocaleDefined);
                }
            }
        }

        /// <summary>
        /// Works like GetLocale but reads ReportLocale, which the report-by-sequence queries join.
        /// An empty ReportLocale table throws with Error_NoReportLocaleDefined instead of returning
        /// a default.
        /// </summary>
        public int GetReportLocale()
        {
            using (var command = new SqlCommand("select LocaleID from ReportLocale", this.connection))
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return reader.ReadInt32("LocaleID");
                    }

                    throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoReportLocaleDefined);
                }
            }
        }

        public void SetReportLocale(int locale)
        {
            // The update has no where clause, so every ReportLocale row takes the new id. On an
            // empty table it changes nothing and raises no error, so GetReportLocale would still
            // throw afterwards.
            using (var command = new SqlCommand("update ReportLocale set LocaleID = @LocaleID", this.connection))
            {
                command.Parameters.AddValue("@LocaleID", locale);
                // The affected-row count returned here is ignored, so the caller gets no sign that
                // no row was updated.
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs a new query on each get, because nothing is cached. It gives the distinct LocaleID
        /// values found in InfoTranslation in ascending order, or an empty list when that table has
        /// no rows.
        /// </summary>
        public List<int> SupportedLocales
        {
            get
            {
                var result = new List<int>();

                using (var command = new SqlCommand("select distinct LocaleID from InfoTranslation order by LocaleID", this.connection))
                {
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            result.Add(reader.ReadInt32("LocaleID"));
                        }
                    }
                }

                return result;
            }
        }

        public List<IEntityCategorySubcategorySummary> GetCategorySubcategoryList()
        {
            var result = new List<IEntityCategorySubcategorySummary>();
            // The inner joins keep only subcategories that have a category translation and a
            // subcategory translation for the same LocaleID found in Locale. Rows without either
            // translation are dropped. If Locale holds several rows, each subcategory comes back
            // once per locale. Rows are ordered by category and then by subcategory, so the caller
            // can group them by CategoryId in one pass.
            using (var command = new SqlCommand("select C.CategoryID,\r\n" +
                                                "       T1.Name as CategoryName,\r\n" +
                                                "       S.SubcategoryID,\r\n" +
                                                "       T2.Name as SubcategoryName,\r\n" +
                                                "       C.Updateable as CategoryUpdateable,\r\n" +
                                                "       S.Updateable as SubcategoryUpdateable\r\n" +
                                                "  from Subcategories as S\r\n" +
                                                " inner join Categories as C on C.CategoryID = S.CategoryID \r\n" +
                                                " inner join CategoryTranslation as CT on CT.CategoryID = C.CategoryID \r\n" +
                                                " inner join Locale as L on L.LocaleID = CT.LocaleID \r\n" +
                                                " inner join [ItemTranslation] as T1 on T1.TranslationID = CT.TranslationID \r\n" +
                                                " inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID and ST.LocaleID = L.LocaleID \r\n" +
                                                " inner join [ItemTranslation] as T2 on T2.TranslationID = ST.TranslationID \r\n" +
                                                " order by C.CategoryID, S.SubcategoryID" +
                                                "", this.connection))
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row gets an entity from the service locator, and all six fields are
                        // filled from the aliased columns in the select.
                        IEntityCategorySubcategorySummary item = ServiceLocator.Current.Get<IEntityCategorySubcategorySummary>();
                        item.CategoryId = reader.ReadInt32("CategoryID");
                        item.SubcategoryId = reader.ReadInt32("SubcategoryID");
                        item.CategoryName = reader.ReadString("CategoryName");
                        item.SubcategoryName = reader.ReadString("SubcategoryName");
                        item.CategoryUpdateable = reader.ReadBoolean("CategoryUpdateable");
                        item.SubcategoryUpdateable = reader.ReadBoolean("SubcategoryUpdateable");

                        result.Add(item);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Throws NordetroRecordNotFoundException when no rate has this id, rather than returning
        /// null.
        /// </summary>
        public IEntityLaborRate GetLaborRate(int rateid)
        {
            // The entity is created before the query runs. If no row matches, it is discarded and
            // the exception is thrown only after the reader and command have been disposed.
            IEntityLaborRate result = ServiceLocator.Current.Get<IEntityLaborRate>();
            using (var command = new SqlCommand("select RateId, Description, Rate " +
                                                " from LaborRate where RateId = @RateId", this.connection))
            {
                // Gives at most one row when RateId is the table's key. Only the first row read is
                // used in any case.
                command.Parameters.AddValue("@RateId", rateid);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        result.RateId = reader.ReadInt32("RateID");
                        result.Description = reader.ReadString("Description");
                        result.Rate = reader.ReadDecimal("Rate");
                        return result;
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_LaborRateNotFound);
        }

        /// <summary>
        /// Counts references in Subcategories first. Objects is queried only when that count is
        /// zero, so one hit in either table is enough to report the rate as in use.
        /// </summary>
        public bool IsLaborRateInUse(int rateid)
        {
            int inUse = 0;
            using (var command = new SqlCommand("select count(*) as InUse from Subcategories where RateId = @RateId", this.connection))
            {
                command.Parameters.AddValue("@RateId", rateid);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        inUse = reader.ReadInt32("InUse");
                    }
                }
            }

            // Skips the second query once a subcategory reference is found. For example, 0
            // subcategories and 3 objects sets inUse to 3 here, so the method returns true.
            if (inUse == 0)
            {
                using (var command = new SqlCommand("select count(*) as InUse from Objects where RateId = @RateId", this.connection))
                {
                    command.Parameters.AddValue("@RateId", rateid);
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            inUse = reader.ReadInt32("InUse");
                        }
                    }
                }
            }

            // Any positive count from either query means in use. Zero from both means the rate is
            // free, and DeleteLaborRate could be called for it.
            if (inUse > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns every rate sorted by Description, or an empty list when the table is empty. No
        /// locale or usage filter is applied.
        /// </summary>
        public List<IEntityLaborRate> GetLaborRates()
        {
            var result = new List<IEntityLaborRate>();
            using (var command = new SqlCommand("select [RateId], [Description], [Rate] from [LaborRate] order by [Description]", this.connection))
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        IEntityLaborRate item = ServiceLocator.Current.Get<IEntityLaborRate>();
                        item.RateId = reader.ReadInt32("RateId");
                        item.Description = reader.ReadString("Description");
                        item.Rate = reader.ReadDecimal("Rate");

                        result.Add(item);
                    }
                }
            }

            return result;
        }

        public void UpdateLaborRate(IEntityLaborRate rate)
        {
            // Matches the row by rate.RateId. If no row has that id, nothing changes and no error
            // is raised.
            using (var command = new SqlCommand("update LaborRate set Description = @Description, Rate = @Rate where RateID = @RateId", this.connection))
            {
                // The Description parameter is declared with size 255. The numeric RateId and Rate
                // use the overload that takes no size.
                command.Parameters.AddValue("@Description", 255, rate.Description);
                command.Parameters.AddValue("@Rate", rate.Rate);
                command.Parameters.AddValue("@RateId", rate.RateId);
                command.ExecuteNonQuery();
            }
        }

        public int InsertLaborRate(IEntityLaborRate rate)
        {
            // The insert and SCOPE_IDENTITY run in one batch, so the identity read back is the one
            // made by this insert in this scope. An identity made by a trigger would not be
            // returned. The insert gives no result set, so the first row the reader sees is the
            // identity select.
            using (var command = new SqlCommand("insert into LaborRate ( Description, Rate ) values ( @Description, @Rate)  \r\n" +
                                                "                          select SCOPE_IDENTITY() as [Identity]", this.connection))
            {
                command.Parameters.AddValue("@Description", 255, rate.Description);
                command.Parameters.AddValue("@Rate", rate.Rate);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        // Writes the new id back into the caller's rate object as well as
                        // returning it, so the object can then be passed to UpdateLaborRate.
                        rate.RateId = reader.ReadInt32("Identity");
                        return rate.RateId;
                    }
                }
            }

            // Reached only when the batch returns no identity row.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        public void DeleteLaborRate(int rateid)
        {
            // Deletes without checking IsLaborRateInUse. A caller that must protect referenced
            // rates has to call that method first.
            using (var command = new SqlCommand("delete from LaborRate where RateId = @RateId", this.connection))
            {
                command.Parameters.AddValue("@RateId", rateid);
                command.ExecuteNonQuery();
            }
        }

        public List<int> GetQuoteListForCustomer(int customerId)
        {
            var result = new List<int>();
            // No order by, so the order of the quote ids is not defined. A customer with no quotes
            // gives an empty list.
            using (var command = new SqlCommand("select QuoteId from QuoteHeader where CustomerId = @CustomerId", this.connection))
            {
                command.Parameters.AddValue("@CustomerId", customerId);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(reader.ReadInt32("QuoteId"));
                    }
                }
            }

            return result;
        }

        public void DeleteQuoteDetailByQuote(int quoteId)
        {
            // Removes only the QuoteDetail rows of the quote. The QuoteHeader row and the
            // WGQuoteDetails rows are left in place.
            using (var command = new SqlCommand("delete from QuoteDetail where QuoteId = @QuoteId", this.connection))
            {
                command.Parameters.AddValue("@QuoteId", quoteId);
                command.ExecuteNonQuery();
            }
        }

        public void DeleteWGQuoteDetailByQuote(int quoteId)
        {
            // The counterpart of DeleteQuoteDetailByQuote for the WGQuoteDetails table. Each
            // method clears only its own table, so removing all of a quote's details takes both
            // calls.
            using (var command = new SqlCommand("delete from WGQuoteDetails where QuoteId = @QuoteId", this.connection))
            {
                command.Parameters.AddValue("@QuoteId", quoteId);
                command.ExecuteNonQuery();
            }
        }

        public IEntityReport GetQuoteReport(int sequence)
        {
            // Report type 2 is used for quote reports here. The join to ReportLocale limits the
            // match to templates in the report locale. If ReportLocale has several rows, only the
            // first row read is used.
            using (var command = new SqlCommand("select ReportName, ReportTemplate " +
                                                "from ReportTemplates as rt " +
                                                "inner join ReportLocale as rl on rl.LocaleID = rt.LocaleID  " +
                                                "where Sequence = @Sequence and ReportTypeID = 2", this.connection))
            {
                command.Parameters.AddValue("@Sequence", sequence);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        IEntityReport item = ServiceLocator.Current.Get<IEntityReport>();
                        // Sequence is copied from the argument, not read from the row, because the
                        // query does not select it.
                        item.Sequence = sequence;
                        item.Name = reader.ReadString("ReportName");
                        item.Template = reader.ReadString("ReportTemplate");

                        return item;
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_ReportNotFound);
        }

        public IEntityReport GetQuoteReportByName(string name)
        {
            // The name is looked up in the locale from GetLocale, which throws when Locale is
            // empty. GetQuoteReport then resolves the sequence through ReportLocale instead. For
            // example, if the name has sequence 4 in locale A and ReportLocale holds B, the result
            // is B's type 2 template at sequence 4, which may have another name.
            int locale = this.GetLocale();
            // If no template has this name, sequence stays 0 and GetQuoteReport(0) is called. That
            // throws NordetroRecordNotFoundException unless a type 2 template uses sequence 0.
            int sequence = 0;
            using (var command = new SqlCommand("select Sequence from ReportTemplates where LocaleID = @LocaleID " +
                                                "and ReportTypeID = 2 and ReportName = @ReportName", this.connection))
            {
                command.Parameters.AddValue("@LocaleID", locale);
                // The report name parameter is declared with size 120.
                command.Parameters.AddValue("@ReportName", 120, name);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        sequence = reader.ReadInt32("Sequence");
                    }
                }
            }

            return this.GetQuoteReport(sequence);
        }

        public IEntityReport GetPromptedReport(int sequence)
        {
            // The same join and lookup as GetQuoteReport, but for report type 1, the prompted
            // reports listed by GetPromptedReportList.
            using (var command = new SqlCommand("select ReportName, ReportTemplate \r\n"
                                                + "                               from ReportTemplates as rt \r\n"
                                                + "                              inner join ReportLocale as rl on rl.LocaleID = rt.LocaleID  \r\n"
                                                + "                              where Sequence = @Sequence \r\n"
                                                + "                                and ReportTypeID = 1", this.connection))
            {
                command.Parameters.AddValue("@Sequence", sequence);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        IEntityReport item = ServiceLocator.Current.Get<IEntityReport>();
                        item.Sequence = sequence;
                        item.Name = reader.ReadString("ReportName");
                        item.Template = reader.ReadString("ReportTemplate");

                        return item;
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_ReportNotFound);
        }

        public List<IEntityReport> GetPromptedReportList()
        {
            var result = new List<IEntityReport>();
            // Unlike GetPromptedReport, this list filters by the locale from GetLocale, not by
            // joining ReportLocale. The sequences listed are therefore those of that locale.
            using (var command = new SqlCommand("select Sequence, ReportName, ReportTemplate from ReportTemplates "
                                                + "where LocaleID = @LocaleID and ReportTypeID = 1 order by Sequence", this.connection))
            {
                // GetLocale runs and disposes its own reader before this command opens one.
                // Without that order, two readers would be open on the single connection at once.
                command.Parameters.AddValue("@LocaleID", this.GetLocale());
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        IEntityReport item = ServiceLocator.Current.Get<IEntityReport>();
                        // Sequence is read from each row here, because the list spans many
                        // sequences, and the results are ordered by it.
                        item.Sequence = reader.ReadInt32("Sequence");
                        item.Name = reader.ReadString("ReportName");
                        item.Template = reader.ReadString("ReportTemplate");

                        result.Add(item);
                    }
                }
            }

            return result;
        }

        public List<IEntityQuoteSummary> GetQuotes()
        {
            var result = new List<IEntityQuoteSummary>();
            // The comma join with the where clause acts as an inner join, so a quote whose
            // CustomerID has no Customers row is left out. The newest QuoteDate comes first, and
            // quotes on the same date are ordered by QuoteNumber descending.
            using (var command = new SqlCommand("select A.QuoteID, A.QuoteName, A.ProjectName, B.FirstName, B.LastName, B.Company, A.QuoteNumber, A.QuoteDate\r\n"
                                                + "  from QuoteHeader A, Customers B\r\n"
                                                + " where A.CustomerID = B.CustomerID\r\n"
                                                + " order by A.QuoteDate desc, A.QuoteNumber desc", this.connection))
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        IEntityQuoteSummary item = ServiceLocator.Current.Get<IEntityQuoteSummary>();
                        // Each summary gets its own customer summary. Only FirstName, LastName and
                        // Company are filled, and CustomerId is not set here.
                        item.Customer = ServiceLocator.Current.Get<IEntityCustomerSummary>();
                        item.QuoteId = reader.ReadInt32("QuoteID");
                        item.QuoteDate = reader.ReadDateTime("QuoteDate");
                        item.Name = reader.ReadString("QuoteName");
                        item.QuoteNumber = reader.ReadString("QuoteNumber");
                        item.ProjectName = reader.ReadString("ProjectName");
                        item.Customer.FirstName = reader.ReadString("FirstName");
                        item.Customer.LastName = reader.ReadString("LastName");
                        item.Customer.Company = reader.ReadString("Company");

                        result.Add(item);
                    }
                }
            }

            return result;
        }

        public IEntityReport GetStandardReport(int sequence)
        {
            // The same as GetQuoteReport but for report type 3, the standard reports. It resolves
            // through ReportLocale and throws Error_ReportNotFound when nothing matches.
            using (var command = new SqlCommand("select ReportName, ReportTemplate " +
                                                "from ReportTemplates as rt " +
                                                "inner join ReportLocale as rl on rl.LocaleID = rt.LocaleID  " +
                                                "where Sequence = @Sequence and ReportTypeID = 3", this.connection))
            {
                command.Parameters.AddValue("@Sequence", sequence);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        IEntityReport item = ServiceLocator.Current.Get<IEntityReport>();
                        item.Sequence = sequence;
                        item.Name = reader.ReadString("ReportName");
                        item.Template = reader.ReadString("ReportTemplate");

                        return item;
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_ReportNotFound);
        }

        public List<IEntityReport> GetStandardReportList()
        {
            var result = new List<IEntityReport>();
            // Lists type 3 templates for the locale from GetLocale, ordered by sequence. Any
            // sequence taken from this list is then resolved through ReportLocale by
            // GetStandardReport.
            using (var command = new SqlCommand("select Sequence, ReportName, ReportTemplate from ReportTemplates "
                                                + "where LocaleID = @LocaleID and ReportTypeID = 3 order by Sequence", this.connection))
            {
                command.Parameters.AddValue("@LocaleID", this.GetLocale());
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        IEntityReport item = ServiceLocator.Current.Get<IEntityReport>();
                        item.Sequence = reader.ReadInt32("Sequence");
                        item.Name = reader.ReadString("ReportName");
                        item.Template = reader.ReadString("ReportTemplate");

                        result.Add(item);
                    }
                }
            }

            return result;
        }

        public List<IEntityCustomerSummary> GetCustomers(CustomerSortOption sortOption, string filter)
        {
            // Only the first character of filter is used. An empty filter reaches Substring(0, 1)
            // and throws ArgumentOutOfRangeException, and a null filter throws on StartsWith.
            var result = new List<IEntityCustomerSummary>();

            string sqlQuery;
            string filterPrefix = null;
            // The first-name-first sort options build the display name as "First Last" and bucket
            // non-company rows by FirstName. Every other option builds "Last, First" and buckets
            // by LastName.
            if ((sortOption == CustomerSortOption.FirstMLast) || (sortOption == CustomerSortOption.FirstMiddleLast))
            {
                // A filter starting with "0" selects every company name, or for rows without a
                // company every first name, that sorts below 'a' under the column collation. This
                // branch binds no parameter, so filterPrefix stays null.
                if (filter.StartsWith("0"))
                {
                    // Rows with a Company use it as the display name, whatever the sort option.
                    // Rows without one get FirstName + ' ' + LastName. Under SQL Server's default
                    // null concatenation, a null part makes the whole name null.
                    sqlQuery = "select CustomerID, CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                    from ( select CustomerID, Company as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                             from Customers\r\n" +
                               "                                            where ( Company is not null and Company < 'a' )\r\n" +
                               "                                           union all\r\n" +
                               "                                           select CustomerID, FirstName + ' ' + LastName as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                             from Customers\r\n" +
                               "                                            where ( Company is null and FirstName < 'a' ) ) as X\r\n" +
                               "                                   order by CustomerName";
                }
                else if (filter.ToLower().StartsWith("z"))
                {
                    // Besides names starting with the prefix, the greater-than test also takes
                    // names that sort after it, so the "z" bucket also holds anything past z under
                    // the collation.
                    sqlQuery = "select CustomerID, CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                                  from ( select CustomerID, Company as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                                           from Customers\r\n" +
                               "                                                          where ( Company is not null and Company like @Filter + '%' )\r\n" +
                               "                                                             or ( Company is not null and Company > @Filter )\r\n" +
                               "                                                         union all\r\n" +
                               "                                                         select CustomerID, FirstName + ' ' + LastName as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                                           from Customers\r\n" +
                               "                                                          where ( Company is null and FirstName like @Filter + '%' )\r\n" +
                               "                                                             or ( Company is null and FirstName > @Filter ) ) as X\r\n" +
                               "                                                 order by CustomerName";
                    // The prefix is lowercased, for example "Smith" gives "s". Whether names that
                    // start with an uppercase letter match depends on the column collation.
                    filterPrefix = filter.Substring(0, 1).ToLower();
                }
                else
                {
                    // The general case takes only names that start with the one-character prefix.
                    // MiddleName is selected, but neither first-name option puts it into
                    // CustomerName.
                    sqlQuery = "select CustomerID, CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                                  from ( select CustomerID, Company as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                                           from Customers\r\n" +
                               "                                                          where ( Company is not null and Company like @Filter + '%' )\r\n" +
                               "                                                         union all\r\n" +
                               "                                                         select CustomerID, FirstName + ' ' + LastName as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                                           from Customers\r\n" +
                               "                                                          where ( Company is null and FirstName like @Filter + '%' ) ) as X\r\n" +
                               "                                                order by CustomerName";
                    filterPrefix = filter.Substring(0, 1).ToLower();
                }
            }
            else
            {
                // The "Last, First" counterpart of the "0" bucket above, testing LastName instead
                // of FirstName for rows without a company.
                if (filter.StartsWith("0"))
                {
                    sqlQuery = "select CustomerID, CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                    from ( select CustomerID, Company as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                             from Customers\r\n" +
                               "                                            where ( Company is not null and Company < 'a' )\r\n" +
                               "                                           union all\r\n" +
                               "                                           select CustomerID, LastName + ', ' + FirstName as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                             from Customers\r\n" +
                               "                                            where ( Company is null and LastName < 'a' ) ) as X\r\n" +
                               "                                            order by CustomerName";
                }
                else if (filter.ToLower().StartsWith("z"))
                {
                    // Like the first-name "z" branch, but person rows are matched and ordered on
                    // LastName.
                    sqlQuery = "select CustomerID, CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                                 from ( select CustomerID, Company as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                                          from Customers\r\n" +
                               "                                                         where ( Company is not null and Company like @Filter + '%' )\r\n" +
                               "                                                            or ( Company is not null and Company > @Filter )\r\n" +
                               "                                                        union all\r\n" +
                               "                                                        select CustomerID, LastName + ', ' + FirstName as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                                          from Customers\r\n" +
                               "                                                          where ( Company is null and LastName like @Filter + '%' )\r\n" +
                               "                                                             or ( Company is null and LastName > @Filter ) ) as X\r\n" +
                               "                                                order by CustomerName";
                    filterPrefix = filter.Substring(0, 1).ToLower();
                }
                else
                {
                    // The default branch for the last-name sort options. Company rows still show
                    // the company name, and person rows are matched on the first character of
                    // LastName.
                    sqlQuery = "select CustomerID, CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                                  from ( select CustomerID, Company as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                                           from Customers\r\n" +
                               "                                                          where ( Company is not null and Company like @Filter + '%' )\r\n" +
                               "                                                         union all\r\n" +
                               "                                                         select CustomerID, LastName + ', ' + FirstName as CustomerName, CustomerNumber, Company, FirstName, MiddleName, LastName, QBID, EditSequence\r\n" +
                               "                                                           from Customers\r\n" +
                               "                                                          where ( Company is null and LastName like @Filter + '%' ) ) as X\r\n" +
                               "                                                 order by CustomerName";
                    filterPrefix = filter.Substring(0, 1).ToLower();
                }
            }

            // Every branch sorts the union by CustomerName, so company and person rows come back
            // interleaved in one alphabetical list.
            using (var command = new SqlCommand(sqlQuery, this.connection))
            {
                // Null only in the "0" branches, whose SQL has no @Filter placeholder. Adding the
                // parameter there would be unused.
                if (filterPrefix != null)
                {
                    // The parameter size is 1 because only the lowercased first character is ever
                    // bound.
                    command.Parameters.AddValue("@Filter", 1, filterPrefix);
                }

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Company, MiddleName, QBID and EditSequence are selected but not copied
                        // into the summary. DisplayName takes the computed CustomerName, which may
                        // be null as described above.
                        IEntityCustomerSummary item = ServiceLocator.Current.Get<IEntityCustomerSummary>();
                        item.CustomerId = reader.ReadInt32("CustomerID");
                        item.CustomerNumber = reader.ReadString("CustomerNumber");
                        item.FirstName = reader.ReadString("FirstName");
                        item.LastName = reader.ReadString("LastName");
                        item.DisplayName = reader.ReadString("CustomerName");

                        result.Add(item);
                    }
                }
            }

            return result;
        }
    }
}
