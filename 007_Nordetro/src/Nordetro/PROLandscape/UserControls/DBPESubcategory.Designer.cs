namespace Nordetro.PROLandscape.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DataLayer.Services.Models;
    using Properties;

    public partial class DBPESubcategory
    {
        private delegate void AddItemCallback(IProductImage product, Image image);

        private delegate void ClearViewCallback();

        private delegate void EndAddItemCallback();

        private delegate void RefreshViewCallback();

        private delegate void SetProductCountCallback(int value);

        private IContainer components = null;
        private ListView productView;
        private GroupBox groupBox1;
        private Label _imagePath;
        private Label label10;
        private Button _setDefaultButton;
        private ComboBox _sizesCB;
        private Label _symbolLibrary;
        private Label label8;
        private ComboBox _laborRateCB;
        private Label label7;
        private ComboBox _laborCalculationMethod;
        private Label label6;
        private NumericUpDown _multiplier;
        private Label label5;
        private ComboBox _priceCalculationMethod;
        private Label label4;
        private NumericUpDown _discount;
        private Label label3;
        private Label _categoryName;
        private Label label1;
        private ProgressBar progressBar;
        private Label progressLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                cancelToken?.Dispose();
                threadComplete.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DBPESubcategory));
            this.productView = new System.Windows.Forms.ListView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._imagePath = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this._setDefaultButton = new System.Windows.Forms.Button();
            this._sizesCB = new System.Windows.Forms.ComboBox();
            this._symbolLibrary = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this._laborRateCB = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this._laborCalculationMethod = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this._multiplier = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this._priceCalculationMethod = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this._discount = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this._categoryName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.progressLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._multiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._discount)).BeginInit();
            this.SuspendLayout();
            // 
            // productView
            // 
            resources.ApplyResources(this.productView, "productView");
            this.productView.MultiSelect = false;
            this.productView.Name = "productView";
            this.productView.UseCompatibleStateImageBehavior = false;
            this.productView.SelectedIndexChanged += new System.EventHandler(this.OnSelectViewItem);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._imagePath);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this._setDefaultButton);
            this.groupBox1.Controls.Add(this._sizesCB);
            this.groupBox1.Controls.Add(this._symbolLibrary);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this._laborRateCB);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this._laborCalculationMethod);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this._multiplier);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this._priceCalculationMethod);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this._discount);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this._categoryName);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // _imagePath
            // 
            resources.ApplyResources(this._imagePath, "_imagePath");
            this._imagePath.Name = "_imagePath";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // _setDefaultButton
            // 
            resources.ApplyResources(this._setDefaultButton, "_setDefaultButton");
            this._setDefaultButton.Name = "_setDefaultButton";
            this._setDefaultButton.UseVisualStyleBackColor = true;
            this._setDefaultButton.Click += new System.EventHandler(this.OnSetDefaultSize);
            // 
            // _sizesCB
            // 
            this._sizesCB.FormattingEnabled = true;
            resources.ApplyResources(this._sizesCB, "_sizesCB");
            this._sizesCB.Name = "_sizesCB";
            // 
            // _symbolLibrary
            // 
            resources.ApplyResources(this._symbolLibrary, "_symbolLibrary");
            this._symbolLibrary.Name = "_symbolLibrary";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // _laborRateCB
            // 
            this._laborRateCB.FormattingEnabled = true;
            resources.ApplyResources(this._laborRateCB, "_laborRateCB");
            this._laborRateCB.Name = "_laborRateCB";
            this._laborRateCB.SelectedIndexChanged += new System.EventHandler(this.OnLaborRateChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // _laborCalculationMethod
            // 
            this._laborCalculationMethod.FormattingEnabled = true;
            this._laborCalculationMethod.Items.AddRange(new object[] {
            resources.GetString("_laborCalculationMethod.Items"),
            resources.GetString("_laborCalculationMethod.Items1")});
            resources.ApplyResources(this._laborCalculationMethod, "_laborCalculationMethod");
            this._laborCalculationMethod.Name = "_laborCalculationMethod";
            this._laborCalculationMethod.SelectedIndexChanged += new System.EventHandler(this.OnLaborCalculationChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // _multiplier
            // 
            this._multiplier.DecimalPlaces = 4;
            resources.ApplyResources(this._multiplier, "_multiplier");
            this._multiplier.Name = "_multiplier";
            this._multiplier.ValueChanged += new System.EventHandler(this.OnMultiplierChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // _priceCalculationMethod
            // 
            this._priceCalculationMethod.FormattingEnabled = true;
            this._priceCalculationMethod.Items.AddRange(new object[] {
            resources.GetString("_priceCalculationMethod.Items"),
            resources.GetString("_priceCalculationMethod.Items1")});
            resources.ApplyResources(this._priceCalculationMethod, "_priceCalculationMethod");
            this._priceCalculationMethod.Name = "_priceCalculationMethod";
            this._priceCalculationMethod.SelectedIndexChanged += new System.EventHandler(this.OnPriceCalculationChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // _discount
            // 
            this._discount.DecimalPlaces = 2;
            resources.ApplyResources(this._discount, "_discount");
            this._discount.Name = "_discount";
            this._discount.ValueChanged += new System.EventHandler(this.DiscountValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // _categoryName
            // 
            resources.ApplyResources(this._categoryName, "_categoryName");
            this._categoryName.Name = "_categoryName";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            // 
            // progressLabel
            // 
            resources.ApplyResources(this.progressLabel, "progressLabel");
            this.progressLabel.Name = "progressLabel";
            // 
            // DBPESubcategory
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressLabel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.productView);
            this.Name = "DBPESubcategory";
            this.Load += new System.EventHandler(this.OnLoad);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._multiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._discount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
