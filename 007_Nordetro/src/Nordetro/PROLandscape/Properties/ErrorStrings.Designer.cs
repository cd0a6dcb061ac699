namespace Nordetro.PROLandscape.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ErrorStrings
    {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ErrorStrings()
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Nordetro.PROLandscape.Properties.ErrorStrings", typeof(ErrorStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        internal static string Error_BadExportFormat {
            get {
                return ResourceManager.GetString("Error_BadExportFormat", resourceCulture);
            }
        }
        
        internal static string Error_BadImportFormat {
            get {
                return ResourceManager.GetString("Error_BadImportFormat", resourceCulture);
            }
        }
        
        internal static string Error_BadQuickBooksVersion {
            get {
                return ResourceManager.GetString("Error_BadQuickBooksVersion", resourceCulture);
            }
        }
        
        internal static string Error_BlankDescription {
            get {
                return ResourceManager.GetString("Error_BlankDescription", resourceCulture);
            }
        }
        
        internal static string Error_BlankSKU {
            get {
                return ResourceManager.GetString("Error_BlankSKU", resourceCulture);
            }
        }
        
        internal static string Error_CannotFindRegistryKey {
            get {
                return ResourceManager.GetString("Error_CannotFindRegistryKey", resourceCulture);
            }
        }
        
        internal static string Error_CompanyHasQuotes {
            get {
                return ResourceManager.GetString("Error_CompanyHasQuotes", resourceCulture);
            }
        }
        
        internal static string Error_CompanyNameRequired {
            get {
                return ResourceManager.GetString("Error_CompanyNameRequired", resourceCulture);
            }
        }
        
        internal static string Error_CompanyNotFound {
            get {
                return ResourceManager.GetString("Error_CompanyNotFound", resourceCulture);
            }
        }
        
        internal static string Error_CouldNotFindHorticopia {
            get {
                return ResourceManager.GetString("Error_CouldNotFindHorticopia", resourceCulture);
            }
        }
        
        internal static string Error_CouldNotSetDefaultCompany {
            get {
                return ResourceManager.GetString("Error_CouldNotSetDefaultCompany", resourceCulture);
            }
        }
        
        internal static string Error_CustomerInsert {
            get {
                return ResourceManager.GetString("Error_CustomerInsert", resourceCulture);
            }
        }
        
        internal static string Error_CustomerNotFound {
            get {
                return ResourceManager.GetString("Error_CustomerNotFound", resourceCulture);
            }
        }
        
        internal static string Error_CustomerUpdate {
            get {
                return ResourceManager.GetString("Error_CustomerUpdate", resourceCulture);
            }
        }
        
        internal static string Error_DatabaseReadError {
            get {
                return ResourceManager.GetString("Error_DatabaseReadError", resourceCulture);
            }
        }
        
        internal static string Error_DatabaseWriteError {
            get {
                return ResourceManager.GetString("Error_DatabaseWriteError", resourceCulture);
            }
        }
        
        internal static string Error_DateTime {
            get {
                return ResourceManager.GetString("Error_DateTime", resourceCulture);
            }
        }
        
        internal static string Error_DayOfMonthMissing {
            get {
                return ResourceManager.GetString("Error_DayOfMonthMissing", resourceCulture);
            }
        }
        
        internal static string Error_DayRangeMissing {
            get {
                return ResourceManager.GetString("Error_DayRangeMissing", resourceCulture);
            }
        }
        
        internal static string Error_DaysMissing {
            get {
                return ResourceManager.GetString("Error_DaysMissing", resourceCulture);
            }
        }
        
        internal static string Error_Deposit {
            get {
                return ResourceManager.GetString("Error_Deposit", resourceCulture);
            }
        }
        
        internal static string Error_DuplicateCompany {
            get {
                return ResourceManager.GetString("Error_DuplicateCompany", resourceCulture);
            }
        }
        
        internal static string Error_DuplicateCustomer {
            get {
                return ResourceManager.GetString("Error_DuplicateCustomer", resourceCulture);
            }
        }
        
        internal static string Error_DuplicateLaborRate {
            get {
                return ResourceManager.GetString("Error_DuplicateLaborRate", resourceCulture);
            }
        }
        
        internal static string Error_DuplicateQBCustomer {
            get {
                return ResourceManager.GetString("Error_DuplicateQBCustomer", resourceCulture);
            }
        }
        
        internal static string Error_FailedToExport {
            get {
                return ResourceManager.GetString("Error_FailedToExport", resourceCulture);
            }
        }
        
        internal static string Error_FailedToImport {
            get {
                return ResourceManager.GetString("Error_FailedToImport", resourceCulture);
            }
        }
        
        internal static string Error_GetCustomer {
            get {
                return ResourceManager.GetString("Error_GetCustomer", resourceCulture);
            }
        }
        
        internal static string Error_GetElevationType {
            get {
                return ResourceManager.GetString("Error_GetElevationType", resourceCulture);
            }
        }
        
        internal static string Error_GetPictures {
            get {
                return ResourceManager.GetString("Error_GetPictures", resourceCulture);
            }
        }
        
        internal static string Error_GetPrice {
            get {
                return ResourceManager.GetString("Error_GetPrice", resourceCulture);
            }
        }
        
        internal static string Error_GetQuotes {
            get {
                return ResourceManager.GetString("Error_GetQuotes", resourceCulture);
            }
        }
        
        internal static string Error_IsAdmin {
            get {
                return ResourceManager.GetString("Error_IsAdmin", resourceCulture);
            }
        }
        
        internal static string Error_IsAdmin2 {
            get {
                return ResourceManager.GetString("Error_IsAdmin2", resourceCulture);
            }
        }
        
        internal static string Error_IsNotAdmin {
            get {
                return ResourceManager.GetString("Error_IsNotAdmin", resourceCulture);
            }
        }
        
        internal static string Error_LaborRate {
            get {
                return ResourceManager.GetString("Error_LaborRate", resourceCulture);
            }
        }
        
        internal static string Error_LaborRateInUse {
            get {
                return ResourceManager.GetString("Error_LaborRateInUse", resourceCulture);
            }
        }
        
        internal static string Error_LongRunning {
            get {
                return ResourceManager.GetString("Error_LongRunning", resourceCulture);
            }
        }
        
        internal static string Error_MissingCommonName {
            get {
                return ResourceManager.GetString("Error_MissingCommonName", resourceCulture);
            }
        }
        
        internal static string Error_MissingCustomer {
            get {
                return ResourceManager.GetString("Error_MissingCustomer", resourceCulture);
            }
        }
        
        internal static string Error_MissingCustomerNumber {
            get {
                return ResourceManager.GetString("Error_MissingCustomerNumber", resourceCulture);
            }
        }
        
        internal static string Error_MissingDescription {
            get {
                return ResourceManager.GetString("Error_MissingDescription", resourceCulture);
            }
        }
        
        internal static string Error_MissingFirstName {
            get {
                return ResourceManager.GetString("Error_MissingFirstName", resourceCulture);
            }
        }
        
        internal static string Error_MissingFolderName {
            get {
                return ResourceManager.GetString("Error_MissingFolderName", resourceCulture);
            }
        }
        
        internal static string Error_MissingLastName {
            get {
                return ResourceManager.GetString("Error_MissingLastName", resourceCulture);
            }
        }
        
        internal static string Error_MissingProjectName {
            get {
                return ResourceManager.GetString("Error_MissingProjectName", resourceCulture);
            }
        }
        
        internal static string Error_MissingProposalName {
            get {
                return ResourceManager.GetString("Error_MissingProposalName", resourceCulture);
            }
        }
        
        internal static string Error_MissingProposalNumber {
            get {
                return ResourceManager.GetString("Error_MissingProposalNumber", resourceCulture);
            }
        }
        
        internal static string Error_MissingSize {
            get {
                return ResourceManager.GetString("Error_MissingSize", resourceCulture);
            }
        }
        
        internal static string Error_MissingSKU {
            get {
                return ResourceManager.GetString("Error_MissingSKU", resourceCulture);
            }
        }
        
        internal static string Error_MissingSKUSuffix {
            get {
                return ResourceManager.GetString("Error_MissingSKUSuffix", resourceCulture);
            }
        }
        
        internal static string Error_MoreThanOneCustomerSelected {
            get {
                return ResourceManager.GetString("Error_MoreThanOneCustomerSelected", resourceCulture);
            }
        }
        
        internal static string Error_NoCategorySelected {
            get {
                return ResourceManager.GetString("Error_NoCategorySelected", resourceCulture);
            }
        }
        
        internal static string Error_NoClimateZoneSelected {
            get {
                return ResourceManager.GetString("Error_NoClimateZoneSelected", resourceCulture);
            }
        }
        
        internal static string Error_NoCompanyForProposal {
            get {
                return ResourceManager.GetString("Error_NoCompanyForProposal", resourceCulture);
            }
        }
        
        internal static string Error_NoCompanySelected {
            get {
                return ResourceManager.GetString("Error_NoCompanySelected", resourceCulture);
            }
        }
        
        internal static string Error_NoCustomerSelectedForDelete {
            get {
                return ResourceManager.GetString("Error_NoCustomerSelectedForDelete", resourceCulture);
            }
        }
        
        internal static string Error_NoCustomerSelectedForEdit {
            get {
                return ResourceManager.GetString("Error_NoCustomerSelectedForEdit", resourceCulture);
            }
        }
        
        internal static string Error_NoCustomersSelected {
            get {
                return ResourceManager.GetString("Error_NoCustomersSelected", resourceCulture);
            }
        }
        
        internal static string Error_NoExportSelection {
            get {
                return ResourceManager.GetString("Error_NoExportSelection", resourceCulture);
            }
        }
        
        internal static string Error_NoFavoriteFolderSelected {
            get {
                return ResourceManager.GetString("Error_NoFavoriteFolderSelected", resourceCulture);
            }
        }
        
        internal static string Error_NoFlowerColorSelected {
            get {
                return ResourceManager.GetString("Error_NoFlowerColorSelected", resourceCulture);
            }
        }
        
        internal static string Error_NoFlowerSeasonSelected {
            get {
                return ResourceManager.GetString("Error_NoFlowerSeasonSelected", resourceCulture);
            }
        }
        
        internal static string Error_NoFolderSelected {
            get {
                return ResourceManager.GetString("Error_NoFolderSelected", resourceCulture);
            }
        }
        
        internal static string Error_NoGreenhouseSeleted {
            get {
                return ResourceManager.GetString("Error_NoGreenhouseSeleted", resourceCulture);
            }
        }
        
        internal static string Error_NoImageSelected {
            get {
                return ResourceManager.GetString("Error_NoImageSelected", resourceCulture);
            }
        }
        
        internal static string Error_NoImageSelectedForLoad {
            get {
                return ResourceManager.GetString("Error_NoImageSelectedForLoad", resourceCulture);
            }
        }
        
        internal static string Error_NoImageSelectedForSet {
            get {
                return ResourceManager.GetString("Error_NoImageSelectedForSet", resourceCulture);
            }
        }
        
        internal static string Error_NoImportFolderSelected {
            get {
                return ResourceManager.GetString("Error_NoImportFolderSelected", resourceCulture);
            }
        }
        
        internal static string Error_NoImportSelection {
            get {
                return ResourceManager.GetString("Error_NoImportSelection", resourceCulture);
            }
        }
        
        internal static string Error_NoObjectSelected {
            get {
                return ResourceManager.GetString("Error_NoObjectSelected", resourceCulture);
            }
        }
        
        internal static string Error_NoQBCompanySelected {
            get {
                return ResourceManager.GetString("Error_NoQBCompanySelected", resourceCulture);
            }
        }
        
        internal static string Error_NoRowsSelected {
            get {
                return ResourceManager.GetString("Error_NoRowsSelected", resourceCulture);
            }
        }
        
        internal static string Error_NoSunSelected {
            get {
                return ResourceManager.GetString("Error_NoSunSelected", resourceCulture);
            }
        }
        
        internal static string Error_NoTermsName {
            get {
                return ResourceManager.GetString("Error_NoTermsName", resourceCulture);
            }
        }
        
        internal static string Error_NoTermsSelected {
            get {
                return ResourceManager.GetString("Error_NoTermsSelected", resourceCulture);
            }
        }
        
        internal static string Error_ProcessHandle {
            get {
                return ResourceManager.GetString("Error_ProcessHandle", resourceCulture);
            }
        }
        
        internal static string Error_ProcessToken {
            get {
                return ResourceManager.GetString("Error_ProcessToken", resourceCulture);
            }
        }
        
        internal static string Error_ProposalFatalError {
            get {
                return ResourceManager.GetString("Error_ProposalFatalError", resourceCulture);
            }
        }
        
        internal static string Error_ProposalNotFound {
            get {
                return ResourceManager.GetString("Error_ProposalNotFound", resourceCulture);
            }
        }
        
        internal static string Error_QBPermission {
            get {
                return ResourceManager.GetString("Error_QBPermission", resourceCulture);
            }
        }
        
        internal static string Error_QBTryAgain {
            get {
                return ResourceManager.GetString("Error_QBTryAgain", resourceCulture);
            }
        }
        
        internal static string Error_QuickBooksNotFound {
            get {
                return ResourceManager.GetString("Error_QuickBooksNotFound", resourceCulture);
            }
        }
        
        internal static string Error_QuickBooksVersion {
            get {
                return ResourceManager.GetString("Error_QuickBooksVersion", resourceCulture);
            }
        }
        
        internal static string Error_ServiceError {
            get {
                return ResourceManager.GetString("Error_ServiceError", resourceCulture);
            }
        }
        
        internal static string Error_SubcategoryNotSelected {
            get {
                return ResourceManager.GetString("Error_SubcategoryNotSelected", resourceCulture);
            }
        }
        
        internal static string Error_SubscriptionError {
            get {
                return ResourceManager.GetString("Error_SubscriptionError", resourceCulture);
            }
        }
        
        internal static string Error_TaxRate {
            get {
                return ResourceManager.GetString("Error_TaxRate", resourceCulture);
            }
        }
        
        internal static string Error_TooManyRowsSelected {
            get {
                return ResourceManager.GetString("Error_TooManyRowsSelected", resourceCulture);
            }
        }
        
        internal static string Error_UACTurnedOff {
            get {
                return ResourceManager.GetString("Error_UACTurnedOff", resourceCulture);
            }
        }
        
        internal static string Error_VersionConflict {
            get {
                return ResourceManager.GetString("Error_VersionConflict", resourceCulture);
            }
        }
        
        internal static string Information_DatabaseBackedUp {
            get {
                return ResourceManager.GetString("Information_DatabaseBackedUp", resourceCulture);
            }
        }
        
        internal static string Success_DatabaseExported {
            get {
                return ResourceManager.GetString("Success_DatabaseExported", resourceCulture);
            }
        }
        
        internal static string Success_DatabaseImported {
            get {
                return ResourceManager.GetString("Success_DatabaseImported", resourceCulture);
            }
        }
        
        internal static string Success_ExportClip {
            get {
                return ResourceManager.GetString("Success_ExportClip", resourceCulture);
            }
        }
        
        internal static string Success_ExportCustomer {
            get {
                return ResourceManager.GetString("Success_ExportCustomer", resourceCulture);
            }
        }
        
        internal static string Success_ExportHorticopia {
            get {
                return ResourceManager.GetString("Success_ExportHorticopia", resourceCulture);
            }
        }
        
        internal static string Success_ExportSLICE {
            get {
                return ResourceManager.GetString("Success_ExportSLICE", resourceCulture);
            }
        }
        
        internal static string Success_ImportCustomer {
            get {
                return ResourceManager.GetString("Success_ImportCustomer", resourceCulture);
            }
        }
        
        internal static string Success_PricesExported {
            get {
                return ResourceManager.GetString("Success_PricesExported", resourceCulture);
            }
        }
        
        internal static string Success_PricesImported {
            get {
                return ResourceManager.GetString("Success_PricesImported", resourceCulture);
            }
        }
        
        internal static string Title_ChangesNotComitted {
            get {
                return ResourceManager.GetString("Title_ChangesNotComitted", resourceCulture);
            }
        }
        
        internal static string Title_ConfirmationRequired {
            get {
                return ResourceManager.GetString("Title_ConfirmationRequired", resourceCulture);
            }
        }
        
        internal static string Title_DeleteAssemblyItem {
            get {
                return ResourceManager.GetString("Title_DeleteAssemblyItem", resourceCulture);
            }
        }
        
        internal static string Title_DuplicateData {
            get {
                return ResourceManager.GetString("Title_DuplicateData", resourceCulture);
            }
        }
        
        internal static string Title_FatalError {
            get {
                return ResourceManager.GetString("Title_FatalError", resourceCulture);
            }
        }
        
        internal static string Title_Info {
            get {
                return ResourceManager.GetString("Title_Info", resourceCulture);
            }
        }
        
        internal static string Title_MissingData {
            get {
                return ResourceManager.GetString("Title_MissingData", resourceCulture);
            }
        }
        
        internal static string Title_PriceConfirmation {
            get {
                return ResourceManager.GetString("Title_PriceConfirmation", resourceCulture);
            }
        }
        
        internal static string Title_PROLandscape {
            get {
                return ResourceManager.GetString("Title_PROLandscape", resourceCulture);
            }
        }
        
        internal static string Title_QuickBooks {
            get {
                return ResourceManager.GetString("Title_QuickBooks", resourceCulture);
            }
        }
        
        internal static string Title_QuickbooksError {
            get {
                return ResourceManager.GetString("Title_QuickbooksError", resourceCulture);
            }
        }
        
        internal static string Title_SelectionError {
            get {
                return ResourceManager.GetString("Title_SelectionError", resourceCulture);
            }
        }
        
        internal static string Title_Warning {
            get {
                return ResourceManager.GetString("Title_Warning", resourceCulture);
            }
        }
        
        internal static string Warning_CustomerHasNoQuotes {
            get {
                return ResourceManager.GetString("Warning_CustomerHasNoQuotes", resourceCulture);
            }
        }
        
        internal static string Warning_CustomerHasQuote {
            get {
                return ResourceManager.GetString("Warning_CustomerHasQuote", resourceCulture);
            }
        }
        
        internal static string Warning_CustomerHasQuotes {
            get {
                return ResourceManager.GetString("Warning_CustomerHasQuotes", resourceCulture);
            }
        }
        
        internal static string Warning_DeleteCustomer {
            get {
                return ResourceManager.GetString("Warning_DeleteCustomer", resourceCulture);
            }
        }
        
        internal static string Warning_DeletePrice {
            get {
                return ResourceManager.GetString("Warning_DeletePrice", resourceCulture);
            }
        }
        
        internal static string Warning_NoProjectSelected {
            get {
                return ResourceManager.GetString("Warning_NoProjectSelected", resourceCulture);
            }
        }
        
        internal static string Warning_QuoteNotSaved {
            get {
                return ResourceManager.GetString("Warning_QuoteNotSaved", resourceCulture);
            }
        }
        
        internal static string Warning_ServiceWarning {
            get {
                return ResourceManager.GetString("Warning_ServiceWarning", resourceCulture);
            }
        }
    }
}
