/*
 * Turns a JObject into an Invoice and accepts it only when Line and CustomerRef are present.
 * DeserializeInvoice returns null for null input, for a JsonException during conversion, or for a
 * failed check. IsValidInvoiceStructure also fills defaults in place: empty strings for missing
 * dates, doc number and memo, and zero for missing tax and total, so an accepted invoice carries
 * no null in those fields.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Nordetro.PROLandscape.QuickBooks
{
    public class JsonValidator
    {
        public Invoice DeserializeInvoice(JObject jsonObject)
        {
            if (jsonObject == null)
                return null;

            try
            {
                var invoice = jsonObject.ToObject<Invoice>();
                return IsValidInvoiceStructure(invoice) ? invoice : null;
            }
            catch (JsonException)
            {
                return null;
            }
        }

        public bool IsValidInvoiceStructure(Invoice invoice)
        {
            if (invoice == null)
                return false;

            try
            {
                // Set default values if null
                if (invoice.TxnDate == null)
                    invoice.TxnDate = "";

                if (invoice.DueDate == null)
                    invoice.DueDate = "";

                if (invoice.DocNumber == null)
                    invoice.DocNumber = "";

                if (invoice.CustomerMemo == null || invoice.CustomerMemo.value == null)
                    invoice.CustomerMemo = new CustomerMemo(){ value = "" };

                // A detail object whose TotalTax is null is replaced wholesale with a new one, not
                // patched.
                if (invoice.TxnTaxDetail == null || invoice.TxnTaxDetail.TotalTax == null)
                   invoice.TxnTaxDetail = new TxnTaxDetail() { TotalTax = 0 };

                if (invoice.TotalAmt == null)
                    invoice.TotalAmt = 0;


                // Perform validation on the remaining fields
                return invoice.Line != null && invoice.CustomerRef != null;
            }
            catch (JsonSerializationException)
            {
                return false;
            }
        }

    }
}
