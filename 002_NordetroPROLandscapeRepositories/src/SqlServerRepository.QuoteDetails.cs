using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class SqlServerRepository : IRepository, IObjectRepository, IDisposable, IQuoteRepository, IGreenhouseRepository
    {
        /// <summary>
        /// Overwrites every stored column of the row matching `QuoteDetail.ID` with the entity's
        /// current values, so callers must pass a fully loaded entity. `Rounding` is not in the SET
        /// list, so an update leaves it as stored. The affected-row count from `ExecuteNonQuery` is
        /// ignored, so an ID with no row changes nothing and raises nothing.
        /// </summary>
        public void UpdateQuoteDetail(IEntityQuoteDetail QuoteDetail)
        {
            using (SqlCommand sc = new SqlCommand("update [QuoteDetail] set \r\n" +
                                                    "\t\t\t[QuoteId] = @QuoteId\r\n" +
                                                    "\t\t\t,[Layer] = @Layer\r\n" +
                                                    "\t\t\t,[SKU] = @SKU\r\n" +
                                                    "\t\t\t,[SizeOrUnit] = @SizeOrUnit\r\n" +
                                                    "\t\t\t,[Classification] = @Classification\r\n" +
                                                    "\t\t\t,[Description] = @Description\r\n" +
                                                    "\t\t\t,[ListPrice] = @ListPrice\r\n" +
                                                    "\t\t\t,[Quantity] = @Quantity\r\n" +
                                                    "\t\t\t,[ItemDiscount] = @ItemDiscount\r\n" +
                                                    "\t\t\t,[NetPrice] = @NetPrice\r\n" +
                                                    "\t\t\t,[TaxStatusMaterial] = @TaxStatusMaterial\r\n" +
                                                    "\t\t\t,[DeliveryCharge] = @DeliveryCharge\r\n" +
                                                    "\t\t\t,[DeliveryTaxStatus] = @DeliveryTaxStatus\r\n" +
                                                    "\t\t\t,[InstallCharge] = @InstallCharge\r\n" +
                                                    "\t\t\t,[InstallTaxStatus] = @InstallTaxStatus\r\n" +
                                                    "\t\t\t,[GuaranteeCharge] = @GuaranteeCharge\r\n" +
                                                    "\t\t\t,[GuaranteeTaxStatus] = @GuaranteeTaxStatus\r\n" +
                                                    "\t\t\t,[LaborCharge] = @LaborCharge\r\n" +
                                                    "\t\t\t,[LaborTaxStatus] = @LaborTaxStatus\r\n" +
                                                    "\t\t\t,[IncludeInPlantList] = @IncludeInPlantList\r\n" +
                                                    "\t\t\t,[IncludeInSupplyForm] = @IncludeInSupplyForm\r\n" +
                                                    "\t\t\t,[ObjectId] = @ObjectId\r\n" +
                                                    "\t\t\t,[RowNumber] = @RowNumber\r\n" +
                                                    "\t\t\t,[PriceId] = @PriceId\r\n" +
                                                    "\t\t\t,[FlatRate] = @FlatRate\r\n" +
                                                    "\t\t\t,[Hours] = @Hours\r\n" +
                                                    "\t\t\t,[HourlyRate] = @HourlyRate\r\n" +
                                                    "\t\t\t,[LaborType] = @LaborType\r\n" +
                                                    "\t\t\t,[DiscountIndicator] = @DiscountIndicator\r\n" +
                                                    "\t\t\t,[Cost] = @Cost\r\n" +
                                                    "\t\t\t,[OriginalCost] = @OriginalCost\r\n" +
                                                    "\t\t\t,[OriginalLaborCharge] = @OriginalLaborCharge\r\n" +
                                                    "\t\t\t,[OriginalGuaranteeCharge] = @OriginalGuaranteeCharge\r\n" +
                                                    "\t\t\t,[OriginalInstallCharge] = @OriginalInstallCharge\r\n" +
                                                    "\t\t\t,[OriginalDeliveryCharge] = @OriginalDeliveryCharge\r\n" +
                                                    "\t\t\t,[OriginalNetPrice] = @OriginalNetPrice\r\n" +
                                                    "\t\t\t,[OriginalListPrice] = @OriginalListPrice\r\n" +
                                                    "\t\t\t,[AccountListId] = @AccountListId\r\n" +
                                                    "\t\t\t,[CostMethod] = @CostMethod\r\n" +
                                                    "\t\t\t,[Multiplier] = @Multiplier\r\n" +
                                                    "\t\t\t,[GreenhouseItemId] = @GreenhouseItemId\r\n" +
                                                    "\t\t\twhere [ID] = @ID", this.connection))
            {
                // Each `@` name must match a placeholder in the SET text above; the overloads with
                // a number (64, 50, 255, 128) pass that size for the string parameters.
                sc.Parameters.AddValue("@QuoteId", QuoteDetail.QuoteId);
                sc.Parameters.AddValue("@Layer", 64, QuoteDetail.Layer);
                sc.Parameters.AddValue("@SKU", 50, QuoteDetail.SKU);
                sc.Parameters.AddValue("@SizeOrUnit", 50, QuoteDetail.SizeOrUnit);
                sc.Parameters.AddValue("@Classification", 50, QuoteDetail.Classification);
                sc.Parameters.AddValue("@Description", 255, QuoteDetail.Description);
                sc.Parameters.AddValue("@ListPrice", QuoteDetail.ListPrice);
                sc.Parameters.AddValue("@Quantity", QuoteDetail.Quantity);
                sc.Parameters.AddValue("@ItemDiscount", QuoteDetail.ItemDiscount);
                sc.Parameters.AddValue("@NetPrice", QuoteDetail.NetPrice);
                sc.Parameters.AddValue("@TaxStatusMaterial", QuoteDetail.TaxStatusMaterial);
                sc.Parameters.AddValue("@DeliveryCharge", QuoteDetail.DeliveryCharge);
                sc.Parameters.AddValue("@DeliveryTaxStatus", QuoteDetail.DeliveryTaxStatus);
                sc.Parameters.AddValue("@InstallCharge", QuoteDetail.InstallCharge);
                sc.Parameters.AddValue("@InstallTaxStatus", QuoteDetail.InstallTaxStatus);
                sc.Parameters.AddValue("@GuaranteeCharge", QuoteDetail.GuaranteeCharge);
                sc.Parameters.AddValue("@GuaranteeTaxStatus", QuoteDetail.GuaranteeTaxStatus);
                sc.Parameters.AddValue("@LaborCharge", QuoteDetail.LaborCharge);
                sc.Parameters.AddValue("@LaborTaxStatus", QuoteDetail.LaborTaxStatus);
                sc.Parameters.AddValue("@IncludeInPlantList", QuoteDetail.IncludeInPlantList);
                sc.Parameters.AddValue("@IncludeInSupplyForm", QuoteDetail.IncludeInSupplyForm);
                sc.Parameters.AddValue("@ObjectId", QuoteDetail.ObjectId);
                sc.Parameters.AddValue("@RowNumber", QuoteDetail.RowNumber);
                sc.Parameters.AddValue("@PriceId", QuoteDetail.PriceId);
                sc.Parameters.AddValue("@FlatRate", QuoteDetail.FlatRate);
                sc.Parameters.AddValue("@Hours", QuoteDetail.Hours);
                sc.Parameters.AddValue("@HourlyRate", QuoteDetail.HourlyRate);
                sc.Parameters.AddValue("@LaborType", QuoteDetail.LaborType);
                sc.Parameters.AddValue("@DiscountIndicator", QuoteDetail.DiscountIndicator);
                sc.Parameters.AddValue("@Cost", QuoteDetail.Cost);
                sc.Parameters.AddValue("@OriginalCost", QuoteDetail.OriginalCost);
                sc.Parameters.AddValue("@OriginalLaborCharge", QuoteDetail.OriginalLaborCharge);
                sc.Parameters.AddValue("@OriginalGuaranteeCharge", QuoteDetail.OriginalGuaranteeCharge);
                sc.Parameters.AddValue("@OriginalInstallCharge", QuoteDetail.OriginalInstallCharge);
                sc.Parameters.AddValue("@OriginalDeliveryCharge", QuoteDetail.OriginalDeliveryCharge);
                sc.Parameters.AddValue("@OriginalNetPrice", QuoteDetail.OriginalNetPrice);
                sc.Parameters.AddValue("@OriginalListPrice", QuoteDetail.OriginalListPrice);
                sc.Parameters.AddValue("@AccountListId", 128, QuoteDetail.AccountListId);
                sc.Parameters.AddValue("@CostMethod", QuoteDetail.CostMethod);
                sc.Parameters.AddValue("@Multiplier", QuoteDetail.Multiplier);
                sc.Parameters.AddValue("@GreenhouseItemId", QuoteDetail.GreenhouseItemId);
                // `@ID` only selects the row in the WHERE clause; the ID column itself is never
                // rewritten.
                sc.Parameters.AddValue("@ID", QuoteDetail.ID);
                sc.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the single detail with this ID, or throws NordetroRecordNotFoundException when
        /// the query yields no row.
        /// </summary>
        public IEntityQuoteDetail GetQuoteDetail(int ID)
        {
            // The inner joins to `QuoteHeader` and `Company` mean a detail is found only if its
            // quote header and that header's company row exist; otherwise no row comes back and
            // the method throws. The left joins to `Prices`, `Objects` and `Subcategories` keep
            // details whose `PriceId` is NULL or has no match.
            using (SqlCommand sc = new SqlCommand("select d.[ID], d.[QuoteId], [Layer], d.[SKU], d.[SizeOrUnit], d.[Classification], d.[Description], d.[ListPrice], [Quantity], [ItemDiscount], d.[NetPrice], [TaxStatusMaterial], \r\n" +
                                                 "d.[DeliveryCharge], d.[DeliveryTaxStatus], [InstallCharge], d.[InstallTaxStatus], d.[GuaranteeCharge], d.[GuaranteeTaxStatus], d.[LaborCharge], d.[LaborTaxStatus], \r\n" +
                                                 "d.[IncludeInPlantList], d.[IncludeInSupplyForm], d.[ObjectId], [RowNumber], d.[PriceId], [FlatRate], [Hours], [HourlyRate], d.[LaborType], [DiscountIndicator], \r\n" +
                                                 "d.[Cost], [OriginalCost], [OriginalLaborCharge], [OriginalGuaranteeCharge], [OriginalInstallCharge], [OriginalDeliveryCharge], [OriginalNetPrice], \r\n" +
                                                 "[OriginalListPrice], [AccountListId], d.[CostMethod], d.[Multiplier], [GreenhouseItemId], [Rounding],\r\n" +
								 "o.[Multiplier] as [ProductMultiplier], o.[CostMethod] as [ProductCostMethod], o.[LaborType] as [ProductLaborType], s.[Multiplier] as [CategoryMultiplier], s.[CostMethod] as [CategoryCostMethod],\r\n" +
								 "s.[LaborType] as [CategoryLaborType]\r\n" +
                                                 "from [QuoteDetail] as d\r\n" +
                                                "inner join QuoteHeader as h on h.QuoteId = d.QuoteId\r\n" +
                                                "inner join [Company] as c on c.CompanyId = h.CompanyId\r\n" +
						"left outer join [Prices] as p on p.PriceId = d.PriceId\r\n" +
						"left outer join [Objects] as o on o.ObjectId = p.ObjectId\r\n" +
						"left outer join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId\r\n" +
                                                "where [ID] = @ID", this.connection))
            {
                sc.Parameters.AddValue("@ID", ID);
                using (SqlDataReader dr = sc.ExecuteReader())
                {
                    // Only the first row is read. The reader and command are disposed on return,
                    // before the caller uses the result.
                    if(dr.Read())
                    {
                        return ReadIntoDetail(dr);
                    }
                }
            }
            // Reached only when the query returned no row, after the `using` blocks have closed
            // the reader.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_QuoteDetailNotFound);
        }

        /// <summary>
        /// Maps the reader's current row to a new `IEntityQuoteDetail` obtained from
        /// `ServiceLocator`. Columns are read by name, so the column order of the SELECT does not
        /// matter, but each name read here must appear in the SELECT of both `GetQuoteDetail` and
        /// `GetDetailForQuote`. The reader must already be positioned on a row by the caller's
        /// `Read()`.
        /// </summary>
        private IEntityQuoteDetail ReadIntoDetail(SqlDataReader reader)
        {
            IEntityQuoteDetail detail = ServiceLocator.Current.Get<IEntityQuoteDetail>();
            detail.ID = reader.ReadInt32("ID");
            detail.QuoteId = reader.ReadInt32("QuoteId");
            detail.RowNumber = reader.ReadInt32("RowNumber");
            // `ObjectId`, `PriceId` and other nullable columns come back as null when the database
            // value is NULL; `ID`, `QuoteId` and `RowNumber` are read as plain ints.
            detail.ObjectId = reader.ReadNullableInt32("ObjectId");
            detail.PriceId = reader.ReadNullableInt32("PriceId");
            if (detail.PriceId != null && detail.PriceId > 0)
            {
                // A new `ObjectAccessRepository` is opened for each priced row. Under
                // `GetDetailForQuote` that runs while the outer reader is still open, so a quote
                // with 20 priced lines makes 20 repository instances and 60 lookups.
                using (ObjectAccessRepository oar = new ObjectAccessRepository())
                {
                    // The lookups chain: the price gives `ObjectId`, the product gives
                    // `SubcategoryId`. There are no null checks here, so how a missing price,
                    // product or subcategory behaves depends on what `GetPrice`, `GetProduct` and
                    // `GetSubcategory` do.
                    var price = oar.GetPrice(detail.PriceId.Value);
                    var product = oar.GetProduct(price.ObjectId);
                    var subcategory = oar.GetSubcategory(product.SubcategoryId);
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
            // `Rounding` is read as a non-nullable int and comes from the joined tables, not from
            // the `d.` columns.
            detail.Rounding = reader.ReadInt32("Rounding");
            detail.LaborType = reader.ReadNullableInt32("LaborType");
            detail.Multiplier = reader.ReadNullableDouble("Multiplier");
            detail.CostMethod = reader.ReadNullableInt32("CostMethod");
            return detail;
        }

        /// <summary>
        /// Removes the single detail with this ID. When no row matches, nothing happens and no
        /// error is raised.
        /// </summary>
        public void DeleteQuoteDetail(int detailId)
        {
            using (SqlCommand sc = new SqlCommand("delete from [QuoteDetail] where [ID] = @ID", this.connection))
            {
                sc.Parameters.AddValue("@ID", detailId);
                sc.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns every detail of one quote, ordered by `RowNumber`. A quote with no details, or
        /// whose header or company row is missing (because of the inner joins), gives an empty
        /// list, not an exception.
        /// </summary>
        public List<IEntityQuoteDetail> GetDetailForQuote(int quoteid)
        {
            var list = new List<IEntityQuoteDetail>();
            // Uses the same SELECT and joins as `GetQuoteDetail`; only the WHERE filter
            // (`d.[QuoteId]`) and the ORDER BY differ, so column changes must be made in both.
            using (SqlCommand sc = new SqlCommand("select d.[ID], d.[QuoteId], [Layer], d.[SKU], d.[SizeOrUnit], d.[Classification], d.[Description], d.[ListPrice], [Quantity], [ItemDiscount], d.[NetPrice], [TaxStatusMaterial], \r\n" +
                                                 "d.[DeliveryCharge], d.[DeliveryTaxStatus], [InstallCharge], d.[InstallTaxStatus], d.[GuaranteeCharge], d.[GuaranteeTaxStatus], d.[LaborCharge], d.[LaborTaxStatus], \r\n" +
                                                 "d.[IncludeInPlantList], d.[IncludeInSupplyForm], d.[ObjectId], [RowNumber], d.[PriceId], [FlatRate], [Hours], [HourlyRate], d.[LaborType], [DiscountIndicator], \r\n" +
                                                 "d.[Cost], [OriginalCost], [OriginalLaborCharge], [OriginalGuaranteeCharge], [OriginalInstallCharge], [OriginalDeliveryCharge], [OriginalNetPrice], \r\n" +
                                                 "[OriginalListPrice], [AccountListId], d.[CostMethod], d.[Multiplier], [GreenhouseItemId], [Rounding],\r\n" +
								 "o.[Multiplier] as [ProductMultiplier], o.[CostMethod] as [ProductCostMethod], o.[LaborType] as [ProductLaborType], s.[Multiplier] as [CategoryMultiplier], s.[CostMethod] as [CategoryCostMethod],\r\n" +
								 "s.[LaborType] as [CategoryLaborType]\r\n" +
                                                 "from [QuoteDetail] as d\r\n" +
                                                "inner join QuoteHeader as h on h.QuoteId = d.QuoteId\r\n" +
                                                "inner join [Company] as c on c.CompanyId = h.CompanyId\r\n" +
						"left outer join [Prices] as p on p.PriceId = d.PriceId\r\n" +
						"left outer join [Objects] as o on o.ObjectId = p.ObjectId\r\n" +
						"left outer join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId\r\n" +
                                                "where d.[QuoteId] = @QuoteId\r\n" +
                                                "order by RowNumber", this.connection))
            {
                sc.Parameters.AddValue("@QuoteId", quoteid);
                using (SqlDataReader dr = sc.ExecuteReader())
                {
                    while(dr.Read())
                    {
                        // `ReadIntoDetail` may open its own repository for the price lookups while
                        // this reader is still open on `this.connection`.
                        var detail = ReadIntoDetail(dr);
                        list.Add(detail);
                    }                    
                }
            }
            return list;
        }

        /// <summary>
        /// Returns true when some other customer (any `CustomerId` other than `customerId`) has the
        /// same trimmed customer number or the same display name. Excluding `customerId` keeps a
        /// customer being edited from matching its own row.
        /// </summary>
        public bool CheckForDuplicate(int customerId, string firstName, string middleName, string lastName, string companyName, string customerNumber)
        {
            // The name is built in SQL. A non-null company name is used as it is; otherwise first,
            // middle and last are trimmed and joined with single spaces. The table side builds its
            // name the same way, so First "Ann", Middle NULL, Last "Lee" gives "Ann Lee" on both
            // sides, and Middle "B" gives "Ann B Lee" on both. The number and the name are OR'ed,
            // so a match on either one counts.
            using (SqlCommand sc = new SqlCommand("declare @CustomerName varchar(50)\r\n" +
"\r\n" +
"if ( @CompanyName is not null )\r\n" +
"begin\r\n" +
"\tset @CustomerName = @CompanyName\r\n" +
"end\r\n" +
"else\r\n" +
"\tbegin\r\n" +
"\tif ( @FirstName is not null )\r\n" +
"\tbegin\r\n" +
"\t\tset @CustomerName = ltrim(rtrim(@FirstName))\r\n" +
"\tend\r\n" +
"\r\n" +
"\tif ( @MiddleName is not null )\r\n" +
"\tbegin\r\n" +
"\t\tset @CustomerName = @CustomerName + ' ' + ltrim(rtrim(@MiddleName))\r\n" +
"\tend\r\n" +
"\r\n" +
"\tif ( @LastName is not null )\r\n" +
"\tbegin\r\n" +
"\t\tset @CustomerName = @CustomerName + ' ' + ltrim(rtrim(@LastName))\r\n" +
"\tend\r\n" +
"end\r\n" +
"\r\n" +
"select count(*)\r\n" +
"  from (\r\n" +
"select CustomerId, FirstName, MiddleName, LastName, Company, ltrim(rtrim(CustomerNumber)) as CustomerNumber,\r\n" +
"\r\n" +
"       case when Company is null then ltrim(rtrim(FirstName)) + ' ' + ( case when MiddleName is null then '' when MiddleName is not null then ltrim(rtrim(MiddleName)) + ' ' end ) + ltrim(rtrim(LastName))\r\n" +
"\t        when Company is not null then Company\r\n" +
"\t        end as CustomerName\r\n" +
"  from customers\r\n" +
" where CustomerId <> @CustomerId ) as X\r\n" +
" where ltrim(rtrim(CustomerNumber)) = ltrim(rtrim(@CustomerNumber)) \r\n" +
"    or CustomerName = @CustomerName", this.connection))
            {
                // Parameter sizes (50 for the name parts, 20 for the number) are passed along with
                // the string values; `@CustomerName` is declared as varchar(50) in the batch.
                sc.Parameters.AddValue("@FirstName", 50, firstName);
                sc.Parameters.AddValue("@MiddleName", 50, middleName);
                sc.Parameters.AddValue("@LastName", 50, lastName);
                sc.Parameters.AddValue("@CustomerNumber", 20, customerNumber);
                sc.Parameters.AddValue("@CompanyName", 50, companyName);
                sc.Parameters.AddValue("@CustomerId", customerId);
                using (SqlDataReader dr = sc.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // `count(*)` always yields one row, so any count above zero is reported as
                        // a duplicate.
                        return (Convert.ToInt32(dr.GetValue(0)) > 0) ? true : false;
                    }
                }
            }
            // Reached only if the reader has no row.
            return false;
        }

        /// <summary>
        /// Takes the first row the company table returns. The query has no ORDER BY, so if there
        /// are several rows, which one comes first is not fixed. An empty table gives an empty
        /// string. A NULL value also gives an empty string.
        /// </summary>
        public string GetSalesPerson()
        {
            using (SqlCommand sc = new SqlCommand("Select SalesPerson from company", this.connection))
            {
                using (SqlDataReader dr = sc.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // `IsDBNull` is checked first because `GetString` cannot read a NULL
                        // value.
                        return dr.IsDBNull(0) ? string.Empty : dr.GetString(0);
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the greatest `CustomerNumber` in `customers`, or null when that maximum is NULL,
        /// empty or whitespace, which includes a table with no customers. Since the value is read
        /// as a string, the maximum is by text comparison: "9" is greater than "10".
        /// </summary>
        public string GetMaxNumber()
        {
            using (SqlCommand sc = new SqlCommand("select Max(CustomerNumber) as MaxCustomerNumber from customers", this.connection))
            {
                using (SqlDataReader dr = sc.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        var temp = dr.ReadString("MaxCustomerNumber");
                        if (string.IsNullOrWhiteSpace(temp))
                        {
                            return null;
                        }
                        else
                        {
                            return temp;
                        }
                    }
                }
            }
            // Reached only if the reader returns no row.
            return string.Empty;
        }

        /// <summary>
        /// Lists greenhouses filtered by the `GeneratedBy` column. For `GreenhouseTypes.Both` it
        /// runs the query twice, for `GeneratedBy` 0 and then 1, and appends a label to each name.
        /// For any other value it runs the query once and leaves the names unchanged. An empty
        /// result gives an empty list.
        /// </summary>
        public List<IEntityGreenhouseSummary> GetGreenhouseList(int greenhouseType)
        {
            var list = new List<IEntityGreenhouseSummary>();
            if (greenhouseType == (int)GreenhouseTypes.Both)
            {
                string sql = "select GreenhouseID, Name from Greenhouses where GeneratedBy = @GeneratedBy order by Name";
                // Results are grouped by pass: all `GeneratedBy` = 0 rows sorted by name, then all
                // `GeneratedBy` = 1 rows sorted by name. The whole list is not sorted by name.
                for (int i = 0; i < 2; i++)
                {
                    using (SqlCommand sc = new SqlCommand(sql, this.connection))
                    {
                        // The loop counter is the `GeneratedBy` value itself, so the two passes
                        // cover exactly the values 0 and 1.
                        sc.Parameters.AddValue("@GeneratedBy", i);
                        using (SqlDataReader dr = sc.ExecuteReader())
                        {
                            while(dr.Read())
                            {
                                // The label is picked by comparing the loop counter with the
                                // integer value of `GreenhouseTypes.PlanView`. A row from the pass
                                // equal to that value gets `Label_BoxedPlanner`, and a row from
                                // the other pass gets `Label_BoxedImageEditor`.
                                var comment = (i == (int)GreenhouseTypes.PlanView) ? ErrorStrings.Label_BoxedPlanner : ErrorStrings.Label_BoxedImageEditor;
                                var gh = ServiceLocator.Current.Get<IEntityGreenhouseSummary>();
                                gh.GreenhouseId = dr.ReadInt32("GreenhouseID");
                                // The result is the stored name, a space, then the label.
                                gh.Name = string.Format("{0} {1}", dr.ReadString("Name"), comment);
                                list.Add(gh);
                            }
                        }
                    }
                }
            }
            else
            {
                using (SqlCommand sc = new SqlCommand("select GreenhouseID, Name from Greenhouses where GeneratedBy = @GeneratedBy order by Name", this.connection))
                {
                    // `PlanView` maps to `GeneratedBy` = 1. Every other non-Both value, including
                    // unknown ones, maps to 0.
                    sc.Parameters.AddValue("@GeneratedBy", (greenhouseType == (int)GreenhouseTypes.PlanView) ? 1 : 0);
                    using (SqlDataReader dr = sc.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            var gh = ServiceLocator.Current.Get<IEntityGreenhouseSummary>();
                            gh.GreenhouseId = dr.ReadInt32("GreenhouseID");
                            // Unlike the Both branch, names are returned here without a label.
                            gh.Name = dr.ReadString("Name");
                            list.Add(gh);
                        }
                    }
                }
            }
            return list;
        }
    }
}
