/*
 * Inserts a quote header row into QuoteHeader over the repository's shared SqlConnection, which
 * must already be open, and reports back the key the database generated. The insert and a select
 * of SCOPE_IDENTITY() run as a single batch, and the new key is both stored on the passed header
 * and returned.
 */
namespace Nordetro.PROLandscape.Repositories {
    using System.Data.SqlClient;
    using Nordetro.PROLandscape.Repositories.Exceptions;
    using Nordetro.PROLandscape.Repositories.Properties;
    using Nordetro.PROLandscape.Repositories.Utilities;
    
    public partial class SqlServerRepository : IRepository {
        /// <summary>
        /// Writes every listed field of QuoteHeader, including GreenhouseId, CompanyId and the HST,
        /// GST, PST and ActiveTaxCode tax fields. Any QuoteId already on the header is not inserted
        /// and is replaced by the generated one.
        /// </summary>
        public int InsertQuoteHeader(Nordetro.PROLandscape.Repositories.Models.IEntityQuoteHeader QuoteHeader) {
            string sql = @"insert into [QuoteHeader] ([CustomerId], [QuoteNumber], [PONumber], [QuoteDate], [ExpirationDate], [TaxRate], [Terms], [Deposit], [QuoteAcceptance], [VersionNumber], 
                                                     [QuoteName], [Comments], [ProjectName], [Note], [ReportTemplate], [ProposalTitle], [ProjectThumbnail], [JobDescription], [CoverPageTitle], 
                                                     [GreenhouseId], [CompanyId], [HST], [GST], [PST], [ActiveTaxCode], [QuoteTotal]) 
                                             values (@CustomerId, @QuoteNumber, @PONumber, @QuoteDate, @ExpirationDate, @TaxRate, @Terms, @Deposit, @QuoteAcceptance, @VersionNumber, @QuoteName,
                                                     @Comments, @ProjectName, @Note, @ReportTemplate, @ProposalTitle, @ProjectThumbnail, @JobDescription, @CoverPageTitle, @GreenhouseId, @CompanyId, 
                                                     @HST, @GST, @PST, @ActiveTaxCode, @QuoteTotal)
                          select SCOPE_IDENTITY() as QuoteId";
            using (SqlCommand command = new SqlCommand(sql, this.connection)) {
                command.Parameters.AddValue("@CustomerId", QuoteHeader.CustomerId);
                // Text fields are bound with a length per column, such as 20 for PONumber and 255
                // for Comments and CoverPageTitle. These lengths need to stay in step with the
                // column definitions when the schema changes.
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
                // Note and JobDescription pass -1 instead of a fixed length like the other text
                // fields.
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
                // The batch's only result set is the one-row select, read here to obtain the new
                // QuoteId.
                using (SqlDataReader reader = command.ExecuteReader()) {
                    if (reader.Read()){
                        QuoteHeader.QuoteId = reader.ReadInt32("QuoteId");
                        return QuoteHeader.QuoteId;
                    }
                }
            }

            // Reached only if the batch produced no row; as in InsertPrice, it uses the not-found
            // exception type with the insert error message.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }
    }
}
