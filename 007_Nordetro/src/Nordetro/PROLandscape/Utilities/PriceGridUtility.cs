using System;
using System.Drawing;
using System.Windows.Forms;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.Utilities {
    /// <summary>
    /// Lays out, fills and saves the price grid of one product. The grid's columns are, in order:
    /// PriceId, SKU, SizeOrUnit, List, Discount, NetPrice, Cost, Delivery, Install, Guarantee,
    /// LaborF (flat labor charge), LaborH (labor hours) and Supplier.
    /// </summary>
    public static class PriceGridUtility {
        private const int PriceId = 0, SKU = 1, SizeOrUnit = 2, List = 3, Discount = 4, NetPrice = 5, Cost = 6,
            Delivery = 7, Install = 8, Guarantee = 9, LaborF = 10, LaborH = 11, Supplier = 12;

        /// <summary>
        /// Loads the product, its subcategory and its labor rate: the product's rate, else the
        /// subcategory's, else rate 0, as ProposalEngine does.
        /// </summary>
        public static void GetObjects(int? productId, out IProduct product, out ISubcategory subcategory, out ILaborRate laborRate) {
            using (var service = ServiceLocator.Current.Get<IProductService>()) {
                product = ServiceHandler.Process(service.GetProduct(productId));
                subcategory = ServiceHandler.Process(service.GetSubcategory(product.SubcategoryId));
                int rateId = product.RateId ?? subcategory.RateId ?? 0;
                // A rate that is not there (an info result without one) is a blank rate, as in ProposalEngine.
                laborRate = service.GetLaborRate(rateId).Result ?? DataFactory.Get<ILaborRate>();
            }
        }

        /// <summary>
        /// Under cost plus the list price is worked out from the cost, so it is read-only and
        /// italic; the net price always is. Only the labor column of the labor type in force shows.
        /// </summary>
        public static void SetColumnStyles(DataGridView priceGrid, Font standardFont, Font italicFont, IProduct product, ISubcategory subcategory) {
            priceGrid.Columns[PriceId].Visible = false;
            for (int column = List; column <= LaborH; column++) {
                priceGrid.Columns[column].ValueType = column == Discount || column == LaborH ? typeof(double) : typeof(decimal);
                priceGrid.Columns[column].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                priceGrid.Columns[column].DefaultCellStyle.Format = column == Discount || column == LaborH ? "0.##" : "N2";
                priceGrid.Columns[column].DefaultCellStyle.Font = standardFont;
            }

            bool costPlus = GetCostMethod(product, subcategory) == CostMethod.CostPlus;
            priceGrid.Columns[List].ReadOnly = costPlus;
            priceGrid.Columns[List].DefaultCellStyle.Font = costPlus ? italicFont : standardFont;
            priceGrid.Columns[NetPrice].ReadOnly = true;
            priceGrid.Columns[NetPrice].DefaultCellStyle.Font = italicFont;

            bool hourly = GetLaborType(product, subcategory) == LaborType.Hourly;
            priceGrid.Columns[LaborF].Visible = !hourly;
            priceGrid.Columns[LaborH].Visible = hourly;
        }

        public static void AddRow(DataGridView priceGrid, IPrice price, IProduct product, ISubcategory subcategory, ILaborRate laborRate) {
            var row = new DataGridViewRow();
            row.CreateCells(priceGrid);
            row.Cells[PriceId].Value = price.PriceId;
            row.Cells[SKU].Value = price.SKU;
            row.Cells[SizeOrUnit].Value = price.SizeOrUnit;
            row.Cells[List].Value = GetListPrice(price.ListPrice, price.Cost, product, subcategory);
            row.Cells[Discount].Value = price.Discount ?? 0;
            row.Cells[NetPrice].Value = GetNetPrice((decimal)row.Cells[List].Value, price.Discount);
            row.Cells[Cost].Value = price.Cost ?? 0m;
            row.Cells[Delivery].Value = price.DeliveryCharge ?? 0m;
            row.Cells[Install].Value = price.InstallationCharge ?? 0m;
            row.Cells[Guarantee].Value = price.GuaranteeCharge ?? 0m;
            row.Cells[LaborF].Value = price.LaborCharge ?? 0m;
            row.Cells[LaborH].Value = price.LaborHours ?? 0;
            if (laborRate != null) {
                row.Cells[LaborH].ToolTipText = string.Format("{0}: {1:N2} per hour", laborRate.Description, laborRate.Rate);
            }
            row.Cells[Supplier].Value = price.Supplier;
            priceGrid.Rows.Add(row);
        }

        /// <summary>
        /// Widths come from the average character width of the grid's font.
        /// </summary>
        public static void SizeColumns(DataGridView priceGrid, SizeF standardFontSize) {
            priceGrid.Columns[SKU].Width = (int)(standardFontSize.Width * 12);
            priceGrid.Columns[SizeOrUnit].Width = (int)(standardFontSize.Width * 14);
            for (int column = List; column <= LaborH; column++) {
                priceGrid.Columns[column].Width = (int)(standardFontSize.Width * 10);
            }
            priceGrid.Columns[Supplier].Width = (int)(standardFontSize.Width * 16);
        }

        /// <summary>
        /// The numeric columns accept only digits, one decimal separator and a minus sign.
        /// </summary>
        public static void OnEdit(DataGridView priceGrid, Control editingControl, int columnIndex) {
            editingControl.KeyPress -= OnNumericKeyPress;
            if (columnIndex >= List && columnIndex <= LaborH) {
                editingControl.KeyPress += OnNumericKeyPress;
            }
        }

        private static void OnNumericKeyPress(object sender, KeyPressEventArgs e) {
            string separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-' && e.KeyChar.ToString() != separator) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves the row's cells to its price, then shows the list and net price worked out from
        /// them. sizeChanged tells whether the row's size or unit changed.
        /// </summary>
        public static void OnUpdate(DataGridView priceGrid, int rowIndex, IProduct product, ISubcategory subcategory, ILaborRate laborRate, out bool sizeChanged) {
            var row = priceGrid.Rows[rowIndex];
            using (var service = ServiceLocator.Current.Get<IProductService>()) {
                var price = ServiceHandler.Process(service.GetPrice(Convert.ToInt32(row.Cells[PriceId].Value)));
                string size = Convert.ToString(row.Cells[SizeOrUnit].Value);
                sizeChanged = size != price.SizeOrUnit;

                price.SKU = Convert.ToString(row.Cells[SKU].Value);
                price.SizeOrUnit = size;
                price.ListPrice = Convert.ToDecimal(row.Cells[List].Value);
                price.Discount = Convert.ToDouble(row.Cells[Discount].Value);
                price.Cost = Convert.ToDecimal(row.Cells[Cost].Value);
                price.DeliveryCharge = Convert.ToDecimal(row.Cells[Delivery].Value);
                price.InstallationCharge = Convert.ToDecimal(row.Cells[Install].Value);
                price.GuaranteeCharge = Convert.ToDecimal(row.Cells[Guarantee].Value);
                price.LaborCharge = Convert.ToDecimal(row.Cells[LaborF].Value);
                price.LaborHours = Convert.ToDouble(row.Cells[LaborH].Value);
                price.Supplier = Convert.ToString(row.Cells[Supplier].Value);

                decimal list = GetListPrice(price.ListPrice, price.Cost, product, subcategory);
                price.ListPrice = list;
                price.NetPrice = GetNetPrice(list, price.Discount);
                ServiceHandler.Process(service.UpdatePrice(price));

                // Written only when different, so that the change event this raises ends here.
                if (!Equals(row.Cells[List].Value, list)) {
                    row.Cells[List].Value = list;
                }
                row.Cells[NetPrice].Value = price.NetPrice;
            }
        }

        /// <summary>
        /// The product's cost method, else the subcategory's, else list price.
        /// </summary>
        private static CostMethod GetCostMethod(IProduct product, ISubcategory subcategory) {
            return (CostMethod)(product?.CostMethod ?? subcategory?.CostMethod ?? (int)CostMethod.List);
        }

        private static LaborType GetLaborType(IProduct product, ISubcategory subcategory) {
            return (LaborType)(product?.LaborType ?? subcategory?.LaborType ?? (int)LaborType.Flat);
        }

        /// <summary>
        /// Under cost plus the list price is the cost times the product's multiplier (else the
        /// subcategory's, else 1), as a quote line works it out; otherwise the stored list price.
        /// </summary>
        private static decimal GetListPrice(decimal? listPrice, decimal? cost, IProduct product, ISubcategory subcategory) {
            if (GetCostMethod(product, subcategory) == CostMethod.CostPlus) {
                double multiplier = product?.Multiplier ?? subcategory?.Multiplier ?? 1.0;
                return Math.Round(cost.GetValueOrDefault() * Convert.ToDecimal(multiplier), 2);
            }
            return listPrice.GetValueOrDefault();
        }

        /// <summary>
        /// The discount is a percentage of the list price: list 100 with discount 15 gives 85.
        /// </summary>
        private static decimal GetNetPrice(decimal listPrice, double? discount) {
            return Math.Round(listPrice - listPrice * Convert.ToDecimal(discount ?? 0) / 100m, 2);
        }
    }
}
