/*
 * Reads and writes rows of the Prices table over the repository's shared SqlConnection. None of
 * these methods opens or closes that connection, so it must already be open. Each read obtains
 * price objects through ServiceLocator and copies the same column list through the reader helpers,
 * so a new column has to be added to every select, every mapping block and both write statements.
 * The single-row lookups throw NordetroRecordNotFoundException when nothing matches, while the
 * by-product lookup returns an empty list instead. Deleting a price first removes the
 * Greenhouseitems rows that point at it.
 */
namespace Nordetro.PROLandscape.Repositories {
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using Nordetro.PROLandscape.Repositories.Exceptions;
    using Nordetro.PROLandscape.Repositories.Models;
    using Nordetro.PROLandscape.Repositories.Properties;
    using Nordetro.PROLandscape.Repositories.Utilities;

    public partial class SqlServerRepository : IRepository {
        /// <summary>
        /// Returns every price row whose ObjectId equals productid, in whatever order the server
        /// yields them, since the query has no order by. A product with no prices gives an empty
        /// list rather than null or an exception.
        /// </summary>
        public List<Nordetro.PROLandscape.Repositories.Models.IEntityPrice> GetPricesByProduct(int productid) {
            List<Nordetro.PROLandscape.Repositories.Models.IEntityPrice> prices = new List<Nordetro.PROLandscape.Repositories.Models.IEntityPrice>();
            string sql = @"select [PriceId], [ObjectId], [SKU], [SizeOrUnit], [DefaultSizeOrUnit], [EnglishOrMetric], [ListPrice], [NetPrice], [Cost], [DeliveryCharge], [InstallationCharge], 
                                 [GuaranteeCharge], [LaborCharge], [Taxable], [Supplier], [Discount], [ChangedFlag], [Availability], [LaborHours] 
                            from [Prices] 
                           where [ObjectId] = @ObjectId";
            // The command and the reader are both disposed by using blocks, so the reader is
            // closed before the shared connection runs its next command, even when mapping a row
            // throws.
            using (SqlCommand command = new SqlCommand(sql, this.connection)) {
                command.Parameters.AddValue("@ObjectId", productid);
                using (SqlDataReader reader = command.ExecuteReader()) {
                    while (reader.Read()) {
                        Nordetro.PROLandscape.Repositories.Models.IEntityPrice price = ServiceLocator.Current.Get<Nordetro.PROLandscape.Repositories.Models.IEntityPrice>();
                        price.PriceId = reader.ReadInt32("PriceId");
                        price.ObjectId = reader.ReadInt32("ObjectId");
                        price.SKU = reader.ReadString("SKU");
                        price.SizeOrUnit = reader.ReadString("SizeOrUnit");
                        price.DefaultSizeOrUnit = reader.ReadBoolean("DefaultSizeOrUnit");
                        price.EnglishOrMetric = reader.ReadBoolean("EnglishOrMetric");
                        price.ListPrice = reader.ReadNullableDecimal("ListPrice");
                        price.NetPrice = reader.ReadNullableDecimal("NetPrice");
                        price.Cost = reader.ReadNullableDecimal("Cost");
                        price.DeliveryCharge = reader.ReadNullableDecimal("DeliveryCharge");
                        price.InstallationCharge = reader.ReadNullableDecimal("InstallationCharge");
                        price.GuaranteeCharge = reader.ReadNullableDecimal("GuaranteeCharge");
                        price.LaborCharge = reader.ReadNullableDecimal("LaborCharge");
                        price.Taxable = reader.ReadBoolean("Taxable");
                        price.Supplier = reader.ReadString("Supplier");
                        price.Discount = reader.ReadNullableDouble("Discount");
                        price.ChangedFlag = reader.ReadBoolean("ChangedFlag");
                        price.Availability = reader.ReadBoolean("Availability");
                        price.LaborHours = reader.ReadNullableDouble("LaborHours");
                        prices.Add(price);
                    }
                }
            }

            return prices;
        }

        /// <summary>
        /// Looks up a price by its SKU together with the CommonName of the owning row in Objects,
        /// joined on ObjectId. If several rows match, only the first row read is returned.
        /// </summary>
        public Nordetro.PROLandscape.Repositories.Models.IEntityPrice GetPrice(string SKU, string CommonName) {
            // The price object is obtained before the query runs; when no row matches, it is
            // discarded and the method throws instead.
            Nordetro.PROLandscape.Repositories.Models.IEntityPrice price = ServiceLocator.Current.Get<Nordetro.PROLandscape.Repositories.Models.IEntityPrice>();
            // ObjectId and ChangedFlag carry the p alias so they are taken from Prices and not
            // from the joined Objects table.
            string sql = @"select [PriceId], p.[ObjectId], [SKU], [SizeOrUnit], [DefaultSizeOrUnit], [EnglishOrMetric], [ListPrice], [NetPrice], [Cost], [DeliveryCharge], [InstallationCharge], 
       [GuaranteeCharge], [LaborCharge], [Taxable], [Supplier], [Discount], p.[ChangedFlag], [Availability], [LaborHours] 
  from [Prices] as p
 inner join [Objects] as o on o.ObjectId = p.ObjectId
 where o.CommonName = @CommonName 
   and p.SKU = @SKU";
            using (SqlCommand command = new SqlCommand(sql, this.connection)) {
                command.Parameters.AddValue("@CommonName", 50, CommonName);
                command.Parameters.AddValue("@SKU", 50, SKU);
                using (SqlDataReader reader = command.ExecuteReader()) {
                    if (reader.Read()) {
                        price.PriceId = reader.ReadInt32("PriceId");
                        price.ObjectId = reader.ReadInt32("ObjectId");
                        price.SKU = reader.ReadString("SKU");
                        price.SizeOrUnit = reader.ReadString("SizeOrUnit");
                        price.DefaultSizeOrUnit = reader.ReadBoolean("DefaultSizeOrUnit");
                        price.EnglishOrMetric = reader.ReadBoolean("EnglishOrMetric");
                        price.ListPrice = reader.ReadNullableDecimal("ListPrice");
                        price.NetPrice = reader.ReadNullableDecimal("NetPrice");
                        price.Cost = reader.ReadNullableDecimal("Cost");
                        price.DeliveryCharge = reader.ReadNullableDecimal("DeliveryCharge");
                        price.InstallationCharge = reader.ReadNullableDecimal("InstallationCharge");
                        price.GuaranteeCharge = reader.ReadNullableDecimal("GuaranteeCharge");
                        price.LaborCharge = reader.ReadNullableDecimal("LaborCharge");
                        price.Taxable = reader.ReadBoolean("Taxable");
                        price.Supplier = reader.ReadString("Supplier");
                        price.Discount = reader.ReadNullableDouble("Discount");
                        price.ChangedFlag = reader.ReadBoolean("ChangedFlag");
                        price.Availability = reader.ReadBoolean("Availability");
                        price.LaborHours = reader.ReadNullableDouble("LaborHours");
                        return price;
                    }
                }
            }

            // Reached only when the reader returned no row, so callers must handle
            // NordetroRecordNotFoundException rather than test for null.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_PriceNotFound);
        }

        /// <summary>
        /// Fetches a single price by key. The query does not select PriceId, so the returned
        /// object's PriceId is copied from the argument, which equals the matched key.
        /// </summary>
        public Nordetro.PROLandscape.Repositories.Models.IEntityPrice GetPrice(int PriceId) {
            Nordetro.PROLandscape.Repositories.Models.IEntityPrice price = ServiceLocator.Current.Get<Nordetro.PROLandscape.Repositories.Models.IEntityPrice>();
            string sql = @"select [ObjectId], [SKU], [SizeOrUnit], [DefaultSizeOrUnit], [EnglishOrMetric], [ListPrice], [NetPrice], [Cost], [DeliveryCharge], [InstallationCharge],
                                 [GuaranteeCharge], [LaborCharge], [Taxable], [Supplier], [Discount], [ChangedFlag], [Availability], [LaborHours] 
                            from [Prices] 
                           where [PriceId] = @PriceId";
            using (SqlCommand command = new SqlCommand(sql, this.connection)) {
                command.Parameters.AddValue("@PriceId", PriceId);
                using (SqlDataReader reader = command.ExecuteReader()) {
                    if (reader.Read()) {
                        price.PriceId = PriceId;
                        price.ObjectId = reader.ReadInt32("ObjectId");
                        price.SKU = reader.ReadString("SKU");
                        price.SizeOrUnit = reader.ReadString("SizeOrUnit");
                        price.DefaultSizeOrUnit = reader.ReadBoolean("DefaultSizeOrUnit");
                        price.EnglishOrMetric = reader.ReadBoolean("EnglishOrMetric");
                        price.ListPrice = reader.ReadNullableDecimal("ListPrice");
                        price.NetPrice = reader.ReadNullableDecimal("NetPrice");
                        price.Cost = reader.ReadNullableDecimal("Cost");
                        price.DeliveryCharge = reader.ReadNullableDecimal("DeliveryCharge");
                        price.InstallationCharge = reader.ReadNullableDecimal("InstallationCharge");
                        price.GuaranteeCharge = reader.ReadNullableDecimal("GuaranteeCharge");
                        price.LaborCharge = reader.ReadNullableDecimal("LaborCharge");
                        price.Taxable = reader.ReadBoolean("Taxable");
                        price.Supplier = reader.ReadString("Supplier");
                        price.Discount = reader.ReadNullableDouble("Discount");
                        price.ChangedFlag = reader.ReadBoolean("ChangedFlag");
                        price.Availability = reader.ReadBoolean("Availability");
                        price.LaborHours = reader.ReadNullableDouble("LaborHours");
                        return price;
                    }
                }
            }

            // Thrown with the same message as the SKU lookup when PriceId matches no row.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_PriceNotFound);
        }

        /// <summary>
        /// Overwrites every column of the row identified by Price.PriceId with the values on Price,
        /// ObjectId included, so a partly filled object replaces stored values with its own. The
        /// affected-row count from ExecuteNonQuery is discarded, so an unknown PriceId changes
        /// nothing and raises nothing.
        /// </summary>
        public void UpdatePrice(Nordetro.PROLandscape.Repositories.Models.IEntityPrice Price) {
            string sql = @"update [Prices] set 
			[ObjectId] = @ObjectId
			,[SKU] = @SKU
			,[SizeOrUnit] = @SizeOrUnit
			,[DefaultSizeOrUnit] = @DefaultSizeOrUnit
			,[EnglishOrMetric] = @EnglishOrMetric
			,[ListPrice] = @ListPrice
			,[NetPrice] = @NetPrice
			,[Cost] = @Cost
			,[DeliveryCharge] = @DeliveryCharge
			,[InstallationCharge] = @InstallationCharge
			,[GuaranteeCharge] = @GuaranteeCharge
			,[LaborCharge] = @LaborCharge
			,[Taxable] = @Taxable
			,[Supplier] = @Supplier
			,[Discount] = @Discount
			,[ChangedFlag] = @ChangedFlag
			,[Availability] = @Availability
			,[LaborHours] = @LaborHours
			where [PriceId] = @PriceId";
            using (SqlCommand command = new SqlCommand(sql, this.connection)) {
                command.Parameters.AddValue("@ObjectId", Price.ObjectId);
                command.Parameters.AddValue("@SKU", 50, Price.SKU);
                command.Parameters.AddValue("@SizeOrUnit", 50, Price.SizeOrUnit);
                command.Parameters.AddValue("@DefaultSizeOrUnit", Price.DefaultSizeOrUnit);
                command.Parameters.AddValue("@EnglishOrMetric", Price.EnglishOrMetric);
                command.Parameters.AddValue("@ListPrice", Price.ListPrice);
                command.Parameters.AddValue("@NetPrice", Price.NetPrice);
                command.Parameters.AddValue("@Cost", Price.Cost);
                command.Parameters.AddValue("@DeliveryCharge", Price.DeliveryCharge);
                command.Parameters.AddValue("@InstallationCharge", Price.InstallationCharge);
                command.Parameters.AddValue("@GuaranteeCharge", Price.GuaranteeCharge);
                command.Parameters.AddValue("@LaborCharge", Price.LaborCharge);
                command.Parameters.AddValue("@Taxable", Price.Taxable);
                command.Parameters.AddValue("@Supplier", 50, Price.Supplier);
                command.Parameters.AddValue("@Discount", Price.Discount);
                command.Parameters.AddValue("@ChangedFlag", Price.ChangedFlag);
                command.Parameters.AddValue("@Availability", Price.Availability);
                command.Parameters.AddValue("@LaborHours", Price.LaborHours);
                // PriceId is bound only for the where clause and is never itself updated.
                command.Parameters.AddValue("@PriceId", Price.PriceId);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts Price as a new row and returns the identity value the database assigned. That
        /// value is also written back into Price.PriceId, so the same object can then be passed to
        /// UpdatePrice, or its id to DeletePrice. Any PriceId already set on Price is not part of
        /// the insert.
        /// </summary>
        public int InsertPrice(Nordetro.PROLandscape.Repositories.Models.IEntityPrice Price) {
            // The insert and the select of SCOPE_IDENTITY() run as one batch in one command, so
            // the identity read back is the one generated by this insert in this scope, not one
            // made by a trigger or by another session.
            string sql = @"insert into [Prices] ([ObjectId], [SKU], [SizeOrUnit], [DefaultSizeOrUnit], [EnglishOrMetric], [ListPrice], [NetPrice], [Cost], [DeliveryCharge], [InstallationCharge], 
                                                [GuaranteeCharge], [LaborCharge], [Taxable], [Supplier], [Discount], [ChangedFlag], [Availability], [LaborHours])
                                        values (@ObjectId, @SKU, @SizeOrUnit, @DefaultSizeOrUnit, @EnglishOrMetric, @ListPrice, @NetPrice, @Cost, @DeliveryCharge, @InstallationCharge, @GuaranteeCharge,                             
                                                @LaborCharge, @Taxable, @Supplier, @Discount, @ChangedFlag, @Availability, @LaborHours)
                          select SCOPE_IDENTITY() as PriceId";
            using (SqlCommand command = new SqlCommand(sql, this.connection)) {
                command.Parameters.AddValue("@ObjectId", Price.ObjectId);
                command.Parameters.AddValue("@SKU", 50, Price.SKU);
                command.Parameters.AddValue("@SizeOrUnit", 50, Price.SizeOrUnit);
                command.Parameters.AddValue("@DefaultSizeOrUnit", Price.DefaultSizeOrUnit);
                command.Parameters.AddValue("@EnglishOrMetric", Price.EnglishOrMetric);
                command.Parameters.AddValue("@ListPrice", Price.ListPrice);
                command.Parameters.AddValue("@NetPrice", Price.NetPrice);
                command.Parameters.AddValue("@Cost", Price.Cost);
                command.Parameters.AddValue("@DeliveryCharge", Price.DeliveryCharge);
                command.Parameters.AddValue("@InstallationCharge", Price.InstallationCharge);
                command.Parameters.AddValue("@GuaranteeCharge", Price.GuaranteeCharge);
                command.Parameters.AddValue("@LaborCharge", Price.LaborCharge);
                command.Parameters.AddValue("@Taxable", Price.Taxable);
                command.Parameters.AddValue("@Supplier", 50, Price.Supplier);
                command.Parameters.AddValue("@Discount", Price.Discount);
                command.Parameters.AddValue("@ChangedFlag", Price.ChangedFlag);
                command.Parameters.AddValue("@Availability", Price.Availability);
                command.Parameters.AddValue("@LaborHours", Price.LaborHours);
                // ExecuteReader is used rather than ExecuteNonQuery because the batch ends with a
                // select that yields the new key as a one-row result.
                using (SqlDataReader reader = command.ExecuteReader()) {
                    if (reader.Read()){
                        Price.PriceId = reader.ReadInt32("PriceId");
                        return Price.PriceId; 
                    }
                }
            }

            // Reached only if the batch returned no row; it uses the not-found exception type but
            // carries the insert error message.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Removes a price and, before it, every Greenhouseitems row carrying the same PriceId.
        /// Deleting an id that does not exist completes without error.
        /// </summary>
        public void DeletePrice(int PriceId) {
            // The Greenhouseitems rows that refer to this PriceId are deleted first, so the Prices
            // row is not removed while rows still point at it.
            string sql = @"delete from [Greenhouseitems] where [PriceId] = @PriceId";
            using (SqlCommand command1 = new SqlCommand(sql, this.connection)) {
                command1.Parameters.AddValue("@PriceId", PriceId);
                command1.ExecuteNonQuery();
            }

            // The two deletes are separate commands with no transaction in this method, so if this
            // one fails, the Greenhouseitems rows stay deleted.
            sql = @"delete from [Prices] where [PriceId] = @PriceId";
            using (SqlCommand command2 = new SqlCommand(sql, this.connection)) {
                command2.Parameters.AddValue("@PriceId", PriceId);
                command2.ExecuteNonQuery();
            }
        }
    }
}
