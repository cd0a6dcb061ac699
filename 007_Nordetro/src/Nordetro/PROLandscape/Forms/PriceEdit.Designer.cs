namespace Nordetro.PROLandscape.Forms
{
  partial class PriceEdit
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceEdit));
      this.generalBox = new System.Windows.Forms.GroupBox();
      this.metricRB = new System.Windows.Forms.RadioButton();
      this.englishRB = new System.Windows.Forms.RadioButton();
      this.sizeCB = new System.Windows.Forms.CheckBox();
      this.sizeTB = new System.Windows.Forms.TextBox();
      this.sizeLbl = new System.Windows.Forms.Label();
      this.skuTB = new System.Windows.Forms.TextBox();
      this.skuLbl = new System.Windows.Forms.Label();
      this.priceBox = new System.Windows.Forms.GroupBox();
      this.laborBox = new System.Windows.Forms.NumericUpDown();
      this.guaranteeBox = new System.Windows.Forms.NumericUpDown();
      this.laborHoursBox = new System.Windows.Forms.NumericUpDown();
      this.netPriceBox = new System.Windows.Forms.NumericUpDown();
      this.discountBox = new System.Windows.Forms.NumericUpDown();
      this.installBox = new System.Windows.Forms.NumericUpDown();
      this.costBox = new System.Windows.Forms.NumericUpDown();
      this.listPriceBox = new System.Windows.Forms.NumericUpDown();
      this.deliveryBox = new System.Windows.Forms.NumericUpDown();
      this.laborHoursLbl = new System.Windows.Forms.Label();
      this.laborLbl = new System.Windows.Forms.Label();
      this.guaranteeLbl = new System.Windows.Forms.Label();
      this.installLbl = new System.Windows.Forms.Label();
      this.deliveryLbl = new System.Windows.Forms.Label();
      this.taxableCB = new System.Windows.Forms.CheckBox();
      this.netPriceLbl = new System.Windows.Forms.Label();
      this.discountLbl = new System.Windows.Forms.Label();
      this.costLbl = new System.Windows.Forms.Label();
      this.listPriceLbl = new System.Windows.Forms.Label();
      this.miscBox = new System.Windows.Forms.GroupBox();
      this.availableCB = new System.Windows.Forms.CheckBox();
      this.supplierTB = new System.Windows.Forms.TextBox();
      this.supplierLbl = new System.Windows.Forms.Label();
      this.okBtn = new System.Windows.Forms.Button();
      this.cancelBtn = new System.Windows.Forms.Button();
      this.generalBox.SuspendLayout();
      this.priceBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.laborBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.guaranteeBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.laborHoursBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.netPriceBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.discountBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.installBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.costBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.listPriceBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.deliveryBox)).BeginInit();
      this.miscBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // generalBox
      // 
      this.generalBox.Controls.Add(this.metricRB);
      this.generalBox.Controls.Add(this.englishRB);
      this.generalBox.Controls.Add(this.sizeCB);
      this.generalBox.Controls.Add(this.sizeTB);
      this.generalBox.Controls.Add(this.sizeLbl);
      this.generalBox.Controls.Add(this.skuTB);
      this.generalBox.Controls.Add(this.skuLbl);
      resources.ApplyResources(this.generalBox, "generalBox");
      this.generalBox.Name = "generalBox";
      this.generalBox.TabStop = false;
      // 
      // metricRB
      // 
      resources.ApplyResources(this.metricRB, "metricRB");
      this.metricRB.Name = "metricRB";
      this.metricRB.TabStop = true;
      this.metricRB.UseVisualStyleBackColor = true;
      this.metricRB.CheckedChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // englishRB
      // 
      resources.ApplyResources(this.englishRB, "englishRB");
      this.englishRB.Name = "englishRB";
      this.englishRB.TabStop = true;
      this.englishRB.UseVisualStyleBackColor = true;
      this.englishRB.CheckedChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // sizeCB
      // 
      resources.ApplyResources(this.sizeCB, "sizeCB");
      this.sizeCB.Name = "sizeCB";
      this.sizeCB.UseVisualStyleBackColor = true;
      this.sizeCB.CheckedChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // sizeTB
      // 
      resources.ApplyResources(this.sizeTB, "sizeTB");
      this.sizeTB.Name = "sizeTB";
      this.sizeTB.TextChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // sizeLbl
      // 
      resources.ApplyResources(this.sizeLbl, "sizeLbl");
      this.sizeLbl.Name = "sizeLbl";
      // 
      // skuTB
      // 
      resources.ApplyResources(this.skuTB, "skuTB");
      this.skuTB.Name = "skuTB";
      this.skuTB.TextChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // skuLbl
      // 
      resources.ApplyResources(this.skuLbl, "skuLbl");
      this.skuLbl.Name = "skuLbl";
      // 
      // priceBox
      // 
      this.priceBox.Controls.Add(this.laborBox);
      this.priceBox.Controls.Add(this.guaranteeBox);
      this.priceBox.Controls.Add(this.laborHoursBox);
      this.priceBox.Controls.Add(this.netPriceBox);
      this.priceBox.Controls.Add(this.discountBox);
      this.priceBox.Controls.Add(this.installBox);
      this.priceBox.Controls.Add(this.costBox);
      this.priceBox.Controls.Add(this.listPriceBox);
      this.priceBox.Controls.Add(this.deliveryBox);
      this.priceBox.Controls.Add(this.laborHoursLbl);
      this.priceBox.Controls.Add(this.laborLbl);
      this.priceBox.Controls.Add(this.guaranteeLbl);
      this.priceBox.Controls.Add(this.installLbl);
      this.priceBox.Controls.Add(this.deliveryLbl);
      this.priceBox.Controls.Add(this.taxableCB);
      this.priceBox.Controls.Add(this.netPriceLbl);
      this.priceBox.Controls.Add(this.discountLbl);
      this.priceBox.Controls.Add(this.costLbl);
      this.priceBox.Controls.Add(this.listPriceLbl);
      resources.ApplyResources(this.priceBox, "priceBox");
      this.priceBox.Name = "priceBox";
      this.priceBox.TabStop = false;
      // 
      // laborBox
      // 
      this.laborBox.DecimalPlaces = 2;
      resources.ApplyResources(this.laborBox, "laborBox");
      this.laborBox.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
      this.laborBox.Name = "laborBox";
      this.laborBox.ValueChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // guaranteeBox
      // 
      this.guaranteeBox.DecimalPlaces = 2;
      resources.ApplyResources(this.guaranteeBox, "guaranteeBox");
      this.guaranteeBox.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
      this.guaranteeBox.Name = "guaranteeBox";
      this.guaranteeBox.ValueChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // laborHoursBox
      // 
      this.laborHoursBox.DecimalPlaces = 3;
      resources.ApplyResources(this.laborHoursBox, "laborHoursBox");
      this.laborHoursBox.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
      this.laborHoursBox.Name = "laborHoursBox";
      this.laborHoursBox.ValueChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // netPriceBox
      // 
      this.netPriceBox.DecimalPlaces = 2;
      resources.ApplyResources(this.netPriceBox, "netPriceBox");
      this.netPriceBox.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
      this.netPriceBox.Name = "netPriceBox";
      this.netPriceBox.ValueChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // discountBox
      // 
      this.discountBox.DecimalPlaces = 3;
      resources.ApplyResources(this.discountBox, "discountBox");
      this.discountBox.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
      this.discountBox.Name = "discountBox";
      this.discountBox.ValueChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // installBox
      // 
      this.installBox.DecimalPlaces = 2;
      resources.ApplyResources(this.installBox, "installBox");
      this.installBox.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
      this.installBox.Name = "installBox";
      this.installBox.ValueChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // costBox
      // 
      this.costBox.DecimalPlaces = 2;
      resources.ApplyResources(this.costBox, "costBox");
      this.costBox.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
      this.costBox.Name = "costBox";
      this.costBox.ValueChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // listPriceBox
      // 
      this.listPriceBox.DecimalPlaces = 2;
      resources.ApplyResources(this.listPriceBox, "listPriceBox");
      this.listPriceBox.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
      this.listPriceBox.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
      this.listPriceBox.Name = "listPriceBox";
      this.listPriceBox.ValueChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // deliveryBox
      // 
      this.deliveryBox.DecimalPlaces = 2;
      resources.ApplyResources(this.deliveryBox, "deliveryBox");
      this.deliveryBox.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
      this.deliveryBox.Name = "deliveryBox";
      this.deliveryBox.ValueChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // laborHoursLbl
      // 
      resources.ApplyResources(this.laborHoursLbl, "laborHoursLbl");
      this.laborHoursLbl.Name = "laborHoursLbl";
      // 
      // laborLbl
      // 
      resources.ApplyResources(this.laborLbl, "laborLbl");
      this.laborLbl.Name = "laborLbl";
      // 
      // guaranteeLbl
      // 
      resources.ApplyResources(this.guaranteeLbl, "guaranteeLbl");
      this.guaranteeLbl.Name = "guaranteeLbl";
      // 
      // installLbl
      // 
      resources.ApplyResources(this.installLbl, "installLbl");
      this.installLbl.Name = "installLbl";
      // 
      // deliveryLbl
      // 
      resources.ApplyResources(this.deliveryLbl, "deliveryLbl");
      this.deliveryLbl.Name = "deliveryLbl";
      // 
      // taxableCB
      // 
      resources.ApplyResources(this.taxableCB, "taxableCB");
      this.taxableCB.Name = "taxableCB";
      this.taxableCB.UseVisualStyleBackColor = true;
      this.taxableCB.CheckedChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // netPriceLbl
      // 
      resources.ApplyResources(this.netPriceLbl, "netPriceLbl");
      this.netPriceLbl.Name = "netPriceLbl";
      // 
      // discountLbl
      // 
      resources.ApplyResources(this.discountLbl, "discountLbl");
      this.discountLbl.Name = "discountLbl";
      // 
      // costLbl
      // 
      resources.ApplyResources(this.costLbl, "costLbl");
      this.costLbl.Name = "costLbl";
      // 
      // listPriceLbl
      // 
      resources.ApplyResources(this.listPriceLbl, "listPriceLbl");
      this.listPriceLbl.Name = "listPriceLbl";
      // 
      // miscBox
      // 
      this.miscBox.Controls.Add(this.availableCB);
      this.miscBox.Controls.Add(this.supplierTB);
      this.miscBox.Controls.Add(this.supplierLbl);
      resources.ApplyResources(this.miscBox, "miscBox");
      this.miscBox.Name = "miscBox";
      this.miscBox.TabStop = false;
      // 
      // availableCB
      // 
      resources.ApplyResources(this.availableCB, "availableCB");
      this.availableCB.Name = "availableCB";
      this.availableCB.UseVisualStyleBackColor = true;
      this.availableCB.CheckedChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // supplierTB
      // 
      resources.ApplyResources(this.supplierTB, "supplierTB");
      this.supplierTB.Name = "supplierTB";
      this.supplierTB.TextChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // supplierLbl
      // 
      resources.ApplyResources(this.supplierLbl, "supplierLbl");
      this.supplierLbl.Name = "supplierLbl";
      // 
      // okBtn
      // 
      resources.ApplyResources(this.okBtn, "okBtn");
      this.okBtn.Name = "okBtn";
      this.okBtn.UseVisualStyleBackColor = true;
      this.okBtn.Click += new System.EventHandler(this.OnOkClick);
      // 
      // cancelBtn
      // 
      this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.cancelBtn, "cancelBtn");
      this.cancelBtn.Name = "cancelBtn";
      this.cancelBtn.UseVisualStyleBackColor = true;
      // 
      // PriceEdit
      // 
      this.AcceptButton = this.okBtn;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancelBtn;
      this.Controls.Add(this.cancelBtn);
      this.Controls.Add(this.okBtn);
      this.Controls.Add(this.miscBox);
      this.Controls.Add(this.priceBox);
      this.Controls.Add(this.generalBox);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "PriceEdit";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Load += new System.EventHandler(this.OnLoad);
      this.generalBox.ResumeLayout(false);
      this.generalBox.PerformLayout();
      this.priceBox.ResumeLayout(false);
      this.priceBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.laborBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.guaranteeBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.laborHoursBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.netPriceBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.discountBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.installBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.costBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.listPriceBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deliveryBox)).EndInit();
      this.miscBox.ResumeLayout(false);
      this.miscBox.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.GroupBox generalBox;
    private System.Windows.Forms.GroupBox priceBox;
    private System.Windows.Forms.GroupBox miscBox;
    private System.Windows.Forms.Button okBtn;
    private System.Windows.Forms.Button cancelBtn;
    private System.Windows.Forms.RadioButton metricRB;
    private System.Windows.Forms.RadioButton englishRB;
    private System.Windows.Forms.CheckBox sizeCB;
    private System.Windows.Forms.TextBox sizeTB;
    private System.Windows.Forms.Label sizeLbl;
    private System.Windows.Forms.TextBox skuTB;
    private System.Windows.Forms.Label skuLbl;
    private System.Windows.Forms.Label laborHoursLbl;
    private System.Windows.Forms.Label laborLbl;
    private System.Windows.Forms.Label guaranteeLbl;
    private System.Windows.Forms.Label installLbl;
    private System.Windows.Forms.Label deliveryLbl;
    private System.Windows.Forms.CheckBox taxableCB;
    private System.Windows.Forms.Label netPriceLbl;
    private System.Windows.Forms.Label discountLbl;
    private System.Windows.Forms.Label costLbl;
    private System.Windows.Forms.Label listPriceLbl;
    private System.Windows.Forms.CheckBox availableCB;
    private System.Windows.Forms.TextBox supplierTB;
    private System.Windows.Forms.Label supplierLbl;
    private System.Windows.Forms.NumericUpDown laborBox;
    private System.Windows.Forms.NumericUpDown guaranteeBox;
    private System.Windows.Forms.NumericUpDown laborHoursBox;
    private System.Windows.Forms.NumericUpDown netPriceBox;
    private System.Windows.Forms.NumericUpDown discountBox;
    private System.Windows.Forms.NumericUpDown installBox;
    private System.Windows.Forms.NumericUpDown costBox;
    private System.Windows.Forms.NumericUpDown listPriceBox;
    private System.Windows.Forms.NumericUpDown deliveryBox;
  }
}
