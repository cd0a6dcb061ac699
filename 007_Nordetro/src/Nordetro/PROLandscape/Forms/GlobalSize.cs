using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Nordetro.PROLandscape.Forms;
using Nordetro.PROLandscape.Utilities;
using Nordetro.PROLandscape.DataLayer.Services;
using DataLayerModels = Nordetro.PROLandscape.DataLayer.Services.Models;
using DataLayerUtilities = Nordetro.PROLandscape.DataLayer.Utilities;

namespace Nordetro.PROLandscape.Forms
{
    /// <summary>
    /// This dialog is used to enter data that will be used in conjunction with the Batch Sizes dialog
    /// opened from the Global Edit dialog.  Because it is possible to open multiple BatchSizes dialogs,
    /// it was necessary to make this attribute specific to this dialog.  If it was created in the main
    /// form, then all open dialogs would have to be looked through to find the one that had
    /// focus to know which one to write to.  During development this was discovered to be cumbersome
    /// and this solution was implemented.
    /// </summary>
    public partial class GlobalSize : Form
    {
        #region Properties **********************
        /// <summary>
        /// Holds -1 when no subcategory is chosen; OK then changes nothing but still closes with
        /// OK. The property starts at 0, so callers must set it.
        /// </summary>
        public int SubcategoryId { get; set; }
        #endregion ******************************
        #region Constructors ********************
        public GlobalSize()
        {
            InitializeComponent();
        }
        #endregion ******************************
        #region Events **************************
        private void OnLoad(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Adds the new size as a separate price row to every product in the subcategory that
        /// already has at least one price; products without prices are skipped. Each
        /// insert is separate, so a failure partway through leaves earlier products with the new
        /// size. On any error the dialog stays open.
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            // Used as both list price and cost for every new size.
            const int listPrice = 5;
            if (string.IsNullOrWhiteSpace(_skuSuffix.Text))
            {
                MessageBox.Show(Properties.ErrorStrings.Error_MissingSKUSuffix, 
                    Properties.ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(_sizeOrUnit.Text))
            {
                MessageBox.Show(Properties.ErrorStrings.Error_MissingSize, 
                    Properties.ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            using (IProductService productService = ServiceLocator.Current.Get<IProductService>())
            {
                if (this.SubcategoryId != -1)
                {
                    IServiceResult<List<DataLayerModels.IProductImage>> _images = productService.GetProductsBySubcategory(
                        this.SubcategoryId);
                    if (_images.Success)
                    {
                        foreach (DataLayerModels.IProductImage image in _images.Result)
                        {
                            IServiceResult<List<DataLayerModels.IPrice>> _prices =
                                productService.GetPricesByProduct(image.ProductId);
                            if (_prices.Success)
                            {
                                List<DataLayerModels.IPrice> prices = _prices.Result;
                                if (prices == null || prices.Count == 0)
                                {
                                    continue;
                                }
                                // use the first one for taxable etc.  If there is no price, then somethin screwed up
                                // create a new price object to add
                                DataLayerModels.IPrice newPrice = DataLayerUtilities.DataFactory.Get<DataLayerModels.IPrice>();
                                string sizeSKU = string.Empty;
                                // Keeps the SKU text before the first dash and appends the suffix.
                                // With suffix "5G", "ABC-10" gives "ABC-5G", "ABC" gives "ABC-5G",
                                // and "-10" gives "XXX-5G".
                                if (prices[0].SKU.Contains('-'))
                                {
                                    sizeSKU = prices[0].SKU.Substring(0, prices[0].SKU.IndexOf('-'));
                                }
                                else
                                {
                                    sizeSKU = prices[0].SKU;
                                }
                                if (string.IsNullOrWhiteSpace(sizeSKU))
                                {
                                    sizeSKU = "XXX";
                                }
                                newPrice.ObjectId = image.ProductId;
                                newPrice.SKU = string.Format("{0}-{1}", sizeSKU, _skuSuffix.Text);
                                newPrice.SizeOrUnit = _sizeOrUnit.Text;
                                // A new row is never the default here. If requested, the default
                                // is set for the whole subcategory after every product has the
                                // size.
                                newPrice.DefaultSizeOrUnit = false;
                                // Unit system, taxable flag and supplier are copied from the
                                // product's first existing price.
                                newPrice.EnglishOrMetric = prices[0].EnglishOrMetric;
                                newPrice.ListPrice = listPrice;
                                newPrice.NetPrice = 0;
                                newPrice.Cost = listPrice;
                                newPrice.DeliveryCharge = 0;
                                newPrice.InstallationCharge = 0;
                                newPrice.GuaranteeCharge = 0;
                                newPrice.LaborCharge = 0;
                                newPrice.Taxable = prices[0].Taxable;
                                newPrice.Supplier = prices[0].Supplier;
                                newPrice.Discount = 0.0;
                                newPrice.LaborHours = 0.0;
                                newPrice.Availability = true;
                                IServiceResult<DataLayerModels.IPrice> existing = productService.InsertPrice(newPrice);
                                if (!existing.Success)
                                {
                                    // The message is the error text, then a blank line, then one
                                    // reason per line.
                                    string error = Nordetro.PROLandscape.Properties.ErrorStrings.Error_DatabaseReadError + "\r\n";
                                    foreach (string reason in existing.Reasons)
                                    {
                                        error = error + "\r\n" + reason;
                                    }
                                    MessageBox.Show(error, Properties.ErrorStrings.Title_FatalError,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            else
                            {
                                string error = Properties.ErrorStrings.Error_DatabaseReadError + "\r\n";
                                foreach (string reason in _prices.Reasons)
                                {
                                    error = error + "\r\n" + reason;
                                }
                                MessageBox.Show(error, Properties.ErrorStrings.Title_FatalError,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        // Runs once after the loop and matches products by the size text. It runs
                        // even if the subcategory has no products.
                        if (_defaultSize.Checked)
                        {
                            IServiceResult result = productService.SetDefaultSize(this.SubcategoryId, _sizeOrUnit.Text);
                            if (!result.Success)
                            {
                                string error = Properties.ErrorStrings.Error_DatabaseReadError + "\r\n";
                                foreach (string reason in result.Reasons)
                                {
                                    error = error + "\r\n" + reason;
                                }
                                MessageBox.Show(error, Properties.ErrorStrings.Title_FatalError,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                    else
                    {
                        string error = Properties.ErrorStrings.Error_DatabaseReadError + "\r\n";
                        foreach (string reason in _images.Reasons)
                        {
                            error = error + "\r\n" + reason;
                        }
                        MessageBox.Show(error, Properties.ErrorStrings.Title_FatalError,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            // Also reached when SubcategoryId is -1.
            this.Cursor = Cursors.Arrow;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion ******************************
    }
}
