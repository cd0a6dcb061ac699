/*
 * Edits one price record in a dialog. OnLoad either fetches the price given by PriceId or creates
 * a new one tied to ProductId, then fills the controls. After that, OnValueChanged copies every
 * control back into Price on each edit, so Price holds the edits whichever button closes the form;
 * OnOkClick only sets DialogResult to OK. Labor hours are editable only when the product, or
 * failing that its subcategory, has a nonzero labor type.
 */
using System;
using System.Windows.Forms;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Utilities;
using Nordetro.PROLandscape.Exceptions;

namespace Nordetro.PROLandscape.Forms
{
  public partial class PriceEdit : Form
  {
    /// <summary>
    /// Set while OnLoad assigns control values, because each assignment raises a handler wired to
    /// OnValueChanged. Without it, the first assignment would write the not-yet-filled controls'
    /// values over the loaded Price.
    /// </summary>
    private bool Loading;

    public PriceEdit()
    {
      InitializeComponent();
    }

    public int? PriceId { get; set; }

    public int? ProductId { get; set; }

    public IPrice Price { get; set; }

    private void OnLoad(object sender, EventArgs e)
    {
      try
      {
        var laborType = 0;

        using (var productService = ServiceLocator.Current.Get<IProductService>())
        {
          var product = ServiceHandler.Process(productService.GetProduct(ProductId));

          // The product's own labor type wins. The subcategory's is used only when the product has
          // none, and 0 remains if neither is set.
          if (product.LaborType != null)
            laborType = (int)product.LaborType;
          else
          {
            var subcategory = ServiceHandler.Process(productService.GetSubcategory(product.SubcategoryId));
            if (subcategory.LaborType != null)
              laborType = (int) subcategory.LaborType;
          }

          // A null PriceId compares as false here, so null, zero or negative values all take the
          // new-price branch.
          if (PriceId > 0)
          {
            Price = ServiceHandler.Process(productService.GetPrice(PriceId));

            Loading = true;
            skuTB.Text = Price.SKU;
            sizeTB.Text = Price.SizeOrUnit;
            sizeCB.Checked = Price.DefaultSizeOrUnit;
            englishRB.Checked = Price.EnglishOrMetric;
            metricRB.Checked = !Price.EnglishOrMetric;
            listPriceBox.Value = Price.ListPrice.GetValueOrDefault();
            costBox.Value = Price.Cost.GetValueOrDefault();
            discountBox.Value = Convert.ToDecimal(Price.Discount);
            netPriceBox.Value = Price.NetPrice.GetValueOrDefault();
            taxableCB.Checked = Price.Taxable;
            deliveryBox.Value = Price.DeliveryCharge.GetValueOrDefault();
            installBox.Value = Price.InstallationCharge.GetValueOrDefault();
            guaranteeBox.Value = Price.GuaranteeCharge.GetValueOrDefault();
            laborBox.Value = Price.LaborCharge.GetValueOrDefault();
            laborHoursBox.Value = Convert.ToDecimal(Price.LaborHours);
            supplierTB.Text = Price.Supplier;
            availableCB.Checked = Price.Availability;

            // Net price is shown but never editable here. Hours are editable only for a nonzero
            // labor type.
            laborHoursBox.Enabled = laborType != 0;
            netPriceBox.Enabled = false;

            Loading = false;
          }
          else
          {
            Loading = true;

            Price = DataFactory.Get<IPrice>();
            Price.ObjectId = ProductId;
            englishRB.Checked = true;
            metricRB.Checked = false;
            laborHoursBox.Enabled = laborType != 0;
            netPriceBox.Enabled = false;

            Loading = false;
          }
        }
      }
      catch (Exception exception)
      {
        // Any exception from the service calls is shown through DisplayException instead of
        // leaving the Load handler.
        ServiceHandler.DisplayException(exception);
      }
    }

    private void OnValueChanged(object sender, EventArgs e)
    {
      if (!Loading)
      {
        Price.SKU = skuTB.Text;
        Price.SizeOrUnit = sizeTB.Text;
        Price.DefaultSizeOrUnit = sizeCB.Checked;
        Price.EnglishOrMetric = englishRB.Checked;
        Price.ListPrice = listPriceBox.Value;
        Price.Cost = costBox.Value;
        // A zero discount or zero labor hours is stored as null rather than 0. For example,
        // discount 0 becomes null while 2.5 stays 2.5.
        Price.Discount = discountBox.Value == 0 ? (double?)null : Convert.ToDouble(discountBox.Value);
        Price.NetPrice = netPriceBox.Value;
        Price.Taxable = taxableCB.Checked;
        Price.DeliveryCharge = deliveryBox.Value;
        Price.InstallationCharge = installBox.Value;
        Price.GuaranteeCharge = guaranteeBox.Value;
        Price.LaborCharge = laborBox.Value;
        Price.LaborHours = laborHoursBox.Value == 0 ? (double?)null : Convert.ToDouble(laborHoursBox.Value);
        Price.Supplier = supplierTB.Text;
        Price.Availability = availableCB.Checked;
      }
    }

    /// <summary>
    /// No copying is needed here because OnValueChanged has already written every edit into Price.
    /// </summary>
    private void OnOkClick(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
      Close();
    }
  }
}
