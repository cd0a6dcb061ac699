/*
 * Reads and writes rows of the Customers table, turning each row into an IEntityCustomer from
 * ServiceLocator that is filled column by column through the reader's named ReadString, ReadInt32
 * and ReadBoolean helpers. Every method builds a parameterized SqlCommand on the class's
 * connection field and disposes the command and reader through using blocks before it returns or
 * throws. The lookups by id, by customer number and by QBID read only the first row, and throw
 * DataMisalignedException with Error_CustomerNotFound when no row comes back; the list method
 * returns an empty list instead. UpdateCustomer writes the mapped columns back in one statement,
 * keyed on CustomerId.
 */
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class SqlServerRepository : IRepository, IObjectRepository, IDisposable, IQuoteRepository, IGreenhouseRepository
    {
        /// <summary>
        /// Returns all customers sorted by CustomerName. An empty table gives an empty list, not
        /// null, so callers can iterate the result without a null check.
        /// </summary>
        public List<IEntityCustomer> GetCustomers()
        {
            // Rows are added in the order the reader returns them, which is the query's
            // CustomerName order, so the list needs no sorting in memory.
            List<IEntityCustomer> result = new List<IEntityCustomer>();
            // The three single-customer lookups below use the same column list. Adding a column
            // means changing each query and each mapping block.
            using (var cmd = new SqlCommand(
                    @"select [CustomerId], [CustomerNumber], [Company], [FirstName], [LastName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [Phone], [CellPhone], [Fax], [Email], 
                                    [WebSite], [SalesPerson], [CustomerType], [TaxExempt], [DeliverDefault], [InstallDefault], [GuaranteeDefault], [LaborDefault], [Comments], [CompanyId], [Country], 
                                    [QBID], [Terms], [EditSequence], [MiddleName], [CustomerName] 
                               from Customers
                              order by [CustomerName]",
                    connection))
            {
                // The reader is forward-only and keeps the connection busy until this using
                // disposes it. A second command on the same connection inside the loop would fail
                // unless the connection allows multiple active result sets.
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        // The entity is requested inside the loop, once per row, so each row is
                        // mapped onto the instance the locator returns for that call.
                        IEntityCustomer customer = ServiceLocator.Current.Get<IEntityCustomer>();

                        // Columns are read by name, not by position. The select list can be
                        // reordered without breaking this mapping, as long as every name read here
                        // stays in the select.
                        customer.CustomerId = r.ReadInt32("CustomerId");
                        customer.CustomerNumber = r.ReadString("CustomerNumber");
                        customer.Company = r.ReadString("Company");
                        customer.FirstName = r.ReadString("FirstName");
                        customer.LastName = r.ReadString("LastName");
                        customer.Address1 = r.ReadString("Address1");
                        customer.Address2 = r.ReadString("Address2");
                        customer.City = r.ReadString("City");
                        customer.StateOrProvince = r.ReadString("StateOrProvince");
                        customer.ZipOrPostalCode = r.ReadString("ZipOrPostalCode");
                        customer.Phone = r.ReadString("Phone");
                        customer.CellPhone = r.ReadString("CellPhone");
                        customer.Fax = r.ReadString("Fax");
                        customer.Email = r.ReadString("Email");
                        customer.WebSite = r.ReadString("WebSite");
                        customer.SalesPerson = r.ReadString("SalesPerson");
                        // CustomerType and the four Default flags go through ReadBoolean, so the
                        // entity sees each of them as true or false.
                        customer.CustomerType = r.ReadBoolean("CustomerType");
                        customer.TaxExempt = r.ReadBoolean("TaxExempt");
                        customer.DeliverDefault = r.ReadBoolean("DeliverDefault");
                        customer.InstallDefault = r.ReadBoolean("InstallDefault");
                        customer.GuaranteeDefault = r.ReadBoolean("GuaranteeDefault");
                        customer.LaborDefault = r.ReadBoolean("LaborDefault");
                        customer.Comments = r.ReadString("Comments");
                        customer.Country = r.ReadString("Country");
                        customer.QBID = r.ReadString("QBID");
                        customer.Terms = r.ReadString("Terms");
                        customer.EditSequence = r.ReadString("EditSequence");
                        customer.MiddleName = r.ReadString("MiddleName");
                        customer.CustomerName = r.ReadString("CustomerName");
                        // Each row is appended once. The query has no distinct, so duplicate rows
                        // in the table give duplicate entries in the list.
                        result.Add(customer);

                    }
            }
            return result;
        }

        /// <summary>
        /// Loads one customer by CustomerId. The entity is created and given the requested id
        /// before the query runs. If no row matches, that entity is dropped and an exception is
        /// thrown, so callers never receive a partly filled customer.
        /// </summary>
        public IEntityCustomer GetCustomer(int customerid)
        {
            IEntityCustomer customer = ServiceLocator.Current.Get<IEntityCustomer>();
            customer.CustomerId = customerid;
            // CustomerId is not in this select list because the caller already supplied it; the
            // mapping below assigns it from the argument instead of reading it from the row.
            using (var cmd = new SqlCommand(
                    @"select [CustomerNumber], [Company], [FirstName], [LastName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [Phone], [CellPhone], [Fax], [Email], 
                                    [WebSite], [SalesPerson], [CustomerType], [TaxExempt], [DeliverDefault], [InstallDefault], [GuaranteeDefault], [LaborDefault], [Comments], [CompanyId], [Country], 
                                    [QBID], [Terms], [EditSequence], [MiddleName], [CustomerName] 
                               from Customers
                              where [CustomerId] = @CustomerId",
                    connection))
            {
                // The id is bound as a typed parameter, not concatenated into the SQL text.
                cmd.Parameters.AddValue("@customerId", customerid);
                // Only the first row, if any, is read. The return inside the if leaves both using
                // blocks, which dispose the reader and command on the way out.
                using (var r = cmd.ExecuteReader())
                    if (r.Read())
                    {
                        customer.CustomerId = customerid;
                        customer.CustomerNumber = r.ReadString("CustomerNumber");
                        customer.Company = r.ReadString("Company");
                        customer.FirstName = r.ReadString("FirstName");
                        customer.LastName = r.ReadString("LastName");
                        customer.Address1 = r.ReadString("Address1");
                        customer.Address2 = r.ReadString("Address2");
                        customer.City = r.ReadString("City");
                        customer.StateOrProvince = r.ReadString("StateOrProvince");
                        customer.ZipOrPostalCode = r.ReadString("ZipOrPostalCode");
                        customer.Phone = r.ReadString("Phone");
                        customer.CellPhone = r.ReadString("CellPhone");
                        customer.Fax = r.ReadString("Fax");
                        customer.Email = r.ReadString("Email");
                        customer.WebSite = r.ReadString("WebSite");
                        customer.SalesPerson = r.ReadString("SalesPerson");
                        customer.CustomerType = r.ReadBoolean("CustomerType");
                        customer.TaxExempt = r.ReadBoolean("TaxExempt");
                        customer.DeliverDefault = r.ReadBoolean("DeliverDefault");
                        customer.InstallDefault = r.ReadBoolean("InstallDefault");
                        customer.GuaranteeDefault = r.ReadBoolean("GuaranteeDefault");
                        customer.LaborDefault = r.ReadBoolean("LaborDefault");
                        customer.Comments = r.ReadString("Comments");
                        customer.Country = r.ReadString("Country");
                        customer.QBID = r.ReadString("QBID");
                        customer.Terms = r.ReadString("Terms");
                        customer.EditSequence = r.ReadString("EditSequence");
                        customer.MiddleName = r.ReadString("MiddleName");
                        customer.CustomerName = r.ReadString("CustomerName");
                        return customer;
                    }
            }
            // Reached only when Read returned false, meaning no row had this id. The reader and
            // command are already disposed by this point.
            throw new DataMisalignedException(ErrorStrings.Error_CustomerNotFound);
        }

        /// <summary>
        /// Loads one customer by customer number. The where clause trims leading and trailing
        /// spaces on both the stored value and the argument, so " A100 " matches a stored "A100"
        /// and the reverse. Case sensitivity follows the database collation.
        /// </summary>
        public IEntityCustomer GetCustomer(string customerNumber)
        {
            IEntityCustomer customer = ServiceLocator.Current.Get<IEntityCustomer>();
            using (var cmd = new SqlCommand(
                    @"select [CustomerId], [CustomerNumber], [Company], [FirstName], [LastName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [Phone], [CellPhone], [Fax], [Email], 
                                    [WebSite], [SalesPerson], [CustomerType], [TaxExempt], [DeliverDefault], [InstallDefault], [GuaranteeDefault], [LaborDefault], [Comments], [CompanyId], [Country], 
                                    [QBID], [Terms], [EditSequence], [MiddleName], [CustomerName] 
                               from Customers
                              where ltrim(rtrim([CustomerNumber])) = ltrim(rtrim(@CustomerNumber))",
                    connection))
            {
                // CustomerNumber is bound with 20, the same figure UpdateCustomer passes for
                // @CustomerNumber, so lookups and writes agree on this column.
                cmd.Parameters.AddValue("@CustomerNumber", 20, customerNumber);
                // The query has no order by. If several rows trim to the same number, the server
                // decides which comes first, and only that row is mapped.
                using (var r = cmd.ExecuteReader())
                    if (r.Read())
                    {
                        // Unlike the id overload, CustomerId is read from the row here, because
                        // the caller supplied only the number.
                        customer.CustomerId = r.ReadInt32("CustomerId");
                        customer.CustomerNumber = r.ReadString("CustomerNumber");
                        customer.Company = r.ReadString("Company");
                        customer.FirstName = r.ReadString("FirstName");
                        customer.LastName = r.ReadString("LastName");
                        customer.Address1 = r.ReadString("Address1");
                        customer.Address2 = r.ReadString("Address2");
                        customer.City = r.ReadString("City");
                        customer.StateOrProvince = r.ReadString("StateOrProvince");
                        customer.ZipOrPostalCode = r.ReadString("ZipOrPostalCode");
                        customer.Phone = r.ReadString("Phone");
                        customer.CellPhone = r.ReadString("CellPhone");
                        customer.Fax = r.ReadString("Fax");
                        customer.Email = r.ReadString("Email");
                        customer.WebSite = r.ReadString("WebSite");
                        customer.SalesPerson = r.ReadString("SalesPerson");
                        customer.CustomerType = r.ReadBoolean("CustomerType");
                        customer.TaxExempt = r.ReadBoolean("TaxExempt");
                        customer.DeliverDefault = r.ReadBoolean("DeliverDefault");
                        customer.InstallDefault = r.ReadBoolean("InstallDefault");
                        customer.GuaranteeDefault = r.ReadBoolean("GuaranteeDefault");
                        customer.LaborDefault = r.ReadBoolean("LaborDefault");
                        customer.Comments = r.ReadString("Comments");
                        customer.Country = r.ReadString("Country");
                        customer.QBID = r.ReadString("QBID");
                        customer.Terms = r.ReadString("Terms");
                        customer.EditSequence = r.ReadString("EditSequence");
                        customer.MiddleName = r.ReadString("MiddleName");
                        customer.CustomerName = r.ReadString("CustomerName");
                        return customer;
                    }
            }
            // This is the same not-found outcome as the id overload, so one catch handles a miss
            // from either lookup.
            throw new DataMisalignedException(ErrorStrings.Error_CustomerNotFound);
        }


        /// <summary>
        /// Finds the customer whose QBID equals ListID. No trimming is applied as in the
        /// customer-number lookup, so leading spaces in ListID or in the stored value prevent a
        /// match.
        /// </summary>
        public IEntityCustomer GetCustomerByListID(string ListID)
        {
            IEntityCustomer customer = ServiceLocator.Current.Get<IEntityCustomer>();
            using (var cmd = new SqlCommand(
                    @"select [CustomerId], [CustomerNumber], [Company], [FirstName], [LastName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [Phone], [CellPhone], [Fax], [Email], 
                                    [WebSite], [SalesPerson], [CustomerType], [TaxExempt], [DeliverDefault], [InstallDefault], [GuaranteeDefault], [LaborDefault], [Comments], [CompanyId], [Country], 
                                    [QBID], [Terms], [EditSequence], [MiddleName], [CustomerName] 
                               from Customers
                              where [QBID] = @QBID",
                    connection))
            {
                // ListID is bound under @QBID with 128, the same figure UpdateCustomer passes for
                // QBID, so a value written by an update can be found again here.
                cmd.Parameters.AddValue("@QBID", 128, ListID);
                using (var r = cmd.ExecuteReader())
                    if (r.Read())
                    {
                        customer.CustomerId = r.ReadInt32("CustomerId");
                        customer.CustomerNumber = r.ReadString("CustomerNumber");
                        customer.Company = r.ReadString("Company");
                        customer.FirstName = r.ReadString("FirstName");
                        customer.LastName = r.ReadString("LastName");
                        customer.Address1 = r.ReadString("Address1");
                        customer.Address2 = r.ReadString("Address2");
                        customer.City = r.ReadString("City");
                        customer.StateOrProvince = r.ReadString("StateOrProvince");
                        customer.ZipOrPostalCode = r.ReadString("ZipOrPostalCode");
                        customer.Phone = r.ReadString("Phone");
                        customer.CellPhone = r.ReadString("CellPhone");
                        customer.Fax = r.ReadString("Fax");
                        customer.Email = r.ReadString("Email");
                        customer.WebSite = r.ReadString("WebSite");
                        customer.SalesPerson = r.ReadString("SalesPerson");
                        customer.CustomerType = r.ReadBoolean("CustomerType");
                        customer.TaxExempt = r.ReadBoolean("TaxExempt");
                        customer.DeliverDefault = r.ReadBoolean("DeliverDefault");
                        customer.InstallDefault = r.ReadBoolean("InstallDefault");
                        customer.GuaranteeDefault = r.ReadBoolean("GuaranteeDefault");
                        customer.LaborDefault = r.ReadBoolean("LaborDefault");
                        customer.Comments = r.ReadString("Comments");
                        customer.Country = r.ReadString("Country");
                        // QBID is taken from the row, so the entity carries the stored value, not
                        // the ListID argument as the caller passed it.
                        customer.QBID = r.ReadString("QBID");
                        customer.Terms = r.ReadString("Terms");
                        customer.EditSequence = r.ReadString("EditSequence");
                        customer.MiddleName = r.ReadString("MiddleName");
                        customer.CustomerName = r.ReadString("CustomerName");
                        return customer;
                    }
            }
            // This matches the other lookups' not-found behaviour: the reader is disposed and
            // DataMisalignedException is raised.
            throw new DataMisalignedException(ErrorStrings.Error_CustomerNotFound);
        }


        /// <summary>
        /// Overwrites every listed column of the row whose CustomerId equals customer.CustomerId
        /// with the entity's current values. Properties the caller never set are written too, so to
        /// change a few fields, load the customer first and change only those properties before
        /// calling this.
        /// </summary>
        public void UpdateCustomer(IEntityCustomer customer)
        {
            // The set list names CompanyId, which the reads select but never map onto the entity.
            using (var cmd = new SqlCommand(
                @"update Customers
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
                              where [CustomerId] = @CustomerId",
                connection))
            {
                // This local stays null and is bound to @CompanyId, so each update writes null
                // into the CompanyId column.
                int? CompanyId = null;

                // The number in each string AddValue call differs by column: 20 for
                // CustomerNumber, StateOrProvince and ZipOrPostalCode, 50 for names, addresses,
                // WebSite and SalesPerson, 30 for the phone fields and Email, and 128 for Country,
                // QBID and Terms. Keep these in step with the lookup methods, which use 20 and 128
                // for the same columns.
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
                // The boolean flags use the AddValue overload that takes no number, like the id
                // lookup's @customerId.
                cmd.Parameters.AddValue("@CustomerType", customer.CustomerType);
                cmd.Parameters.AddValue("@TaxExempt", customer.TaxExempt);
                cmd.Parameters.AddValue("@DeliverDefault", customer.DeliverDefault);
                cmd.Parameters.AddValue("@InstallDefault", customer.InstallDefault);
                cmd.Parameters.AddValue("@GuaranteeDefault", customer.GuaranteeDefault);
                cmd.Parameters.AddValue("@LaborDefault", customer.LaborDefault);
                // Comments passes -1 where the other strings pass a positive number. It is the
                // only string parameter here that does.
                cmd.Parameters.AddValue("@Comments", -1, customer.Comments);
                cmd.Parameters.AddValue("@CompanyId", CompanyId);
                cmd.Parameters.AddValue("@Country", 128, customer.Country);
                cmd.Parameters.AddValue("@QBID", 128, customer.QBID);
                cmd.Parameters.AddValue("@Terms", 128, customer.Terms);
                cmd.Parameters.AddValue("@EditSequence", 16, customer.EditSequence);
                cmd.Parameters.AddValue("@MiddleName", 50, customer.MiddleName);
                // CustomerName is the column GetCustomers sorts on, and it is bound with 41
                // instead of the 50 used for the other name fields.
                cmd.Parameters.AddValue("@CustomerName", 41, customer.CustomerName);
                // Binds the key for the where clause. If no row has this id, the statement changes
                // nothing and the method still returns normally, because the affected-row count is
                // not checked.
                cmd.Parameters.AddValue("@customerId", customer.CustomerId);
                // EditSequence is written exactly as the caller supplies it. It is not compared
                // with the row's current value first, so the update goes through whatever the
                // stored EditSequence holds.
                cmd.ExecuteNonQuery();
            }

        }


    }
}
