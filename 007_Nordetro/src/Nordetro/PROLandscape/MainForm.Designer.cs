namespace Nordetro.PROLandscape
{
	partial class MainForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.mainMenu = new System.Windows.Forms.MenuStrip();
      this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.duplicateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.printReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
      this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.databaseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.pROLandscapePricesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.customersToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.exportQuoteMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.favoritesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
      this.cLIPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.sLICEplusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.includeSoftwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.horticopiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.dataFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
      this.loadDataSheetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.printDataSheetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.quickBooksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.databaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.pricesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.customersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.favoritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.importQuoteMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
      this.pDFBookletCreatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.zoneMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
      this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.customerListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.companySetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.proposalSetupWizardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
      this.priceAdjustmentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.priceListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.allObjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolsPriceListByCategory = new System.Windows.Forms.ToolStripMenuItem();
      this.byProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.byFavoritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.editDatabaseAndPricesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.editAssembliesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
      this.pROLandscapeToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.backupDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.backupFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.organizeFavoritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.reportMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.languageMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tileHorizontallyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tileVerticallyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.arrangeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.registrationInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.pROLandscapeTutorialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
      this.pROLandscapeDocumentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gettingStartedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.userGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.aboutPROLandscapeReportViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.statusStrip = new System.Windows.Forms.StatusStrip();
      this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
      this.selectFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.printSetupDialog = new System.Windows.Forms.PrintDialog();
      this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
      this.askWayneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.mainMenu.SuspendLayout();
      this.statusStrip.SuspendLayout();
      this.SuspendLayout();
      // 
      // mainMenu
      // 
      this.mainMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
      this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.reportMenu,
            this.windowToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.askWayneToolStripMenuItem});
      resources.ApplyResources(this.mainMenu, "mainMenu");
      this.mainMenu.MdiWindowListItem = this.windowToolStripMenuItem;
      this.mainMenu.Name = "mainMenu";
      // 
      // fileToolStripMenuItem
      // 
      this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.duplicateToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripMenuItem1,
            this.printReportsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.exportToolStripMenuItem,
            this.importToolStripMenuItem,
            this.toolStripMenuItem3,
            this.pDFBookletCreatorToolStripMenuItem,
            this.zoneMapToolStripMenuItem,
            this.toolStripMenuItem4,
            this.exitToolStripMenuItem});
      this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
      resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
      // 
      // newToolStripMenuItem
      // 
      this.newToolStripMenuItem.Name = "newToolStripMenuItem";
      resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
      this.newToolStripMenuItem.Click += new System.EventHandler(this.OnNew);
      // 
      // openToolStripMenuItem
      // 
      this.openToolStripMenuItem.Name = "openToolStripMenuItem";
      resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
      this.openToolStripMenuItem.Click += new System.EventHandler(this.OnOpen);
      // 
      // duplicateToolStripMenuItem
      // 
      this.duplicateToolStripMenuItem.Name = "duplicateToolStripMenuItem";
      resources.ApplyResources(this.duplicateToolStripMenuItem, "duplicateToolStripMenuItem");
      this.duplicateToolStripMenuItem.Click += new System.EventHandler(this.OnDuplicate);
      // 
      // deleteToolStripMenuItem
      // 
      this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
      resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
      this.deleteToolStripMenuItem.Click += new System.EventHandler(this.OnDelete);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
      // 
      // printReportsToolStripMenuItem
      // 
      this.printReportsToolStripMenuItem.Name = "printReportsToolStripMenuItem";
      resources.ApplyResources(this.printReportsToolStripMenuItem, "printReportsToolStripMenuItem");
      this.printReportsToolStripMenuItem.Click += new System.EventHandler(this.OnPrintReports);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
      // 
      // exportToolStripMenuItem
      // 
      this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.databaseToolStripMenuItem1,
            this.pROLandscapePricesToolStripMenuItem,
            this.customersToolStripMenuItem1,
            this.exportQuoteMenu,
            this.favoritesToolStripMenuItem1,
            this.toolStripMenuItem8,
            this.cLIPToolStripMenuItem,
            this.sLICEplusToolStripMenuItem,
            this.includeSoftwareToolStripMenuItem,
            this.horticopiaToolStripMenuItem,
            this.quickBooksToolStripMenuItem});
      this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
      resources.ApplyResources(this.exportToolStripMenuItem, "exportToolStripMenuItem");
      // 
      // databaseToolStripMenuItem1
      // 
      this.databaseToolStripMenuItem1.Name = "databaseToolStripMenuItem1";
      resources.ApplyResources(this.databaseToolStripMenuItem1, "databaseToolStripMenuItem1");
      this.databaseToolStripMenuItem1.Click += new System.EventHandler(this.OnExportDatabase);
      // 
      // pROLandscapePricesToolStripMenuItem
      // 
      this.pROLandscapePricesToolStripMenuItem.Name = "pROLandscapePricesToolStripMenuItem";
      resources.ApplyResources(this.pROLandscapePricesToolStripMenuItem, "pROLandscapePricesToolStripMenuItem");
      this.pROLandscapePricesToolStripMenuItem.Click += new System.EventHandler(this.OnExportPrices);
      // 
      // customersToolStripMenuItem1
      // 
      this.customersToolStripMenuItem1.Name = "customersToolStripMenuItem1";
      resources.ApplyResources(this.customersToolStripMenuItem1, "customersToolStripMenuItem1");
      this.customersToolStripMenuItem1.Click += new System.EventHandler(this.OnExportCustomers);
      // 
      // exportQuoteMenu
      // 
      this.exportQuoteMenu.Name = "exportQuoteMenu";
      resources.ApplyResources(this.exportQuoteMenu, "exportQuoteMenu");
      this.exportQuoteMenu.Click += new System.EventHandler(this.OnExportQuote);
      // 
      // favoritesToolStripMenuItem1
      // 
      this.favoritesToolStripMenuItem1.Name = "favoritesToolStripMenuItem1";
      resources.ApplyResources(this.favoritesToolStripMenuItem1, "favoritesToolStripMenuItem1");
      this.favoritesToolStripMenuItem1.Click += new System.EventHandler(this.OnExportFavorites);
      // 
      // toolStripMenuItem8
      // 
      this.toolStripMenuItem8.Name = "toolStripMenuItem8";
      resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
      // 
      // cLIPToolStripMenuItem
      // 
      this.cLIPToolStripMenuItem.Name = "cLIPToolStripMenuItem";
      resources.ApplyResources(this.cLIPToolStripMenuItem, "cLIPToolStripMenuItem");
      this.cLIPToolStripMenuItem.Click += new System.EventHandler(this.OnExportCLIP);
      // 
      // sLICEplusToolStripMenuItem
      // 
      this.sLICEplusToolStripMenuItem.Name = "sLICEplusToolStripMenuItem";
      resources.ApplyResources(this.sLICEplusToolStripMenuItem, "sLICEplusToolStripMenuItem");
      this.sLICEplusToolStripMenuItem.Click += new System.EventHandler(this.OnExportSLICEplus);
      // 
      // includeSoftwareToolStripMenuItem
      // 
      this.includeSoftwareToolStripMenuItem.Name = "includeSoftwareToolStripMenuItem";
      resources.ApplyResources(this.includeSoftwareToolStripMenuItem, "includeSoftwareToolStripMenuItem");
      this.includeSoftwareToolStripMenuItem.Click += new System.EventHandler(this.OnExportIncludeSoftware);
      // 
      // horticopiaToolStripMenuItem
      // 
      this.horticopiaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataFileToolStripMenuItem,
            this.toolStripMenuItem9,
            this.loadDataSheetsToolStripMenuItem,
            this.printDataSheetsToolStripMenuItem});
      this.horticopiaToolStripMenuItem.Name = "horticopiaToolStripMenuItem";
      resources.ApplyResources(this.horticopiaToolStripMenuItem, "horticopiaToolStripMenuItem");
      // 
      // dataFileToolStripMenuItem
      // 
      this.dataFileToolStripMenuItem.Name = "dataFileToolStripMenuItem";
      resources.ApplyResources(this.dataFileToolStripMenuItem, "dataFileToolStripMenuItem");
      this.dataFileToolStripMenuItem.Click += new System.EventHandler(this.OnExportHorticopiaDataFile);
      // 
      // toolStripMenuItem9
      // 
      this.toolStripMenuItem9.Name = "toolStripMenuItem9";
      resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
      // 
      // loadDataSheetsToolStripMenuItem
      // 
      this.loadDataSheetsToolStripMenuItem.Name = "loadDataSheetsToolStripMenuItem";
      resources.ApplyResources(this.loadDataSheetsToolStripMenuItem, "loadDataSheetsToolStripMenuItem");
      this.loadDataSheetsToolStripMenuItem.Click += new System.EventHandler(this.OnExportHorticopiaLoadDataSteets);
      // 
      // printDataSheetsToolStripMenuItem
      // 
      this.printDataSheetsToolStripMenuItem.Name = "printDataSheetsToolStripMenuItem";
      resources.ApplyResources(this.printDataSheetsToolStripMenuItem, "printDataSheetsToolStripMenuItem");
      this.printDataSheetsToolStripMenuItem.Click += new System.EventHandler(this.OnExportHorticopiaPrintDataSheets);
      // 
      // quickBooksToolStripMenuItem
      // 
      this.quickBooksToolStripMenuItem.Name = "quickBooksToolStripMenuItem";
      resources.ApplyResources(this.quickBooksToolStripMenuItem, "quickBooksToolStripMenuItem");
      this.quickBooksToolStripMenuItem.Click += new System.EventHandler(this.OnExportQuickBooks);
      // 
      // importToolStripMenuItem
      // 
      this.importToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.databaseToolStripMenuItem,
            this.pricesToolStripMenuItem,
            this.customersToolStripMenuItem,
            this.favoritesToolStripMenuItem,
            this.importQuoteMenu});
      this.importToolStripMenuItem.Name = "importToolStripMenuItem";
      resources.ApplyResources(this.importToolStripMenuItem, "importToolStripMenuItem");
      // 
      // databaseToolStripMenuItem
      // 
      this.databaseToolStripMenuItem.Name = "databaseToolStripMenuItem";
      resources.ApplyResources(this.databaseToolStripMenuItem, "databaseToolStripMenuItem");
      this.databaseToolStripMenuItem.Click += new System.EventHandler(this.OnImportDatabase);
      // 
      // pricesToolStripMenuItem
      // 
      this.pricesToolStripMenuItem.Name = "pricesToolStripMenuItem";
      resources.ApplyResources(this.pricesToolStripMenuItem, "pricesToolStripMenuItem");
      this.pricesToolStripMenuItem.Click += new System.EventHandler(this.OnImportPrices);
      // 
      // customersToolStripMenuItem
      // 
      this.customersToolStripMenuItem.Name = "customersToolStripMenuItem";
      resources.ApplyResources(this.customersToolStripMenuItem, "customersToolStripMenuItem");
      this.customersToolStripMenuItem.Click += new System.EventHandler(this.OnImportCustomers);
      // 
      // favoritesToolStripMenuItem
      // 
      this.favoritesToolStripMenuItem.Name = "favoritesToolStripMenuItem";
      resources.ApplyResources(this.favoritesToolStripMenuItem, "favoritesToolStripMenuItem");
      this.favoritesToolStripMenuItem.Click += new System.EventHandler(this.OnImportFavorites);
      // 
      // importQuoteMenu
      // 
      this.importQuoteMenu.Name = "importQuoteMenu";
      resources.ApplyResources(this.importQuoteMenu, "importQuoteMenu");
      this.importQuoteMenu.Click += new System.EventHandler(this.OnImportQuote);
      // 
      // toolStripMenuItem3
      // 
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
      // 
      // pDFBookletCreatorToolStripMenuItem
      // 
      this.pDFBookletCreatorToolStripMenuItem.Name = "pDFBookletCreatorToolStripMenuItem";
      resources.ApplyResources(this.pDFBookletCreatorToolStripMenuItem, "pDFBookletCreatorToolStripMenuItem");
      this.pDFBookletCreatorToolStripMenuItem.Click += new System.EventHandler(this.OnPDFBookletCreator);
      // 
      // zoneMapToolStripMenuItem
      // 
      this.zoneMapToolStripMenuItem.Name = "zoneMapToolStripMenuItem";
      resources.ApplyResources(this.zoneMapToolStripMenuItem, "zoneMapToolStripMenuItem");
      this.zoneMapToolStripMenuItem.Click += new System.EventHandler(this.OnZoneMap);
      // 
      // toolStripMenuItem4
      // 
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
      // 
      // exitToolStripMenuItem
      // 
      this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
      resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
      this.exitToolStripMenuItem.Click += new System.EventHandler(this.OnExit);
      // 
      // toolsToolStripMenuItem
      // 
      this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customerListToolStripMenuItem,
            this.companySetupToolStripMenuItem,
            this.proposalSetupWizardToolStripMenuItem,
            this.toolStripMenuItem5,
            this.priceAdjustmentsToolStripMenuItem,
            this.priceListToolStripMenuItem,
            this.editDatabaseAndPricesToolStripMenuItem,
            this.editAssembliesToolStripMenuItem,
            this.toolStripMenuItem6,
            this.pROLandscapeToolsToolStripMenuItem,
            this.backupDatabaseToolStripMenuItem,
            this.backupFilesToolStripMenuItem,
            this.organizeFavoritesToolStripMenuItem});
      this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
      resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
      // 
      // customerListToolStripMenuItem
      // 
      this.customerListToolStripMenuItem.Name = "customerListToolStripMenuItem";
      resources.ApplyResources(this.customerListToolStripMenuItem, "customerListToolStripMenuItem");
      this.customerListToolStripMenuItem.Click += new System.EventHandler(this.OnCustomerList);
      // 
      // companySetupToolStripMenuItem
      // 
      this.companySetupToolStripMenuItem.Name = "companySetupToolStripMenuItem";
      resources.ApplyResources(this.companySetupToolStripMenuItem, "companySetupToolStripMenuItem");
      this.companySetupToolStripMenuItem.Click += new System.EventHandler(this.OnCompanySetup);
      // 
      // proposalSetupWizardToolStripMenuItem
      // 
      this.proposalSetupWizardToolStripMenuItem.Name = "proposalSetupWizardToolStripMenuItem";
      resources.ApplyResources(this.proposalSetupWizardToolStripMenuItem, "proposalSetupWizardToolStripMenuItem");
      this.proposalSetupWizardToolStripMenuItem.Click += new System.EventHandler(this.OnProposalSetupWizard);
      // 
      // toolStripMenuItem5
      // 
      this.toolStripMenuItem5.Name = "toolStripMenuItem5";
      resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
      // 
      // priceAdjustmentsToolStripMenuItem
      // 
      this.priceAdjustmentsToolStripMenuItem.Name = "priceAdjustmentsToolStripMenuItem";
      resources.ApplyResources(this.priceAdjustmentsToolStripMenuItem, "priceAdjustmentsToolStripMenuItem");
      this.priceAdjustmentsToolStripMenuItem.Click += new System.EventHandler(this.OnPriceAdjustment);
      // 
      // priceListToolStripMenuItem
      // 
      this.priceListToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allObjectsToolStripMenuItem,
            this.toolsPriceListByCategory,
            this.byProjectToolStripMenuItem,
            this.byFavoritesToolStripMenuItem});
      this.priceListToolStripMenuItem.Name = "priceListToolStripMenuItem";
      resources.ApplyResources(this.priceListToolStripMenuItem, "priceListToolStripMenuItem");
      // 
      // allObjectsToolStripMenuItem
      // 
      this.allObjectsToolStripMenuItem.Name = "allObjectsToolStripMenuItem";
      resources.ApplyResources(this.allObjectsToolStripMenuItem, "allObjectsToolStripMenuItem");
      this.allObjectsToolStripMenuItem.Click += new System.EventHandler(this.OnPriceListAllObjects);
      // 
      // toolsPriceListByCategory
      // 
      this.toolsPriceListByCategory.Name = "toolsPriceListByCategory";
      resources.ApplyResources(this.toolsPriceListByCategory, "toolsPriceListByCategory");
      this.toolsPriceListByCategory.Click += new System.EventHandler(this.OnPriceListByCategory);
      // 
      // byProjectToolStripMenuItem
      // 
      this.byProjectToolStripMenuItem.Name = "byProjectToolStripMenuItem";
      resources.ApplyResources(this.byProjectToolStripMenuItem, "byProjectToolStripMenuItem");
      this.byProjectToolStripMenuItem.Click += new System.EventHandler(this.OnPriceListByProject);
      // 
      // byFavoritesToolStripMenuItem
      // 
      this.byFavoritesToolStripMenuItem.Name = "byFavoritesToolStripMenuItem";
      resources.ApplyResources(this.byFavoritesToolStripMenuItem, "byFavoritesToolStripMenuItem");
      this.byFavoritesToolStripMenuItem.Click += new System.EventHandler(this.OnPriceListByFavorites);
      // 
      // editDatabaseAndPricesToolStripMenuItem
      // 
      this.editDatabaseAndPricesToolStripMenuItem.Name = "editDatabaseAndPricesToolStripMenuItem";
      resources.ApplyResources(this.editDatabaseAndPricesToolStripMenuItem, "editDatabaseAndPricesToolStripMenuItem");
      this.editDatabaseAndPricesToolStripMenuItem.Click += new System.EventHandler(this.OnEditDatabaseAndPrices);
      // 
      // editAssembliesToolStripMenuItem
      // 
      this.editAssembliesToolStripMenuItem.Name = "editAssembliesToolStripMenuItem";
      resources.ApplyResources(this.editAssembliesToolStripMenuItem, "editAssembliesToolStripMenuItem");
      this.editAssembliesToolStripMenuItem.Click += new System.EventHandler(this.OnEditAssemblies);
      // 
      // toolStripMenuItem6
      // 
      this.toolStripMenuItem6.Name = "toolStripMenuItem6";
      resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
      // 
      // pROLandscapeToolsToolStripMenuItem
      // 
      this.pROLandscapeToolsToolStripMenuItem.Name = "pROLandscapeToolsToolStripMenuItem";
      resources.ApplyResources(this.pROLandscapeToolsToolStripMenuItem, "pROLandscapeToolsToolStripMenuItem");
      this.pROLandscapeToolsToolStripMenuItem.Click += new System.EventHandler(this.OnPROLandscapeTools);
      // 
      // backupDatabaseToolStripMenuItem
      // 
      this.backupDatabaseToolStripMenuItem.Name = "backupDatabaseToolStripMenuItem";
      resources.ApplyResources(this.backupDatabaseToolStripMenuItem, "backupDatabaseToolStripMenuItem");
      this.backupDatabaseToolStripMenuItem.Click += new System.EventHandler(this.OnBackupDatabase);
      // 
      // backupFilesToolStripMenuItem
      // 
      this.backupFilesToolStripMenuItem.Name = "backupFilesToolStripMenuItem";
      resources.ApplyResources(this.backupFilesToolStripMenuItem, "backupFilesToolStripMenuItem");
      this.backupFilesToolStripMenuItem.Click += new System.EventHandler(this.OnBackupFiles);
      // 
      // organizeFavoritesToolStripMenuItem
      // 
      this.organizeFavoritesToolStripMenuItem.Name = "organizeFavoritesToolStripMenuItem";
      resources.ApplyResources(this.organizeFavoritesToolStripMenuItem, "organizeFavoritesToolStripMenuItem");
      this.organizeFavoritesToolStripMenuItem.Click += new System.EventHandler(this.OnOrganizeFavorites);
      // 
      // reportMenu
      // 
      this.reportMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageMenu});
      this.reportMenu.Name = "reportMenu";
      resources.ApplyResources(this.reportMenu, "reportMenu");
      // 
      // languageMenu
      // 
      this.languageMenu.Name = "languageMenu";
      resources.ApplyResources(this.languageMenu, "languageMenu");
      this.languageMenu.DropDownOpening += new System.EventHandler(this.OnSelectLanguageOpening);
      // 
      // windowToolStripMenuItem
      // 
      this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.tileHorizontallyToolStripMenuItem,
            this.tileVerticallyToolStripMenuItem,
            this.arrangeIconsToolStripMenuItem});
      this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
      resources.ApplyResources(this.windowToolStripMenuItem, "windowToolStripMenuItem");
      // 
      // cascadeToolStripMenuItem
      // 
      this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
      resources.ApplyResources(this.cascadeToolStripMenuItem, "cascadeToolStripMenuItem");
      this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.OnCascade);
      // 
      // tileHorizontallyToolStripMenuItem
      // 
      this.tileHorizontallyToolStripMenuItem.Name = "tileHorizontallyToolStripMenuItem";
      resources.ApplyResources(this.tileHorizontallyToolStripMenuItem, "tileHorizontallyToolStripMenuItem");
      this.tileHorizontallyToolStripMenuItem.Click += new System.EventHandler(this.OnTileHorizontally);
      // 
      // tileVerticallyToolStripMenuItem
      // 
      this.tileVerticallyToolStripMenuItem.Name = "tileVerticallyToolStripMenuItem";
      resources.ApplyResources(this.tileVerticallyToolStripMenuItem, "tileVerticallyToolStripMenuItem");
      this.tileVerticallyToolStripMenuItem.Click += new System.EventHandler(this.OnTileVertically);
      // 
      // arrangeIconsToolStripMenuItem
      // 
      this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
      resources.ApplyResources(this.arrangeIconsToolStripMenuItem, "arrangeIconsToolStripMenuItem");
      this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.OnArrangeIcons);
      // 
      // helpToolStripMenuItem
      // 
      this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.registrationInformationToolStripMenuItem,
            this.pROLandscapeTutorialsToolStripMenuItem,
            this.toolStripMenuItem7,
            this.pROLandscapeDocumentationToolStripMenuItem,
            this.aboutPROLandscapeReportViewerToolStripMenuItem});
      this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
      resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
      // 
      // helpToolStripMenuItem1
      // 
      this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
      resources.ApplyResources(this.helpToolStripMenuItem1, "helpToolStripMenuItem1");
      this.helpToolStripMenuItem1.Click += new System.EventHandler(this.OnHelp);
      // 
      // registrationInformationToolStripMenuItem
      // 
      this.registrationInformationToolStripMenuItem.Name = "registrationInformationToolStripMenuItem";
      resources.ApplyResources(this.registrationInformationToolStripMenuItem, "registrationInformationToolStripMenuItem");
      this.registrationInformationToolStripMenuItem.Click += new System.EventHandler(this.OnRegistrationInformation);
      // 
      // pROLandscapeTutorialsToolStripMenuItem
      // 
      this.pROLandscapeTutorialsToolStripMenuItem.Name = "pROLandscapeTutorialsToolStripMenuItem";
      resources.ApplyResources(this.pROLandscapeTutorialsToolStripMenuItem, "pROLandscapeTutorialsToolStripMenuItem");
      this.pROLandscapeTutorialsToolStripMenuItem.Click += new System.EventHandler(this.OnTutorials);
      // 
      // toolStripMenuItem7
      // 
      this.toolStripMenuItem7.Name = "toolStripMenuItem7";
      resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
      // 
      // pROLandscapeDocumentationToolStripMenuItem
      // 
      this.pROLandscapeDocumentationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gettingStartedToolStripMenuItem,
            this.userGuideToolStripMenuItem});
      this.pROLandscapeDocumentationToolStripMenuItem.Name = "pROLandscapeDocumentationToolStripMenuItem";
      resources.ApplyResources(this.pROLandscapeDocumentationToolStripMenuItem, "pROLandscapeDocumentationToolStripMenuItem");
      // 
      // gettingStartedToolStripMenuItem
      // 
      this.gettingStartedToolStripMenuItem.Name = "gettingStartedToolStripMenuItem";
      resources.ApplyResources(this.gettingStartedToolStripMenuItem, "gettingStartedToolStripMenuItem");
      this.gettingStartedToolStripMenuItem.Click += new System.EventHandler(this.OnGettingStarted);
      // 
      // userGuideToolStripMenuItem
      // 
      this.userGuideToolStripMenuItem.Name = "userGuideToolStripMenuItem";
      resources.ApplyResources(this.userGuideToolStripMenuItem, "userGuideToolStripMenuItem");
      this.userGuideToolStripMenuItem.Click += new System.EventHandler(this.OnUserGuide);
      // 
      // aboutPROLandscapeReportViewerToolStripMenuItem
      // 
      this.aboutPROLandscapeReportViewerToolStripMenuItem.Name = "aboutPROLandscapeReportViewerToolStripMenuItem";
      resources.ApplyResources(this.aboutPROLandscapeReportViewerToolStripMenuItem, "aboutPROLandscapeReportViewerToolStripMenuItem");
      this.aboutPROLandscapeReportViewerToolStripMenuItem.Click += new System.EventHandler(this.OnAbout);
      // 
      // statusStrip
      // 
      this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
      this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
      resources.ApplyResources(this.statusStrip, "statusStrip");
      this.statusStrip.Name = "statusStrip";
      // 
      // statusLabel
      // 
      this.statusLabel.Name = "statusLabel";
      resources.ApplyResources(this.statusLabel, "statusLabel");
      // 
      // selectFileDialog
      // 
      this.selectFileDialog.FileName = "openFileDialog1";
      // 
      // printSetupDialog
      // 
      this.printSetupDialog.UseEXDialog = true;
      // 
      // askWayneToolStripMenuItem
      // 
      this.askWayneToolStripMenuItem.Name = "askWayneToolStripMenuItem";
      resources.ApplyResources(this.askWayneToolStripMenuItem, "askWayneToolStripMenuItem");
      this.askWayneToolStripMenuItem.Click += new System.EventHandler(this.OnAskWayne);
      // 
      // MainForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.statusStrip);
      this.Controls.Add(this.mainMenu);
      this.IsMdiContainer = true;
      this.MainMenuStrip = this.mainMenu;
      this.Name = "MainForm";
      this.Load += new System.EventHandler(this.OnLoad);
      this.Shown += new System.EventHandler(this.OnShown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
      this.mainMenu.ResumeLayout(false);
      this.mainMenu.PerformLayout();
      this.statusStrip.ResumeLayout(false);
      this.statusStrip.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.MenuStrip mainMenu;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel statusLabel;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem duplicateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem printReportsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem pDFBookletCreatorToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem zoneMapToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem reportMenu;
		private System.Windows.Forms.ToolStripMenuItem languageMenu;
		private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem customerListToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem companySetupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem proposalSetupWizardToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem priceAdjustmentsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem priceListToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editDatabaseAndPricesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editAssembliesToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem pROLandscapeToolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem backupDatabaseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem backupFilesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem organizeFavoritesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tileHorizontallyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tileVerticallyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem databaseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem registrationInformationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pROLandscapeTutorialsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem pROLandscapeDocumentationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gettingStartedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem userGuideToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutPROLandscapeReportViewerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem allObjectsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsPriceListByCategory;
		private System.Windows.Forms.ToolStripMenuItem byProjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem byFavoritesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pricesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem customersToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem favoritesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem databaseToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem pROLandscapePricesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem customersToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem favoritesToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem cLIPToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sLICEplusToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem includeSoftwareToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem horticopiaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dataFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
		private System.Windows.Forms.ToolStripMenuItem loadDataSheetsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printDataSheetsToolStripMenuItem;
		private System.Windows.Forms.OpenFileDialog selectFileDialog;
		private System.Windows.Forms.PrintDialog printSetupDialog;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog;
		private System.Windows.Forms.ToolStripMenuItem exportQuoteMenu;
		private System.Windows.Forms.ToolStripMenuItem importQuoteMenu;
		private System.Windows.Forms.ToolStripMenuItem quickBooksToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem askWayneToolStripMenuItem;
	}
}
