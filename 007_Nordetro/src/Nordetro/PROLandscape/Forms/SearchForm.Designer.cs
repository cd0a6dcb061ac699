namespace Nordetro.PROLandscape.Forms
{
    partial class SearchForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
            this.label1 = new System.Windows.Forms.Label();
            this.nameTB = new System.Windows.Forms.TextBox();
            this.containsRB = new System.Windows.Forms.RadioButton();
            this.allSizesCB = new System.Windows.Forms.CheckBox();
            this.beginsWIthRB = new System.Windows.Forms.RadioButton();
            this.endsWithRB = new System.Windows.Forms.RadioButton();
            this.exactMatchRB = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.fromDD = new System.Windows.Forms.ComboBox();
            this.toDD = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._categoryList = new System.Windows.Forms.CheckedListBox();
            this.allPlantsCB = new System.Windows.Forms.CheckBox();
            this.allCategoriesCB = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.fullShadeCB = new System.Windows.Forms.CheckBox();
            this.mostlyShadeCB = new System.Windows.Forms.CheckBox();
            this.lightShadeCB = new System.Windows.Forms.CheckBox();
            this.fullSunCB = new System.Windows.Forms.CheckBox();
            this.allSunlightCB = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.purpleCB = new System.Windows.Forms.CheckBox();
            this.lavenderCB = new System.Windows.Forms.CheckBox();
            this.yellowCB = new System.Windows.Forms.CheckBox();
            this.blueCB = new System.Windows.Forms.CheckBox();
            this.pinkCB = new System.Windows.Forms.CheckBox();
            this.whiteCB = new System.Windows.Forms.CheckBox();
            this.mixedCB = new System.Windows.Forms.CheckBox();
            this.orangeCB = new System.Windows.Forms.CheckBox();
            this.redCB = new System.Windows.Forms.CheckBox();
            this.allFlowerColorCB = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lateFallCB = new System.Windows.Forms.CheckBox();
            this.lateSummerCB = new System.Windows.Forms.CheckBox();
            this.lateSpringCB = new System.Windows.Forms.CheckBox();
            this.fallCB = new System.Windows.Forms.CheckBox();
            this.summerCB = new System.Windows.Forms.CheckBox();
            this.springCB = new System.Windows.Forms.CheckBox();
            this.earlyFallCB = new System.Windows.Forms.CheckBox();
            this.earlySummerCB = new System.Windows.Forms.CheckBox();
            this.earlySpringCB = new System.Windows.Forms.CheckBox();
            this.allFlowerSeasonCB = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.zone10CB = new System.Windows.Forms.CheckBox();
            this.zone9CB = new System.Windows.Forms.CheckBox();
            this.zone8CB = new System.Windows.Forms.CheckBox();
            this.zone7CB = new System.Windows.Forms.CheckBox();
            this.zone6CB = new System.Windows.Forms.CheckBox();
            this.zone5CB = new System.Windows.Forms.CheckBox();
            this.zone4CB = new System.Windows.Forms.CheckBox();
            this.zone3CB = new System.Windows.Forms.CheckBox();
            this.zone2CB = new System.Windows.Forms.CheckBox();
            this.zone1CB = new System.Windows.Forms.CheckBox();
            this.currentSettingsCB = new System.Windows.Forms.CheckBox();
            this.allClimateZoneCB = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.droughtTolerantCB = new System.Windows.Forms.CheckBox();
            this.interiorPlantCB = new System.Windows.Forms.CheckBox();
            this.deerResistantCB = new System.Windows.Forms.CheckBox();
            this.selectAllBtn = new System.Windows.Forms.Button();
            this.clearAllBtn = new System.Windows.Forms.Button();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // nameTB
            // 
            resources.ApplyResources(this.nameTB, "nameTB");
            this.nameTB.Name = "nameTB";
            // 
            // containsRB
            // 
            resources.ApplyResources(this.containsRB, "containsRB");
            this.containsRB.Name = "containsRB";
            this.containsRB.TabStop = true;
            this.containsRB.UseVisualStyleBackColor = true;
            // 
            // allSizesCB
            // 
            resources.ApplyResources(this.allSizesCB, "allSizesCB");
            this.allSizesCB.Name = "allSizesCB";
            this.allSizesCB.UseVisualStyleBackColor = true;
            this.allSizesCB.CheckedChanged += new System.EventHandler(this.OnAllSizesCheckChanged);
            // 
            // beginsWIthRB
            // 
            resources.ApplyResources(this.beginsWIthRB, "beginsWIthRB");
            this.beginsWIthRB.Name = "beginsWIthRB";
            this.beginsWIthRB.TabStop = true;
            this.beginsWIthRB.UseVisualStyleBackColor = true;
            // 
            // endsWithRB
            // 
            resources.ApplyResources(this.endsWithRB, "endsWithRB");
            this.endsWithRB.Name = "endsWithRB";
            this.endsWithRB.TabStop = true;
            this.endsWithRB.UseVisualStyleBackColor = true;
            // 
            // exactMatchRB
            // 
            resources.ApplyResources(this.exactMatchRB, "exactMatchRB");
            this.exactMatchRB.Name = "exactMatchRB";
            this.exactMatchRB.TabStop = true;
            this.exactMatchRB.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // fromDD
            // 
            this.fromDD.FormattingEnabled = true;
            this.fromDD.Items.AddRange(new object[] {
            resources.GetString("fromDD.Items"),
            resources.GetString("fromDD.Items1"),
            resources.GetString("fromDD.Items2"),
            resources.GetString("fromDD.Items3"),
            resources.GetString("fromDD.Items4"),
            resources.GetString("fromDD.Items5"),
            resources.GetString("fromDD.Items6"),
            resources.GetString("fromDD.Items7"),
            resources.GetString("fromDD.Items8"),
            resources.GetString("fromDD.Items9"),
            resources.GetString("fromDD.Items10"),
            resources.GetString("fromDD.Items11"),
            resources.GetString("fromDD.Items12"),
            resources.GetString("fromDD.Items13")});
            resources.ApplyResources(this.fromDD, "fromDD");
            this.fromDD.Name = "fromDD";
            // 
            // toDD
            // 
            this.toDD.FormattingEnabled = true;
            this.toDD.Items.AddRange(new object[] {
            resources.GetString("toDD.Items"),
            resources.GetString("toDD.Items1"),
            resources.GetString("toDD.Items2"),
            resources.GetString("toDD.Items3"),
            resources.GetString("toDD.Items4"),
            resources.GetString("toDD.Items5"),
            resources.GetString("toDD.Items6"),
            resources.GetString("toDD.Items7"),
            resources.GetString("toDD.Items8"),
            resources.GetString("toDD.Items9"),
            resources.GetString("toDD.Items10"),
            resources.GetString("toDD.Items11"),
            resources.GetString("toDD.Items12"),
            resources.GetString("toDD.Items13")});
            resources.ApplyResources(this.toDD, "toDD");
            this.toDD.Name = "toDD";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._categoryList);
            this.groupBox1.Controls.Add(this.allPlantsCB);
            this.groupBox1.Controls.Add(this.allCategoriesCB);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // _categoryList
            // 
            this._categoryList.FormattingEnabled = true;
            resources.ApplyResources(this._categoryList, "_categoryList");
            this._categoryList.Name = "_categoryList";
            // 
            // allPlantsCB
            // 
            resources.ApplyResources(this.allPlantsCB, "allPlantsCB");
            this.allPlantsCB.Name = "allPlantsCB";
            this.allPlantsCB.UseVisualStyleBackColor = true;
            this.allPlantsCB.CheckedChanged += new System.EventHandler(this.OnAllPlantsCheckChanged);
            // 
            // allCategoriesCB
            // 
            resources.ApplyResources(this.allCategoriesCB, "allCategoriesCB");
            this.allCategoriesCB.Name = "allCategoriesCB";
            this.allCategoriesCB.UseVisualStyleBackColor = true;
            this.allCategoriesCB.CheckedChanged += new System.EventHandler(this.OnClickedAllCategories);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.fullShadeCB);
            this.groupBox2.Controls.Add(this.mostlyShadeCB);
            this.groupBox2.Controls.Add(this.lightShadeCB);
            this.groupBox2.Controls.Add(this.fullSunCB);
            this.groupBox2.Controls.Add(this.allSunlightCB);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // fullShadeCB
            // 
            resources.ApplyResources(this.fullShadeCB, "fullShadeCB");
            this.fullShadeCB.Name = "fullShadeCB";
            this.fullShadeCB.UseVisualStyleBackColor = true;
            // 
            // mostlyShadeCB
            // 
            resources.ApplyResources(this.mostlyShadeCB, "mostlyShadeCB");
            this.mostlyShadeCB.Name = "mostlyShadeCB";
            this.mostlyShadeCB.UseVisualStyleBackColor = true;
            // 
            // lightShadeCB
            // 
            resources.ApplyResources(this.lightShadeCB, "lightShadeCB");
            this.lightShadeCB.Name = "lightShadeCB";
            this.lightShadeCB.UseVisualStyleBackColor = true;
            // 
            // fullSunCB
            // 
            resources.ApplyResources(this.fullSunCB, "fullSunCB");
            this.fullSunCB.Name = "fullSunCB";
            this.fullSunCB.UseVisualStyleBackColor = true;
            // 
            // allSunlightCB
            // 
            resources.ApplyResources(this.allSunlightCB, "allSunlightCB");
            this.allSunlightCB.Name = "allSunlightCB";
            this.allSunlightCB.UseVisualStyleBackColor = true;
            this.allSunlightCB.CheckedChanged += new System.EventHandler(this.OnAllSunCheckChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.purpleCB);
            this.groupBox3.Controls.Add(this.lavenderCB);
            this.groupBox3.Controls.Add(this.yellowCB);
            this.groupBox3.Controls.Add(this.blueCB);
            this.groupBox3.Controls.Add(this.pinkCB);
            this.groupBox3.Controls.Add(this.whiteCB);
            this.groupBox3.Controls.Add(this.mixedCB);
            this.groupBox3.Controls.Add(this.orangeCB);
            this.groupBox3.Controls.Add(this.redCB);
            this.groupBox3.Controls.Add(this.allFlowerColorCB);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // purpleCB
            // 
            resources.ApplyResources(this.purpleCB, "purpleCB");
            this.purpleCB.Name = "purpleCB";
            this.purpleCB.UseVisualStyleBackColor = true;
            // 
            // lavenderCB
            // 
            resources.ApplyResources(this.lavenderCB, "lavenderCB");
            this.lavenderCB.Name = "lavenderCB";
            this.lavenderCB.UseVisualStyleBackColor = true;
            // 
            // yellowCB
            // 
            resources.ApplyResources(this.yellowCB, "yellowCB");
            this.yellowCB.Name = "yellowCB";
            this.yellowCB.UseVisualStyleBackColor = true;
            // 
            // blueCB
            // 
            resources.ApplyResources(this.blueCB, "blueCB");
            this.blueCB.Name = "blueCB";
            this.blueCB.UseVisualStyleBackColor = true;
            // 
            // pinkCB
            // 
            resources.ApplyResources(this.pinkCB, "pinkCB");
            this.pinkCB.Name = "pinkCB";
            this.pinkCB.UseVisualStyleBackColor = true;
            // 
            // whiteCB
            // 
            resources.ApplyResources(this.whiteCB, "whiteCB");
            this.whiteCB.Name = "whiteCB";
            this.whiteCB.UseVisualStyleBackColor = true;
            // 
            // mixedCB
            // 
            resources.ApplyResources(this.mixedCB, "mixedCB");
            this.mixedCB.Name = "mixedCB";
            this.mixedCB.UseVisualStyleBackColor = true;
            // 
            // orangeCB
            // 
            resources.ApplyResources(this.orangeCB, "orangeCB");
            this.orangeCB.Name = "orangeCB";
            this.orangeCB.UseVisualStyleBackColor = true;
            // 
            // redCB
            // 
            resources.ApplyResources(this.redCB, "redCB");
            this.redCB.Name = "redCB";
            this.redCB.UseVisualStyleBackColor = true;
            // 
            // allFlowerColorCB
            // 
            resources.ApplyResources(this.allFlowerColorCB, "allFlowerColorCB");
            this.allFlowerColorCB.Name = "allFlowerColorCB";
            this.allFlowerColorCB.UseVisualStyleBackColor = true;
            this.allFlowerColorCB.CheckedChanged += new System.EventHandler(this.OnAllFlowerColorCheckChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lateFallCB);
            this.groupBox4.Controls.Add(this.lateSummerCB);
            this.groupBox4.Controls.Add(this.lateSpringCB);
            this.groupBox4.Controls.Add(this.fallCB);
            this.groupBox4.Controls.Add(this.summerCB);
            this.groupBox4.Controls.Add(this.springCB);
            this.groupBox4.Controls.Add(this.earlyFallCB);
            this.groupBox4.Controls.Add(this.earlySummerCB);
            this.groupBox4.Controls.Add(this.earlySpringCB);
            this.groupBox4.Controls.Add(this.allFlowerSeasonCB);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // lateFallCB
            // 
            resources.ApplyResources(this.lateFallCB, "lateFallCB");
            this.lateFallCB.Name = "lateFallCB";
            this.lateFallCB.UseVisualStyleBackColor = true;
            // 
            // lateSummerCB
            // 
            resources.ApplyResources(this.lateSummerCB, "lateSummerCB");
            this.lateSummerCB.Name = "lateSummerCB";
            this.lateSummerCB.UseVisualStyleBackColor = true;
            // 
            // lateSpringCB
            // 
            resources.ApplyResources(this.lateSpringCB, "lateSpringCB");
            this.lateSpringCB.Name = "lateSpringCB";
            this.lateSpringCB.UseVisualStyleBackColor = true;
            // 
            // fallCB
            // 
            resources.ApplyResources(this.fallCB, "fallCB");
            this.fallCB.Name = "fallCB";
            this.fallCB.UseVisualStyleBackColor = true;
            // 
            // summerCB
            // 
            resources.ApplyResources(this.summerCB, "summerCB");
            this.summerCB.Name = "summerCB";
            this.summerCB.UseVisualStyleBackColor = true;
            // 
            // springCB
            // 
            resources.ApplyResources(this.springCB, "springCB");
            this.springCB.Name = "springCB";
            this.springCB.UseVisualStyleBackColor = true;
            // 
            // earlyFallCB
            // 
            resources.ApplyResources(this.earlyFallCB, "earlyFallCB");
            this.earlyFallCB.Name = "earlyFallCB";
            this.earlyFallCB.UseVisualStyleBackColor = true;
            // 
            // earlySummerCB
            // 
            resources.ApplyResources(this.earlySummerCB, "earlySummerCB");
            this.earlySummerCB.Name = "earlySummerCB";
            this.earlySummerCB.UseVisualStyleBackColor = true;
            // 
            // earlySpringCB
            // 
            resources.ApplyResources(this.earlySpringCB, "earlySpringCB");
            this.earlySpringCB.Name = "earlySpringCB";
            this.earlySpringCB.UseVisualStyleBackColor = true;
            // 
            // allFlowerSeasonCB
            // 
            resources.ApplyResources(this.allFlowerSeasonCB, "allFlowerSeasonCB");
            this.allFlowerSeasonCB.Name = "allFlowerSeasonCB";
            this.allFlowerSeasonCB.UseVisualStyleBackColor = true;
            this.allFlowerSeasonCB.CheckedChanged += new System.EventHandler(this.OnFlowerSeasonCheckChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.zone10CB);
            this.groupBox5.Controls.Add(this.zone9CB);
            this.groupBox5.Controls.Add(this.zone8CB);
            this.groupBox5.Controls.Add(this.zone7CB);
            this.groupBox5.Controls.Add(this.zone6CB);
            this.groupBox5.Controls.Add(this.zone5CB);
            this.groupBox5.Controls.Add(this.zone4CB);
            this.groupBox5.Controls.Add(this.zone3CB);
            this.groupBox5.Controls.Add(this.zone2CB);
            this.groupBox5.Controls.Add(this.zone1CB);
            this.groupBox5.Controls.Add(this.currentSettingsCB);
            this.groupBox5.Controls.Add(this.allClimateZoneCB);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // zone10CB
            // 
            resources.ApplyResources(this.zone10CB, "zone10CB");
            this.zone10CB.Name = "zone10CB";
            this.zone10CB.UseVisualStyleBackColor = true;
            // 
            // zone9CB
            // 
            resources.ApplyResources(this.zone9CB, "zone9CB");
            this.zone9CB.Name = "zone9CB";
            this.zone9CB.UseVisualStyleBackColor = true;
            // 
            // zone8CB
            // 
            resources.ApplyResources(this.zone8CB, "zone8CB");
            this.zone8CB.Name = "zone8CB";
            this.zone8CB.UseVisualStyleBackColor = true;
            // 
            // zone7CB
            // 
            resources.ApplyResources(this.zone7CB, "zone7CB");
            this.zone7CB.Name = "zone7CB";
            this.zone7CB.UseVisualStyleBackColor = true;
            // 
            // zone6CB
            // 
            resources.ApplyResources(this.zone6CB, "zone6CB");
            this.zone6CB.Name = "zone6CB";
            this.zone6CB.UseVisualStyleBackColor = true;
            // 
            // zone5CB
            // 
            resources.ApplyResources(this.zone5CB, "zone5CB");
            this.zone5CB.Name = "zone5CB";
            this.zone5CB.UseVisualStyleBackColor = true;
            // 
            // zone4CB
            // 
            resources.ApplyResources(this.zone4CB, "zone4CB");
            this.zone4CB.Name = "zone4CB";
            this.zone4CB.UseVisualStyleBackColor = true;
            // 
            // zone3CB
            // 
            resources.ApplyResources(this.zone3CB, "zone3CB");
            this.zone3CB.Name = "zone3CB";
            this.zone3CB.UseVisualStyleBackColor = true;
            // 
            // zone2CB
            // 
            resources.ApplyResources(this.zone2CB, "zone2CB");
            this.zone2CB.Name = "zone2CB";
            this.zone2CB.UseVisualStyleBackColor = true;
            // 
            // zone1CB
            // 
            resources.ApplyResources(this.zone1CB, "zone1CB");
            this.zone1CB.Name = "zone1CB";
            this.zone1CB.UseVisualStyleBackColor = true;
            // 
            // currentSettingsCB
            // 
            resources.ApplyResources(this.currentSettingsCB, "currentSettingsCB");
            this.currentSettingsCB.Name = "currentSettingsCB";
            this.currentSettingsCB.UseVisualStyleBackColor = true;
            this.currentSettingsCB.CheckedChanged += new System.EventHandler(this.OnAllClimateZonesCheckChanged);
            // 
            // allClimateZoneCB
            // 
            resources.ApplyResources(this.allClimateZoneCB, "allClimateZoneCB");
            this.allClimateZoneCB.Name = "allClimateZoneCB";
            this.allClimateZoneCB.UseVisualStyleBackColor = true;
            this.allClimateZoneCB.CheckedChanged += new System.EventHandler(this.OnAllClimateZonesCheckChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.droughtTolerantCB);
            this.groupBox6.Controls.Add(this.interiorPlantCB);
            this.groupBox6.Controls.Add(this.deerResistantCB);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // droughtTolerantCB
            // 
            resources.ApplyResources(this.droughtTolerantCB, "droughtTolerantCB");
            this.droughtTolerantCB.Name = "droughtTolerantCB";
            this.droughtTolerantCB.UseVisualStyleBackColor = true;
            // 
            // interiorPlantCB
            // 
            resources.ApplyResources(this.interiorPlantCB, "interiorPlantCB");
            this.interiorPlantCB.Name = "interiorPlantCB";
            this.interiorPlantCB.UseVisualStyleBackColor = true;
            // 
            // deerResistantCB
            // 
            resources.ApplyResources(this.deerResistantCB, "deerResistantCB");
            this.deerResistantCB.Name = "deerResistantCB";
            this.deerResistantCB.UseVisualStyleBackColor = true;
            // 
            // selectAllBtn
            // 
            resources.ApplyResources(this.selectAllBtn, "selectAllBtn");
            this.selectAllBtn.Name = "selectAllBtn";
            this.selectAllBtn.UseVisualStyleBackColor = true;
            this.selectAllBtn.Click += new System.EventHandler(this.OnSelectAllClicked);
            // 
            // clearAllBtn
            // 
            resources.ApplyResources(this.clearAllBtn, "clearAllBtn");
            this.clearAllBtn.Name = "clearAllBtn";
            this.clearAllBtn.UseVisualStyleBackColor = true;
            this.clearAllBtn.Click += new System.EventHandler(this.OnClearAllClicked);
            // 
            // okBtn
            // 
            resources.ApplyResources(this.okBtn, "okBtn");
            this.okBtn.Name = "okBtn";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.OnOK);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelBtn, "cancelBtn");
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.OnCancel);
            // 
            // SearchForm
            // 
            this.AcceptButton = this.okBtn;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.clearAllBtn);
            this.Controls.Add(this.selectAllBtn);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toDD);
            this.Controls.Add(this.fromDD);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.exactMatchRB);
            this.Controls.Add(this.endsWithRB);
            this.Controls.Add(this.beginsWIthRB);
            this.Controls.Add(this.allSizesCB);
            this.Controls.Add(this.containsRB);
            this.Controls.Add(this.nameTB);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.OnLoad);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox nameTB;
        private System.Windows.Forms.RadioButton containsRB;
        private System.Windows.Forms.CheckBox allSizesCB;
        private System.Windows.Forms.RadioButton beginsWIthRB;
        private System.Windows.Forms.RadioButton endsWithRB;
        private System.Windows.Forms.RadioButton exactMatchRB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox fromDD;
        private System.Windows.Forms.ComboBox toDD;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox allPlantsCB;
        private System.Windows.Forms.CheckBox allCategoriesCB;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox fullShadeCB;
        private System.Windows.Forms.CheckBox mostlyShadeCB;
        private System.Windows.Forms.CheckBox lightShadeCB;
        private System.Windows.Forms.CheckBox fullSunCB;
        private System.Windows.Forms.CheckBox allSunlightCB;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox purpleCB;
        private System.Windows.Forms.CheckBox lavenderCB;
        private System.Windows.Forms.CheckBox yellowCB;
        private System.Windows.Forms.CheckBox blueCB;
        private System.Windows.Forms.CheckBox pinkCB;
        private System.Windows.Forms.CheckBox whiteCB;
        private System.Windows.Forms.CheckBox mixedCB;
        private System.Windows.Forms.CheckBox orangeCB;
        private System.Windows.Forms.CheckBox redCB;
        private System.Windows.Forms.CheckBox allFlowerColorCB;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox lateFallCB;
        private System.Windows.Forms.CheckBox lateSummerCB;
        private System.Windows.Forms.CheckBox lateSpringCB;
        private System.Windows.Forms.CheckBox fallCB;
        private System.Windows.Forms.CheckBox summerCB;
        private System.Windows.Forms.CheckBox springCB;
        private System.Windows.Forms.CheckBox earlyFallCB;
        private System.Windows.Forms.CheckBox earlySummerCB;
        private System.Windows.Forms.CheckBox earlySpringCB;
        private System.Windows.Forms.CheckBox allFlowerSeasonCB;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox zone10CB;
        private System.Windows.Forms.CheckBox zone9CB;
        private System.Windows.Forms.CheckBox zone8CB;
        private System.Windows.Forms.CheckBox zone7CB;
        private System.Windows.Forms.CheckBox zone6CB;
        private System.Windows.Forms.CheckBox zone5CB;
        private System.Windows.Forms.CheckBox zone4CB;
        private System.Windows.Forms.CheckBox zone3CB;
        private System.Windows.Forms.CheckBox zone2CB;
        private System.Windows.Forms.CheckBox zone1CB;
        private System.Windows.Forms.CheckBox currentSettingsCB;
        private System.Windows.Forms.CheckBox allClimateZoneCB;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox droughtTolerantCB;
        private System.Windows.Forms.CheckBox interiorPlantCB;
        private System.Windows.Forms.CheckBox deerResistantCB;
        private System.Windows.Forms.Button selectAllBtn;
        private System.Windows.Forms.Button clearAllBtn;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.CheckedListBox _categoryList;
    }
}
