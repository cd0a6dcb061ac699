/*
 * Two proposal setup pages that load values from an ICompany into their controls and copy the
 * user's edits into public properties. On ProposalSetupPage3, Refresh fills the tax, expiry,
 * charge, quote-format and salesperson controls from Company. Each control's change event then
 * writes its value into a matching property, so those properties change only when a control value
 * actually changes, including during Refresh. SetState runs after Refresh and after each charge or
 * tax-box change, tying every taxable box to its charge box and switching the Canadian tax fields
 * on the company's country. ProposalSetupPage4 loads quote template names from the report service
 * and opens a dialog that edits the stored presentation template list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Nordetro.PROLandscape.Utilities;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Forms;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;

namespace Nordetro.PROLandscape.UserControls
{
    /// <summary>
    /// Page for tax, expiry, charge and quote-text settings; Company must be assigned before
    /// Refresh, because Refresh and SetState read Company.Address.Country without a null check.
    /// </summary>
    public class ProposalSetupPage3 : System.Windows.Forms.UserControl
    {
        public ICompany Company { get; set; }

        public double TaxRate { get; set; }

        public double TheGSTRate { get; set; }

        public double ThePSTRate { get; set; }

        public bool HSTRateActive { get; set; }

        public bool GSTRateActive { get; set; }

        public bool PSTRateActive { get; set; }

        /// <summary>
        /// Holds the expiry in days; the control's Maximum is 365, so the value always fits a
        /// short.
        /// </summary>
        public short ExpiresIn { get; set; }

        public bool DeliveryCharges { get; set; }

        public bool InstallationCharges { get; set; }

        public bool GuaranteeCharges { get; set; }

        public bool LaborCharges { get; set; }

        public bool DeliveryTaxable { get; set; }

        public bool InstallTaxable { get; set; }

        public bool GuaranteeTaxable { get; set; }

        public bool LaborTaxable { get; set; }

        /// <summary>
        /// Refresh sets this directly and OnNametoUseChanged sets it from the combo index, so the
        /// enum values must match the combo's item order.
        /// </summary>
        public DescriptionFormat DescriptionOnQuote { get; set; }

        public bool PrintCompanyNameOnQuote { get; set; }

        public string SalesPerson { get; set; }

        private IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox salesPerson;
        private System.Windows.Forms.Label taxLabel;
        private System.Windows.Forms.NumericUpDown taxRate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown expiresin;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox printCompanyNameCB;
        private System.Windows.Forms.ComboBox nameInQuoteCombo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox laborTaxable;
        private System.Windows.Forms.CheckBox guaranteeTaxable;
        private System.Windows.Forms.CheckBox installTaxable;
        private System.Windows.Forms.CheckBox deliveryTaxable;
        private System.Windows.Forms.CheckBox laborChargesCheck;
        private System.Windows.Forms.CheckBox guaranteeChargesCheck;
        private System.Windows.Forms.CheckBox installChargesCheck;
        private System.Windows.Forms.CheckBox deliveryChargesCheck;
        private System.Windows.Forms.CheckBox HSTCheckBox;
        private System.Windows.Forms.CheckBox GSTCheckBox;
        private System.Windows.Forms.NumericUpDown GSTRate;
        private System.Windows.Forms.CheckBox PSTCheckBox;
        private System.Windows.Forms.NumericUpDown PSTRate;

        public ProposalSetupPage3()
            : base()
        {
            InitializeComponent();
        }

        public override void Refresh()
        {
            base.Refresh();

            // Canadian companies see the field labelled as HST; any other country sees a general
            // tax label.
            if (Company.Address.Country == RegionalStrings.COUNTRY_CANADA)
                taxLabel.Text = LabelStrings.Label_HSTPercent;
            else
                taxLabel.Text = LabelStrings.Label_TaxPercent;
            // A null company tax rate shows as 0.
            taxRate.Value = Convert.ToDecimal(Company.TaxRate ?? 0.0);

            // A null expiry defaults to 30 days; the clamp keeps the value inside the control's
            // range, because a NumericUpDown throws when Value is set outside Minimum..Maximum
            // (e.g. 400 becomes 365, -5 becomes 0).
            decimal days = Convert.ToDecimal(Company.DaysToExpiration ?? 30);
            if (days > 365)
                days = 365;
            if (days < 0)
                days = 0;
            expiresin.Value = days;

            deliveryChargesCheck.Checked = Company.Delivery;
            installChargesCheck.Checked = Company.Install;
            guaranteeChargesCheck.Checked = Company.Guarantee;
            laborChargesCheck.Checked = Company.Labor;

            deliveryTaxable.Checked = Company.DeliveryTaxStatus;
            installTaxable.Checked = Company.InstallTaxStatus;
            guaranteeTaxable.Checked = Company.GuaranteeTaxStatus;
            laborTaxable.Checked = Company.LaborTaxStatus;

            // The enum's numeric value is used as the list index; the combo holds six items, so a
            // value outside 0..5 would throw here.
            nameInQuoteCombo.SelectedIndex = Convert.ToInt32(Company.DescriptionOnQuote);
            // Set directly because SelectedIndexChanged does not fire when the index is already
            // the loaded one.
            DescriptionOnQuote = Company.DescriptionOnQuote;
            printCompanyNameCB.Checked = Company.CompanyNameOnQuote;

            salesPerson.Text = Company.SalesPerson;

            // Runs last so the enabled state and the forced-off taxable boxes match the charge
            // flags just loaded.
            SetState();
        }

        public void SetFocus()
        {
            salesPerson.Focus();
        }

        /// <summary>
        /// Keeps each taxable box usable only while its charge is on, and shows or hides the
        /// separate HST, GST and PST fields by country.
        /// </summary>
        void SetState()
        {
            deliveryTaxable.Enabled = deliveryChargesCheck.Checked;
            // Clearing the box fires its CheckedChanged handler, which also sets the matching
            // taxable property to false.
            if (!deliveryChargesCheck.Checked)
                deliveryTaxable.Checked = false;

            installTaxable.Enabled = installChargesCheck.Checked;
            if (!installChargesCheck.Checked)
                installTaxable.Checked = false;

            guaranteeTaxable.Enabled = guaranteeChargesCheck.Checked;
            if (!guaranteeChargesCheck.Checked)
                guaranteeTaxable.Checked = false;

            laborTaxable.Enabled = laborChargesCheck.Checked;
            if (!laborChargesCheck.Checked)
                laborTaxable.Checked = false;

            // In Canada each rate field is editable only while its own box is checked; taxRate
            // then serves as the HST rate.
            if (Company.Address.Country == RegionalStrings.COUNTRY_CANADA)
            {
                HSTCheckBox.Visible = true;
                PSTCheckBox.Visible = true;
                GSTCheckBox.Visible = true;
                GSTRate.Visible = true;
                PSTRate.Visible = true;
                taxRate.Visible = true;

                taxRate.Enabled = HSTCheckBox.Checked;
                GSTRate.Enabled = GSTCheckBox.Checked;
                PSTRate.Enabled = PSTCheckBox.Checked;
            }
            else
            {
                // Outside Canada the extra boxes and rates are hidden; taxRate's visibility is
                // left as it was and it stays enabled as the single tax field.
                HSTCheckBox.Visible = false;
                PSTCheckBox.Visible = false;
                GSTCheckBox.Visible = false;
                GSTRate.Visible = false;
                PSTRate.Visible = false;

                taxRate.Enabled = true;
            }
        }

        void OnTaxRateChanged(object sender, System.EventArgs e)
        {
            // The control keeps four decimal places; the decimal value is converted to double for
            // the property.
            TaxRate = Convert.ToDouble(taxRate.Value);
        }

        void OnExpiresChanged(object sender, System.EventArgs e)
        {
            // Cannot overflow a short, since the control's Maximum is 365.
            ExpiresIn = Convert.ToInt16(expiresin.Value);
        }

        private void OnDeliveryChargesChanged(object sender, EventArgs e)
        {
            DeliveryCharges = deliveryChargesCheck.Checked;
            // Re-evaluates the taxable box, which may uncheck it and clear DeliveryTaxable.
            SetState();
        }

        private void OnInstallChargesChanged(object sender, EventArgs e)
        {
            InstallationCharges = installChargesCheck.Checked;
            // Same rule as delivery: turning the charge off disables and clears installTaxable.
            SetState();
        }

        private void OnGuaranteeChargesChanged(object sender, EventArgs e)
        {
            GuaranteeCharges = guaranteeChargesCheck.Checked;
            // Same rule as delivery, applied to the guarantee taxable box.
            SetState();
        }

        private void OnLaborChargesChanged(object sender, EventArgs e)
        {
            LaborCharges = laborChargesCheck.Checked;
            // Same rule as delivery, applied to the labor taxable box.
            SetState();
        }

        void OnDeliveryTaxableChanged(object sender, EventArgs e)
        {
            DeliveryTaxable = deliveryTaxable.Checked;
        }

        void OnInstallTaxableChanged(object sender, System.EventArgs e)
        {
            InstallTaxable = installTaxable.Checked;
        }

        void OnGuaranteeTaxableChanged(object sender, System.EventArgs e)
        {
            GuaranteeTaxable = guaranteeTaxable.Checked;
        }

        void OnLaborTaxableChanged(object sender, System.EventArgs e)
        {
            LaborTaxable = laborTaxable.Checked;
        }

        void OnNametoUseChanged(object sender, System.EventArgs e)
        {
            // The selected position is cast straight to the enum, so the combo order defines the
            // meaning of each format.
            DescriptionOnQuote = (DescriptionFormat)nameInQuoteCombo.SelectedIndex;
        }

        void OnPrintCompanyChanged(object sender, System.EventArgs e)
        {
            PrintCompanyNameOnQuote = printCompanyNameCB.Checked;
        }

        void OnSalesPersonChanged(object sender, System.EventArgs e)
        {
            SalesPerson = salesPerson.Text;
        }

        /// <summary>
        /// The HST, GST and PST boxes record whether each rate is active and change which rate
        /// fields are enabled.
        /// </summary>
        void HSTCheckChanged(object sender, EventArgs e)
        {
            // Also drives whether taxRate is enabled in the Canadian layout.
            HSTRateActive = HSTCheckBox.Checked;
            SetState();
        }

        void GSTCheckChanged(object sender, EventArgs e)
        {
            // GSTRate is enabled only while this box is checked, and only in the Canadian layout.
            GSTRateActive = GSTCheckBox.Checked;
            SetState();
        }

        void PSTCheckChanged(object sender, EventArgs e)
        {
            // PSTRate is enabled only while this box is checked, and only in the Canadian layout.
            PSTRateActive = PSTCheckBox.Checked;
            SetState();
        }

        void OnGSTRateChanged(object sender, EventArgs e)
        {
            TheGSTRate = Convert.ToDouble(GSTRate.Value);
        }

        void OnPSTRateChanged(object sender, EventArgs e)
        {
            ThePSTRate = Convert.ToDouble(PSTRate.Value);
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, not from a finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProposalSetupPage3));
            this.label1 = new System.Windows.Forms.Label();
            this.salesPerson = new System.Windows.Forms.TextBox();
            this.taxLabel = new System.Windows.Forms.Label();
            this.taxRate = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.expiresin = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.printCompanyNameCB = new System.Windows.Forms.CheckBox();
            this.nameInQuoteCombo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.laborTaxable = new System.Windows.Forms.CheckBox();
            this.guaranteeTaxable = new System.Windows.Forms.CheckBox();
            this.installTaxable = new System.Windows.Forms.CheckBox();
            this.deliveryTaxable = new System.Windows.Forms.CheckBox();
            this.laborChargesCheck = new System.Windows.Forms.CheckBox();
            this.guaranteeChargesCheck = new System.Windows.Forms.CheckBox();
            this.installChargesCheck = new System.Windows.Forms.CheckBox();
            this.deliveryChargesCheck = new System.Windows.Forms.CheckBox();
            this.HSTCheckBox = new System.Windows.Forms.CheckBox();
            this.GSTCheckBox = new System.Windows.Forms.CheckBox();
            this.GSTRate = new System.Windows.Forms.NumericUpDown();
            this.PSTCheckBox = new System.Windows.Forms.CheckBox();
            this.PSTRate = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.taxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiresin)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GSTRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PSTRate)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // salesPerson
            // 
            resources.ApplyResources(this.salesPerson, "salesPerson");
            this.salesPerson.Name = "salesPerson";
            this.salesPerson.TextChanged += new System.EventHandler(this.OnSalesPersonChanged);
            // 
            // taxLabel
            // 
            resources.ApplyResources(this.taxLabel, "taxLabel");
            this.taxLabel.Name = "taxLabel";
            // 
            // taxRate
            // 
            this.taxRate.DecimalPlaces = 4;
            resources.ApplyResources(this.taxRate, "taxRate");
            this.taxRate.Name = "taxRate";
            this.taxRate.ValueChanged += new System.EventHandler(this.OnTaxRateChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // expiresin
            // 
            resources.ApplyResources(this.expiresin, "expiresin");
            this.expiresin.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.expiresin.Name = "expiresin";
            this.expiresin.ValueChanged += new System.EventHandler(this.OnExpiresChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.printCompanyNameCB);
            this.groupBox1.Controls.Add(this.nameInQuoteCombo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.laborTaxable);
            this.groupBox1.Controls.Add(this.guaranteeTaxable);
            this.groupBox1.Controls.Add(this.installTaxable);
            this.groupBox1.Controls.Add(this.deliveryTaxable);
            this.groupBox1.Controls.Add(this.laborChargesCheck);
            this.groupBox1.Controls.Add(this.guaranteeChargesCheck);
            this.groupBox1.Controls.Add(this.installChargesCheck);
            this.groupBox1.Controls.Add(this.deliveryChargesCheck);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // printCompanyNameCB
            // 
            resources.ApplyResources(this.printCompanyNameCB, "printCompanyNameCB");
            this.printCompanyNameCB.Name = "printCompanyNameCB";
            this.printCompanyNameCB.UseVisualStyleBackColor = true;
            this.printCompanyNameCB.CheckedChanged += new System.EventHandler(this.OnPrintCompanyChanged);
            // 
            // nameInQuoteCombo
            // 
            this.nameInQuoteCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nameInQuoteCombo.FormattingEnabled = true;
            this.nameInQuoteCombo.Items.AddRange(new object[] {
            resources.GetString("nameInQuoteCombo.Items"),
            resources.GetString("nameInQuoteCombo.Items1"),
            resources.GetString("nameInQuoteCombo.Items2"),
            resources.GetString("nameInQuoteCombo.Items3"),
            resources.GetString("nameInQuoteCombo.Items4"),
            resources.GetString("nameInQuoteCombo.Items5")});
            resources.ApplyResources(this.nameInQuoteCombo, "nameInQuoteCombo");
            this.nameInQuoteCombo.Name = "nameInQuoteCombo";
            this.nameInQuoteCombo.SelectedIndexChanged += new System.EventHandler(this.OnNametoUseChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // laborTaxable
            // 
            resources.ApplyResources(this.laborTaxable, "laborTaxable");
            this.laborTaxable.Name = "laborTaxable";
            this.laborTaxable.UseVisualStyleBackColor = true;
            this.laborTaxable.CheckedChanged += new System.EventHandler(this.OnLaborTaxableChanged);
            // 
            // guaranteeTaxable
            // 
            resources.ApplyResources(this.guaranteeTaxable, "guaranteeTaxable");
            this.guaranteeTaxable.Name = "guaranteeTaxable";
            this.guaranteeTaxable.UseVisualStyleBackColor = true;
            this.guaranteeTaxable.CheckedChanged += new System.EventHandler(this.OnGuaranteeTaxableChanged);
            // 
            // installTaxable
            // 
            resources.ApplyResources(this.installTaxable, "installTaxable");
            this.installTaxable.Name = "installTaxable";
            this.installTaxable.UseVisualStyleBackColor = true;
            this.installTaxable.CheckedChanged += new System.EventHandler(this.OnInstallTaxableChanged);
            // 
            // deliveryTaxable
            // 
            resources.ApplyResources(this.deliveryTaxable, "deliveryTaxable");
            this.deliveryTaxable.Name = "deliveryTaxable";
            this.deliveryTaxable.UseVisualStyleBackColor = true;
            this.deliveryTaxable.CheckedChanged += new System.EventHandler(this.OnDeliveryTaxableChanged);
            // 
            // laborChargesCheck
            // 
            resources.ApplyResources(this.laborChargesCheck, "laborChargesCheck");
            this.laborChargesCheck.Name = "laborChargesCheck";
            this.laborChargesCheck.UseVisualStyleBackColor = true;
            this.laborChargesCheck.CheckedChanged += new System.EventHandler(this.OnLaborChargesChanged);
            // 
            // guaranteeChargesCheck
            // 
            resources.ApplyResources(this.guaranteeChargesCheck, "guaranteeChargesCheck");
            this.guaranteeChargesCheck.Name = "guaranteeChargesCheck";
            this.guaranteeChargesCheck.UseVisualStyleBackColor = true;
            this.guaranteeChargesCheck.CheckedChanged += new System.EventHandler(this.OnGuaranteeChargesChanged);
            // 
            // installChargesCheck
            // 
            resources.ApplyResources(this.installChargesCheck, "installChargesCheck");
            this.installChargesCheck.Name = "installChargesCheck";
            this.installChargesCheck.UseVisualStyleBackColor = true;
            this.installChargesCheck.CheckedChanged += new System.EventHandler(this.OnInstallChargesChanged);
            // 
            // deliveryChargesCheck
            // 
            resources.ApplyResources(this.deliveryChargesCheck, "deliveryChargesCheck");
            this.deliveryChargesCheck.Name = "deliveryChargesCheck";
            this.deliveryChargesCheck.UseVisualStyleBackColor = true;
            this.deliveryChargesCheck.CheckedChanged += new System.EventHandler(this.OnDeliveryChargesChanged);
            // 
            // HSTCheckBox
            // 
            resources.ApplyResources(this.HSTCheckBox, "HSTCheckBox");
            this.HSTCheckBox.Name = "HSTCheckBox";
            this.HSTCheckBox.UseVisualStyleBackColor = true;
            this.HSTCheckBox.CheckedChanged += new System.EventHandler(this.HSTCheckChanged);
            // 
            // GSTCheckBox
            // 
            resources.ApplyResources(this.GSTCheckBox, "GSTCheckBox");
            this.GSTCheckBox.Name = "GSTCheckBox";
            this.GSTCheckBox.UseVisualStyleBackColor = true;
            this.GSTCheckBox.CheckedChanged += new System.EventHandler(this.GSTCheckChanged);
            // 
            // GSTRate
            // 
            this.GSTRate.DecimalPlaces = 4;
            resources.ApplyResources(this.GSTRate, "GSTRate");
            this.GSTRate.Name = "GSTRate";
            this.GSTRate.ValueChanged += new System.EventHandler(this.OnGSTRateChanged);
            // 
            // PSTCheckBox
            // 
            resources.ApplyResources(this.PSTCheckBox, "PSTCheckBox");
            this.PSTCheckBox.Name = "PSTCheckBox";
            this.PSTCheckBox.UseVisualStyleBackColor = true;
            this.PSTCheckBox.CheckedChanged += new System.EventHandler(this.PSTCheckChanged);
            // 
            // PSTRate
            // 
            this.PSTRate.DecimalPlaces = 4;
            resources.ApplyResources(this.PSTRate, "PSTRate");
            this.PSTRate.Name = "PSTRate";
            this.PSTRate.ValueChanged += new System.EventHandler(this.OnPSTRateChanged);
            // 
            // ProposalSetupPage3
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PSTRate);
            this.Controls.Add(this.PSTCheckBox);
            this.Controls.Add(this.GSTRate);
            this.Controls.Add(this.GSTCheckBox);
            this.Controls.Add(this.HSTCheckBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.expiresin);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.taxRate);
            this.Controls.Add(this.taxLabel);
            this.Controls.Add(this.salesPerson);
            this.Controls.Add(this.label1);
            this.Name = "ProposalSetupPage3";
            ((System.ComponentModel.ISupportInitialize)(this.taxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiresin)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GSTRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PSTRate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Page for the default quote template, the presentation template list and company notes;
    /// Company must be set before Refresh.
    /// </summary>
    public class ProposalSetupPage4 : System.Windows.Forms.UserControl
    {
        public ICompany Company { get; set; }

        public string DefaultReportTemplate { get; set; }

        public string Notes { get; set; }

        private IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox quoteTemplateList;
        private System.Windows.Forms.Label label2;
        private PickerControl defaultTemplatePicker;
        private System.Windows.Forms.TextBox notes;
        private System.Windows.Forms.Label label3;

        public ProposalSetupPage4()
            : base()
        {
            InitializeComponent();
        }

        public override void Refresh()
        {
            base.Refresh();
            // The presentation template list comes from application Settings rather than from
            // Company.
            defaultTemplatePicker.Text = Settings.DefaultTemplates;
            // Cleared first so repeated Refresh calls do not duplicate the report names.
            quoteTemplateList.Items.Clear();
            // The service is disposed when the block ends, so it lives only for this one lookup.
            using (IReportService repository = ServiceLocator.Current.Get<IReportService>())
            {
                IServiceResult<List<IReportPackage>> reports = repository.GetQuoteReportList();
                // If the lookup fails, the list stays empty and no error is shown.
                if (reports.Success)
                {
                    foreach (IReportPackage reportPackage in reports.Result)
                    {
                        quoteTemplateList.Items.Add(reportPackage.Name);
                    }
                }
            }
            // The list is a DropDownList, so setting Text selects the item with that name; this
            // relies on the company's template being among the loaded reports.
            quoteTemplateList.Text = Company.DefaultReportTemplate;
            notes.Text = Company.Note;
        }

        public void SetFocus()
        {
            quoteTemplateList.Focus();
        }

        void OnDefaultTemplateChanged(object sender, System.EventArgs e)
        {
            DefaultReportTemplate = quoteTemplateList.Text;
        }

        void OnPresentationTemplateSelect(object sender, System.EventArgs e)
        {
            // The dialog starts from the current picker text; only an OK result changes anything.
            Nordetro.PROLandscape.Forms.PresentationTemplates form = new Nordetro.PROLandscape.Forms.PresentationTemplates();
            form.PresentationList = defaultTemplatePicker.Text;
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The new list is written to Settings at once, not held in a property for a later
                // save.
                Settings.DefaultTemplates = form.PresentationList;
                defaultTemplatePicker.Text = form.PresentationList;
            }
        }

        void OnNotesChanged(object sender, System.EventArgs e)
        {
            // Notes follows every keystroke and is also set when Refresh loads Company.Note.
            Notes = notes.Text;
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, not from a finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProposalSetupPage4));
            this.label1 = new System.Windows.Forms.Label();
            this.quoteTemplateList = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.defaultTemplatePicker = new Nordetro.PROLandscape.UserControls.PickerControl();
            this.notes = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // quoteTemplateList
            // 
            this.quoteTemplateList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quoteTemplateList.FormattingEnabled = true;
            resources.ApplyResources(this.quoteTemplateList, "quoteTemplateList");
            this.quoteTemplateList.Name = "quoteTemplateList";
            this.quoteTemplateList.SelectedIndexChanged += new System.EventHandler(this.OnDefaultTemplateChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // defaultTemplatePicker
            // 
            this.defaultTemplatePicker.BackColor = System.Drawing.SystemColors.Window;
            this.defaultTemplatePicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.defaultTemplatePicker, "defaultTemplatePicker");
            this.defaultTemplatePicker.Name = "defaultTemplatePicker";
            this.defaultTemplatePicker.SelectContent += new Nordetro.PROLandscape.UserControls.PickerSelectHandler(this.OnPresentationTemplateSelect);
            // 
            // notes
            // 
            resources.ApplyResources(this.notes, "notes");
            this.notes.Name = "notes";
            this.notes.TextChanged += new System.EventHandler(this.OnNotesChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // ProposalSetupPage4
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.defaultTemplatePicker);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.quoteTemplateList);
            this.Controls.Add(this.label1);
            this.Name = "ProposalSetupPage4";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
