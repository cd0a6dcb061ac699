/*
 * Exports one quote to QuickBooks from a small dialog. On load, ConnectToQuickBooks checks the
 * tokens kept in application settings. An unexpired access token goes straight to export. An
 * expired one with a live refresh token is refreshed and the check reruns. Otherwise
 * ConfigureQuickBooks opens the browser login, and the user pastes a code and company ID that the
 * configure button sends to LoginAsync. Either route then asks for a document type, writes the
 * quote and customer JSON files under the Nordetro folder in AppData, and only if that succeeds
 * reads the quote file back and asks the service to create the document.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Utilities;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Text.Json.Nodes;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Linq;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.QuickBooks
{
    /// <summary>
    /// Dialog that signs in to QuickBooks (saved tokens, a refresh, or a browser login with a
    /// pasted code and company ID), writes the quote to JSON files in the Nordetro folder under
    /// AppData, then creates the chosen document type from the quote file.
    /// </summary>
    public class ImportFileForm : Form
    {
        /// <summary>
        /// Identifies the quote that GenerateJSONFile loads; it is set once in the constructor.
        /// </summary>
        private readonly int quoteID;

        /// <summary>
        /// One service instance is shared by the token refresh, the login and the document
        /// creation, so all three go through the same object.
        /// </summary>
        private readonly QuickBookService service = new QuickBookService();


        public ImportFileForm(int myID)
        {
           
            InitializeComponent();
            quoteID = myID;

        }
        public static bool isAuthorized = false;
        /// <summary>
        /// Releases the designer's component container only on an explicit dispose, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starts in the login layout, with the configure OK button and code fields shown and the
        /// plain OK button and progress bar hidden; the saved-token path in ConnectToQuickBooks
        /// swaps these back.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            ConfigureOK.Visible = true;
            okButton.Visible = false;
            progressBar.Visible = false;
            QuickBooksCode.Visible = true;
            labelQuickBooksCode.Visible = true;
            labelQuickBooksMessage.Visible = true;

            ConnectToQuickBooks();
        }

        /// <summary>
        /// Builds the OAuth2 authorization address from the ClientId and Scope app settings, a
        /// fixed escaped redirect address and a new random state value, then opens it in the
        /// default browser. A missing setting throws ConfigurationErrorsException, which is caught
        /// and returned as Success false with its message, so no browser opens. On success the code
        /// field stays visible, and the message enables OK so the user can also close the dialog.
        /// </summary>
        private QBResult ConfigureQuickBooks()
        {
            var result= new QBResult { Success = false };
            try
            {
                var clientId = ConfigurationManager.AppSettings["ClientId"] ?? throw new ConfigurationErrorsException("ClientId configuration value is missing.");
                var redirectUri = "https://www.vendor.example/qbo-callback.html";
                var scope = ConfigurationManager.AppSettings["Scope"] ?? throw new ConfigurationErrorsException("Scope configuration value is missing.");

                var state = Guid.NewGuid().ToString();
                var authUrl = "https://appcenter.intuit.com/connect/oauth2"
                              + "?client_id=" + clientId
                              + "&redirect_uri=" + Uri.EscapeDataString(redirectUri)
                              + "&response_type=code"
                              + "&scope=" + Uri.EscapeDataString(scope)
                              + "&state=" + state
                              + "&prompt=login";  // This forces the login screen

                
                // UseShellExecute is needed for a URL to open in the default browser rather than
                // be started as a program.
                Process.Start(new ProcessStartInfo { FileName = authUrl, UseShellExecute = true });
                labelQuickBooksCode.Visible = true;
                QuickBooksCode.Visible = true;
                progressBar.Visible = false;
                ShowProgress("On your browser, you should see the Intuit login screen", "", 100, 100, true);
                result.Success = true;
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.ErrorMessage = ex.Message;
            }
            return result;
        }
        /// <summary>
        /// Chooses between export, refresh and browser login from the saved settings. An empty
        /// access token means login. An access token past its expiry means refresh if a refresh
        /// token exists and is still within its own expiry, and login otherwise. An access token
        /// not yet expired skips both and goes to export.
        /// </summary>
        private async void ConnectToQuickBooks()
        {
            ShowProgress("Connecting to QuickBooks", "", 0, 100);

            var accessToken = Properties.Settings.Default.AccessToken ?? ""; // Use ?? "" for string defaults
            var refreshToken = Properties.Settings.Default.RefreshToken ?? ""; // Use ?? "" for string defaults
            var expiresAt = Properties.Settings.Default.ExpiresAt;
            var refreshExpiresAt = Properties.Settings.Default.RefreshTokenExpiresIn;

            bool shouldConfigure = false;
            bool isValid = false;
            // Prefills the company ID from settings, so a user who must log in again may only need
            // to paste a new code.
            EditBox_CompanyID.Text = Properties.Settings.Default.CompanyID;
            if (string.IsNullOrWhiteSpace(accessToken))
                shouldConfigure = true;
            else if (expiresAt < DateTime.Now)
            {
                if (string.IsNullOrWhiteSpace(refreshToken))
                    shouldConfigure = true;
                else if (refreshExpiresAt < DateTime.Now)
                    shouldConfigure = true;
                else
                    isValid = true;
            }


            // A successful refresh saves the new tokens, so the connection starts again and
            // takes the saved-token path to the export.
            if (isValid)
            {
                // The saved refresh token is Base64-encoded UTF-8 text, so it is decoded before
                // the call. Only the boolean first item of the result is used: false falls back to
                // browser login.
                var result = await service.RefreshAccessTokenAsync(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(refreshToken)));
                if(!result.Item1)
                    ConfigureQuickBooks();
                else
                    ConnectToQuickBooks();
            }
            else if (shouldConfigure)
            {
                ConfigureQuickBooks();
            }
            else
            {
                // Hides the login controls and shows the OK button and progress bar, the same
                // layout the configure button switches to after a successful login.
                ConfigureOK.Visible = false;
                okButton.Visible = true;
                progressBar.Visible = true;
                QuickBooksCode.Visible = false;
                labelQuickBooksCode.Visible = false;
                labelQuickBooksMessage.Visible = false;
                Label_CompanyID.Visible = false;
                EditBox_CompanyID.Visible = false;
              

                // Nothing is written when the type dialog is cancelled; the export runs only after
                // GenerateJSONFile reports that the files were written.
                ExportTypeDialog exportTypeDialog = new ExportTypeDialog();
                if (exportTypeDialog.ShowDialog() == DialogResult.OK)
                {
                    var qbExportType = exportTypeDialog.SelectedQbExportType;
                    if (GenerateJSONFile())
                        ExportToQuickBooks(qbExportType);
                }

                }
        }

        /// <summary>
        /// Reads back the quote file that GenerateJSONFile wrote, turns it into an Invoice with
        /// JsonValidator, and passes it to the service with the chosen type. Every outcome hides
        /// the progress bar, moves the subtitle down 20 pixels into the freed space and enables OK.
        /// Success shows in bold dark green, a service failure shows its message, a null invoice
        /// shows as an invalid format, and any thrown exception shows its message.
        /// </summary>
        private async void ExportToQuickBooks(string qbExportType)
        {
            ShowProgress("Reading Quote", "", 5, 100);
            // Ensure the Nordetro folder exists
            string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Nordetro");
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            // Path for the JSON file
            string filePath = Path.Combine(folderPath, "QuickBook Export.JSON");
            // Capitalizes only the first letter for display, so a type of invoice shows as
            // Invoice; a null, empty or blank type shows as Document.
            string formattedType = !string.IsNullOrWhiteSpace(qbExportType)
                ? char.ToUpper(qbExportType[0]) + qbExportType.Substring(1)
                : "Document";
            try
            {
                // Read and parse JSON file
                var jsonContent = JObject.Parse(File.ReadAllText(filePath));

                JsonValidator jsonValidator = new JsonValidator();
                Invoice invoice = jsonValidator.DeserializeInvoice(jsonContent);

                // Create invoice in QuickBooks
                if (invoice != null)
                {
                    
                        ShowProgress("Creating " + formattedType, "", 10, 100);

                        // The form itself is handed to the service together with the raw,
                        // uncapitalized type.
                        var result = await service.CreateInvoice(this,invoice, qbExportType);

                        if (result.Success)
                        {
                            progressBar.Visible = false;
                            labelSubTitle.ForeColor = Color.DarkGreen;
                            labelSubTitle.Font = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Bold);
                            labelSubTitle.Top += 20;
                            ShowProgress(formattedType + " Created", "", 100, 100, true);
                            
                        }
                        else
                        {
                            progressBar.Visible = false;
                            labelSubTitle.Top += 20;
                            ShowProgress(formattedType + " Creation Failed", result.ErrorMessage, 100, 100, true);
                            
                        }
                       
                }
                else
                {
                    progressBar.Visible = false;
                    labelSubTitle.Top += 20;
                    ShowProgress(formattedType + " Creation Failed", "Invalid json Format", 100, 100, true);
                }

            }
            catch (Exception ex)
            {
                progressBar.Visible = false;
                labelSubTitle.Top += 20;
                ShowProgress(formattedType + " Creation Failed", $"Error reading JSON file: {ex.Message}", 100, 100, true);
            }


        }

      

        /// <summary>
        /// Writes the quote as an invoice-shaped JSON file and then the customer file, and returns
        /// whether it did. If the quote cannot be loaded, nothing is written, the failure is shown
        /// with OK enabled, and false tells the caller not to export.
        /// </summary>
        private bool GenerateJSONFile()
        {

            // The quote service is resolved from the service locator and disposed when this block
            // ends, whether the load succeeded or not.
            using (var service = ServiceLocator.Current.Get<DataLayer.Services.IQuoteService>())
            {
                var serviceResult = service.GetQuote(this.quoteID);
                if (serviceResult.Success)
                {
                    IQuote? quote = serviceResult.Result;
                    var jsonObject = new JsonObject();
                    // TxnDate is the quote date, or today when the quote has none, written as a
                    // four-digit year, two-digit month and two-digit day joined by hyphens.
                    if (quote.QuoteDate != null)
                        jsonObject.Add("TxnDate", $"{quote.QuoteDate.Value.Year:0000}-{quote.QuoteDate.Value.Month:00}-{quote.QuoteDate.Value.Day:00}");
                    else
                        jsonObject.Add("TxnDate", $"{DateTime.Now.Year:0000}-{DateTime.Now.Month:00}-{DateTime.Now.Day:00}");

                    var lines = new JsonArray();

                    // lineNumber and quoteTotal are passed by ref, so each CreateLine call numbers
                    // its line one past the last and adds its subtotal to the running total.
                    var lineNumber = 1;
                    decimal quoteTotal = 0;

                    foreach (var detail in quote.Details)
                    {
                        CreateLine(lines, ref lineNumber, ref quoteTotal, detail);
                    }

                    // A positive deposit becomes an extra last line: a detail named Deposit with
                    // quantity 1, the deposit as a negative list price and tax status false, so it
                    // gets the NON tax code. It is not in quote.Details, so the tax sum below
                    // leaves it out.
                    if (quote.Deposit > 0)
                    {
                        var quoteDetailJsonParams = new List<KeyValuePair<string, object>>
                    {
                        new KeyValuePair<string, object>("Description", "Deposit"),
                        new KeyValuePair<string, object>("CostMethod", default(Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels.CostMethod)),
                        new KeyValuePair<string, object>("OriginalListPrice", (quote?.Deposit) * -1 ?? 0),
                        new KeyValuePair<string, object>("TaxStatusMaterial", false),
                        new KeyValuePair<string, object>("ID", 0),
                        new KeyValuePair<string, object>("Quantity", 1.0),
                    };

                        var depositDetail = new Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels.QuoteDetail(quoteDetailJsonParams);
                        CreateLine(lines, ref lineNumber, ref quoteTotal, depositDetail);
                    }

                    // TotalAmt is first added as the line total in text form, and replaced by the
                    // taxed number once the tax is known.
                    jsonObject.Add("TotalAmt", quoteTotal.ToString());
                    jsonObject.Add("Line", lines);

                    jsonObject.Add("DueDate", "");
                    jsonObject.Add("CustomerMemo", new JsonObject());
                    var customerRef = new JsonObject
                    {
                        { "name", quote?.Customer.CustomerName },
                        { "value", quote?.Customer.CustomerId.ToString() }
                    };

                    jsonObject.Add("CustomerRef", customerRef);
                    var txnTaxDetails = new JsonObject();

                    // A missing tax rate counts as 0, which gives no tax.
                    double? taxrate = quote?.TaxRate == null ? 0 : quote?.TaxRate;
                    // The rate is a percentage of the lines marked taxable (TaxCodeRef TAX); lines
                    // marked NON and the deposit are not taxed. For example, 1,000 of taxable lines
                    // at 8.25 gives a tax of 82.50.
                    decimal taxAmount = (quote.Details.Where(d => d.TaxStatusMaterial).Sum(d => d.SubTotal) * (decimal)taxrate.Value) / 100;
                    txnTaxDetails.Add("TotalTax", taxAmount);
                    jsonObject.Add("TxnTaxDetail", txnTaxDetails);
                    // Worked example: taxable lines of 1,000 and a deposit line whose subtotal is
                    // -200, at rate 8.25, give a line total of 800, a tax of 82.50 and a TotalAmt
                    // of 882.50.
                    jsonObject["TotalAmt"] = quoteTotal + taxAmount;


                    string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Nordetro");
                    if (!Directory.Exists(folderPath))
                    {
                        Directory.CreateDirectory(folderPath);
                    }

                    // Path for the JSON file
                    string filePath = Path.Combine(folderPath, "QuickBook Export.JSON");

                    // Serialize JSON object
                    var jsonOptions = new JsonSerializerOptions { WriteIndented = true };
                    // System.Text.Json writes the JsonObject here, and ExportToQuickBooks later
                    // reads the same file back with Newtonsoft JObject.
                    string jsonString = JsonSerializer.Serialize(jsonObject, jsonOptions);

                    // Write JSON to file
                    using (StreamWriter writer = new StreamWriter(filePath, false))
                    {
                        writer.Write(jsonString);
                    }
                    // The customer file is written only after the quote file, and true is returned
                    // only when both writes finish without throwing.
                    GenerateCustomerJsonFile(quote);
                    return true;
                }
                // On a failed load, the service's reasons are joined with spaces and shown, with
                // OK enabled so the dialog can be closed.
                ShowProgress("Reading Quote Failed", string.Join(" ", serviceResult.Reasons), 0, 100, true);
            }
            return false;
        }



        /// <summary>
        /// Adds one sales line and adds its subtotal to the running total. Line numbers start at 1
        /// and are also used as the line Id. A line of quantity 0 gets a unit price of 0.
        /// </summary>
        private static void CreateLine(JsonArray lines, ref int lineNumber, ref decimal quoteTotal, IQuoteDetail detail)
        {
            // Worked example: subtotal 150 and quantity 3 give Amount 150, UnitPrice 150 / 3 = 50
            // and Qty 3.
            var line = new JsonObject
            {
                { "LineNum", lineNumber },
                { "Amount", detail.SubTotal }
            };

            quoteTotal += detail.SubTotal;

            var taxCodeRef = new JsonObject
            {
                { "TaxCodeRef", new JsonObject { { "value", detail.TaxStatusMaterial ? "TAX" : "NON" } } },
                {
                    "ItemRef", new JsonObject { { "name", detail.Description }, { "value", detail.ID } }
                },
                { "UnitPrice", detail.Quantity != 0 ? (detail.SubTotal / (decimal)detail.Quantity!.Value) : 0 },
                { "Qty", detail.Quantity }
            };

            line.Add("SalesItemLineDetail", taxCodeRef);
            // The Id is the same number as LineNum, written as text.
            line.Add("Id", lineNumber.ToString());
            line.Add("DetailType", "SalesItemLineDetail");

            lineNumber++;

            lines.Add(line);
        }
        /// <summary>
        /// Updates the subtitle, error text, progress bar and OK button. When called off the UI
        /// thread, it re-invokes itself through Invoke and returns, so the controls are only
        /// touched on the thread that created them. Every call in this form passes a total of 100.
        /// </summary>
        public void ShowProgress(string subTitle, string errorMessage, int progress, int total, bool enableOK = false)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    ShowProgress(subTitle, errorMessage, progress, total, enableOK);
                }));
                return;
            }

            labelSubTitle.Text = subTitle;
            labelError.Text = errorMessage;
            progressBar.Value = progress;
            progressBar.Maximum = total;
            okButton.Enabled = enableOK;
            progressBar.Invalidate();
        }

        /// <summary>
        /// OK only closes the form; ShowProgress enables it at the end of each path.
        /// </summary>
        private void OnOkButtonClicked(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Writes the quote's customer and contact in a QuickBooks customer shape to its own file
        /// in the same folder. The serializer options leave out null values, so a blank cell phone
        /// drops Mobile entirely, while a null company is written as an empty string.
        /// </summary>
        private void GenerateCustomerJsonFile(IQuote quote)
        {
            var customer = quote.Customer;
            var contact = customer.Contact;

            // The contact's state or province maps to CountrySubDivisionCode.
            var addressWrapper = new AddressWrapper
            {
                Line1 = contact.Address1,
                Line2 = contact.Address2,
                City = contact.City,
                Country = contact.Country,
                CountrySubDivisionCode = contact.StateOrProvince,
                PostalCode = contact.ZipOrPostalCode
            };

            var jsonData = new
            {
                DisplayName = customer.CustomerName,
                CompanyName = customer.Company ?? "",
                GivenName = contact.FirstName,
                FamilyName = contact.LastName,
                PrimaryEmailAddr = new { Address = contact.Email },
                PrimaryPhone = new { FreeFormNumber = contact.Phone },
                Mobile = string.IsNullOrWhiteSpace(contact.CellPhone) ? null : new { FreeFormNumber = contact.CellPhone },
                BillAddr = addressWrapper
            };

            // Define the folder path as Environment.SpecialFolder.ApplicationData + "\Nordetro"
            string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Nordetro");

            // Check if the folder exists, if not, create it
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            // Define the file path
            string filePath = Path.Combine(folderPath, "QuickBooks_Cust_Detail.json");

            // Serialize to JSON with appropriate settings
            var jsonOptions = new JsonSerializerOptions
            {
                WriteIndented = true,
                DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
            };
            string jsonString = JsonSerializer.Serialize(jsonData, jsonOptions);

            // Write the JSON to the file
            File.WriteAllText(filePath, jsonString);
        }







        #region Designer Code

        /// <summary>
        /// ConfigureOK and okButton share one position, and the code keeps only one of them
        /// visible: ConfigureOK while logging in, okButton once exporting.
        /// </summary>
        private IContainer components;
        private Label labelTitle;
        private ProgressBar progressBar;
        private Label labelError;
        private Button okButton;
        private Label labelSubTitle;
        private Label labelQuickBooksCode;
        private TextBox QuickBooksCode;
        private Label labelQuickBooksMessage;
        private Button ConfigureOK;
        private Label Label_CompanyID;
        private TextBox EditBox_CompanyID;
        /// <summary>
        /// Runs when the login OK is pressed. A blank code or company ID shows a retry prompt:
        /// Retry returns with the form open for pasting, and Cancel closes it. Otherwise it
        /// switches to the export layout and logs in with the trimmed values. On success it follows
        /// the same type dialog, write and export sequence as the saved-token path; a failed login
        /// shows Authorization Failed with OK enabled.
        /// </summary>
        private async void OnConfigureQuickBooksButtonClicked(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(QuickBooksCode.Text))
            {
                if (MessageBox.Show("You must copy the code from the Intuit login page into the code field on this form to export to QuickBooks. Paste the code and try again.", "PROLandscape", MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Retry) return;
                else
                {
                    this.Close();
                    return;
                }
            }
            if (string.IsNullOrWhiteSpace(EditBox_CompanyID.Text))
            {
                if (MessageBox.Show("You must copy the Company ID from the Intuit login page into the Company ID field on this form to export to QuickBooks. Paste the Company ID and try again.", "PROLandscape", MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Retry) return;
                else
                {
                    this.Close();
                    return;
                }
            }
            ConfigureOK.Visible = false;
            okButton.Visible = true;
            progressBar.Visible = true;
            QuickBooksCode.Visible = false;
            labelQuickBooksCode.Visible = false;
            labelQuickBooksMessage.Visible = false;
            Label_CompanyID.Visible = false;
            EditBox_CompanyID.Visible = false;


            // Both values are trimmed because text pasted from the browser often carries
            // whitespace. A refused code throws, and counts as not authorized.
            var authorized = false;
            try
            {
                authorized = await service.LoginAsync(QuickBooksCode.Text.Trim(), EditBox_CompanyID.Text.Trim());
            }
            catch (Exception)
            {
            }

            if (!authorized)
            {
                ShowProgress("Authorization Failed", "User is not authorized.", 0, 100, true);
                return;
            }
            ExportTypeDialog exportTypeDialog = new ExportTypeDialog();
            if (exportTypeDialog.ShowDialog() == DialogResult.OK)
            {
                var qbExportType = exportTypeDialog.SelectedQbExportType;
                if (GenerateJSONFile())
                    ExportToQuickBooks(qbExportType);
            }
        }

        /// <summary>
        /// Lays out the form with the code field, its label and ConfigureOK hidden; OnLoad then
        /// shows them.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportFileForm));
            labelTitle = new Label();
            labelError = new Label();
            labelSubTitle = new Label();
            progressBar = new ProgressBar();
            okButton = new Button();
            labelQuickBooksCode = new Label();
            QuickBooksCode = new TextBox();
            labelQuickBooksMessage = new Label();
            ConfigureOK = new Button();
            Label_CompanyID = new Label();
            EditBox_CompanyID = new TextBox();
            SuspendLayout();
            // 
            // labelTitle
            // 
            labelTitle.AutoSize = true;
            labelTitle.Font = new Font("Microsoft Sans Serif", 14F);
            labelTitle.ForeColor = Color.Black;
            labelTitle.Location = new Point(12, 9);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new Size(248, 24);
            labelTitle.TabIndex = 2;
            labelTitle.Text = "Export Quote to QuickBooks";
            // 
            // labelError
            // 
            labelError.AutoSize = true;
            labelError.ForeColor = Color.Firebrick;
            labelError.Location = new Point(13, 144);
            labelError.Name = "labelError";
            labelError.Size = new Size(35, 13);
            labelError.TabIndex = 7;
            labelError.Text = "label1";
            // 
            // labelSubTitle
            // 
            labelSubTitle.AutoSize = true;
            labelSubTitle.ForeColor = Color.Black;
            labelSubTitle.Location = new Point(13, 42);
            labelSubTitle.Name = "labelSubTitle";
            labelSubTitle.Size = new Size(77, 13);
            labelSubTitle.TabIndex = 5;
            labelSubTitle.Text = "Processing .....";
            // 
            // progressBar
            // 
            progressBar.Location = new Point(11, 75);
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(495, 23);
            progressBar.TabIndex = 6;
            // 
            // okButton
            // 
            okButton.Location = new Point(431, 139);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 8;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += OnOkButtonClicked;
            // 
            // labelQuickBooksCode
            // 
            labelQuickBooksCode.AutoSize = true;
            labelQuickBooksCode.Location = new Point(13, 85);
            labelQuickBooksCode.Name = "labelQuickBooksCode";
            labelQuickBooksCode.Size = new Size(93, 13);
            labelQuickBooksCode.TabIndex = 9;
            labelQuickBooksCode.Text = "QuickBooks Code";
            labelQuickBooksCode.Visible = false;
            // 
            // QuickBooksCode
            // 
            QuickBooksCode.Location = new Point(112, 82);
            QuickBooksCode.Name = "QuickBooksCode";
            QuickBooksCode.Size = new Size(394, 20);
            QuickBooksCode.TabIndex = 10;
            QuickBooksCode.Visible = false;
            // 
            // labelQuickBooksMessage
            // 
            labelQuickBooksMessage.AutoSize = true;
            labelQuickBooksMessage.Location = new Point(13, 59);
            labelQuickBooksMessage.Name = "labelQuickBooksMessage";
            labelQuickBooksMessage.Size = new Size(413, 13);
            labelQuickBooksMessage.TabIndex = 11;
            labelQuickBooksMessage.Text = "After logging in, copy the code and company ID from the browser and paste them here";
            // 
            // ConfigureOK
            // 
            ConfigureOK.Location = new Point(431, 139);
            ConfigureOK.Name = "ConfigureOK";
            ConfigureOK.Size = new Size(75, 23);
            ConfigureOK.TabIndex = 12;
            ConfigureOK.Text = "OK";
            ConfigureOK.UseVisualStyleBackColor = true;
            ConfigureOK.Visible = false;

            ConfigureOK.Click += OnConfigureQuickBooksButtonClicked;
            // 
            // Label_CompanyID
            // 
            Label_CompanyID.AutoSize = true;
            Label_CompanyID.Location = new Point(13, 111);
            Label_CompanyID.Name = "Label_CompanyID";
            Label_CompanyID.Size = new Size(65, 13);
            Label_CompanyID.TabIndex = 13;
            Label_CompanyID.Text = "Company ID";
            // 
            // EditBox_CompanyID
            // 
            EditBox_CompanyID.Location = new Point(112, 108);
            EditBox_CompanyID.Name = "EditBox_CompanyID";
            EditBox_CompanyID.Size = new Size(394, 20);
            EditBox_CompanyID.TabIndex = 14;
            // 
            // ImportFileForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(526, 185);
            Controls.Add(EditBox_CompanyID);
            Controls.Add(Label_CompanyID);
            Controls.Add(ConfigureOK);
            Controls.Add(labelQuickBooksMessage);
            Controls.Add(QuickBooksCode);
            Controls.Add(labelQuickBooksCode);
            Controls.Add(okButton);
            Controls.Add(progressBar);
            Controls.Add(labelSubTitle);
            Controls.Add(labelError);
            Controls.Add(labelTitle);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "ImportFileForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Export To QuickBooks";
            Load += OnLoad;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
