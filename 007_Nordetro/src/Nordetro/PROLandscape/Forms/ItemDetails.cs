/*
 * Shows a modal editor for one line of a quote at a time, chosen by rowNumber in quote.Details,
 * and lets the user step to the neighbouring lines. Each control's change handler writes its value
 * straight into the current detail, and the priced fields then call SetButtonStates, which
 * re-reads the detail to enable the matching inputs and refresh the computed totals. LoadItem
 * fills the controls from the detail, and because setting a control raises those same handlers,
 * loading can push the displayed values back into the detail. The caller must set quote and
 * rowNumber before the form loads, and OK, Previous and Next all refuse to proceed while the
 * description is blank.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Properties;

namespace Nordetro.PROLandscape.Forms
{
	public class ItemDetails : Form
    {
        #region Controls
        private IContainer components;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox sizeTB;
        private Label label4;
        private TextBox skuTB;
        private Label label3;
        private Label label2;
        private TextBox classificationTB;
        private TextBox descriptionTB;
        private TextBox layerTB;
        private Label label5;
        private GroupBox groupBox2;
        private CheckBox deliveryTaxableCB;
        private NumericUpDown deliveryNB;
        private Label label6;
        private NumericUpDown hoursNB;
        private Label label13;
        private RadioButton listPriceRB;
        private RadioButton hourlyRateRB;
        private NumericUpDown hourlyRateNB;
        private Label label12;
        private NumericUpDown costPlusNB;
        private RadioButton costPlusRB;
        private RadioButton flatRateRB;
        private NumericUpDown flatRateNB;
        private Label label11;
        private NumericUpDown costNB;
        private Label label10;
        private CheckBox laborTaxableCB;
        private Label label9;
        private CheckBox installTaxableCB;
        private NumericUpDown installNB;
        private Label label8;
        private CheckBox guaranteeTaxableCB;
        private NumericUpDown guaranteeNB;
        private Label label7;
        private GroupBox groupBox3;
        private CheckBox materialTaxableCB;
        private NumericUpDown listPriceEachNB;
        private Label label14;
        private NumericUpDown discountNB;
        private Label label15;
        private Button nextBtn;
        private Button previousBtn;
        private Label label19;
        private Label label18;
        private Label label17;
        private NumericUpDown quantityNB;
        private Label label16;
        private Button okBtn;
        private Button cancelBtn;
        private Label totalChargesValue;
        private Label netChargesValue;
        private Label netPriceValue;
        private Label laborValue;
        private Panel panel1;
        #endregion

        #region Properties
        /// <summary>
        /// The quote whose Details list is edited in place. It must be set before the form is
        /// shown, because OnLoad indexes it straight away.
        /// </summary>
        public IQuote quote { get; set; }
        /// <summary>
        /// Zero-based index into quote.Details of the line being shown. Navigation keeps it between
        /// 0 and Count - 1, but the caller's starting value is not checked, and an out-of-range
        /// index throws in LoadItem.
        /// </summary>
        public int rowNumber { get; set; }
        #endregion

        #region Constructor

        public ItemDetails()
        {
            InitializeComponent();

            // This runs after InitializeComponent so that it overrides the designer's bounds.
            // SetButtonStates assigns a computed ListPrice to this box, and NumericUpDown throws
            // ArgumentOutOfRangeException for a Value outside Minimum..Maximum.
            listPriceEachNB.Minimum = Decimal.MinValue;
            listPriceEachNB.Maximum = Decimal.MaxValue;
        }
        #endregion

        #region Event Procedures
        #region Form/Control
        /// <summary>
        /// Load runs after the caller has set quote and rowNumber, so this is the first point where
        /// the detail can be read. Any failure, such as an index outside Details or a value outside
        /// a control's range, is passed to ServiceHandler.DisplayException instead of escaping the
        /// form.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            try
            {
                LoadItem();
            }
            catch (Exception exception)
            {
                ServiceHandler.DisplayException(exception);
            }
        }
        #endregion

        #region Navigation
        /// <summary>
        /// Blocks leaving a line whose description is blank, because OnDescriptionChanged ignores
        /// blank text and the detail would keep its old description. At row 0 nothing happens, and
        /// SetButtonStates already disables the button there.
        /// </summary>
        private void OnPrevious(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(descriptionTB.Text))
            {
                MessageBox.Show(ErrorStrings.Error_BlankDescription, ErrorStrings.Title_PROLandscape,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            if (rowNumber > 0)
            {
                rowNumber--;
                LoadItem();
            }
        }

        /// <summary>
        /// Uses the same guard as OnPrevious. With 5 details the last index is 4, so at row 4 the
        /// index stays where it is.
        /// </summary>
        private void OnNext(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(descriptionTB.Text))
            {
                MessageBox.Show(ErrorStrings.Error_BlankDescription, ErrorStrings.Title_PROLandscape,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            if (rowNumber < quote.Details.Count - 1)
            {
                rowNumber++;
                LoadItem();
            }
        }
        #endregion

        #region Changed Events
        /// <summary>
        /// Shared by all four radio buttons. Picking one option raises CheckedChanged on both
        /// buttons of its pair, so each branch maps its own button's state to the method it stands
        /// for, and the two events agree. costPlusRB and listPriceRB sit in panel1, apart from the
        /// labor pair in groupBox2, so the two choices switch independently. SetButtonStates sets
        /// Checked again, which may re-enter this handler, but by then the values already match the
        /// detail.
        /// </summary>
        private void OnCheckChanged(object sender, EventArgs e)
        {
            var detail = quote.Details[rowNumber];

            if (((RadioButton) sender).Name == "costPlusRB")
            {
                detail.CostMethod = ((RadioButton) sender).Checked
                    ? CostMethod.COST_PLUS
                    : CostMethod.LIST_PRICE;
            }

            if (((RadioButton)sender).Name == "listPriceRB")
            {
                detail.CostMethod = ((RadioButton)sender).Checked
                    ? CostMethod.LIST_PRICE
                    : CostMethod.COST_PLUS;
            }

            if (((RadioButton)sender).Name == "flatRateRB")
            {
                detail.LaborType = ((RadioButton)sender).Checked
                    ? LaborType.FLAT_RATE
                    : LaborType.HOURLY_RATE;
            }

            if (((RadioButton)sender).Name == "hourlyRateRB")
            {
                detail.LaborType = ((RadioButton)sender).Checked
                    ? LaborType.HOURLY_RATE
                    : LaborType.FLAT_RATE;
            }

            SetButtonStates(detail);
        }

        /// <summary>
        /// Blank text is not stored, so a cleared box leaves the detail's last description in
        /// place. The navigation and OK handlers catch that case.
        /// </summary>
        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(descriptionTB.Text))
            {
                quote.Details[rowNumber].Description = descriptionTB.Text;
            }
        }

        private void OnClassificationChanged(object sender, EventArgs e)
        {
            quote.Details[rowNumber].Classification = classificationTB.Text;
        }

        private void OnSKUChanged(object sender, EventArgs e)
        {
            quote.Details[rowNumber].SKU = skuTB.Text;
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            quote.Details[rowNumber].SizeOrUnit = sizeTB.Text;
        }

        private void OnLayerChanged(object sender, EventArgs e)
        {
            quote.Details[rowNumber].Layer = layerTB.Text;
        }

        /// <summary>
        /// Stores the user's figure as OriginalDeliveryCharge, while LoadItem shows DeliveryCharge.
        /// These are separate fields of the detail, and the totals are then redrawn from the
        /// detail.
        /// </summary>
        private void OnDeliveryChanged(object sender, EventArgs e)
        {
            var item = quote.Details[rowNumber];
            item.OriginalDeliveryCharge = deliveryNB.Value;
            SetButtonStates(item);
        }

        private void OnDeliveryTaxableChanged(object sender, EventArgs e)
        {
            quote.Details[rowNumber].DeliveryTaxStatus = deliveryTaxableCB.Checked;
        }

        private void OnGuaranteeChanged(object sender, EventArgs e)
        {
            var item = quote.Details[rowNumber];
            item.OriginalGuaranteeCharge = guaranteeNB.Value;
            SetButtonStates(item);
        }

        private void OnGuaranteeTaxableChanged(object sender, EventArgs e)
        {
            quote.Details[rowNumber].GuaranteeTaxStatus = guaranteeTaxableCB.Checked;
        }

        private void OnInstallChanged(object sender, EventArgs e)
        {
            quote.Details[rowNumber].OriginalInstallCharge = installNB.Value;
            SetButtonStates(quote.Details[rowNumber]);
        }

        private void OnInstallTaxableChanged(object sender, EventArgs e)
        {
            quote.Details[rowNumber].InstallTaxStatus = installTaxableCB.Checked;
        }

        private void OnFlatRateChanged(object sender, EventArgs e)
        {
            var item = quote.Details[rowNumber];
            item.FlatRate = flatRateNB.Value;
            SetButtonStates(item);
        }

        private void OnHourlyRateChanged(object sender, EventArgs e)
        {
            var item = quote.Details[rowNumber];
            item.HourlyRate = hourlyRateNB.Value;
            SetButtonStates(item);
        }

        /// <summary>
        /// Hours, Multiplier, ItemDiscount and Quantity are double on the detail, so these handlers
        /// convert from the control's decimal.
        /// </summary>
        private void OnHoursChanged(object sender, EventArgs e)
        {
            var item = quote.Details[rowNumber];
            item.Hours = Convert.ToDouble(hoursNB.Value);
            SetButtonStates(item);
        }

        private void OnCostPlusChanged(object sender, EventArgs e)
        {
            var item = quote.Details[rowNumber];
            item.Multiplier = Convert.ToDouble(costPlusNB.Value);
            SetButtonStates(item);
        }

        /// <summary>
        /// This also fires when SetButtonStates writes a cost-plus ListPrice into this box, so that
        /// computed price becomes OriginalListPrice before the totals are redrawn.
        /// </summary>
        private void OnListPriceEachChanged(object sender, EventArgs e)
        {
            var item = quote.Details[rowNumber];
            item.OriginalListPrice = listPriceEachNB.Value;
            SetButtonStates(item);
        }

        private void OnMaterialTaxableChanged(object sender, EventArgs e)
        {
            quote.Details[rowNumber].TaxStatusMaterial = materialTaxableCB.Checked;
        }

        private void OnDiscountChanged(object sender, EventArgs e)
        {
            var item = quote.Details[rowNumber];
            item.ItemDiscount = Convert.ToDouble(discountNB.Value);
            SetButtonStates(item);
        }

        private void OnQuantityChanged(object sender, EventArgs e)
        {
            var item = quote.Details[rowNumber];
            item.Quantity = Convert.ToDouble(quantityNB.Value);
            SetButtonStates(item);
        }

        private void OnCostChanged(object sender, EventArgs e)
        {
            var item = quote.Details[rowNumber];
            item.OriginalCost = costNB.Value;
            SetButtonStates(item);
        }

        private void OnLaborTaxableChanged(object sender, EventArgs e)
        {
            quote.Details[rowNumber].LaborTaxStatus = laborTaxableCB.Checked;
        }
        #endregion

        #region Exit
        /// <summary>
        /// Handles the OK button. cancelBtn closes the form through its own DialogResult and skips
        /// this description check.
        /// </summary>
        private void OnExit(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(descriptionTB.Text))
            {
                MessageBox.Show(ErrorStrings.Error_BlankDescription, ErrorStrings.Title_PROLandscape,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
        #endregion

        #region Load Methods
        /// <summary>
        /// Fills every control from the current detail. Each assignment that changes a control
        /// raises its handler, so text and values flow back into the detail, for example
        /// DeliveryCharge into OriginalDeliveryCharge and ListPrice into OriginalListPrice.
        /// Convert.ToDecimal throws on a double too large for decimal, and a value outside a
        /// control's Minimum..Maximum also throws. Only the call from OnLoad sits inside a try
        /// block.
        /// </summary>
        private void LoadItem()
        {
            var item = quote.Details[rowNumber];

            descriptionTB.Text = item.Description;
            classificationTB.Text = item.Classification;
            skuTB.Text = item.SKU;
            sizeTB.Text = item.SizeOrUnit;
            layerTB.Text = item.Layer;
            deliveryNB.Value = item.DeliveryCharge;
            deliveryTaxableCB.Checked = item.DeliveryTaxStatus;
            guaranteeNB.Value = item.GuaranteeCharge;
            guaranteeTaxableCB.Checked = item.GuaranteeTaxStatus;
            installNB.Value = item.InstallCharge;
            installTaxableCB.Checked = item.InstallTaxStatus;
            laborTaxableCB.Checked = item.LaborTaxStatus;
            costNB.Value = item.Cost;
            costPlusNB.Value = Convert.ToDecimal(item.Multiplier);
            flatRateNB.Value = Convert.ToDecimal(item.FlatRate);
            hourlyRateNB.Value = Convert.ToDecimal(item.HourlyRate);
            hoursNB.Value = Convert.ToDecimal(item.Hours);
            listPriceEachNB.Value = item.ListPrice;
            materialTaxableCB.Checked = item.TaxStatusMaterial;
            discountNB.Value = Convert.ToDecimal(item.ItemDiscount);
            quantityNB.Value = Convert.ToDecimal(item.Quantity);

            // Called last so that the enabled states and totals reflect all the values just
            // loaded.
            SetButtonStates(item);
        }

        /// <summary>
        /// Makes the controls agree with the detail's CostMethod and LaborType, sets the navigation
        /// buttons from rowNumber, and redraws the summary labels. Every priced change handler
        /// calls it.
        /// </summary>
        private void SetButtonStates(IQuoteDetail item)
        {
            if (item.CostMethod == CostMethod.LIST_PRICE)
            {
                listPriceRB.Checked = true;
                listPriceEachNB.Enabled = true;
                costPlusRB.Checked = false;
                costPlusNB.Enabled = false;
            }
            else
            {
                listPriceRB.Checked = false;
                listPriceEachNB.Enabled = false;
                costPlusRB.Checked = true;
                costPlusNB.Enabled = true;
            }

            if (item.LaborType == LaborType.FLAT_RATE)
            {
                flatRateNB.Enabled = true;
                flatRateRB.Checked = true;
                hourlyRateNB.Enabled = false;
                hourlyRateRB.Checked = false;
                hoursNB.Enabled = false;
            }
            else
            {
                flatRateNB.Enabled = false;
                flatRateRB.Checked = false;
                hourlyRateNB.Enabled = true;
                hourlyRateRB.Checked = true;
                hoursNB.Enabled = true;
            }

            // With a single detail, row 0 is both first and last, so both buttons are disabled.
            previousBtn.Enabled = rowNumber != 0;
            nextBtn.Enabled = rowNumber != quote.Details.Count - 1;

            // In cost-plus mode the list price box is disabled and only shows ListPrice as the
            // detail reports it. Assigning it raises OnListPriceEachChanged, which calls this
            // method again.
            if (item.CostMethod == CostMethod.COST_PLUS)
            {
                listPriceEachNB.Value = item.ListPrice;
            }

            // Sums the per-unit charges, then multiplies by quantity: delivery 10, guarantee 5,
            // labor 40, install 20 and list price 100 give 175.00, and quantity 2 gives 350.00. No
            // discount is applied here; NetPrice comes from the detail. The n2 format shows two
            // decimals with the current culture's group separator.
            var netCharges = item.DeliveryCharge + item.GuaranteeCharge + item.LaborCharge + item.InstallCharge +
                             item.ListPrice;
            var totalCharges = netCharges * Convert.ToDecimal(item.Quantity);

            netChargesValue.Text = $"{netCharges:n2}";
            totalChargesValue.Text = $"{totalCharges:n2}";
            laborValue.Text = $"{item.LaborCharge:n2}";
            netPriceValue.Text = $"{item.NetPrice:n2}";
        }
        #endregion

        #region Designer
        /// <summary>
        /// Releases the designer component container when disposing explicitly, then lets Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: text, positions and sizes come from the form's resources,
        /// and the event wiring here connects each control to its handler above. Each int array
        /// builds a decimal from its low, middle and high words plus a sign-and-scale word. So
        /// {1000000,0,0,0} is 1,000,000, and int.MinValue in the last slot makes the value
        /// negative, which gives quantity a minimum of -100,000.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ItemDetails));
            groupBox1 = new GroupBox();
            layerTB = new TextBox();
            label5 = new Label();
            sizeTB = new TextBox();
            label4 = new Label();
            skuTB = new TextBox();
            label3 = new Label();
            label2 = new Label();
            classificationTB = new TextBox();
            descriptionTB = new TextBox();
            label1 = new Label();
            groupBox2 = new GroupBox();
            panel1 = new Panel();
            costPlusRB = new RadioButton();
            listPriceRB = new RadioButton();
            laborValue = new Label();
            hoursNB = new NumericUpDown();
            label13 = new Label();
            hourlyRateRB = new RadioButton();
            hourlyRateNB = new NumericUpDown();
            label12 = new Label();
            costPlusNB = new NumericUpDown();
            flatRateRB = new RadioButton();
            flatRateNB = new NumericUpDown();
            label11 = new Label();
            costNB = new NumericUpDown();
            label10 = new Label();
            laborTaxableCB = new CheckBox();
            label9 = new Label();
            installTaxableCB = new CheckBox();
            installNB = new NumericUpDown();
            label8 = new Label();
            guaranteeTaxableCB = new CheckBox();
            guaranteeNB = new NumericUpDown();
            label7 = new Label();
            deliveryTaxableCB = new CheckBox();
            deliveryNB = new NumericUpDown();
            label6 = new Label();
            groupBox3 = new GroupBox();
            totalChargesValue = new Label();
            netChargesValue = new Label();
            netPriceValue = new Label();
            nextBtn = new Button();
            previousBtn = new Button();
            label19 = new Label();
            label18 = new Label();
            label17 = new Label();
            quantityNB = new NumericUpDown();
            label16 = new Label();
            discountNB = new NumericUpDown();
            label15 = new Label();
            materialTaxableCB = new CheckBox();
            listPriceEachNB = new NumericUpDown();
            label14 = new Label();
            okBtn = new Button();
            cancelBtn = new Button();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)hoursNB).BeginInit();
            ((ISupportInitialize)hourlyRateNB).BeginInit();
            ((ISupportInitialize)costPlusNB).BeginInit();
            ((ISupportInitialize)flatRateNB).BeginInit();
            ((ISupportInitialize)costNB).BeginInit();
            ((ISupportInitialize)installNB).BeginInit();
            ((ISupportInitialize)guaranteeNB).BeginInit();
            ((ISupportInitialize)deliveryNB).BeginInit();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)quantityNB).BeginInit();
            ((ISupportInitialize)discountNB).BeginInit();
            ((ISupportInitialize)listPriceEachNB).BeginInit();
            SuspendLayout();
            //
            // groupBox1
            //
            groupBox1.Controls.Add(layerTB);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(sizeTB);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(skuTB);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(classificationTB);
            groupBox1.Controls.Add(descriptionTB);
            groupBox1.Controls.Add(label1);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            //
            // layerTB
            //
            resources.ApplyResources(layerTB, "layerTB");
            layerTB.Name = "layerTB";
            layerTB.TextChanged += OnLayerChanged;
            //
            // label5
            //
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            //
            // sizeTB
            //
            resources.ApplyResources(sizeTB, "sizeTB");
            sizeTB.Name = "sizeTB";
            sizeTB.TextChanged += OnSizeChanged;
            //
            // label4
            //
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            //
            // skuTB
            //
            resources.ApplyResources(skuTB, "skuTB");
            skuTB.Name = "skuTB";
            skuTB.TextChanged += OnSKUChanged;
            //
            // label3
            //
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            //
            // label2
            //
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            //
            // classificationTB
            //
            resources.ApplyResources(classificationTB, "classificationTB");
            classificationTB.Name = "classificationTB";
            classificationTB.TextChanged += OnClassificationChanged;
            //
            // descriptionTB
            //
            resources.ApplyResources(descriptionTB, "descriptionTB");
            descriptionTB.Name = "descriptionTB";
            descriptionTB.TextChanged += OnDescriptionChanged;
            //
            // label1
            //
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            //
            // groupBox2
            //
            groupBox2.Controls.Add(panel1);
            groupBox2.Controls.Add(laborValue);
            groupBox2.Controls.Add(hoursNB);
            groupBox2.Controls.Add(label13);
            groupBox2.Controls.Add(hourlyRateRB);
            groupBox2.Controls.Add(hourlyRateNB);
            groupBox2.Controls.Add(label12);
            groupBox2.Controls.Add(costPlusNB);
            groupBox2.Controls.Add(flatRateRB);
            groupBox2.Controls.Add(flatRateNB);
            groupBox2.Controls.Add(label11);
            groupBox2.Controls.Add(costNB);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(laborTaxableCB);
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(installTaxableCB);
            groupBox2.Controls.Add(installNB);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(guaranteeTaxableCB);
            groupBox2.Controls.Add(guaranteeNB);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(deliveryTaxableCB);
            groupBox2.Controls.Add(deliveryNB);
            groupBox2.Controls.Add(label6);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            //
            // panel1
            //
            panel1.Controls.Add(costPlusRB);
            panel1.Controls.Add(listPriceRB);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            //
            // costPlusRB
            //
            resources.ApplyResources(costPlusRB, "costPlusRB");
            costPlusRB.Name = "costPlusRB";
            costPlusRB.TabStop = true;
            costPlusRB.UseVisualStyleBackColor = true;
            costPlusRB.CheckedChanged += OnCheckChanged;
            //
            // listPriceRB
            //
            resources.ApplyResources(listPriceRB, "listPriceRB");
            listPriceRB.Name = "listPriceRB";
            listPriceRB.TabStop = true;
            listPriceRB.UseVisualStyleBackColor = true;
            listPriceRB.CheckedChanged += OnCheckChanged;
            //
            // laborValue
            //
            resources.ApplyResources(laborValue, "laborValue");
            laborValue.Name = "laborValue";
            //
            // hoursNB
            //
            hoursNB.DecimalPlaces = 4;
            hoursNB.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            resources.ApplyResources(hoursNB, "hoursNB");
            hoursNB.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            hoursNB.Name = "hoursNB";
            hoursNB.ValueChanged += OnHoursChanged;
            //
            // label13
            //
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            //
            // hourlyRateRB
            //
            resources.ApplyResources(hourlyRateRB, "hourlyRateRB");
            hourlyRateRB.Name = "hourlyRateRB";
            hourlyRateRB.TabStop = true;
            hourlyRateRB.UseVisualStyleBackColor = true;
            hourlyRateRB.CheckedChanged += OnCheckChanged;
            //
            // hourlyRateNB
            //
            hourlyRateNB.DecimalPlaces = 2;
            resources.ApplyResources(hourlyRateNB, "hourlyRateNB");
            hourlyRateNB.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            hourlyRateNB.Name = "hourlyRateNB";
            hourlyRateNB.ValueChanged += OnHourlyRateChanged;
            //
            // label12
            //
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            //
            // costPlusNB
            //
            costPlusNB.DecimalPlaces = 4;
            resources.ApplyResources(costPlusNB, "costPlusNB");
            costPlusNB.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            costPlusNB.Name = "costPlusNB";
            costPlusNB.ValueChanged += OnCostPlusChanged;
            //
            // flatRateRB
            //
            resources.ApplyResources(flatRateRB, "flatRateRB");
            flatRateRB.Name = "flatRateRB";
            flatRateRB.TabStop = true;
            flatRateRB.UseVisualStyleBackColor = true;
            flatRateRB.CheckedChanged += OnCheckChanged;
            //
            // flatRateNB
            //
            flatRateNB.DecimalPlaces = 2;
            resources.ApplyResources(flatRateNB, "flatRateNB");
            flatRateNB.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            flatRateNB.Name = "flatRateNB";
            flatRateNB.ValueChanged += OnFlatRateChanged;
            //
            // label11
            //
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            //
            // costNB
            //
            costNB.DecimalPlaces = 2;
            resources.ApplyResources(costNB, "costNB");
            costNB.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            costNB.Name = "costNB";
            costNB.ValueChanged += OnCostChanged;
            //
            // label10
            //
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            //
            // laborTaxableCB
            //
            resources.ApplyResources(laborTaxableCB, "laborTaxableCB");
            laborTaxableCB.Name = "laborTaxableCB";
            laborTaxableCB.UseVisualStyleBackColor = true;
            laborTaxableCB.CheckedChanged += OnLaborTaxableChanged;
            //
            // label9
            //
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            //
            // installTaxableCB
            //
            resources.ApplyResources(installTaxableCB, "installTaxableCB");
            installTaxableCB.Name = "installTaxableCB";
            installTaxableCB.UseVisualStyleBackColor = true;
            installTaxableCB.CheckedChanged += OnInstallTaxableChanged;
            //
            // installNB
            //
            installNB.DecimalPlaces = 2;
            resources.ApplyResources(installNB, "installNB");
            installNB.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            installNB.Name = "installNB";
            installNB.ValueChanged += OnInstallChanged;
            //
            // label8
            //
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            //
            // guaranteeTaxableCB
            //
            resources.ApplyResources(guaranteeTaxableCB, "guaranteeTaxableCB");
            guaranteeTaxableCB.Name = "guaranteeTaxableCB";
            guaranteeTaxableCB.UseVisualStyleBackColor = true;
            guaranteeTaxableCB.CheckedChanged += OnGuaranteeTaxableChanged;
            //
            // guaranteeNB
            //
            guaranteeNB.DecimalPlaces = 2;
            resources.ApplyResources(guaranteeNB, "guaranteeNB");
            guaranteeNB.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            guaranteeNB.Name = "guaranteeNB";
            guaranteeNB.ValueChanged += OnGuaranteeChanged;
            //
            // label7
            //
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            //
            // deliveryTaxableCB
            //
            resources.ApplyResources(deliveryTaxableCB, "deliveryTaxableCB");
            deliveryTaxableCB.Name = "deliveryTaxableCB";
            deliveryTaxableCB.UseVisualStyleBackColor = true;
            deliveryTaxableCB.CheckedChanged += OnDeliveryTaxableChanged;
            //
            // deliveryNB
            //
            deliveryNB.DecimalPlaces = 2;
            resources.ApplyResources(deliveryNB, "deliveryNB");
            deliveryNB.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            deliveryNB.Name = "deliveryNB";
            deliveryNB.ValueChanged += OnDeliveryChanged;
            //
            // label6
            //
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            //
            // groupBox3
            //
            groupBox3.Controls.Add(totalChargesValue);
            groupBox3.Controls.Add(netChargesValue);
            groupBox3.Controls.Add(netPriceValue);
            groupBox3.Controls.Add(nextBtn);
            groupBox3.Controls.Add(previousBtn);
            groupBox3.Controls.Add(label19);
            groupBox3.Controls.Add(label18);
            groupBox3.Controls.Add(label17);
            groupBox3.Controls.Add(quantityNB);
            groupBox3.Controls.Add(label16);
            groupBox3.Controls.Add(discountNB);
            groupBox3.Controls.Add(label15);
            groupBox3.Controls.Add(materialTaxableCB);
            groupBox3.Controls.Add(listPriceEachNB);
            groupBox3.Controls.Add(label14);
            resources.ApplyResources(groupBox3, "groupBox3");
            groupBox3.Name = "groupBox3";
            groupBox3.TabStop = false;
            //
            // totalChargesValue
            //
            resources.ApplyResources(totalChargesValue, "totalChargesValue");
            totalChargesValue.Name = "totalChargesValue";
            //
            // netChargesValue
            //
            resources.ApplyResources(netChargesValue, "netChargesValue");
            netChargesValue.Name = "netChargesValue";
            //
            // netPriceValue
            //
            resources.ApplyResources(netPriceValue, "netPriceValue");
            netPriceValue.Name = "netPriceValue";
            //
            // nextBtn
            //
            resources.ApplyResources(nextBtn, "nextBtn");
            nextBtn.Name = "nextBtn";
            nextBtn.UseVisualStyleBackColor = true;
            nextBtn.Click += OnNext;
            //
            // previousBtn
            //
            resources.ApplyResources(previousBtn, "previousBtn");
            previousBtn.Name = "previousBtn";
            previousBtn.UseVisualStyleBackColor = true;
            previousBtn.Click += OnPrevious;
            //
            // label19
            //
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            //
            // label18
            //
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            //
            // label17
            //
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            //
            // quantityNB
            //
            quantityNB.DecimalPlaces = 4;
            resources.ApplyResources(quantityNB, "quantityNB");
            quantityNB.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            quantityNB.Minimum = new decimal(new int[] { 100000, 0, 0, int.MinValue });
            quantityNB.Name = "quantityNB";
            quantityNB.ValueChanged += OnQuantityChanged;
            //
            // label16
            //
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            //
            // discountNB
            //
            discountNB.DecimalPlaces = 4;
            resources.ApplyResources(discountNB, "discountNB");
            discountNB.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            discountNB.Name = "discountNB";
            discountNB.ValueChanged += OnDiscountChanged;
            //
            // label15
            //
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            //
            // materialTaxableCB
            //
            resources.ApplyResources(materialTaxableCB, "materialTaxableCB");
            materialTaxableCB.Name = "materialTaxableCB";
            materialTaxableCB.UseVisualStyleBackColor = true;
            materialTaxableCB.CheckedChanged += OnMaterialTaxableChanged;
            //
            // listPriceEachNB
            //
            listPriceEachNB.DecimalPlaces = 2;
            resources.ApplyResources(listPriceEachNB, "listPriceEachNB");
            listPriceEachNB.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            listPriceEachNB.Minimum = new decimal(new int[] { 1000000, 0, 0, int.MinValue });
            listPriceEachNB.Name = "listPriceEachNB";
            listPriceEachNB.ValueChanged += OnListPriceEachChanged;
            //
            // label14
            //
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            //
            // okBtn
            //
            resources.ApplyResources(okBtn, "okBtn");
            okBtn.Name = "okBtn";
            okBtn.UseVisualStyleBackColor = true;
            okBtn.Click += OnExit;
            //
            // cancelBtn
            //
            cancelBtn.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(cancelBtn, "cancelBtn");
            cancelBtn.Name = "cancelBtn";
            cancelBtn.UseVisualStyleBackColor = true;
            //
            // ItemDetails
            //
            AcceptButton = okBtn;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelBtn;
            Controls.Add(cancelBtn);
            Controls.Add(okBtn);
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ItemDetails";
            ShowInTaskbar = false;
            Load += OnLoad;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)hoursNB).EndInit();
            ((ISupportInitialize)hourlyRateNB).EndInit();
            ((ISupportInitialize)costPlusNB).EndInit();
            ((ISupportInitialize)flatRateNB).EndInit();
            ((ISupportInitialize)costNB).EndInit();
            ((ISupportInitialize)installNB).EndInit();
            ((ISupportInitialize)guaranteeNB).EndInit();
            ((ISupportInitialize)deliveryNB).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((ISupportInitialize)quantityNB).EndInit();
            ((ISupportInitialize)discountNB).EndInit();
            ((ISupportInitialize)listPriceEachNB).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
