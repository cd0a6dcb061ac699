/*
 * Lets the user pick which proposal reports to print and whether to preview them first, as a modal
 * dialog. On load it asks the quote service for the proposal's stored report template. It then
 * fills the checked list with quote layouts followed by prompt reports, ticking each one that
 * matches that template or an entry in Settings.DefaultTemplates. On OK it copies the preview
 * checkbox and every ticked item into PreviewReports and SelectedReports, sets DialogResult to OK
 * and closes. Callers set ProposalId before showing the form, because Load reads it, and read the
 * results after it closes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.Reports;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
    public class PrintProposal : Form
    {
        /// <summary>
        /// Index in _reportList where the Prompt_ reports begin: items below it are Quote_ layouts.
        /// If the list starts empty, the 58 Quote_ entries added first make this 58.
        /// </summary>
        private int promptIndex;
        /// <summary>
        /// Designer container, disposed in Dispose only when it is non-null.
        /// </summary>
        private IContainer components;
        private Label label1;
        private CheckedListBox _reportList;
        private CheckBox _printPreviewCB;
        private Button _okButton;
        private Button _cancelButton;

        /// <summary>
        /// Read once by OnLoad to look up the quote, so it has to be set before the form is shown.
        /// </summary>
        public int ProposalId { get; set; }
        /// <summary>
        /// Written only by OnOK, so it keeps its prior value when the dialog is cancelled.
        /// </summary>
        public bool PreviewReports { get; set; }

        /// <summary>
        /// Gets the list of selected reports.
        /// </summary>
        public System.Collections.Generic.List<ReportHolder> SelectedReports { get; }

        #region INITIALIZATION

        public PrintProposal()
        {
            this.InitializeComponent();
            // Created after InitializeComponent and left empty until OnOK appends the ticked
            // items; nothing here clears it.
            this.SelectedReports = new System.Collections.Generic.List<ReportHolder>();
        }

        private void OnLoad(object sender, System.EventArgs e)
        {
            // Keeps this initial value when the quote lookup fails, leaving only
            // Settings.DefaultTemplates to decide which items start ticked.
            string defaultReport = string.Empty;
            // Preview is switched on every time the form loads, whatever the caller set in
            // PreviewReports beforehand.
            _printPreviewCB.Checked = true;

            // The service comes from the ServiceLocator and is disposed by the using block before
            // any list item is added.
            using (var quoteService = ServiceLocator.Current.Get<IQuoteService>())
            {
                var serviceResult = quoteService.GetQuote(this.ProposalId);
                // A failed lookup shows no error here; the dialog still opens with the full report
                // list.
                if (serviceResult.Success)
                {
                    // AddReport compares this template against each report's ReportName without
                    // regard to case.
                    defaultReport = serviceResult.Result.ReportTemplate;
                }
            }

            // Add available reports.
            AddReport(new ReportHolder("By Classification - Nordetro Font", "Quote_ByClassificationNordetroFont"), defaultReport);
            // Items are appended in call order, so this sequence fixes each report's index and the
            // order in which OnOK returns them.
            AddReport(new ReportHolder("By Classification", "Quote_ByClassification"), defaultReport);
            AddReport(new ReportHolder("By Layer - Nordetro Font", "Quote_ByLayerNordetroFont"), defaultReport);
            AddReport(new ReportHolder("By Layer", "Quote_ByLayer"), defaultReport);
            AddReport(new ReportHolder("By Material & Other - Nordetro Font", "Quote_ByMaterialOtherNordetroFont"), defaultReport);
            AddReport(new ReportHolder("By Material & Other", "Quote_ByMaterialOther"), defaultReport);
            AddReport(new ReportHolder("Compact-Green-No Individual Prices", "Quote_CompactGreenNoIndividualPrices"), defaultReport);
            AddReport(new ReportHolder("Compact-Green", "Quote_CompactGreen"), defaultReport);
            AddReport(new ReportHolder("Compact - Logo on Left", "Quote_CompactLogoonLeft"), defaultReport);
            AddReport(new ReportHolder("Compact", "Quote_Compact"), defaultReport);
            AddReport(new ReportHolder("Material & Labor - Nordetro Font", "Quote_MaterialLaborNordetroFont"), defaultReport);
            AddReport(new ReportHolder("Material & Labor with Job Description", "Quote_MaterialLaborwithJobDescription"), defaultReport);
            AddReport(new ReportHolder("Material & Labor", "Quote_MaterialLabor"), defaultReport);
            AddReport(new ReportHolder("Plant Pictures on Quote", "Quote_PlantPicturesonQuote"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Blue - Compact - No SKU", "Quote_ProjectPictureBlueCompactNoSKU"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Blue - No Individual Prices", "Quote_ProjectPictureBlueNoIndividualPrices"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Blue - No SKU", "Quote_ProjectPictureBlueNoSKU"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Blue", "Quote_ProjectPictureBlue"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Brown - Compact - No SKU", "Quote_ProjectPictureBrownCompactNoSKU"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Brown - No Individual Prices", "Quote_ProjectPictureBrownNoIndividualPrices"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Brown - No SKU", "Quote_ProjectPictureBrownNoSKU"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Brown", "Quote_ProjectPictureBrown"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Compact", "Quote_ProjectPictureCompact"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Green - Compact - No SKU", "Quote_ProjectPictureGreenCompactNoSKU"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Green - No Individual Prices", "Quote_ProjectPictureGreenNoIndividualPrices"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Green - No SKU", "Quote_ProjectPictureGreenNoSKU"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Green with Deposit - No SKU", "Quote_ProjectPictureGreenwithDepositNoSKU"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Green with Deposit", "Quote_ProjectPictureGreenwithDeposit"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Green", "Quote_ProjectPictureGreen"), defaultReport);
            AddReport(new ReportHolder("Project Picture-Maroon - Compact - No SKU", "Quote_ProjectPictureMaroonCompactNoSKU"), defaultReport);
            AddReport(new ReportHolder("Project Picture - Nordetro Font with Deposit", "Quote_ProjectPictureNordetroFontwithDeposit"), defaultReport);
            AddReport(new ReportHolder("Project Picture - Nordetro Font", "Quote_ProjectPictureNordetroFont"), defaultReport);
            AddReport(new ReportHolder("Project Picture - Logo on Left", "Quote_ProjectPictureLogoonLeft"), defaultReport);
            AddReport(new ReportHolder("Project Picture no Tax - Nordetro Font", "Quote_ProjectPicturenoTaxNordetroFont"), defaultReport);
            AddReport(new ReportHolder("Project Picture no Tax no Individual Prices", "Quote_ProjectPicturenoTaxnoIndividualPrices"), defaultReport);
            AddReport(new ReportHolder("Project Picture no Tax", "Quote_ProjectPicturenoTax"), defaultReport);
            AddReport(new ReportHolder("Project Picture with Row Shading", "Quote_ProjectPicturewithRowShading"), defaultReport);
            AddReport(new ReportHolder("Project Picture wo Individual Prices - Nordetro Font", "Quote_ProjectPicturewoIndividualPricesNordetroFont"), defaultReport);
            AddReport(new ReportHolder("Project Picture wo Individual Prices", "Quote_ProjectPicturewoIndividualPrices"), defaultReport);
            AddReport(new ReportHolder("Project Picture wo SKU - Nordetro Font", "Quote_ProjectPicturewoSKUNordetroFont"), defaultReport);
            AddReport(new ReportHolder("Project Picture wo SKU", "Quote_ProjectPicturewoSKU"), defaultReport);
            AddReport(new ReportHolder("Project Picture", "Quote_ProjectPicture"), defaultReport);
            AddReport(new ReportHolder("Quote Acceptance with Signature - Nordetro Font", "Quote_QuoteAcceptancewithSignatureNordetroFont"), defaultReport);
            AddReport(new ReportHolder("Quote Acceptance with Signature - Job Description", "Quote_QuoteAcceptancewithSignatureJobDescription"), defaultReport);
            AddReport(new ReportHolder("Quote Acceptance with Signature - No Individual Prices", "Quote_QuoteAcceptancewithSignatureNoIndividualPrices"), defaultReport);
            AddReport(new ReportHolder("Quote Acceptance with Signature", "Quote_QuoteAcceptancewithSignature"), defaultReport);
            AddReport(new ReportHolder("Separate Labor - Nordetro Font", "Quote_SeparateLaborNordetroFont"), defaultReport);
            AddReport(new ReportHolder("Separate Labor", "Quote_SeparateLabor"), defaultReport);
            AddReport(new ReportHolder("Spanish Labels with Project Picture", "Quote_SpanishLabelswithProjectPicture"), defaultReport);
            AddReport(new ReportHolder("Standard-A4", "Quote_StandardA4"), defaultReport);
            AddReport(new ReportHolder("Standard - Nordetro Font", "Quote_StandardNordetroFont"), defaultReport);
            AddReport(new ReportHolder("Standard - Logo on Left", "Quote_StandardLogoonLeft"), defaultReport);
            AddReport(new ReportHolder("Standard with Deposit", "Quote_StandardwithDeposit"), defaultReport);
            AddReport(new ReportHolder("Standard with Job Description", "Quote_StandardwithJobDescription"), defaultReport);
            AddReport(new ReportHolder("Standard without Individual Prices - Nordetro Font", "Quote_StandardwithoutIndividualPricesNordetroFont"), defaultReport);
            AddReport(new ReportHolder("Standard without Individual Prices", "Quote_StandardwithoutIndividualPrices"), defaultReport);
            AddReport(new ReportHolder("Standard", "Quote_Standard"), defaultReport);
            AddReport(new ReportHolder("Tabular Form", "Quote_TabularForm"), defaultReport);

            // Captured between the two groups, so it counts only the Quote_ items; adding quote
            // layouts after this line would put them on the wrong side of the boundary.
            this.promptIndex = _reportList.Items.Count;

            // Add available reports.
            AddReport(new ReportHolder("Cover Page - Green with Project Picture", "Prompt_CoverPageGreenwithProjectPicture"), defaultReport);
            // Prompt reports follow the boundary and use the same default-ticking rules as the
            // quote layouts.
            AddReport(new ReportHolder("Cover Page with Project Picture", "Prompt_CoverPagewithProjectPicture"), defaultReport);
            AddReport(new ReportHolder("Cover Page", "Prompt_CoverPage"), defaultReport);
            AddReport(new ReportHolder("Labor Detail", "Prompt_LaborDetail"), defaultReport);
            AddReport(new ReportHolder("Material List by Classification", "Prompt_MaterialListbyClassification"), defaultReport);
            AddReport(new ReportHolder("Material List by Layer", "Prompt_MaterialListbyLayer"), defaultReport);
            AddReport(new ReportHolder("Material List in Spanish with Pictures", "Prompt_MaterialListinSpanishwithPictures"), defaultReport);
            AddReport(new ReportHolder("Material List in Spanish", "Prompt_MaterialListinSpanish"), defaultReport);
            AddReport(new ReportHolder("Material List with Pictures", "Prompt_MaterialListwithPictures"), defaultReport);
            AddReport(new ReportHolder("Material List", "Prompt_MaterialList"), defaultReport);
            AddReport(new ReportHolder("Plant Information-3 Per Page", "Prompt_PlantInformation3PerPage"), defaultReport);
            AddReport(new ReportHolder("Plant Information-Picture on Right", "Prompt_PlantInformationPictureonRight"), defaultReport);
            AddReport(new ReportHolder("Plant Information - One Per Page", "Prompt_PlantInformationOnePerPage"), defaultReport);
            AddReport(new ReportHolder("Plant Information - With Border", "Prompt_PlantInformationWithBorder"), defaultReport);
            AddReport(new ReportHolder("Plant Information with Spanish Name", "Prompt_PlantInformationwithSpanishName"), defaultReport);
            AddReport(new ReportHolder("Plant Information", "Prompt_PlantInformation"), defaultReport);
            AddReport(new ReportHolder("Project Detail", "Prompt_ProjectDetail"), defaultReport);
            AddReport(new ReportHolder("Project Profit Report", "Prompt_ProjectProfitReport"), defaultReport);
        }

        /// <summary>
        /// Appends one report and ticks it if its ReportName matches the quote's template or any
        /// default template. A report can match both checks, and nothing here ever unticks an item.
        /// </summary>
        private void AddReport(ReportHolder report, string defaultReport)
        {
            // Settings.DefaultTemplates is a '/'-separated list of report names and is re-read for
            // every report added. Empty segments are dropped and each entry is trimmed, so
            // "Standard / Cover Page" ticks both of those items.
            var templates = Settings.DefaultTemplates.Split(new System.Char[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries);
            // Items.Add returns the new item's index, which is used to tick exactly this entry.
            int addedItem = _reportList.Items.Add(report);

            // The true argument makes the match ignore case, so a template stored as "standard"
            // still matches "Standard".
            if (string.Compare(report.ReportName, defaultReport, true) == 0)
            {
                // Default report, check it.
                _reportList.SetItemChecked(addedItem, true);
            }
            // The loop does not stop at the first match; further matches only tick the same item
            // again.
            foreach (var template in templates)
            {
                if (string.Compare(template.Trim(), report.ReportName, true) == 0)
                {
                    // Check default reports.
                    _reportList.SetItemChecked(addedItem, true);
                }
            }
        }

        #endregion

        #region OK

        /// <summary>
        /// Runs from the OK button's Click event; the button is also the form's AcceptButton, so
        /// pressing Enter triggers it too.
        /// </summary>
        private void OnOK(object sender, System.EventArgs e)
        {
            this.PreviewReports = _printPreviewCB.Checked;

            // Walks the list by index, so SelectedReports keeps the list's order, with quote
            // layouts before prompt reports.
            for (int i = 0; i < _reportList.Items.Count; i++)
            {
                if (_reportList.GetItemChecked(i))
                {
                    // The cast expects every item to be a ReportHolder, as added by AddReport.
                    SelectedReports.Add((ReportHolder)_reportList.Items[i]);
                }
            }
            // Lets a caller using ShowDialog see OK, distinguishing this path from Cancel, which
            // returns DialogResult.Cancel through the designer wiring.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #region CLEAN UP

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal and only when one exists,
            // then always defers to the base Form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout: the controls take their text and placement from the form's
        /// resources. Cancel closes the dialog with DialogResult.Cancel through CancelButton, so
        /// Esc works without a handler. Load and the OK button's Click are wired here to OnLoad and
        /// OnOK.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintProposal));
            this.label1 = new System.Windows.Forms.Label();
            this._reportList = new System.Windows.Forms.CheckedListBox();
            this._printPreviewCB = new System.Windows.Forms.CheckBox();
            this._okButton = new System.Windows.Forms.Button();
            this._cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _reportList
            // 
            resources.ApplyResources(this._reportList, "_reportList");
            this._reportList.FormattingEnabled = true;
            this._reportList.Name = "_reportList";
            // 
            // _printPreviewCB
            // 
            resources.ApplyResources(this._printPreviewCB, "_printPreviewCB");
            this._printPreviewCB.Name = "_printPreviewCB";
            this._printPreviewCB.UseVisualStyleBackColor = true;
            // 
            // _okButton
            // 
            resources.ApplyResources(this._okButton, "_okButton");
            this._okButton.Name = "_okButton";
            this._okButton.UseVisualStyleBackColor = true;
            this._okButton.Click += new System.EventHandler(this.OnOK);
            // 
            // _cancelButton
            // 
            resources.ApplyResources(this._cancelButton, "_cancelButton");
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.UseVisualStyleBackColor = true;
            // 
            // PrintProposal
            // 
            this.AcceptButton = this._okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._printPreviewCB);
            this.Controls.Add(this._reportList);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PrintProposal";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
