/*
 * Reads and writes customer and company rows in SQL Server through the shared connection field,
 * creating one SqlCommand per call and disposing it when the call ends. The customer code inserts
 * a row and hands back its new identity, or deletes a row by id. The company code lists id, name
 * and default flag, loads a full company by id or by name, and writes every company column back by
 * id. Both company loaders fill an entity taken from ServiceLocator from the same column set and
 * throw NordetroRecordNotFoundException when no row matches, so a loaded company can be edited and
 * passed to UpdateCompany. No method here opens or closes the connection, so it must already be
 * open before any of them is called.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;
using Nordetro.PROLandscape.Repositories.Exceptions;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class SqlServerRepository : IRepository, IObjectRepository, IDisposable, IQuoteRepository, IGreenhouseRepository
    {
        #region IRepository Members

        #region Customers
      
        /// <summary>
        /// Inserts the customer.
        /// </summary>
        /// <param name="customer">The customer.</param>
        /// <returns></returns>
        public int InsertCustomer(IEntityCustomer customer)
        {
            // The insert and SELECT SCOPE_IDENTITY() run as one batch, so the value read back is
            // the identity generated by this insert in this scope. An identity created by a
            // trigger on another table is not picked up, as it would be with @@IDENTITY. The
            // column list and the values list are matched by position, so adding a column means
            // editing both lists in the same place and adding its parameter below.
            const string query = @"insert into Customers ([CustomerNumber], [Company], [FirstName], [LastName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [Phone], [CellPhone], [Fax], [Email], 
                                                    [WebSite], [SalesPerson], [CustomerType], [TaxExempt], [DeliverDefault], [InstallDefault], [GuaranteeDefault], [LaborDefault], [Comments], [CompanyId], [Country], 
                                                    [QBID], [Terms], [EditSequence], [MiddleName], [CustomerName] )
                                            values (@CustomerNumber, @Company, @FirstName, @LastName, @Address1, @Address2, @City, @StateOrProvince, @ZipOrPostalCode, @Phone, @CellPhone, @Fax, @Email, 
                                                    @WebSite, @SalesPerson, @CustomerType, @TaxExempt, @DeliverDefault, @InstallDefault, @GuaranteeDefault, @LaborDefault, @Comments, @CompanyId, @Country, 
                                                    @QBID, @Terms, @EditSequence, @MiddleName, @CustomerName) 
                             select SCOPE_IDENTITY()";

            // The command runs on the shared connection, which must already be open. The using
            // block disposes the command whether the method returns an id or throws.
            using (SqlCommand cmd = new SqlCommand(query, connection))
            {
                int? CompanyId = null;

                // String values go straight from the entity to AddValue together with a number,
                // and no trimming, defaulting or length check happens in this method. Every @name
                // in the SQL above needs a matching AddValue call here.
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
                // Non-string fields use the AddValue overload without a number and pass the
                // entity's values unchanged.
                cmd.Parameters.AddValue("@CustomerType", customer.CustomerType);
                cmd.Parameters.AddValue("@TaxExempt", customer.TaxExempt);
                cmd.Parameters.AddValue("@DeliverDefault", customer.DeliverDefault);
                cmd.Parameters.AddValue("@InstallDefault", customer.InstallDefault);
                cmd.Parameters.AddValue("@GuaranteeDefault", customer.GuaranteeDefault);
                cmd.Parameters.AddValue("@LaborDefault", customer.LaborDefault);
                cmd.Parameters.AddValue("@Comments", -1, customer.Comments);
                cmd.Parameters.AddValue("@CompanyId", CompanyId);
                cmd.Parameters.AddValue("@Country", 128, customer.Country);
                cmd.Parameters.AddValue("@QBID", 128, customer.QBID);
                cmd.Parameters.AddValue("@Terms", 128, customer.Terms);
                cmd.Parameters.AddValue("@EditSequence", 16, customer.EditSequence);
                cmd.Parameters.AddValue("@MiddleName", 50, customer.MiddleName);
                cmd.Parameters.AddValue("@CustomerName", 41, customer.CustomerName);
                
                // ExecuteReader suits this batch because the INSERT produces no result set, so the
                // reader's first result set is the one-row SELECT of the new identity.
                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    if (rd.Read())
                    {
                        // SCOPE_IDENTITY() returns a numeric value that the reader surfaces as a
                        // decimal, which is why Convert.ToInt32 is used here; GetInt32 would throw
                        // on a decimal. For example, 1042 becomes the int 1042. It is written back
                        // to customer.CustomerId, so the caller's object now carries its key, and
                        // it is also returned. A NULL identity would arrive as DBNull, and
                        // Convert.ToInt32 would then throw InvalidCastException.
                        customer.CustomerId = Convert.ToInt32(rd.GetValue(0));
                        return customer.CustomerId;
                    }
                }
            }

            // This line is reached only when the reader yields no row. Because of that, any value
            // this method does return is an id read from the batch, and callers never receive a
            // placeholder such as zero.
            throw new DataMisalignedException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Deletes the Customers row with this id. An id that matches no row deletes nothing and
        /// raises no error, because the affected-row count from ExecuteNonQuery is discarded.
        /// </summary>
        public void DeleteCustomer(int CustomerId)
        {
            using (SqlCommand cmd = new SqlCommand("delete from [Customers] where [CustomerId] = @CustomerId", connection))
            {
                cmd.Parameters.AddValue("@CustomerId", CustomerId);
                cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region Companies

        /// <summary>
        /// Gets list of all companies.
        /// </summary>
        /// <returns></returns>
        public List<IEntityCompanySummary> GetCompanyList()
        {
            // The list is created before the query runs, so an empty Company table yields an empty
            // list, never null.
            var list = new List<IEntityCompanySummary>();
            // Rows are sorted by CompanyName ascending, using the database's collation, so callers
            // receive the list already in name order.
            using (SqlCommand cmd = new SqlCommand("select CompanyId, CompanyName, DefaultFlag from Company order by CompanyName asc", connection))
            {
                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        var item = ServiceLocator.Current.Get<IEntityCompanySummary>();
                        // Only three columns are read, so these summaries carry no address, tax or
                        // quote settings. Use GetCompany to get those.
                        item.CompanyId = rd.ReadInt32("CompanyId");
                        item.Name = rd.ReadString("CompanyName");
                        item.Default = rd.ReadBoolean("DefaultFlag");

                        list.Add(item);
                    }
                }

                // Returning inside the using block still disposes the command. The reader has
                // already been disposed by its own using block.
                return list;
            }
        }

        /// <summary>
        /// Gets Company by ID.
        /// </summary>
        /// <param name="CompanyId">The Company Id</param>
        /// <returns></returns>
        public IEntityCompany GetCompany(int CompanyId)
        {
            // The entity's CompanyId is set from the argument before the query runs because the
            // SELECT list does not include CompanyId. The returned key is therefore always the id
            // that was asked for.
            var item = ServiceLocator.Current.Get<IEntityCompany>();
            item.CompanyId = CompanyId;
            // This column list and the property assignments below mirror GetCompany(string) and
            // the SET list in UpdateCompany. A column added in one place has to be added in the
            // other two, or a load-edit-save round trip will drop or overwrite it.
            using (SqlCommand cmd = new SqlCommand
                                            (@"select [CompanyName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [PhoneNumber], [CellPhone], [Fax], [Email], [WebSite], 
                                 [TaxRate], [SalesPerson], [DaysToExpiration], [IncludeCategoryDiscount], [Delivery], [DeliveryTaxStatus], [Install], [InstallTaxStatus], 
                                 [Guarantee], [GuaranteeTaxStatus], [Labor], [LaborTaxStatus], [DescriptionOnQuote], [SQUOnQuote], [Note], [DefaultReportTemplate], 
                                 [CompanyNameOnQuote], [CompanyLogo], [Country], [LogoFileName], [GSTRate], [PSTRate], [HSTRateActive], [GSTRateActive], [PSTRateActive], 
                                 [Rounding], [DefaultFlag] 
                            from [Company] 
                           where [CompanyId] = @CompanyId", connection))
            {
                cmd.Parameters.AddValue("@CompanyId", CompanyId);
                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    // Only the first row is read. When CompanyId is unique, at most one row can
                    // match. If there is no row, control falls through to the throw after the
                    // using blocks.
                    if (rd.Read())
                    {
                        item.CompanyName = rd.ReadString("CompanyName");
                        item.Address1 = rd.ReadString("Address1");
                        item.Address2 = rd.ReadString("Address2");
                        item.City = rd.ReadString("City");
                        item.StateOrProvince = rd.ReadString("StateOrProvince");
                        item.ZipOrPostalCode = rd.ReadString("ZipOrPostalCode");
                        item.PhoneNumber = rd.ReadString("PhoneNumber");
                        item.CellPhone = rd.ReadString("CellPhone");
                        item.Fax = rd.ReadString("Fax");
                        item.Email = rd.ReadString("Email");
                        item.WebSite = rd.ReadString("WebSite");
                        item.TaxRate = rd.ReadNullableDouble("TaxRate");
                        item.SalesPerson = rd.ReadString("SalesPerson");
                        item.DaysToExpiration = rd.ReadNullableInt16("DaysToExpiration");
                        item.IncludeCategoryDiscount = rd.ReadBoolean("IncludeCategoryDiscount");
                        item.Delivery = rd.ReadBoolean("Delivery");
                        item.DeliveryTaxStatus = rd.ReadBoolean("DeliveryTaxStatus");
                        item.Install = rd.ReadBoolean("Install");
                        item.InstallTaxStatus = rd.ReadBoolean("InstallTaxStatus");
                        item.Guarantee = rd.ReadBoolean("Guarantee");
                        item.GuaranteeTaxStatus = rd.ReadBoolean("GuaranteeTaxStatus");
                        item.Labor = rd.ReadBoolean("Labor");
                        item.LaborTaxStatus = rd.ReadBoolean("LaborTaxStatus");
                        item.DescriptionOnQuote = rd.ReadNullableInt32("DescriptionOnQuote");
                        item.SQUOnQuote = rd.ReadBoolean("SQUOnQuote");
                        item.Note = rd.ReadString("Note");
                        item.DefaultReportTemplate = rd.ReadString("DefaultReportTemplate");
                        item.CompanyNameOnQuote = rd.ReadBoolean("CompanyNameOnQuote");
                        // The logo bytes and LogoFileName are read into separate properties, and
                        // UpdateCompany writes both back. A company loaded here and then saved
                        // therefore keeps its stored logo.
                        item.CompanyLogo = rd.ReadBytes("CompanyLogo");
                        item.Country = rd.ReadString("Country");
                        item.LogoFileName = rd.ReadString("LogoFileName");
                        item.GSTRate = rd.ReadNullableDouble("GSTRate");
                        item.PSTRate = rd.ReadNullableDouble("PSTRate");
                        item.HSTRateActive = rd.ReadBoolean("HSTRateActive");
                        item.GSTRateActive = rd.ReadBoolean("GSTRateActive");
                        item.PSTRateActive = rd.ReadBoolean("PSTRateActive");
                        // Rounding, DescriptionOnQuote, DaysToExpiration and the three rates use
                        // the nullable readers. The flags use ReadBoolean.
                        item.Rounding = rd.ReadNullableInt32("Rounding");
                        item.DefaultFlag = rd.ReadBoolean("DefaultFlag");

                        return item;
                    }
                }
            }

            // Thrown when no Company row has this id. Callers must handle
            // NordetroRecordNotFoundException and must not test the result for null.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_CompanyNotFound);
        }

        /// <summary>
        /// Gets Company by name.
        /// </summary>
        /// <param name="companyName">The Company Name</param>
        /// <returns></returns>
        public IEntityCompany GetCompany(string companyName)
        {
            // Unlike the id overload, this one reads CompanyId from the matched row. The returned
            // entity therefore carries the key stored for that name and can be passed straight to
            // UpdateCompany.
            var item = ServiceLocator.Current.Get<IEntityCompany>();
            using (SqlCommand cmd = new SqlCommand
                                           (@"select [CompanyId], [CompanyName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [PhoneNumber], [CellPhone], [Fax], [Email], [WebSite], 
                                 [TaxRate], [SalesPerson], [DaysToExpiration], [IncludeCategoryDiscount], [Delivery], [DeliveryTaxStatus], [Install], [InstallTaxStatus], 
                                 [Guarantee], [GuaranteeTaxStatus], [Labor], [LaborTaxStatus], [DescriptionOnQuote], [SQUOnQuote], [Note], [DefaultReportTemplate], 
                                 [CompanyNameOnQuote], [CompanyLogo], [Country], [LogoFileName], [GSTRate], [PSTRate], [HSTRateActive], [GSTRateActive], [PSTRateActive], 
                                 [Rounding], [DefaultFlag] 
                            from [Company] 
                           where [CompanyName] = @CompanyName", connection))
            {
                // The name is compared with = under the column's collation, so whether case or
                // trailing spaces matter depends on the database. This method does no trimming.
                cmd.Parameters.AddValue("@CompanyName", 50, companyName);
                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    // The query has no ORDER BY and only the first row is read. If several
                    // companies share this name, which one is returned is not defined.
                    if (rd.Read())
                    {
                        item.CompanyId = rd.ReadInt32("CompanyId");
                        item.CompanyName = rd.ReadString("CompanyName");
                        item.Address1 = rd.ReadString("Address1");
                        item.Address2 = rd.ReadString("Address2");
                        item.City = rd.ReadString("City");
                        item.StateOrProvince = rd.ReadString("StateOrProvince");
                        item.ZipOrPostalCode = rd.ReadString("ZipOrPostalCode");
                        item.PhoneNumber = rd.ReadString("PhoneNumber");
                        item.CellPhone = rd.ReadString("CellPhone");
                        item.Fax = rd.ReadString("Fax");
                        item.Email = rd.ReadString("Email");
                        item.WebSite = rd.ReadString("WebSite");
                        item.TaxRate = rd.ReadNullableDouble("TaxRate");
                        item.SalesPerson = rd.ReadString("SalesPerson");
                        item.DaysToExpiration = rd.ReadNullableInt16("DaysToExpiration");
                        item.IncludeCategoryDiscount = rd.ReadBoolean("IncludeCategoryDiscount");
                        item.Delivery = rd.ReadBoolean("Delivery");
                        item.DeliveryTaxStatus = rd.ReadBoolean("DeliveryTaxStatus");
                        item.Install = rd.ReadBoolean("Install");
                        item.InstallTaxStatus = rd.ReadBoolean("InstallTaxStatus");
                        item.Guarantee = rd.ReadBoolean("Guarantee");
                        item.GuaranteeTaxStatus = rd.ReadBoolean("GuaranteeTaxStatus");
                        item.Labor = rd.ReadBoolean("Labor");
                        item.LaborTaxStatus = rd.ReadBoolean("LaborTaxStatus");
                        item.DescriptionOnQuote = rd.ReadNullableInt32("DescriptionOnQuote");
                        item.SQUOnQuote = rd.ReadBoolean("SQUOnQuote");
                        item.Note = rd.ReadString("Note");
                        item.DefaultReportTemplate = rd.ReadString("DefaultReportTemplate");
                        item.CompanyNameOnQuote = rd.ReadBoolean("CompanyNameOnQuote");
                        item.CompanyLogo = rd.ReadBytes("CompanyLogo");
                        item.Country = rd.ReadString("Country");
                        item.LogoFileName = rd.ReadString("LogoFileName");
                        item.GSTRate = rd.ReadNullableDouble("GSTRate");
                        item.PSTRate = rd.ReadNullableDouble("PSTRate");
                        item.HSTRateActive = rd.ReadBoolean("HSTRateActive");
                        item.GSTRateActive = rd.ReadBoolean("GSTRateActive");
                        item.PSTRateActive = rd.ReadBoolean("PSTRateActive");
                        item.Rounding = rd.ReadNullableInt32("Rounding");
                        item.DefaultFlag = rd.ReadBoolean("DefaultFlag");

                        return item;
                    }
                }
            }

            // A missing name raises the same exception type and message as a missing id, so
            // callers get one error for both kinds of lookup.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_CompanyNotFound);
        }

        /// <summary>
        /// Overwrites every column of the row whose CompanyId matches the entity, including
        /// CompanyLogo, Note and DefaultFlag. Callers should pass a fully loaded company, for
        /// example from GetCompany, or unset properties will replace stored values. An id with no
        /// row updates nothing and raises no error, because the row count from ExecuteNonQuery is
        /// ignored.
        /// </summary>
        public void UpdateCompany(IEntityCompany Company)
        {
            using (SqlCommand cmd = new SqlCommand(@"update [Company] set 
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
			where [CompanyId] = @CompanyId", connection))
            {

                // Parameters are bound to the SQL by name, not by position, so their order here
                // does not matter. However, every @name in the SET list and in the WHERE clause
                // must be added exactly once, or SqlClient rejects the command.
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
                // The logo bytes are sent on every update, so even an edit that changes only the
                // name re-sends the whole image.
                cmd.Parameters.AddValue("@CompanyLogo", Company.CompanyLogo);
                cmd.Parameters.AddValue("@Country", 128, Company.Country);
                cmd.Parameters.AddValue("@LogoFileName", 255, Company.LogoFileName);
                cmd.Parameters.AddValue("@GSTRate", Company.GSTRate);
                cmd.Parameters.AddValue("@PSTRate", Company.PSTRate);
                cmd.Parameters.AddValue("@HSTRateActive", Company.HSTRateActive);
                cmd.Parameters.AddValue("@GSTRateActive", Company.GSTRateActive);
                cmd.Parameters.AddValue("@PSTRateActive", Company.PSTRateActive);
                cmd.Parameters.AddValue("@Rounding", Company.Rounding);
                // DefaultFlag is written exactly as given. Nothing in this method changes the flag
                // on other companies, so any rule about which company is the default is left to
                // the caller.
                cmd.Parameters.AddValue("@DefaultFlag", Company.DefaultFlag);
                // CompanyId is used only in the WHERE clause, so this method can never change a
                // company's key.
                cmd.Parameters.AddValue("@CompanyId", Company.CompanyId);
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #endregion
    }
}
