/*
 * Saves and loads quote header rows and adds quote detail rows in SQL Server, using the
 * class-level `connection` that these methods share. Each method builds one parameterized command
 * on that connection, fills its parameters from an entity interface through the `AddValue`
 * extension, runs it, and disposes it with `using`. Loading gets a new entity from
 * `ServiceLocator`, copies the columns into it with reader helper methods, and throws
 * `NordetroRecordNotFoundException` when no row comes back. Inserting also throws that exception
 * if no row comes back. None of these methods opens or closes `connection`, so it has to be open
 * before any of them is called.
 */
using System;
using System.Data.SqlClient;

using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Utilities;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Properties;

namespace Nordetro.PROLandscape.Repositories
{
    /// <summary>
    /// The SqlServerRepository class represents a SQL Server repository.
    /// </summary>
    public partial class SqlServerRepository : IRepository, IObjectRepository, IDisposable, IQuoteRepository, IGreenhouseRepository
    {
        /// <summary>
        /// Rewrites every listed column of the row whose QuoteId matches, so any property left
        /// unset on the entity overwrites the stored value. If no row matches, zero rows are
        /// affected and the method still returns normally, because the affected-row count is never
        /// checked.
        /// </summary>
        public void UpdateQuoteHeader(IEntityQuoteHeader QuoteHeader)
        {
            using (SqlCommand qry = new SqlCommand(@"update [QuoteHeader] set 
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
			where [QuoteId] = @QuoteId", connection))
            {
                // SqlClient matches parameters to placeholders by name, so the order of these
                // calls does not matter. Each name must appear exactly as written in the statement
                // above, and the set of names must stay in step with the SET list.
                qry.Parameters.AddValue("@CustomerId", QuoteHeader.CustomerId);
                qry.Parameters.AddValue("@QuoteNumber", 50, QuoteHeader.QuoteNumber);
                qry.Parameters.AddValue("@PONumber", 20, QuoteHeader.PONumber);
                qry.Parameters.AddValue("@QuoteDate", QuoteHeader.QuoteDate);
                qry.Parameters.AddValue("@ExpirationDate", QuoteHeader.ExpirationDate);
                qry.Parameters.AddValue("@TaxRate", QuoteHeader.TaxRate);
                qry.Parameters.AddValue("@Terms", 50, QuoteHeader.Terms);
                qry.Parameters.AddValue("@Deposit", QuoteHeader.Deposit);
                qry.Parameters.AddValue("@QuoteAcceptance", QuoteHeader.QuoteAcceptance);
                qry.Parameters.AddValue("@VersionNumber", 50, QuoteHeader.VersionNumber);
                qry.Parameters.AddValue("@QuoteName", 50, QuoteHeader.QuoteName);
                qry.Parameters.AddValue("@Comments", 255, QuoteHeader.Comments);
                qry.Parameters.AddValue("@ProjectName", 100, QuoteHeader.ProjectName);
                // Note and JobDescription are the only parameters given -1 instead of a positive
                // number. The other string parameters each get their own number.
                qry.Parameters.AddValue("@Note", -1, QuoteHeader.Note);
                qry.Parameters.AddValue("@ReportTemplate", 120, QuoteHeader.ReportTemplate);
                qry.Parameters.AddValue("@ProposalTitle", 50, QuoteHeader.ProposalTitle);
                qry.Parameters.AddValue("@ProjectThumbnail", QuoteHeader.ProjectThumbnail);
                qry.Parameters.AddValue("@JobDescription", -1, QuoteHeader.JobDescription);
                qry.Parameters.AddValue("@CoverPageTitle", 255, QuoteHeader.CoverPageTitle);
                qry.Parameters.AddValue("@GreenhouseId", QuoteHeader.GreenhouseId);
                qry.Parameters.AddValue("@CompanyId", QuoteHeader.CompanyId);
                qry.Parameters.AddValue("@HST", QuoteHeader.HST);
                qry.Parameters.AddValue("@GST", QuoteHeader.GST);
                qry.Parameters.AddValue("@PST", QuoteHeader.PST);
                qry.Parameters.AddValue("@ActiveTaxCode", QuoteHeader.ActiveTaxCode);
                qry.Parameters.AddValue("@QuoteTotal", QuoteHeader.QuoteTotal);
				// QuoteId only selects the row in the WHERE clause. It is not among the SET
				// columns, so the key itself is never changed.
				qry.Parameters.AddValue("@QuoteId", QuoteHeader.QuoteId);

                // The returned row count is discarded. Callers cannot tell whether the quote
                // existed.
                qry.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Gets a QuoteHeader object from the data store.
        /// </summary>
        public IEntityQuoteHeader GetQuoteHeader(Int32 QuoteId)
        {
            // The concrete entity type is whatever `ServiceLocator` supplies for
            // `IEntityQuoteHeader`. QuoteId is set here because the SELECT below does not return
            // it, so the returned object still carries the key that was asked for.
            IEntityQuoteHeader QuoteHeader = ServiceLocator.Current.Get<IEntityQuoteHeader>();
            QuoteHeader.QuoteId = QuoteId;

            // Values are read by column name, so the column order here does not matter. Each name
            // must still match one of the reader calls below, and this list should mirror the
            // UPDATE statement so that a round trip keeps all the fields.
            using (SqlCommand qry = new SqlCommand(@"select [CustomerId], [QuoteNumber], [PONumber], [QuoteDate], [ExpirationDate], [TaxRate], [Terms], [Deposit], [QuoteAcceptance], [VersionNumber], [QuoteName], [Comments], 
                                 [ProjectName], [Note], [ReportTemplate], [ProposalTitle], [ProjectThumbnail], [JobDescription], [CoverPageTitle], [GreenhouseId], [CompanyId], [HST], [GST], [PST], 
                                 [ActiveTaxCode], [QuoteTotal] 
                            from [QuoteHeader] 
                           where [QuoteId] = @QuoteId", connection))
            {
                qry.Parameters.AddValue("@QuoteId", QuoteId);


                // The reader is disposed before control reaches the throw at the end, whichever
                // way this block exits.
                using (SqlDataReader rdr = qry.ExecuteReader())
                {
                    // Only the first row is used. If no row matches, Read returns false, both
                    // `using` blocks close, and execution falls through to the exception below.
                    if (rdr.Read())
                    {
                        // Id, date, tax and money columns use the Nullable helpers, which match
                        // the nullable properties. QuoteAcceptance and the string and byte columns
                        // use the plain helpers.
                        QuoteHeader.CustomerId = rdr.ReadNullableInt32("CustomerId");
                        QuoteHeader.QuoteNumber = rdr.ReadString("QuoteNumber");
                        QuoteHeader.PONumber = rdr.ReadString("PONumber");
                        QuoteHeader.QuoteDate = rdr.ReadNullableDateTime("QuoteDate");
                        QuoteHeader.ExpirationDate = rdr.ReadNullableDateTime("ExpirationDate");
                        QuoteHeader.TaxRate = rdr.ReadNullableDouble("TaxRate");
                        QuoteHeader.Terms = rdr.ReadString("Terms");
                        QuoteHeader.Deposit = rdr.ReadNullableDecimal("Deposit");
                        QuoteHeader.QuoteAcceptance = rdr.ReadBoolean("QuoteAcceptance");
                        QuoteHeader.VersionNumber = rdr.ReadString("VersionNumber");
                        QuoteHeader.QuoteName = rdr.ReadString("QuoteName");
                        QuoteHeader.Comments = rdr.ReadString("Comments");
                        QuoteHeader.ProjectName = rdr.ReadString("ProjectName");
                        QuoteHeader.Note = rdr.ReadString("Note");
                        QuoteHeader.ReportTemplate = rdr.ReadString("ReportTemplate");
                        QuoteHeader.ProposalTitle = rdr.ReadString("ProposalTitle");
                        // The thumbnail is read as a byte array through the reader helper, which
                        // is the counterpart of the single `AddValue` call that writes it.
                        QuoteHeader.ProjectThumbnail = rdr.ReadBytes("ProjectThumbnail");
                        QuoteHeader.JobDescription = rdr.ReadString("JobDescription");
                        QuoteHeader.CoverPageTitle = rdr.ReadString("CoverPageTitle");
                        QuoteHeader.GreenhouseId = rdr.ReadNullableInt32("GreenhouseId");
                        QuoteHeader.CompanyId = rdr.ReadNullableInt32("CompanyId");
                        QuoteHeader.HST = rdr.ReadNullableDouble("HST");
                        QuoteHeader.GST = rdr.ReadNullableDouble("GST");
                        QuoteHeader.PST = rdr.ReadNullableDouble("PST");
                        QuoteHeader.ActiveTaxCode = rdr.ReadNullableInt32("ActiveTaxCode");
                        QuoteHeader.QuoteTotal = rdr.ReadNullableDecimal("QuoteTotal");
                        // Returning inside the `using` blocks disposes the reader and the command
                        // before the caller receives the populated entity.
                        return QuoteHeader;
                    }
                }

            }
            // Reached only when the query found no row for the given QuoteId. For example, asking
            // for id 999 when no such row exists throws this exception instead of returning an
            // empty entity.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_QuoteHeaderNotFound);
        }

        /// <summary>
        /// Deletes from QuoteHeader only. This statement removes no QuoteDetail rows, and an id
        /// with no matching row deletes nothing and raises no error, because the row count is
        /// ignored.
        /// </summary>
        public void DeleteQuoteHeader(int quoteId)
        {
            using (SqlCommand qry = new SqlCommand(@"delete from [QuoteHeader] where [QuoteId] = @QuoteId", connection))
            {
                qry.Parameters.AddValue("@QuoteId", quoteId);
                qry.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts one detail row and returns its new identity value, writing that value back into
        /// `QuoteDetail.ID` as well. For example, if the database assigns identity 42, the entity's
        /// ID becomes 42 and 42 is returned.
        /// </summary>
        public Int32 InsertQuoteDetail(IEntityQuoteDetail QuoteDetail)
        {
            // The INSERT and the SELECT run as one batch. SCOPE_IDENTITY returns the identity
            // generated in this batch's scope, so identity values created by triggers in other
            // scopes are not picked up.
            using (SqlCommand qry = new SqlCommand(@"insert into [QuoteDetail] ([QuoteId], [Layer], [SKU], [SizeOrUnit], [Classification], [Description], [ListPrice], [Quantity], [ItemDiscount], [NetPrice], [TaxStatusMaterial], 
                                      [DeliveryCharge], [DeliveryTaxStatus], [InstallCharge], [InstallTaxStatus], [GuaranteeCharge], [GuaranteeTaxStatus], [LaborCharge], [LaborTaxStatus], 
                                      [IncludeInPlantList], [IncludeInSupplyForm], [ObjectId], [RowNumber], [PriceId], [FlatRate], [Hours], [HourlyRate], [LaborType], [DiscountIndicator], 
                                      [Cost], [OriginalCost], [OriginalLaborCharge], [OriginalGuaranteeCharge], [OriginalInstallCharge], [OriginalDeliveryCharge], [OriginalNetPrice], 
                                      [OriginalListPrice], [AccountListId], [CostMethod], [Multiplier], [GreenhouseItemId]) 
                              values (@QuoteId, @Layer, @SKU, @SizeOrUnit, @Classification, @Description, @ListPrice, @Quantity, @ItemDiscount, @NetPrice, @TaxStatusMaterial, @DeliveryCharge, 
                                      @DeliveryTaxStatus, @InstallCharge, @InstallTaxStatus, @GuaranteeCharge, @GuaranteeTaxStatus, @LaborCharge, @LaborTaxStatus, @IncludeInPlantList, 
                                      @IncludeInSupplyForm, @ObjectId, @RowNumber, @PriceId, @FlatRate, @Hours, @HourlyRate, @LaborType, @DiscountIndicator, @Cost, @OriginalCost, 
                                      @OriginalLaborCharge, @OriginalGuaranteeCharge, @OriginalInstallCharge, @OriginalDeliveryCharge, @OriginalNetPrice, @OriginalListPrice, @AccountListId, 
                                      @CostMethod, @Multiplier, @GreenhouseItemId)
                          select SCOPE_IDENTITY() as Id", connection))
            {
                // QuoteId ties this detail row to its header. Nothing here checks that the header
                // exists, so any such check rests with the database.
                qry.Parameters.AddValue("@QuoteId", QuoteDetail.QuoteId);
                qry.Parameters.AddValue("@Layer", 64, QuoteDetail.Layer);
                qry.Parameters.AddValue("@SKU", 50, QuoteDetail.SKU);
                qry.Parameters.AddValue("@SizeOrUnit", 50, QuoteDetail.SizeOrUnit);
                qry.Parameters.AddValue("@Classification", 50, QuoteDetail.Classification);
                qry.Parameters.AddValue("@Description", 255, QuoteDetail.Description);
                qry.Parameters.AddValue("@ListPrice", QuoteDetail.ListPrice);
                qry.Parameters.AddValue("@Quantity", QuoteDetail.Quantity);
                qry.Parameters.AddValue("@ItemDiscount", QuoteDetail.ItemDiscount);
                qry.Parameters.AddValue("@NetPrice", QuoteDetail.NetPrice);
                qry.Parameters.AddValue("@TaxStatusMaterial", QuoteDetail.TaxStatusMaterial);
                qry.Parameters.AddValue("@DeliveryCharge", QuoteDetail.DeliveryCharge);
                qry.Parameters.AddValue("@DeliveryTaxStatus", QuoteDetail.DeliveryTaxStatus);
                qry.Parameters.AddValue("@InstallCharge", QuoteDetail.InstallCharge);
                qry.Parameters.AddValue("@InstallTaxStatus", QuoteDetail.InstallTaxStatus);
                qry.Parameters.AddValue("@GuaranteeCharge", QuoteDetail.GuaranteeCharge);
                qry.Parameters.AddValue("@GuaranteeTaxStatus", QuoteDetail.GuaranteeTaxStatus);
                qry.Parameters.AddValue("@LaborCharge", QuoteDetail.LaborCharge);
                qry.Parameters.AddValue("@LaborTaxStatus", QuoteDetail.LaborTaxStatus);
                qry.Parameters.AddValue("@IncludeInPlantList", QuoteDetail.IncludeInPlantList);
                qry.Parameters.AddValue("@IncludeInSupplyForm", QuoteDetail.IncludeInSupplyForm);
                qry.Parameters.AddValue("@ObjectId", QuoteDetail.ObjectId);
                qry.Parameters.AddValue("@RowNumber", QuoteDetail.RowNumber);
                qry.Parameters.AddValue("@PriceId", QuoteDetail.PriceId);
                qry.Parameters.AddValue("@FlatRate", QuoteDetail.FlatRate);
                qry.Parameters.AddValue("@Hours", QuoteDetail.Hours);
                qry.Parameters.AddValue("@HourlyRate", QuoteDetail.HourlyRate);
                qry.Parameters.AddValue("@LaborType", QuoteDetail.LaborType);
                qry.Parameters.AddValue("@DiscountIndicator", QuoteDetail.DiscountIndicator);
                qry.Parameters.AddValue("@Cost", QuoteDetail.Cost);
                qry.Parameters.AddValue("@OriginalCost", QuoteDetail.OriginalCost);
                qry.Parameters.AddValue("@OriginalLaborCharge", QuoteDetail.OriginalLaborCharge);
                qry.Parameters.AddValue("@OriginalGuaranteeCharge", QuoteDetail.OriginalGuaranteeCharge);
                qry.Parameters.AddValue("@OriginalInstallCharge", QuoteDetail.OriginalInstallCharge);
                qry.Parameters.AddValue("@OriginalDeliveryCharge", QuoteDetail.OriginalDeliveryCharge);
                qry.Parameters.AddValue("@OriginalNetPrice", QuoteDetail.OriginalNetPrice);
                qry.Parameters.AddValue("@OriginalListPrice", QuoteDetail.OriginalListPrice);
                // AccountListId is the only parameter in this method given a number besides its
                // value. The other string parameters are Layer, SKU, SizeOrUnit, Classification
                // and Description.
                qry.Parameters.AddValue("@AccountListId", 128, QuoteDetail.AccountListId);
                qry.Parameters.AddValue("@CostMethod", QuoteDetail.CostMethod);
                qry.Parameters.AddValue("@Multiplier", QuoteDetail.Multiplier);
                qry.Parameters.AddValue("@GreenhouseItemId", QuoteDetail.GreenhouseItemId);
                // ExecuteReader is used instead of ExecuteNonQuery because the batch's trailing
                // SELECT returns a one-row result set holding the new id.
                using (SqlDataReader rdr = qry.ExecuteReader())
                {
                    if (rdr.Read())
                    {
                        // The id is read from the column aliased `Id` in the SELECT. It is stored
                        // on the caller's object, so the caller sees it even if it ignores the
                        // return value.
                        QuoteDetail.ID = rdr.ReadInt32("Id");
                        return QuoteDetail.ID;
                    }
                }
            }
            // Reached only when the reader returned no row. The exception reuses the
            // record-not-found type but carries the insert-error message.
            throw new NordetroRecordNotFoundException(Properties.ErrorStrings.Error_InsertError);
        }
    }
}
