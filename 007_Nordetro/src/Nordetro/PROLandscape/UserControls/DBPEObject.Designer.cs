namespace Nordetro.PROLandscape.UserControls
{
    partial class DBPEObject
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                ItalicFont.Dispose();
                ScreenFont.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBPEObject));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ThreeDTab = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this._includeInMaterialList = new System.Windows.Forms.CheckBox();
            this._includeInPlantList = new System.Windows.Forms.CheckBox();
            this._includeInQuote = new System.Windows.Forms.CheckBox();
            this._description = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.categoryTree = new System.Windows.Forms.TreeView();
            this.label3 = new System.Windows.Forms.Label();
            this._spanishName = new System.Windows.Forms.TextBox();
            this._botanicalName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._commonName = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this._careInformation = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this._productId = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this._horticopiaID = new System.Windows.Forms.TextBox();
            this.goButton = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this._webSites = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this._contributors = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this._soilList = new System.Windows.Forms.ComboBox();
            this._colorList = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this._droughtTolerant = new System.Windows.Forms.CheckBox();
            this._interiorPlant = new System.Windows.Forms.CheckBox();
            this._deerResistant = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this._width = new System.Windows.Forms.TextBox();
            this._classifications = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this._maximumHeight = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this._growthSpeed = new System.Windows.Forms.ComboBox();
            this._displayHeight = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this._flowerColorPicker = new PickerControl();
            this._flowerSeasonPicker = new PickerControl();
            this._sunLightPicker = new PickerControl();
            this._climateZonesPicker = new PickerControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.productImage5 = new System.Windows.Forms.Button();
            this.productImage4 = new System.Windows.Forms.Button();
            this.productImage6 = new System.Windows.Forms.Button();
            this.productImage3 = new System.Windows.Forms.Button();
            this.productImage2 = new System.Windows.Forms.Button();
            this.productImage1 = new System.Windows.Forms.Button();
            this._defaultImage6 = new System.Windows.Forms.RadioButton();
            this._defaultImage5 = new System.Windows.Forms.RadioButton();
            this._defaultImage4 = new System.Windows.Forms.RadioButton();
            this._defaultImage3 = new System.Windows.Forms.RadioButton();
            this._defaultImage2 = new System.Windows.Forms.RadioButton();
            this._defaultImage1 = new System.Windows.Forms.RadioButton();
            this._addToFavorites6 = new System.Windows.Forms.Button();
            this._addToFavorites5 = new System.Windows.Forms.Button();
            this._addToFavorites4 = new System.Windows.Forms.Button();
            this._addToFavorites3 = new System.Windows.Forms.Button();
            this._addToFavorites2 = new System.Windows.Forms.Button();
            this._addToFavorites1 = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this._blendedWaterColorImage = new System.Windows.Forms.Button();
            this._pencilSketchImage = new System.Windows.Forms.Button();
            this._stylizedImage = new System.Windows.Forms.Button();
            this._coloredPencilImage = new System.Windows.Forms.Button();
            this._photoImage = new System.Windows.Forms.Button();
            this._watercolorImage = new System.Windows.Forms.Button();
            this._pastelImage = new System.Windows.Forms.Button();
            this._handDrawnImage = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this._addToFavorites7 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._symbolImage = new System.Windows.Forms.PictureBox();
            this._symbolHeight = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this._symbolWidth = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.listPriceRB = new System.Windows.Forms.RadioButton();
            this.costPlusRB = new System.Windows.Forms.RadioButton();
            this.laborRateCB = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.multiplierNB = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.hourlyRB = new System.Windows.Forms.RadioButton();
            this.flatRB = new System.Windows.Forms.RadioButton();
            this.label36 = new System.Windows.Forms.Label();
            this.laborCalculationMethod = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.priceCalculationMethod = new System.Windows.Forms.CheckBox();
            this.priceGrid = new System.Windows.Forms.DataGridView();
            this.PriceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SizeOrUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.List = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delivery = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Install = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Guarantee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LaborF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LaborH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Supplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultSizeCB = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.priceToolBar = new System.Windows.Forms.ToolStrip();
            this.addPriceBtn = new System.Windows.Forms.ToolStripButton();
            this.deletePriceBtn = new System.Windows.Forms.ToolStripButton();
            this.editPriceBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.increaseFontBtn = new System.Windows.Forms.ToolStripButton();
            this.decreaseFontBtn = new System.Windows.Forms.ToolStripButton();
            this._openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label39 = new System.Windows.Forms.Label();
            this.ModelNameText = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.ModelWidth = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.ModelHeight = new System.Windows.Forms.NumericUpDown();
            this.ThreeDTab.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._symbolImage)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiplierNB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceGrid)).BeginInit();
            this.priceToolBar.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModelWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModelHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // ThreeDTab
            // 
            this.ThreeDTab.Controls.Add(this.tabPage5);
            this.ThreeDTab.Controls.Add(this.tabPage1);
            this.ThreeDTab.Controls.Add(this.tabPage2);
            this.ThreeDTab.Controls.Add(this.tabPage6);
            this.ThreeDTab.Controls.Add(this.tabPage3);
            this.ThreeDTab.Controls.Add(this.tabPage4);
            resources.ApplyResources(this.ThreeDTab, "ThreeDTab");
            this.ThreeDTab.Name = "ThreeDTab";
            this.ThreeDTab.SelectedIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label8);
            this.tabPage5.Controls.Add(this.label7);
            this.tabPage5.Controls.Add(this.label6);
            this.tabPage5.Controls.Add(this.label5);
            this.tabPage5.Controls.Add(this._includeInMaterialList);
            this.tabPage5.Controls.Add(this._includeInPlantList);
            this.tabPage5.Controls.Add(this._includeInQuote);
            this.tabPage5.Controls.Add(this._description);
            this.tabPage5.Controls.Add(this.label4);
            this.tabPage5.Controls.Add(this.categoryTree);
            this.tabPage5.Controls.Add(this.label3);
            this.tabPage5.Controls.Add(this._spanishName);
            this.tabPage5.Controls.Add(this._botanicalName);
            this.tabPage5.Controls.Add(this.label2);
            this.tabPage5.Controls.Add(this._commonName);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // _includeInMaterialList
            // 
            resources.ApplyResources(this._includeInMaterialList, "_includeInMaterialList");
            this._includeInMaterialList.Name = "_includeInMaterialList";
            this._includeInMaterialList.UseVisualStyleBackColor = true;
            // 
            // _includeInPlantList
            // 
            resources.ApplyResources(this._includeInPlantList, "_includeInPlantList");
            this._includeInPlantList.Name = "_includeInPlantList";
            this._includeInPlantList.UseVisualStyleBackColor = true;
            // 
            // _includeInQuote
            // 
            resources.ApplyResources(this._includeInQuote, "_includeInQuote");
            this._includeInQuote.Name = "_includeInQuote";
            this._includeInQuote.UseVisualStyleBackColor = true;
            this._includeInQuote.CheckedChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // _description
            // 
            resources.ApplyResources(this._description, "_description");
            this._description.Name = "_description";
            this._description.TextChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // categoryTree
            // 
            this.categoryTree.FullRowSelect = true;
            this.categoryTree.HideSelection = false;
            resources.ApplyResources(this.categoryTree, "categoryTree");
            this.categoryTree.Name = "categoryTree";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // _spanishName
            // 
            resources.ApplyResources(this._spanishName, "_spanishName");
            this._spanishName.Name = "_spanishName";
            this._spanishName.TextChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // _botanicalName
            // 
            resources.ApplyResources(this._botanicalName, "_botanicalName");
            this._botanicalName.Name = "_botanicalName";
            this._botanicalName.TextChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // _commonName
            // 
            resources.ApplyResources(this._commonName, "_commonName");
            this._commonName.Name = "_commonName";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this._careInformation);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this._productId);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this._horticopiaID);
            this.tabPage1.Controls.Add(this.goButton);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this._webSites);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this._contributors);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this._soilList);
            this.tabPage1.Controls.Add(this._colorList);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this._droughtTolerant);
            this.tabPage1.Controls.Add(this._interiorPlant);
            this.tabPage1.Controls.Add(this._deerResistant);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this._width);
            this.tabPage1.Controls.Add(this._classifications);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this._maximumHeight);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this._growthSpeed);
            this.tabPage1.Controls.Add(this._displayHeight);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this._flowerColorPicker);
            this.tabPage1.Controls.Add(this._flowerSeasonPicker);
            this.tabPage1.Controls.Add(this._sunLightPicker);
            this.tabPage1.Controls.Add(this._climateZonesPicker);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // _careInformation
            // 
            resources.ApplyResources(this._careInformation, "_careInformation");
            this._careInformation.Name = "_careInformation";
            this._careInformation.TextChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // _productId
            // 
            resources.ApplyResources(this._productId, "_productId");
            this._productId.Name = "_productId";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // _horticopiaID
            // 
            resources.ApplyResources(this._horticopiaID, "_horticopiaID");
            this._horticopiaID.Name = "_horticopiaID";
            this._horticopiaID.TextChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // goButton
            // 
            resources.ApplyResources(this.goButton, "goButton");
            this.goButton.Name = "goButton";
            this.goButton.UseVisualStyleBackColor = true;
            this.goButton.Click += new System.EventHandler(this.OnNaviageToWebSite);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // _webSites
            // 
            this._webSites.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._webSites.FormattingEnabled = true;
            resources.ApplyResources(this._webSites, "_webSites");
            this._webSites.Name = "_webSites";
            this._webSites.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // _contributors
            // 
            this._contributors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._contributors.FormattingEnabled = true;
            resources.ApplyResources(this._contributors, "_contributors");
            this._contributors.Name = "_contributors";
            this._contributors.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // _soilList
            // 
            this._soilList.FormattingEnabled = true;
            resources.ApplyResources(this._soilList, "_soilList");
            this._soilList.Name = "_soilList";
            this._soilList.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // _colorList
            // 
            this._colorList.FormattingEnabled = true;
            resources.ApplyResources(this._colorList, "_colorList");
            this._colorList.Name = "_colorList";
            this._colorList.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // _droughtTolerant
            // 
            resources.ApplyResources(this._droughtTolerant, "_droughtTolerant");
            this._droughtTolerant.Name = "_droughtTolerant";
            this._droughtTolerant.UseVisualStyleBackColor = true;
            this._droughtTolerant.CheckedChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // _interiorPlant
            // 
            resources.ApplyResources(this._interiorPlant, "_interiorPlant");
            this._interiorPlant.Name = "_interiorPlant";
            this._interiorPlant.UseVisualStyleBackColor = true;
            this._interiorPlant.CheckedChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // _deerResistant
            // 
            resources.ApplyResources(this._deerResistant, "_deerResistant");
            this._deerResistant.Name = "_deerResistant";
            this._deerResistant.UseVisualStyleBackColor = true;
            this._deerResistant.CheckedChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // _width
            // 
            resources.ApplyResources(this._width, "_width");
            this._width.Name = "_width";
            this._width.TextChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // _classifications
            // 
            this._classifications.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._classifications.FormattingEnabled = true;
            resources.ApplyResources(this._classifications, "_classifications");
            this._classifications.Name = "_classifications";
            this._classifications.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // _maximumHeight
            // 
            this._maximumHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._maximumHeight.FormattingEnabled = true;
            this._maximumHeight.Items.AddRange(new object[] {
            resources.GetString("_maximumHeight.Items"),
            resources.GetString("_maximumHeight.Items1"),
            resources.GetString("_maximumHeight.Items2"),
            resources.GetString("_maximumHeight.Items3"),
            resources.GetString("_maximumHeight.Items4"),
            resources.GetString("_maximumHeight.Items5"),
            resources.GetString("_maximumHeight.Items6"),
            resources.GetString("_maximumHeight.Items7"),
            resources.GetString("_maximumHeight.Items8"),
            resources.GetString("_maximumHeight.Items9"),
            resources.GetString("_maximumHeight.Items10"),
            resources.GetString("_maximumHeight.Items11"),
            resources.GetString("_maximumHeight.Items12"),
            resources.GetString("_maximumHeight.Items13"),
            resources.GetString("_maximumHeight.Items14"),
            resources.GetString("_maximumHeight.Items15")});
            resources.ApplyResources(this._maximumHeight, "_maximumHeight");
            this._maximumHeight.Name = "_maximumHeight";
            this._maximumHeight.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // _growthSpeed
            // 
            this._growthSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._growthSpeed.FormattingEnabled = true;
            resources.ApplyResources(this._growthSpeed, "_growthSpeed");
            this._growthSpeed.Name = "_growthSpeed";
            this._growthSpeed.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // _displayHeight
            // 
            this._displayHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._displayHeight.FormattingEnabled = true;
            resources.ApplyResources(this._displayHeight, "_displayHeight");
            this._displayHeight.Name = "_displayHeight";
            this._displayHeight.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _flowerColorPicker
            // 
            this._flowerColorPicker.BackColor = System.Drawing.SystemColors.Control;
            this._flowerColorPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this._flowerColorPicker, "_flowerColorPicker");
            this._flowerColorPicker.Name = "_flowerColorPicker";
            this._flowerColorPicker.ReadOnly = true;
            this._flowerColorPicker.SelectContent += new PickerSelectHandler(this.OnSelectFlowerColor);
            // 
            // _flowerSeasonPicker
            // 
            this._flowerSeasonPicker.BackColor = System.Drawing.SystemColors.Control;
            this._flowerSeasonPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this._flowerSeasonPicker, "_flowerSeasonPicker");
            this._flowerSeasonPicker.Name = "_flowerSeasonPicker";
            this._flowerSeasonPicker.ReadOnly = true;
            this._flowerSeasonPicker.SelectContent += new PickerSelectHandler(this.OnSelectFlowerSeason);
            // 
            // _sunLightPicker
            // 
            this._sunLightPicker.BackColor = System.Drawing.SystemColors.Control;
            this._sunLightPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this._sunLightPicker, "_sunLightPicker");
            this._sunLightPicker.Name = "_sunLightPicker";
            this._sunLightPicker.ReadOnly = true;
            this._sunLightPicker.SelectContent += new PickerSelectHandler(this.OnSelectSunlight);
            // 
            // _climateZonesPicker
            // 
            this._climateZonesPicker.BackColor = System.Drawing.SystemColors.Control;
            this._climateZonesPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this._climateZonesPicker, "_climateZonesPicker");
            this._climateZonesPicker.Name = "_climateZonesPicker";
            this._climateZonesPicker.ReadOnly = true;
            this._climateZonesPicker.SelectContent += new PickerSelectHandler(this.OnSelectClimateZones);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.productImage5);
            this.tabPage2.Controls.Add(this.productImage4);
            this.tabPage2.Controls.Add(this.productImage6);
            this.tabPage2.Controls.Add(this.productImage3);
            this.tabPage2.Controls.Add(this.productImage2);
            this.tabPage2.Controls.Add(this.productImage1);
            this.tabPage2.Controls.Add(this._defaultImage6);
            this.tabPage2.Controls.Add(this._defaultImage5);
            this.tabPage2.Controls.Add(this._defaultImage4);
            this.tabPage2.Controls.Add(this._defaultImage3);
            this.tabPage2.Controls.Add(this._defaultImage2);
            this.tabPage2.Controls.Add(this._defaultImage1);
            this.tabPage2.Controls.Add(this._addToFavorites6);
            this.tabPage2.Controls.Add(this._addToFavorites5);
            this.tabPage2.Controls.Add(this._addToFavorites4);
            this.tabPage2.Controls.Add(this._addToFavorites3);
            this.tabPage2.Controls.Add(this._addToFavorites2);
            this.tabPage2.Controls.Add(this._addToFavorites1);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // productImage5
            // 
            this.productImage5.BackColor = System.Drawing.Color.FromArgb(102, 148, 119);
            resources.ApplyResources(this.productImage5, "productImage5");
            this.productImage5.ForeColor = System.Drawing.Color.White;
            this.productImage5.Name = "productImage5";
            this.productImage5.UseVisualStyleBackColor = false;
            this.productImage5.Click += new System.EventHandler(this.OnSelectImage);
            // 
            // productImage4
            // 
            this.productImage4.BackColor = System.Drawing.Color.FromArgb(102, 148, 119);
            resources.ApplyResources(this.productImage4, "productImage4");
            this.productImage4.ForeColor = System.Drawing.Color.White;
            this.productImage4.Name = "productImage4";
            this.productImage4.UseVisualStyleBackColor = false;
            this.productImage4.Click += new System.EventHandler(this.OnSelectImage);
            // 
            // productImage6
            // 
            this.productImage6.BackColor = System.Drawing.Color.FromArgb(102, 148, 119);
            resources.ApplyResources(this.productImage6, "productImage6");
            this.productImage6.ForeColor = System.Drawing.Color.White;
            this.productImage6.Name = "productImage6";
            this.productImage6.UseVisualStyleBackColor = false;
            this.productImage6.Click += new System.EventHandler(this.OnSelectImage);
            // 
            // productImage3
            // 
            this.productImage3.BackColor = System.Drawing.Color.FromArgb(102, 148, 119);
            resources.ApplyResources(this.productImage3, "productImage3");
            this.productImage3.ForeColor = System.Drawing.Color.White;
            this.productImage3.Name = "productImage3";
            this.productImage3.UseVisualStyleBackColor = false;
            this.productImage3.Click += new System.EventHandler(this.OnSelectImage);
            // 
            // productImage2
            // 
            this.productImage2.BackColor = System.Drawing.Color.FromArgb(102, 148, 119);
            resources.ApplyResources(this.productImage2, "productImage2");
            this.productImage2.ForeColor = System.Drawing.Color.White;
            this.productImage2.Name = "productImage2";
            this.productImage2.UseVisualStyleBackColor = false;
            this.productImage2.Click += new System.EventHandler(this.OnSelectImage);
            // 
            // productImage1
            // 
            this.productImage1.BackColor = System.Drawing.Color.FromArgb(102, 148, 119);
            resources.ApplyResources(this.productImage1, "productImage1");
            this.productImage1.ForeColor = System.Drawing.Color.White;
            this.productImage1.Name = "productImage1";
            this.productImage1.UseVisualStyleBackColor = false;
            this.productImage1.Click += new System.EventHandler(this.OnSelectImage);
            // 
            // _defaultImage6
            // 
            resources.ApplyResources(this._defaultImage6, "_defaultImage6");
            this._defaultImage6.Name = "_defaultImage6";
            this._defaultImage6.TabStop = true;
            this._defaultImage6.UseVisualStyleBackColor = true;
            this._defaultImage6.CheckedChanged += new System.EventHandler(this.OnDefaultCheckChanged);
            // 
            // _defaultImage5
            // 
            resources.ApplyResources(this._defaultImage5, "_defaultImage5");
            this._defaultImage5.Name = "_defaultImage5";
            this._defaultImage5.TabStop = true;
            this._defaultImage5.UseVisualStyleBackColor = true;
            this._defaultImage5.CheckedChanged += new System.EventHandler(this.OnDefaultCheckChanged);
            // 
            // _defaultImage4
            // 
            resources.ApplyResources(this._defaultImage4, "_defaultImage4");
            this._defaultImage4.Name = "_defaultImage4";
            this._defaultImage4.TabStop = true;
            this._defaultImage4.UseVisualStyleBackColor = true;
            this._defaultImage4.CheckedChanged += new System.EventHandler(this.OnDefaultCheckChanged);
            // 
            // _defaultImage3
            // 
            resources.ApplyResources(this._defaultImage3, "_defaultImage3");
            this._defaultImage3.Name = "_defaultImage3";
            this._defaultImage3.TabStop = true;
            this._defaultImage3.UseVisualStyleBackColor = true;
            this._defaultImage3.CheckedChanged += new System.EventHandler(this.OnDefaultCheckChanged);
            // 
            // _defaultImage2
            // 
            resources.ApplyResources(this._defaultImage2, "_defaultImage2");
            this._defaultImage2.Name = "_defaultImage2";
            this._defaultImage2.TabStop = true;
            this._defaultImage2.UseVisualStyleBackColor = true;
            this._defaultImage2.CheckedChanged += new System.EventHandler(this.OnDefaultCheckChanged);
            // 
            // _defaultImage1
            // 
            resources.ApplyResources(this._defaultImage1, "_defaultImage1");
            this._defaultImage1.Name = "_defaultImage1";
            this._defaultImage1.TabStop = true;
            this._defaultImage1.UseVisualStyleBackColor = true;
            this._defaultImage1.CheckedChanged += new System.EventHandler(this.OnDefaultCheckChanged);
            // 
            // _addToFavorites6
            // 
            resources.ApplyResources(this._addToFavorites6, "_addToFavorites6");
            this._addToFavorites6.Name = "_addToFavorites6";
            this._addToFavorites6.UseVisualStyleBackColor = true;
            this._addToFavorites6.Click += new System.EventHandler(this.OnAddToFavorites);
            // 
            // _addToFavorites5
            // 
            resources.ApplyResources(this._addToFavorites5, "_addToFavorites5");
            this._addToFavorites5.Name = "_addToFavorites5";
            this._addToFavorites5.UseVisualStyleBackColor = true;
            this._addToFavorites5.Click += new System.EventHandler(this.OnAddToFavorites);
            // 
            // _addToFavorites4
            // 
            resources.ApplyResources(this._addToFavorites4, "_addToFavorites4");
            this._addToFavorites4.Name = "_addToFavorites4";
            this._addToFavorites4.UseVisualStyleBackColor = true;
            this._addToFavorites4.Click += new System.EventHandler(this.OnAddToFavorites);
            // 
            // _addToFavorites3
            // 
            resources.ApplyResources(this._addToFavorites3, "_addToFavorites3");
            this._addToFavorites3.Name = "_addToFavorites3";
            this._addToFavorites3.UseVisualStyleBackColor = true;
            this._addToFavorites3.Click += new System.EventHandler(this.OnAddToFavorites);
            // 
            // _addToFavorites2
            // 
            resources.ApplyResources(this._addToFavorites2, "_addToFavorites2");
            this._addToFavorites2.Name = "_addToFavorites2";
            this._addToFavorites2.UseVisualStyleBackColor = true;
            this._addToFavorites2.Click += new System.EventHandler(this.OnAddToFavorites);
            // 
            // _addToFavorites1
            // 
            resources.ApplyResources(this._addToFavorites1, "_addToFavorites1");
            this._addToFavorites1.Name = "_addToFavorites1";
            this._addToFavorites1.UseVisualStyleBackColor = true;
            this._addToFavorites1.Click += new System.EventHandler(this.OnAddToFavorites);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this._blendedWaterColorImage);
            this.tabPage3.Controls.Add(this._pencilSketchImage);
            this.tabPage3.Controls.Add(this._stylizedImage);
            this.tabPage3.Controls.Add(this._coloredPencilImage);
            this.tabPage3.Controls.Add(this._photoImage);
            this.tabPage3.Controls.Add(this._watercolorImage);
            this.tabPage3.Controls.Add(this._pastelImage);
            this.tabPage3.Controls.Add(this._handDrawnImage);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this._addToFavorites7);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.label23);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // _blendedWaterColorImage
            // 
            this._blendedWaterColorImage.BackColor = System.Drawing.Color.FromArgb(102, 148, 119);
            resources.ApplyResources(this._blendedWaterColorImage, "_blendedWaterColorImage");
            this._blendedWaterColorImage.ForeColor = System.Drawing.Color.White;
            this._blendedWaterColorImage.Name = "_blendedWaterColorImage";
            this._blendedWaterColorImage.UseVisualStyleBackColor = false;
            this._blendedWaterColorImage.Click += new System.EventHandler(this.OnIconClick);
            // 
            // _pencilSketchImage
            // 
            this._pencilSketchImage.BackColor = System.Drawing.Color.FromArgb(102, 148, 119);
            resources.ApplyResources(this._pencilSketchImage, "_pencilSketchImage");
            this._pencilSketchImage.ForeColor = System.Drawing.Color.White;
            this._pencilSketchImage.Name = "_pencilSketchImage";
            this._pencilSketchImage.UseVisualStyleBackColor = false;
            this._pencilSketchImage.Click += new System.EventHandler(this.OnIconClick);
            // 
            // _stylizedImage
            // 
            this._stylizedImage.BackColor = System.Drawing.Color.FromArgb(102, 148, 119);
            resources.ApplyResources(this._stylizedImage, "_stylizedImage");
            this._stylizedImage.ForeColor = System.Drawing.Color.White;
            this._stylizedImage.Name = "_stylizedImage";
            this._stylizedImage.UseVisualStyleBackColor = false;
            this._stylizedImage.Click += new System.EventHandler(this.OnIconClick);
            // 
            // _coloredPencilImage
            // 
            this._coloredPencilImage.BackColor = System.Drawing.Color.FromArgb(102, 148, 119);
            resources.ApplyResources(this._coloredPencilImage, "_coloredPencilImage");
            this._coloredPencilImage.ForeColor = System.Drawing.Color.White;
            this._coloredPencilImage.Name = "_coloredPencilImage";
            this._coloredPencilImage.UseVisualStyleBackColor = false;
            this._coloredPencilImage.Click += new System.EventHandler(this.OnIconClick);
            // 
            // _photoImage
            // 
            this._photoImage.BackColor = System.Drawing.Color.FromArgb(102, 148, 119);
            resources.ApplyResources(this._photoImage, "_photoImage");
            this._photoImage.ForeColor = System.Drawing.Color.White;
            this._photoImage.Name = "_photoImage";
            this._photoImage.UseVisualStyleBackColor = false;
            this._photoImage.Click += new System.EventHandler(this.OnIconClick);
            // 
            // _watercolorImage
            // 
            this._watercolorImage.BackColor = System.Drawing.Color.FromArgb(102, 148, 119);
            resources.ApplyResources(this._watercolorImage, "_watercolorImage");
            this._watercolorImage.ForeColor = System.Drawing.Color.White;
            this._watercolorImage.Name = "_watercolorImage";
            this._watercolorImage.UseVisualStyleBackColor = false;
            this._watercolorImage.Click += new System.EventHandler(this.OnIconClick);
            // 
            // _pastelImage
            // 
            this._pastelImage.BackColor = System.Drawing.Color.FromArgb(102, 148, 119);
            resources.ApplyResources(this._pastelImage, "_pastelImage");
            this._pastelImage.ForeColor = System.Drawing.Color.White;
            this._pastelImage.Name = "_pastelImage";
            this._pastelImage.UseVisualStyleBackColor = false;
            this._pastelImage.Click += new System.EventHandler(this.OnIconClick);
            // 
            // _handDrawnImage
            // 
            this._handDrawnImage.BackColor = System.Drawing.Color.FromArgb(102, 148, 119);
            resources.ApplyResources(this._handDrawnImage, "_handDrawnImage");
            this._handDrawnImage.ForeColor = System.Drawing.Color.White;
            this._handDrawnImage.Name = "_handDrawnImage";
            this._handDrawnImage.UseVisualStyleBackColor = false;
            this._handDrawnImage.Click += new System.EventHandler(this.OnIconClick);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // _addToFavorites7
            // 
            resources.ApplyResources(this._addToFavorites7, "_addToFavorites7");
            this._addToFavorites7.Name = "_addToFavorites7";
            this._addToFavorites7.UseVisualStyleBackColor = true;
            this._addToFavorites7.Click += new System.EventHandler(this.OnAddToFavorites);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._symbolImage);
            this.groupBox1.Controls.Add(this._symbolHeight);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this._symbolWidth);
            this.groupBox1.Controls.Add(this.label32);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // _symbolImage
            // 
            this._symbolImage.BackColor = System.Drawing.Color.Silver;
            this._symbolImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this._symbolImage, "_symbolImage");
            this._symbolImage.Name = "_symbolImage";
            this._symbolImage.TabStop = false;
            this._symbolImage.Click += new System.EventHandler(this.OnSymbolClick);
            // 
            // _symbolHeight
            // 
            resources.ApplyResources(this._symbolHeight, "_symbolHeight");
            this._symbolHeight.Name = "_symbolHeight";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // _symbolWidth
            // 
            resources.ApplyResources(this._symbolWidth, "_symbolWidth");
            this._symbolWidth.Name = "_symbolWidth";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel1);
            this.tabPage4.Controls.Add(this.laborRateCB);
            this.tabPage4.Controls.Add(this.label38);
            this.tabPage4.Controls.Add(this.multiplierNB);
            this.tabPage4.Controls.Add(this.label37);
            this.tabPage4.Controls.Add(this.hourlyRB);
            this.tabPage4.Controls.Add(this.flatRB);
            this.tabPage4.Controls.Add(this.label36);
            this.tabPage4.Controls.Add(this.laborCalculationMethod);
            this.tabPage4.Controls.Add(this.label35);
            this.tabPage4.Controls.Add(this.priceCalculationMethod);
            this.tabPage4.Controls.Add(this.priceGrid);
            this.tabPage4.Controls.Add(this.defaultSizeCB);
            this.tabPage4.Controls.Add(this.label34);
            this.tabPage4.Controls.Add(this.priceToolBar);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listPriceRB);
            this.panel1.Controls.Add(this.costPlusRB);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // listPriceRB
            // 
            resources.ApplyResources(this.listPriceRB, "listPriceRB");
            this.listPriceRB.Name = "listPriceRB";
            this.listPriceRB.TabStop = true;
            this.listPriceRB.UseVisualStyleBackColor = true;
            this.listPriceRB.CheckedChanged += new System.EventHandler(this.OnListPriceChanged);
            // 
            // costPlusRB
            // 
            resources.ApplyResources(this.costPlusRB, "costPlusRB");
            this.costPlusRB.Name = "costPlusRB";
            this.costPlusRB.TabStop = true;
            this.costPlusRB.UseVisualStyleBackColor = true;
            this.costPlusRB.CheckedChanged += new System.EventHandler(this.OnCostPlustChanged);
            // 
            // laborRateCB
            // 
            this.laborRateCB.FormattingEnabled = true;
            resources.ApplyResources(this.laborRateCB, "laborRateCB");
            this.laborRateCB.Name = "laborRateCB";
            this.laborRateCB.SelectedIndexChanged += new System.EventHandler(this.OnLaborRateChanged);
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // multiplierNB
            // 
            this.multiplierNB.DecimalPlaces = 4;
            resources.ApplyResources(this.multiplierNB, "multiplierNB");
            this.multiplierNB.Name = "multiplierNB";
            this.multiplierNB.ValueChanged += new System.EventHandler(this.OnMultiplierValueChanged);
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // hourlyRB
            // 
            resources.ApplyResources(this.hourlyRB, "hourlyRB");
            this.hourlyRB.Name = "hourlyRB";
            this.hourlyRB.TabStop = true;
            this.hourlyRB.UseVisualStyleBackColor = true;
            this.hourlyRB.CheckedChanged += new System.EventHandler(this.OnLaborTypeChanged);
            // 
            // flatRB
            // 
            resources.ApplyResources(this.flatRB, "flatRB");
            this.flatRB.Name = "flatRB";
            this.flatRB.TabStop = true;
            this.flatRB.UseVisualStyleBackColor = true;
            this.flatRB.CheckedChanged += new System.EventHandler(this.OnLaborTypeChanged);
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // laborCalculationMethod
            // 
            resources.ApplyResources(this.laborCalculationMethod, "laborCalculationMethod");
            this.laborCalculationMethod.Name = "laborCalculationMethod";
            this.laborCalculationMethod.UseVisualStyleBackColor = true;
            this.laborCalculationMethod.CheckedChanged += new System.EventHandler(this.OnLaborCheckedChanged);
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // priceCalculationMethod
            // 
            resources.ApplyResources(this.priceCalculationMethod, "priceCalculationMethod");
            this.priceCalculationMethod.Name = "priceCalculationMethod";
            this.priceCalculationMethod.UseVisualStyleBackColor = true;
            this.priceCalculationMethod.CheckedChanged += new System.EventHandler(this.OnCalculationMethodChanged);
            // 
            // priceGrid
            // 
            this.priceGrid.AllowUserToAddRows = false;
            this.priceGrid.AllowUserToDeleteRows = false;
            this.priceGrid.AllowUserToOrderColumns = true;
            this.priceGrid.AllowUserToResizeColumns = false;
            this.priceGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(208, 222, 194);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.priceGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.priceGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.priceGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.priceGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(83, 125, 87);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.priceGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.priceGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.priceGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PriceId,
            this.SKU,
            this.SizeOrUnit,
            this.List,
            this.Discount,
            this.NetPrice,
            this.Cost,
            this.Delivery,
            this.Install,
            this.Guarantee,
            this.LaborF,
            this.LaborH,
            this.Supplier});
            this.priceGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.priceGrid.EnableHeadersVisualStyles = false;
            resources.ApplyResources(this.priceGrid, "priceGrid");
            this.priceGrid.Name = "priceGrid";
            this.priceGrid.RowHeadersVisible = false;
            this.priceGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.priceGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.OnValidating);
            this.priceGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellValueChanged);
            this.priceGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.OnDataInputError);
            this.priceGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.OnEditControlShowing);
            // 
            // PriceId
            // 
            resources.ApplyResources(this.PriceId, "PriceId");
            this.PriceId.Name = "PriceId";
            // 
            // SKU
            // 
            resources.ApplyResources(this.SKU, "SKU");
            this.SKU.Name = "SKU";
            // 
            // SizeOrUnit
            // 
            resources.ApplyResources(this.SizeOrUnit, "SizeOrUnit");
            this.SizeOrUnit.Name = "SizeOrUnit";
            // 
            // List
            // 
            resources.ApplyResources(this.List, "List");
            this.List.Name = "List";
            // 
            // Discount
            // 
            resources.ApplyResources(this.Discount, "Discount");
            this.Discount.Name = "Discount";
            // 
            // NetPrice
            // 
            resources.ApplyResources(this.NetPrice, "NetPrice");
            this.NetPrice.Name = "NetPrice";
            // 
            // Cost
            // 
            resources.ApplyResources(this.Cost, "Cost");
            this.Cost.Name = "Cost";
            // 
            // Delivery
            // 
            resources.ApplyResources(this.Delivery, "Delivery");
            this.Delivery.Name = "Delivery";
            // 
            // Install
            // 
            resources.ApplyResources(this.Install, "Install");
            this.Install.Name = "Install";
            // 
            // Guarantee
            // 
            resources.ApplyResources(this.Guarantee, "Guarantee");
            this.Guarantee.Name = "Guarantee";
            // 
            // LaborF
            // 
            resources.ApplyResources(this.LaborF, "LaborF");
            this.LaborF.Name = "LaborF";
            // 
            // LaborH
            // 
            resources.ApplyResources(this.LaborH, "LaborH");
            this.LaborH.Name = "LaborH";
            // 
            // Supplier
            // 
            resources.ApplyResources(this.Supplier, "Supplier");
            this.Supplier.Name = "Supplier";
            // 
            // defaultSizeCB
            // 
            this.defaultSizeCB.FormattingEnabled = true;
            resources.ApplyResources(this.defaultSizeCB, "defaultSizeCB");
            this.defaultSizeCB.Name = "defaultSizeCB";
            this.defaultSizeCB.SelectedIndexChanged += new System.EventHandler(this.OnDefaultSizeChanged);
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // priceToolBar
            // 
            this.priceToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.priceToolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.priceToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPriceBtn,
            this.deletePriceBtn,
            this.editPriceBtn,
            this.toolStripSeparator1,
            this.increaseFontBtn,
            this.decreaseFontBtn});
            resources.ApplyResources(this.priceToolBar, "priceToolBar");
            this.priceToolBar.Name = "priceToolBar";
            // 
            // addPriceBtn
            // 
            this.addPriceBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.addPriceBtn.Image = global::Nordetro.PROLandscape.Properties.Resources.Add;
            resources.ApplyResources(this.addPriceBtn, "addPriceBtn");
            this.addPriceBtn.Name = "addPriceBtn";
            this.addPriceBtn.Click += new System.EventHandler(this.OnAddPrice);
            // 
            // deletePriceBtn
            // 
            this.deletePriceBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deletePriceBtn.Image = global::Nordetro.PROLandscape.Properties.Resources.Delete;
            resources.ApplyResources(this.deletePriceBtn, "deletePriceBtn");
            this.deletePriceBtn.Name = "deletePriceBtn";
            this.deletePriceBtn.Click += new System.EventHandler(this.OnDeletePrice);
            // 
            // editPriceBtn
            // 
            this.editPriceBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.editPriceBtn.Image = global::Nordetro.PROLandscape.Properties.Resources.EditButton;
            resources.ApplyResources(this.editPriceBtn, "editPriceBtn");
            this.editPriceBtn.Name = "editPriceBtn";
            this.editPriceBtn.Click += new System.EventHandler(this.OnEditPrice);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // increaseFontBtn
            // 
            this.increaseFontBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.increaseFontBtn.Image = global::Nordetro.PROLandscape.Properties.Resources.IncreaseFontButton;
            resources.ApplyResources(this.increaseFontBtn, "increaseFontBtn");
            this.increaseFontBtn.Name = "increaseFontBtn";
            this.increaseFontBtn.Click += new System.EventHandler(this.OnIncreaseFont);
            // 
            // decreaseFontBtn
            // 
            this.decreaseFontBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.decreaseFontBtn.Image = global::Nordetro.PROLandscape.Properties.Resources.DecreaseFontButton;
            resources.ApplyResources(this.decreaseFontBtn, "decreaseFontBtn");
            this.decreaseFontBtn.Name = "decreaseFontBtn";
            this.decreaseFontBtn.Click += new System.EventHandler(this.OnDecreaseFont);
            // 
            // _openFileDialog
            // 
            this._openFileDialog.FileName = "openFileDialog1";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.ModelHeight);
            this.tabPage6.Controls.Add(this.label41);
            this.tabPage6.Controls.Add(this.ModelWidth);
            this.tabPage6.Controls.Add(this.label40);
            this.tabPage6.Controls.Add(this.ModelNameText);
            this.tabPage6.Controls.Add(this.label39);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // ModelNameText
            // 
            resources.ApplyResources(this.ModelNameText, "ModelNameText");
            this.ModelNameText.Name = "ModelNameText";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // ModelWidth
            // 
            this.ModelWidth.DecimalPlaces = 6;
            resources.ApplyResources(this.ModelWidth, "ModelWidth");
            this.ModelWidth.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.ModelWidth.Name = "ModelWidth";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // ModelHeight
            // 
            this.ModelHeight.DecimalPlaces = 6;
            resources.ApplyResources(this.ModelHeight, "ModelHeight");
            this.ModelHeight.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.ModelHeight.Name = "ModelHeight";
            // 
            // DBPEObject
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ThreeDTab);
            this.Name = "DBPEObject";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ThreeDTab.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._symbolImage)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiplierNB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceGrid)).EndInit();
            this.priceToolBar.ResumeLayout(false);
            this.priceToolBar.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModelWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModelHeight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl ThreeDTab;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox _includeInMaterialList;
        private System.Windows.Forms.CheckBox _includeInPlantList;
        private System.Windows.Forms.CheckBox _includeInQuote;
        private System.Windows.Forms.TextBox _description;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TreeView categoryTree;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _spanishName;
        private System.Windows.Forms.TextBox _botanicalName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label _commonName;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox _careInformation;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label _productId;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox _horticopiaID;
        private System.Windows.Forms.Button goButton;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox _webSites;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox _contributors;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox _soilList;
        private System.Windows.Forms.ComboBox _colorList;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private PickerControl _flowerColorPicker;
        private System.Windows.Forms.CheckBox _droughtTolerant;
        private System.Windows.Forms.CheckBox _interiorPlant;
        private System.Windows.Forms.CheckBox _deerResistant;
        private System.Windows.Forms.Label label15;
        private PickerControl _flowerSeasonPicker;
        private System.Windows.Forms.Label label14;
        private PickerControl _sunLightPicker;
        private System.Windows.Forms.Label label13;
        private PickerControl _climateZonesPicker;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox _width;
        private System.Windows.Forms.ComboBox _classifications;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox _maximumHeight;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox _growthSpeed;
        private System.Windows.Forms.ComboBox _displayHeight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button _addToFavorites6;
        private System.Windows.Forms.Button _addToFavorites5;
        private System.Windows.Forms.Button _addToFavorites4;
        private System.Windows.Forms.Button _addToFavorites3;
        private System.Windows.Forms.Button _addToFavorites2;
        private System.Windows.Forms.Button _addToFavorites1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button _addToFavorites7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.PictureBox _symbolImage;
        private System.Windows.Forms.TextBox _symbolHeight;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox _symbolWidth;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox laborRateCB;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.NumericUpDown multiplierNB;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.RadioButton hourlyRB;
        private System.Windows.Forms.RadioButton flatRB;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.CheckBox laborCalculationMethod;
        private System.Windows.Forms.RadioButton costPlusRB;
        private System.Windows.Forms.RadioButton listPriceRB;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.CheckBox priceCalculationMethod;
        private System.Windows.Forms.DataGridView priceGrid;
        private System.Windows.Forms.ComboBox defaultSizeCB;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ToolStrip priceToolBar;
        private System.Windows.Forms.ToolStripButton addPriceBtn;
        private System.Windows.Forms.ToolStripButton deletePriceBtn;
        private System.Windows.Forms.ToolStripButton editPriceBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton increaseFontBtn;
        private System.Windows.Forms.ToolStripButton decreaseFontBtn;
        private System.Windows.Forms.RadioButton _defaultImage6;
        private System.Windows.Forms.RadioButton _defaultImage5;
        private System.Windows.Forms.RadioButton _defaultImage4;
        private System.Windows.Forms.RadioButton _defaultImage3;
        private System.Windows.Forms.RadioButton _defaultImage2;
        private System.Windows.Forms.RadioButton _defaultImage1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceId;
        private System.Windows.Forms.DataGridViewTextBoxColumn SKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn SizeOrUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn List;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn Delivery;
        private System.Windows.Forms.DataGridViewTextBoxColumn Install;
        private System.Windows.Forms.DataGridViewTextBoxColumn Guarantee;
        private System.Windows.Forms.DataGridViewTextBoxColumn LaborF;
        private System.Windows.Forms.DataGridViewTextBoxColumn LaborH;
        private System.Windows.Forms.DataGridViewTextBoxColumn Supplier;
        private System.Windows.Forms.Button productImage1;
        private System.Windows.Forms.Button productImage5;
        private System.Windows.Forms.Button productImage4;
        private System.Windows.Forms.Button productImage6;
        private System.Windows.Forms.Button productImage3;
        private System.Windows.Forms.Button productImage2;
        private System.Windows.Forms.Button _blendedWaterColorImage;
        private System.Windows.Forms.Button _pencilSketchImage;
        private System.Windows.Forms.Button _stylizedImage;
        private System.Windows.Forms.Button _coloredPencilImage;
        private System.Windows.Forms.Button _photoImage;
        private System.Windows.Forms.Button _watercolorImage;
        private System.Windows.Forms.Button _pastelImage;
        private System.Windows.Forms.Button _handDrawnImage;
        private System.Windows.Forms.OpenFileDialog _openFileDialog;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.NumericUpDown ModelHeight;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.NumericUpDown ModelWidth;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox ModelNameText;
        private System.Windows.Forms.Label label39;
    }
}
