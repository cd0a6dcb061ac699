/*
 * Shows a dialog that compares a saved quote's detail lines with a quote rebuilt from a
 * greenhouse's items, so the user can see which prices changed and which items are new. On load,
 * every existing detail is cloned into ModifiedDetails. Each detail with a price id is also paired
 * with its current price record as a RefreshDetail. BuildGreenhouse then runs the proposal engine
 * over the greenhouse items, and grid rows are matched to the rebuilt details by price id. Changed
 * fields are tinted yellow, and rebuilt lines with no match are appended tinted blue. OK copies
 * each row's check box back into QuoteDetails by row index.
 */
namespace Nordetro.PROLandscape.Forms
{
    using Nordetro.PROLandscape.DataLayer.Services;
    using Nordetro.PROLandscape.DataLayer.Services.Models;
    using Nordetro.PROLandscape.Exceptions;
    using Nordetro.PROLandscape.Models;
    using Nordetro.PROLandscape.Repositories;
    using Nordetro.PROLandscape.Repositories.Models;
    using Nordetro.PROLandscape.Utilities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class RefreshGreenhouse : Form
    {
        private IContainer components;
        private DataGridView _quoteDetailGrid;
        private Label label1;
        private Button _okButton;
        private Button _cancelButton;
        /// <summary>
        /// The grid columns are added in declaration order, so OnLoad and OnOK address them by cell
        /// index: 0 row number, 1 check box, 2 name, 3 size, 4 to 11 charges and hours, 12 filler.
        /// </summary>
        private DataGridViewTextBoxColumn RowNumber;
        private DataGridViewCheckBoxColumn UseRow;
        private DataGridViewTextBoxColumn CommonName;
        private DataGridViewTextBoxColumn SizeOrUnit;
        private DataGridViewTextBoxColumn Cost;
        private DataGridViewTextBoxColumn ListPrice;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn Delivery;
        private DataGridViewTextBoxColumn Inatall;
        private DataGridViewTextBoxColumn Guarantee;
        private DataGridViewTextBoxColumn Hours;
        private DataGridViewTextBoxColumn Labor;
        private DataGridViewTextBoxColumn Filler;

        /// <summary>
        /// The quote being refreshed; it must be set before the form loads, because OnLoad and
        /// BuildGreenhouse read it and a null value throws there.
        /// </summary>
        public IQuote _quote { get; set; }
        /// <summary>
        /// Comparison entries: first one per existing detail that has a price id, then one per
        /// rebuilt line that matched none of them.
        /// </summary>
        public List<RefreshDetail> QuoteDetails { get; set; }
        /// <summary>
        /// Clones of every existing detail, including unpriced ones, followed by the rebuilt
        /// details added as new lines.
        /// </summary>
        public List<IQuoteDetail> ModifiedDetails { get; set; }

        /// <summary>
        /// Selects which greenhouse's items BuildGreenhouse loads; it must also be set before the
        /// form loads.
        /// </summary>
        public int greenhouseId { get; set; }

        /// <summary>
        /// Both lists start empty and are filled only by OnLoad.
        /// </summary>
        public RefreshGreenhouse()
        {
            this.InitializeComponent();

            this.QuoteDetails  = new List<RefreshDetail>();
            this.ModifiedDetails = new List<IQuoteDetail>();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // One product service serves every price, product and subcategory lookup in this loop,
            // and is disposed when the loop ends.
            using (IProductService service = ServiceLocator.Current.Get<IProductService>())
            {
                foreach (IQuoteDetail detail in _quote.Details)
                {
                    // Cloning happens before the price check, so details without a price id still
                    // reach ModifiedDetails but get no comparison entry or grid row.
                    this.ModifiedDetails.Add(detail.Clone());

                    IPrice price = null;
                    IProduct product = null;
                    if (detail.PriceId != null)
                    {
                        price = ServiceHandler.Process(service.GetPrice(detail.PriceId.Value));
                        product = ServiceHandler.Process(service.GetProduct(price.ObjectId));
                        var subcategory = ServiceHandler.Process(service.GetSubcategory(product.SubcategoryId));
                        var quoteDetail = new RefreshDetail();

                        // Each pair holds the value stored on the quote in the plain property and
                        // the current price record's value in the Original property, with nulls
                        // becoming 0. For example, a stored Cost of 12.50 with a null price.Cost
                        // gives OriginalCost 0, and the cost cell is later tinted yellow.
                        quoteDetail.PriceID = detail.PriceId ?? 0;
                        quoteDetail.RowNumber = detail.RowNumber;
                        quoteDetail.CommonName = product.CommonName;
                        quoteDetail.SizeOrUnit = price.SizeOrUnit;
                        quoteDetail.Cost = detail.Cost;
                        quoteDetail.OriginalCost = price.Cost ?? 0;
                        quoteDetail.ListPrice = detail.ListPrice;
                        quoteDetail.OriginalListPrice = price.ListPrice ?? 0;
                        quoteDetail.Discount = detail.ItemDiscount ?? 0;
                        quoteDetail.OriginialDiscount = price.Discount ?? 0;
                        quoteDetail.DeliveryCharge = detail.DeliveryCharge;
                        quoteDetail.OriginalDeliveryCharge = (price.DeliveryCharge ?? 0);
                        quoteDetail.InstallationCharge = detail.InstallCharge;
                        quoteDetail.OriginalInstallationCharge = (price.InstallationCharge ?? 0);
                        quoteDetail.GuaranteeCharge = detail.GuaranteeCharge;
                        quoteDetail.OriginalGuaranteeCharge = (price.GuaranteeCharge ?? 0);
                        quoteDetail.Hours = detail.Hours ?? 0;
                        quoteDetail.OriginalHours = price.LaborHours ?? 0;
                        quoteDetail.LaborCharge = detail.FlatRate ?? 0;
                        quoteDetail.OriginalLaborCharge = price.LaborCharge ?? 0;
                        quoteDetail.Active = true;
                        this.QuoteDetails.Add(quoteDetail);
                    }
                }
            }

            // The rebuilt quote is created once, after all comparison entries exist, because both
            // loops below search its details.
            IQuote greenhouse = this.BuildGreenhouse();
            foreach (RefreshDetail detail in this.QuoteDetails)
            {
                IQuoteDetail quoteDetail = null;
                // A linear search in which the first rebuilt detail with the same price id wins.
                foreach (IQuoteDetail test in greenhouse.Details)
                {
                    if (test.PriceId == detail.PriceID)
                    {
                        quoteDetail = test;
                        break;
                    }
                }

                // An entry whose price id is not in the rebuilt quote gets no grid row but stays
                // in QuoteDetails.
                if (quoteDetail != null)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(this._quoteDetailGrid);
                    row.Cells[0].Value = detail.RowNumber;
                    row.Cells[1].Value = detail.Active;
                    row.Cells[2].Value = detail.CommonName;
                    row.Cells[3].Value = detail.SizeOrUnit;
                    // The displayed values come from the matched rebuilt detail. Cell 10 shows its
                    // Hours rather than an Original field.
                    row.Cells[4].Value = quoteDetail != null ? quoteDetail.OriginalCost : detail.OriginalCost;
                    row.Cells[5].Value = quoteDetail != null ? quoteDetail.OriginalListPrice : detail.OriginalListPrice;
                    row.Cells[6].Value = quoteDetail != null ? quoteDetail.ItemDiscount : detail.OriginialDiscount;
                    row.Cells[7].Value = quoteDetail != null ? quoteDetail.OriginalDeliveryCharge : detail.OriginalDeliveryCharge;
                    row.Cells[8].Value = quoteDetail != null ? quoteDetail.OriginalInstallCharge : detail.OriginalInstallationCharge;
                    row.Cells[9].Value = quoteDetail != null ? quoteDetail.OriginalGuaranteeCharge : detail.OriginalGuaranteeCharge;
                    row.Cells[10].Value = quoteDetail != null ? quoteDetail.Hours : detail.OriginalHours;
                    row.Cells[11].Value = quoteDetail != null ? quoteDetail.OriginalLaborCharge : detail.OriginalLaborCharge;

                    // Yellow marks fields where the quote's stored value differs from the current
                    // price record. The test uses the RefreshDetail pair, not the rebuilt value
                    // shown in the cell.
                    if (detail.OriginalCost != detail.Cost)
                        row.Cells[4].Style.BackColor = Color.FromArgb(255, 255, 128);

                    if (detail.OriginalListPrice != detail.ListPrice)
                        row.Cells[5].Style.BackColor = Color.FromArgb(255, 255, 128);

                    if (detail.OriginialDiscount != detail.Discount)
                        row.Cells[6].Style.BackColor = Color.FromArgb(255, 255, 128);

                    if (detail.OriginalDeliveryCharge != detail.DeliveryCharge)
                        row.Cells[7].Style.BackColor = Color.FromArgb(255, 255, 128);

                    if (detail.OriginalInstallationCharge != detail.InstallationCharge)
                        row.Cells[8].Style.BackColor = Color.FromArgb(255, 255, 128);

                    if (detail.OriginalGuaranteeCharge != detail.GuaranteeCharge)
                        row.Cells[9].Style.BackColor = Color.FromArgb(255, 255, 128);

                    if (detail.OriginalHours != detail.Hours)
                        row.Cells[10].Style.BackColor = Color.FromArgb(255, 255, 128);

                    if (detail.OriginalLaborCharge != detail.LaborCharge)
                        row.Cells[11].Style.BackColor = Color.FromArgb(255, 255, 128);

                    this._quoteDetailGrid.Rows.Add(row);
                }
            }

            // Check for any new items that might have been added
            foreach (IQuoteDetail detail in greenhouse.Details)
            {
                RefreshDetail quoteDetail = null;
                // A rebuilt detail with a null PriceId never equals the integer PriceID, so it is
                // always treated as new.
                foreach (RefreshDetail test in this.QuoteDetails)
                {
                    if (detail.PriceId == test.PriceID)
                    {
                        quoteDetail = test;
                        break;
                    }
                }

                if (quoteDetail == null)
                {
                    IProduct product = null;

                    quoteDetail = new RefreshDetail();
                    // The product name is looked up only when ObjectId is set; otherwise the
                    // detail's Description is shown.
                    if (detail.ObjectId != null)
                    {
                        using (IProductService service = ServiceLocator.Current.Get<IProductService>())
                        {
                            product = ServiceHandler.Process(service.GetProduct(detail.ObjectId.Value));
                        }
                    }

                    // The row number is the grid row count before this row is added. With 5 rows
                    // shown, the new item gets 5, and cell 0 below reads the same count.
                    quoteDetail.RowNumber = this._quoteDetailGrid.Rows.Count;
                    quoteDetail.Active = true;
                    quoteDetail.CommonName = product == null ? detail.Description : product.CommonName;
                    quoteDetail.SizeOrUnit = detail.SizeOrUnit;
                    // For new items, only the Original values are filled, taken from the rebuilt
                    // detail itself. The yellow checks are not applied to these rows.
                    quoteDetail.OriginalCost = detail.OriginalCost ?? 0;
                    quoteDetail.OriginalListPrice = detail.OriginalListPrice ?? 0;
                    quoteDetail.OriginialDiscount = detail.ItemDiscount ?? 0;
                    quoteDetail.OriginalDeliveryCharge = detail.OriginalDeliveryCharge ?? 0;
                    quoteDetail.OriginalInstallationCharge = detail.OriginalInstallCharge ?? 0;
                    quoteDetail.OriginalGuaranteeCharge = detail.OriginalGuaranteeCharge ?? 0;
                    quoteDetail.OriginalHours = detail.Hours ?? 0;
                    quoteDetail.OriginalLaborCharge = detail.OriginalLaborCharge ?? 0;

                    // The rebuilt detail itself, not a clone, is attached to the refreshed quote's
                    // id and row number before it joins ModifiedDetails.
                    detail.QuoteId = this._quote.QuoteId;
                    detail.RowNumber = quoteDetail.RowNumber;

                    this.ModifiedDetails.Add(detail);
                    this.QuoteDetails.Add(quoteDetail);

                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(this._quoteDetailGrid);
                    row.Cells[0].Value = this._quoteDetailGrid.Rows.Count;
                    row.Cells[1].Value = quoteDetail.Active;
                    row.Cells[2].Value = quoteDetail.CommonName;
                    row.Cells[3].Value = quoteDetail.SizeOrUnit;
                    row.Cells[4].Value = quoteDetail.OriginalCost;
                    row.Cells[5].Value = quoteDetail.OriginalListPrice;
                    row.Cells[6].Value = quoteDetail.OriginialDiscount;
                    row.Cells[7].Value = quoteDetail.OriginalDeliveryCharge;
                    row.Cells[8].Value = quoteDetail.OriginalInstallationCharge;
                    row.Cells[9].Value = quoteDetail.OriginalGuaranteeCharge;
                    row.Cells[10].Value = quoteDetail.OriginalHours;
                    row.Cells[11].Value = quoteDetail.OriginalLaborCharge;
                    // The blue tint covers cells 0 to 11; the filler cell keeps the grid's default
                    // style.
                    for (int i = 0; i < 12; i++)
                    {
                        row.Cells[i].Style.BackColor = Color.FromArgb(173, 198, 243);
                    }
                    this._quoteDetailGrid.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Rebuilds a quote in memory from the greenhouse items. Header fields are copied from
        /// _quote, each item becomes a detail, and the result is whatever ProposalEngine leaves in
        /// its quote property.
        /// </summary>
        private IQuote BuildGreenhouse()
        {
            var definition = new ProposalPackage();

            definition.GreenhouseId = this.greenhouseId;
            definition.QuoteNumber = this._quote.QuoteNumber;
            definition.Comments = this._quote.Comments;
            definition.Company = this._quote.Company;
            definition.CoverPageTitle = this._quote.CoverPageTitle;
            definition.Customer = this._quote.Customer;
            definition.Deposit = this._quote.Deposit ?? 0;
            // A missing expiration or quote date falls back to the current time, and a missing
            // deposit or tax rate falls back to 0.
            definition.ExpirationDate = this._quote.ExpirationDate ?? DateTime.Now;
            definition.IncludeLayers = new List<string>();
            definition.JobDescription = this._quote.JobDescription;
            definition.Note = this._quote.Note;
            definition.PONumber = this._quote.PONumber;
            definition.ProjectName = this._quote.ProjectName;
            definition.ProjectThumbnail = this._quote.ProjectThumbnail;
            definition.ProposalTitle = this._quote.ProposalTitle;
            definition.QuoteDate = this._quote.QuoteDate ?? DateTime.Now;
            definition.QuoteName = this._quote.QuoteName;
            definition.QuoteNumber = this._quote.QuoteNumber;
            definition.ReportTemplate = this._quote.ReportTemplate;
            definition.TaxRate = this._quote.TaxRate ?? 0;
            definition.Terms = this._quote.Terms;
            definition.UseProject = true;
            definition.Version = this._quote.VersionNumber;

            using (IGreenhouseService service = ServiceLocator.Current.Get<IGreenhouseService>())
            {
                // The greenhouse service is disposed right after the items are read; the engine
                // runs outside the using block.
                List<IGreenhouseItem> items = ServiceHandler.Process(service.GetGreenhouseItems(definition.GreenhouseId));
                foreach (IGreenhouseItem item in items)
                {
                    // Every distinct layer used by a greenhouse item is included once, in order of
                    // first appearance, and every item becomes a detail line.
                    if (!definition.IncludeLayers.Contains(item.Layer))
                    {
                        definition.IncludeLayers.Add(item.Layer);
                    }

                    definition.Details.Add(item);
                }
            }

            // DoCreate is cleared before CreateProposal, and the engine's quote is read only after
            // that call returns.
            ProposalEngine engine = new ProposalEngine();
            engine.DoCreate = false;
            engine.CreateProposal(definition);
            return engine.quote;
        }

        /// <summary>
        /// Copies the check box of grid row N into QuoteDetails[N], then closes with OK. A null
        /// cell value converts to false.
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            for (int index = 0; index < this._quoteDetailGrid.Rows.Count; index++)
            {
                this.QuoteDetails[index].Active = Convert.ToBoolean(this._quoteDetailGrid.Rows[index].Cells[1].Value);
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Disposes the designer's component container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the read-only grid with thirteen columns and a fixed tool window. It wires the OK
        /// button to OnOK and Load to OnLoad. The cancel button closes the dialog with Cancel and
        /// never touches QuoteDetails.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RefreshGreenhouse));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this._quoteDetailGrid = new DataGridView();
            this.RowNumber = new DataGridViewTextBoxColumn();
            this.UseRow = new DataGridViewCheckBoxColumn();
            this.CommonName = new DataGridViewTextBoxColumn();
            this.SizeOrUnit = new DataGridViewTextBoxColumn();
            this.Cost = new DataGridViewTextBoxColumn();
            this.ListPrice = new DataGridViewTextBoxColumn();
            this.Discount = new DataGridViewTextBoxColumn();
            this.Delivery = new DataGridViewTextBoxColumn();
            this.Inatall = new DataGridViewTextBoxColumn();
            this.Guarantee = new DataGridViewTextBoxColumn();
            this.Hours = new DataGridViewTextBoxColumn();
            this.Labor = new DataGridViewTextBoxColumn();
            this.Filler = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this._okButton = new Button();
            this._cancelButton = new Button();
            ((ISupportInitialize)(this._quoteDetailGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // _quoteDetailGrid
            // 
            resources.ApplyResources(this._quoteDetailGrid, "_quoteDetailGrid");
            this._quoteDetailGrid.AllowUserToAddRows = false;
            this._quoteDetailGrid.AllowUserToDeleteRows = false;
            this._quoteDetailGrid.AllowUserToResizeColumns = false;
            this._quoteDetailGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(208, 222, 194);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            this._quoteDetailGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this._quoteDetailGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(83, 125, 87);
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this._quoteDetailGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this._quoteDetailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._quoteDetailGrid.Columns.AddRange(new DataGridViewColumn[] { this.RowNumber, this.UseRow, this.CommonName, this.SizeOrUnit, this.Cost, this.ListPrice, this.Discount, this.Delivery, this.Inatall, this.Guarantee, this.Hours, this.Labor, this.Filler });
            this._quoteDetailGrid.EnableHeadersVisualStyles = false;
            this._quoteDetailGrid.Name = "_quoteDetailGrid";
            this._quoteDetailGrid.ReadOnly = true;
            this._quoteDetailGrid.RowHeadersVisible = false;
            this._quoteDetailGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // RowNumber
            // 
            resources.ApplyResources(this.RowNumber, "RowNumber");
            this.RowNumber.Name = "RowNumber";
            this.RowNumber.ReadOnly = true;
            // 
            // UseRow
            // 
            resources.ApplyResources(this.UseRow, "UseRow");
            this.UseRow.Name = "UseRow";
            this.UseRow.ReadOnly = true;
            // 
            // CommonName
            // 
            resources.ApplyResources(this.CommonName, "CommonName");
            this.CommonName.Name = "CommonName";
            this.CommonName.ReadOnly = true;
            // 
            // SizeOrUnit
            // 
            resources.ApplyResources(this.SizeOrUnit, "SizeOrUnit");
            this.SizeOrUnit.Name = "SizeOrUnit";
            this.SizeOrUnit.ReadOnly = true;
            // 
            // Cost
            // 
            resources.ApplyResources(this.Cost, "Cost");
            this.Cost.Name = "Cost";
            this.Cost.ReadOnly = true;
            // 
            // ListPrice
            // 
            resources.ApplyResources(this.ListPrice, "ListPrice");
            this.ListPrice.Name = "ListPrice";
            this.ListPrice.ReadOnly = true;
            // 
            // Discount
            // 
            resources.ApplyResources(this.Discount, "Discount");
            this.Discount.Name = "Discount";
            this.Discount.ReadOnly = true;
            // 
            // Delivery
            // 
            resources.ApplyResources(this.Delivery, "Delivery");
            this.Delivery.Name = "Delivery";
            this.Delivery.ReadOnly = true;
            // 
            // Inatall
            // 
            resources.ApplyResources(this.Inatall, "Inatall");
            this.Inatall.Name = "Inatall";
            this.Inatall.ReadOnly = true;
            // 
            // Guarantee
            // 
            resources.ApplyResources(this.Guarantee, "Guarantee");
            this.Guarantee.Name = "Guarantee";
            this.Guarantee.ReadOnly = true;
            // 
            // Hours
            // 
            resources.ApplyResources(this.Hours, "Hours");
            this.Hours.Name = "Hours";
            this.Hours.ReadOnly = true;
            // 
            // Labor
            // 
            resources.ApplyResources(this.Labor, "Labor");
            this.Labor.Name = "Labor";
            this.Labor.ReadOnly = true;
            // 
            // Filler
            // 
            resources.ApplyResources(this.Filler, "Filler");
            this.Filler.Name = "Filler";
            this.Filler.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _okButton
            // 
            resources.ApplyResources(this._okButton, "_okButton");
            this._okButton.Name = "_okButton";
            this._okButton.UseVisualStyleBackColor = true;
            this._okButton.Click += OnOK;
            // 
            // _cancelButton
            // 
            resources.ApplyResources(this._cancelButton, "_cancelButton");
            this._cancelButton.DialogResult = DialogResult.Cancel;
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.UseVisualStyleBackColor = true;
            // 
            // RefreshGreenhouse
            // 
            this.AcceptButton = this._okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._quoteDetailGrid);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "RefreshGreenhouse";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += OnLoad;
            ((ISupportInitialize)(this._quoteDetailGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
