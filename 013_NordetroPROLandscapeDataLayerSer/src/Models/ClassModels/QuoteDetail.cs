/*
 * Holds one line item of a quote and works out its prices, charges and totals from stored original
 * amounts, a cost method, labor settings and a rounding value. Assigning SKU, SizeOrUnit or
 * Description while ObjectId has a value queries the repository from the service locator and
 * copies the matching price row into the Original* amounts, the discount and the hours. These
 * setters can trigger one another. The read-only amounts are recomputed on every read: Cost and
 * ListPrice feed NetPrice, which joins the delivery, install, guarantee and labor charges in
 * SubTotal. Copies are made from a name/value list applied by reflection, and JSON round-trips
 * write enums as integers.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Nordetro.PROLandscape.Repositories.Models;
using System.Reflection;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.DataLayer.Utilities;


namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    /// <summary>
    /// A mutable model whose money values are mostly derived on each read rather than stored.
    /// Changing an input such as Rounding, Multiplier or CostMethod therefore changes every
    /// dependent amount at once.
    /// </summary>
    public class QuoteDetail : IQuoteDetail
    {
        /// <summary>
        /// Settable only inside the class. FromJson assigns it directly, and Clone passes it
        /// through the argument list so a copy keeps the same ID.
        /// </summary>
        public int ID { get; private set; }
        public int QuoteId { get; set; }
        public string Layer { get; set; }
        #region private fields
        /// <summary>
        /// These backing fields let each setter compare the old and new value before it queries
        /// anything. They also let the Description fallback change the size without running the
        /// SizeOrUnit setter's lookup.
        /// </summary>
        private string _sizeOrUnit;
        private string _SKU;
        private string _description;
        #endregion
        /// <summary>
        /// Setting a different SKU while ObjectId has a value reloads the pricing. The product's
        /// price rows are fetched, and the first row whose SKU equals the new value supplies the
        /// original cost and charges, the list and net price, the discount, the labor hours and the
        /// size.
        /// </summary>
        public string SKU
        {
            get
            {
                return _SKU;
            }
            set
            {
                // An unchanged value returns at once. This guard is also what ends the chain of
                // SKU and SizeOrUnit setters calling each other once both already match the same
                // row.
                if (value != _SKU)
                {
                    _SKU = value;
                    // With no ObjectId the value is only stored and no repository is touched.
                    // FromJson and Clone depend on this because they assign ObjectId after the
                    // text properties.
                    if( this.ObjectId.HasValue)
                    {
                        // A repository is resolved for each assignment and disposed when the block
                        // ends, so every setter call that passes the guards does its own lookup.
                        using(IRepository repo = ServiceLocator.Current.Get<IRepository>())
                        {
                            // Fetches every price row of the current product. The loop below picks
                            // among them by SKU.
                            var prices = repo.GetPricesByProduct(this.ObjectId);
                            foreach (var price in prices)
                            {
                                // Strings are compared by value and are case-sensitive. If no row
                                // matches, the Original* amounts keep their earlier values even
                                // though the SKU has changed.
                                if( price.SKU == _SKU)
                                {
                                    this.OriginalCost = price.Cost;
                                    this.OriginalLaborCharge = price.LaborCharge;
                                    this.OriginalDeliveryCharge = price.DeliveryCharge;
                                    this.OriginalGuaranteeCharge = price.GuaranteeCharge;
                                    this.OriginalInstallCharge = price.InstallationCharge;
                                    this.OriginalListPrice = price.ListPrice;
                                    this.OriginalNetPrice = price.NetPrice;
                                    this.ItemDiscount = price.Discount;
                                    this.Hours = price.LaborHours;
                                    // Assigning through the property runs the SizeOrUnit setter,
                                    // which repeats the lookup by size and assigns SKU back from
                                    // the row it finds. The inequality guards stop the exchange
                                    // once the values agree.
                                    this.SizeOrUnit = price.SizeOrUnit;
                                    // Only the first matching row is used, even if later rows
                                    // share the same SKU.
                                    break;
                                }
                            }
                                
                        }

                    }

                }
            }
        }
        /// <summary>
        /// Mirrors SKU. A new size while ObjectId has a value copies the first price row with that
        /// size into the original amounts, the discount and the hours, and then sets SKU from that
        /// row.
        /// </summary>
        public string SizeOrUnit
        {
            get
            {
                return _sizeOrUnit;
            }
            set
            {
                if (value != _sizeOrUnit)
                {
                    _sizeOrUnit = value;
                   if( this.ObjectId.HasValue)
                    {
                        using(IRepository repo = ServiceLocator.Current.Get<IRepository>())
                        {
                            var prices = repo.GetPricesByProduct(this.ObjectId);
                            foreach (var price in prices)
                            {
                                // Exact, case-sensitive match on the size text. If no row has it,
                                // the size is stored and the prices stay unchanged.
                                if( price.SizeOrUnit == _sizeOrUnit)
                                {
                                    this.OriginalCost = price.Cost;
                                    this.OriginalLaborCharge = price.LaborCharge;
                                    this.OriginalDeliveryCharge = price.DeliveryCharge;
                                    this.OriginalGuaranteeCharge = price.GuaranteeCharge;
                                    this.OriginalInstallCharge = price.InstallationCharge;
                                    this.OriginalListPrice = price.ListPrice;
                                    this.OriginalNetPrice = price.NetPrice;
                                    this.ItemDiscount = price.Discount;
                                    this.Hours = price.LaborHours;
                                    // This assignment enters the SKU setter, which searches again,
                                    // this time by SKU. If the row it finds has the size already
                                    // held in _sizeOrUnit, nothing further happens.
                                    this.SKU = price.SKU;
                                    break;
                                }
                            }
                                
                        }

                    }
                }
            }
        }
        public string Classification { get; set; }
        /// <summary>
        /// Changing the description while ObjectId has a value can move the line to another
        /// product. The current product's subcategory is searched for a product whose name equals
        /// the new text. On a match, ObjectId switches to that product and its pricing is loaded,
        /// keeping the current size when the product offers it.
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (value != _description)
                {
                    _description = value;
                    if( ObjectId.HasValue)
                    {
                        using(IRepository repo = ServiceLocator.Current.Get<IRepository>())
                        {
                            // GetProduct is called with the ObjectId the line held before this
                            // assignment, so the name search stays inside that product's
                            // subcategory.
                            var product = repo.GetProduct( this.ObjectId);
                            var subcategoryId = product.SubcategoryId;
                            var products = repo.GetProductsBySubcategory(subcategoryId);
                            foreach (var item in products)
                            {
                                // Names are compared exactly. If no product matches, only the
                                // stored description changes, and ObjectId and all prices stay as
                                // they were.
                                if( item.ProductName == this._description)
                                {
                                    // ObjectId is switched before any other property is set, so
                                    // the price query below and the SKU setter fired later both
                                    // use the new product.
                                    this.ObjectId = item.ProductId;
                                    var prices = repo.GetPricesByProduct( this.ObjectId);
                                    bool found = false;
                                    // Starts at 0 and ends up holding the PriceId of the last row
                                    // flagged DefaultSizeOrUnit that the scan reached. Rows after
                                    // a size match are never scanned, but in that case the default
                                    // is not needed.
                                    int? defaultPriceId = 0;
                                    foreach (var price in prices)
                                    {
                                        //get the default size and unit for the backup case
                                        if( price.DefaultSizeOrUnit)
                                        {
                                            defaultPriceId = price.PriceId;
                                        }
                                        // First choice is to keep the line's current size. For
                                        // example, if the old line used size A and the new product
                                        // also has a row with size A, that row supplies all the
                                        // amounts and the SKU.
                                        if( price.SizeOrUnit == this._sizeOrUnit)
                                        {
                                            this.OriginalCost = price.Cost;
                                            this.OriginalLaborCharge = price.LaborCharge;
                                            this.OriginalDeliveryCharge = price.DeliveryCharge;
                                            this.OriginalGuaranteeCharge = price.GuaranteeCharge;
                                            this.OriginalInstallCharge = price.InstallationCharge;
                                            this.OriginalListPrice = price.ListPrice;
                                            this.OriginalNetPrice = price.NetPrice;
                                            this.ItemDiscount = price.Discount;
                                            this.Hours = price.LaborHours;
                                            this.SKU = price.SKU;
                                            found = true;
                                            break;
                                        }
                                    }
                                    // Both branches end the product loop, so only the first
                                    // product with a matching name is ever considered.
                                    if( found)
                                    {
                                        break;
                                        
                                    }
                                    else
                                    {
                                        // Fallback when the new product has no row in the current
                                        // size: the default row is fetched by its id. That id is 0
                                        // when no row carried the flag.
                                        var price = repo.GetPrice( defaultPriceId);
                                        // Written to the field rather than the property, so the
                                        // SizeOrUnit setter's own lookup does not run. The SKU
                                        // assignment below still enters the SKU setter with the
                                        // new product's ObjectId.
                                        _sizeOrUnit = price.SizeOrUnit;
                                        this.OriginalCost = price.Cost;
                                        this.OriginalLaborCharge = price.LaborCharge;
                                        this.OriginalDeliveryCharge = price.DeliveryCharge;
                                        this.OriginalGuaranteeCharge = price.GuaranteeCharge;
                                        this.OriginalInstallCharge = price.InstallationCharge;
                                        this.OriginalListPrice = price.ListPrice;
                                        this.OriginalNetPrice = price.NetPrice;
                                        this.ItemDiscount = price.Discount;
                                        this.Hours = price.LaborHours;
                                        this.SKU = price.SKU;
                                        break;
                                    }

                                   
                                }
                            }
                                
                        }
                    }

                }

            }
        }
        /// <summary>
        /// Under CostMethod.ListPrice the stored original list price is used, or 0 when it is null.
        /// Any other method marks up Cost by Multiplier: Cost 10.00 with Multiplier 2.5 gives
        /// 25.00. Either value is then passed through Converter.RoundValue with Rounding.
        /// </summary>
        public decimal ListPrice
        {
            get
            {
                decimal value;
                if( this.CostMethod == CostMethod.ListPrice)
                {
                    value = OriginalListPrice.GetValueOrDefault();
                }
                else
                {
                    // Cost is already rounded, so the multiplier applies to the rounded cost, and
                    // the product is rounded again on return.
                    value = (this.Cost * Convert.ToDecimal(this.Multiplier));
                }
            return Converter.RoundValue(this.Rounding, value);
            }
        }
        public double? Quantity { get; set; }
        public double? ItemDiscount { get; set; }
        /// <summary>
        /// ItemDiscount is a percentage taken off ListPrice. ListPrice 25.00 with ItemDiscount 10
        /// gives 25.00 - 25.00 * 10 / 100 = 22.50. A null discount counts as 0, so NetPrice equals
        /// ListPrice.
        /// </summary>
        public decimal NetPrice
        {
            get
            {
                decimal discount;
                if( this.ItemDiscount.HasValue)
                {
                    discount = Convert.ToDecimal(this.ItemDiscount);
                }
                else
                {
                    discount = decimal.Zero;
                }
                // The discount applies to the already rounded ListPrice, and the result is rounded
                // once more below.
                decimal value = this.ListPrice - this.ListPrice *discount/100M;
                return Converter.RoundValue( this.Rounding, value);
            }
        }
        public bool TaxStatusMaterial { get; set; }
        /// <summary>
        /// Returns the stored original delivery charge, or 0 when none is set, rounded with
        /// Rounding. This is a per-unit amount; SubTotal multiplies it by the quantity.
        /// </summary>
        public decimal DeliveryCharge {
            get
            {
                decimal value = this.OriginalDeliveryCharge.HasValue ? this.OriginalDeliveryCharge.Value : decimal.Zero;
                return Converter.RoundValue( this.Rounding, value);
            }
        }
        public bool DeliveryTaxStatus { get; set; }
        /// <summary>
        /// Same pattern as DeliveryCharge: the stored original install charge or 0, rounded,
        /// counted per unit in SubTotal.
        /// </summary>
        public decimal InstallCharge
        {
            get
            {
                decimal value = this.OriginalInstallCharge.HasValue ? this.OriginalInstallCharge.Value : decimal.Zero;
                return Converter.RoundValue( this.Rounding, value);
            }
        }
        public bool InstallTaxStatus { get; set; }
        /// <summary>
        /// Same pattern again for the guarantee: the stored original amount or 0, rounded, and
        /// multiplied by quantity only in SubTotal.
        /// </summary>
        public decimal GuaranteeCharge
        {
            get
            {
                decimal value = this.OriginalGuaranteeCharge.HasValue ? this.OriginalGuaranteeCharge.Value : decimal.Zero;
                return Converter.RoundValue(this.Rounding, value);
            }
        }
        public bool GuaranteeTaxStatus { get; set; }
        /// <summary>
        /// FlatRate labor uses the flat amount. Every other LaborType multiplies HourlyRate by
        /// Hours: 40.00 per hour for 2.5 hours gives 100.00. A missing rate or missing hours counts
        /// as zero, which makes the charge 0. The result is rounded with Rounding.
        /// </summary>
        public decimal LaborCharge
        {
            get
            {
                decimal value = 0.0M;
                
                    if (this.LaborType == LaborType.FlatRate)
                    {
                        value = FlatRate.HasValue ? FlatRate.Value : decimal.Zero;
                    }
                    else
                    {
                        value = ((HourlyRate.HasValue ? HourlyRate.Value : decimal.Zero) * (Hours.HasValue ? Convert.ToDecimal(Hours.Value) : decimal.Zero));

                    }
                return Converter.RoundValue(Rounding, value);
            }
        }
        public bool LaborTaxStatus { get; set; }
        public bool IncludeInPlantList { get; set; }
        public bool IncludeInSupplyForm { get; set; }

        /// <summary>
        /// Gates every repository lookup in the SKU, SizeOrUnit and Description setters. The
        /// Description setter can also reassign it to another product.
        /// </summary>
        public int? ObjectId { get; set; }
        public int RowNumber { get; set; }
        public int? PriceId { get; set; }
        public decimal? FlatRate { get; set; }
        public double? Hours { get; set; }
        public decimal? HourlyRate { get; set; }
        public LaborType LaborType { get; set; }
        public bool DiscountIndicator { get; set; }
        /// <summary>
        /// The stored original cost or 0, rounded with Rounding. ListPrice multiplies this rounded
        /// value when the cost method is not ListPrice.
        /// </summary>
        public decimal Cost { 
            get
            {
                decimal value = this.OriginalCost.HasValue ? this.OriginalCost.Value : decimal.Zero;
                return Converter.RoundValue(this.Rounding, value);
            }
        }
        /// <summary>
        /// Raw amounts copied from a price row or read from JSON. The computed charges read these
        /// and treat null as zero.
        /// </summary>
        public decimal? OriginalCost { get; set; }
        public decimal? OriginalLaborCharge { get; set; }
        public decimal? OriginalGuaranteeCharge { get; set; }
        public decimal? OriginalInstallCharge { get; set; }
        public decimal? OriginalDeliveryCharge { get; set; }
        public decimal? OriginalNetPrice { get; set; }
        public decimal? OriginalListPrice { get; set; }
        public string AccountListId { get; set; }
        public CostMethod CostMethod { get; set; }
        /// <summary>
        /// Used only when CostMethod is not ListPrice, and then converted to decimal before
        /// multiplying Cost.
        /// </summary>
        public double Multiplier { get; set; }
        public int? GreenhouseItemId { get; set; }
        /// <summary>
        /// The setters are private. Within this class, only FromJson and the argument-list
        /// constructor give these values; Clone carries them across through that constructor.
        /// </summary>
        public int Rounding { get; private set; }
        public double? ProductMultiplier { get; private set; }
        public double? CategoryMultiplier { get; private set; }
        public CostMethod ProductCostMethod { get; private set; }
        public CostMethod CategoryCostMethod { get; private set; }
        public LaborType ProductLaborType { get; private set; }
        public LaborType CategoryLaborType { get; private set; }



        /// <summary>
        /// returns the material subtotal as rounded by the supplied rounding value, unrounded netprice*quantity
        /// </summary>
        public decimal MaterialSubTotal
        {
            get
            {
                // Quantity is first rounded to four decimals, half away from zero. For 2.71828:
                // 27182.8 + 0.5 = 27183.3, the long cast truncates it to 27183, giving 2.7183. For
                // -1.23456: -12345.6 - 0.5 = -12346.1, truncated to -12346, giving -1.2346. A null
                // quantity gives 0.
                decimal quantity = this.Quantity.HasValue ? Convert.ToDecimal(this.Quantity.Value) : decimal.Zero;
                // The cast to long throws OverflowException when the scaled quantity lies outside
                // the long range.
                quantity = ((long)((quantity * 10000M) + (quantity >= 0M ? 0.5M : -0.5M))) / 10000M;
                // Rounded NetPrice times the four-decimal quantity, then Rounding once more.
                // NetPrice 22.50 with quantity 2 gives 45.00.
                return Converter.RoundValue(this.Rounding, this.NetPrice * quantity);
            }
        }

        /// <summary>
        /// Returns the total amount for the detail line as rounded by the supplied rounding
        /// </summary>
        public decimal SubTotal
        {
            get
            {
                decimal quantity = this.Quantity.HasValue ? Convert.ToDecimal(this.Quantity.Value) : decimal.Zero;
                // Same four-decimal rounding of quantity as in MaterialSubTotal, so both totals
                // use the same quantity.
                quantity = ((long)((quantity * 10000M) + (quantity >= 0M ? 0.5M : -0.5M))) / 10000M;
                // All five per-unit amounts are added before the quantity is applied. NetPrice
                // 22.50, delivery 5.00, labor 100.00 and no install or guarantee make 127.50 per
                // unit, or 255.00 for quantity 2.
                decimal ItemChrgs = NetPrice + DeliveryCharge + InstallCharge + GuaranteeCharge + LaborCharge;
                return Converter.RoundValue(this.Rounding,  ItemChrgs * quantity);
            }
        }


        /// <summary>
        /// Each key names a public property, matched case-sensitively. The property is set by
        /// reflection in list order, and keys with no matching property are skipped. SetValue does
        /// not convert types, so each value must already have the property's type. Order matters
        /// because the SKU, SizeOrUnit and Description setters query the repository only if
        /// ObjectId is already set when they run.
        /// </summary>
        public QuoteDetail(List<KeyValuePair<string, object>> args)
        {
            foreach (var item in args)
            {
                PropertyInfo prop = this.GetType().GetProperty(item.Key);
                if (prop != null)
                {
                    prop.SetValue(this, item.Value);
                }
            }
        }


        /// <summary>
        /// Leaves every field at its default. ObjectId is null, so later SKU, SizeOrUnit or
        /// Description assignments only store text until ObjectId is given a value.
        /// </summary>
        public QuoteDetail()
        {
        }

        /// <summary>
        /// Lists the stored properties, leaving out the computed amounts, with ObjectId after the
        /// text properties so the copy is built without repository lookups. The list is handed to
        /// the service locator as the constructor argument named args, so that name must match the
        /// constructor's parameter. If the locator builds a QuoteDetail from this list, the copy
        /// carries every field Equals compares.
        /// </summary>
        public IQuoteDetail Clone()
        {
            List<KeyValuePair<string, object>> properties = new List<KeyValuePair<string, object>>();
            properties.Add(new KeyValuePair<string, object>("ID", this.ID));
            properties.Add(new KeyValuePair<string, object>("QuoteId", this.QuoteId));
            properties.Add(new KeyValuePair<string, object>("Layer", this.Layer));
            properties.Add(new KeyValuePair<string, object>("SKU", this.SKU));
            properties.Add(new KeyValuePair<string, object>("SizeOrUnit", this.SizeOrUnit));
            properties.Add(new KeyValuePair<string, object>("Classification", this.Classification));
            properties.Add(new KeyValuePair<string, object>("Description", this.Description));
            properties.Add(new KeyValuePair<string, object>("Quantity", this.Quantity));
            properties.Add(new KeyValuePair<string, object>("ItemDiscount", this.ItemDiscount));
            properties.Add(new KeyValuePair<string, object>("TaxStatusMaterial", this.TaxStatusMaterial));
            properties.Add(new KeyValuePair<string, object>("DeliveryTaxStatus", this.DeliveryTaxStatus));
            properties.Add(new KeyValuePair<string, object>("InstallTaxStatus", this.InstallTaxStatus));
            properties.Add(new KeyValuePair<string, object>("GuaranteeTaxStatus", this.GuaranteeTaxStatus));
            properties.Add(new KeyValuePair<string, object>("LaborTaxStatus", this.LaborTaxStatus));
            properties.Add(new KeyValuePair<string, object>("IncludeInPlantList", this.IncludeInPlantList));
            properties.Add(new KeyValuePair<string, object>("IncludeInSupplyForm", this.IncludeInSupplyForm));
            properties.Add(new KeyValuePair<string, object>("ObjectId", this.ObjectId));
            properties.Add(new KeyValuePair<string, object>("RowNumber", this.RowNumber));
            properties.Add(new KeyValuePair<string, object>("PriceId", this.PriceId));
            properties.Add(new KeyValuePair<string, object>("FlatRate", this.FlatRate));
            properties.Add(new KeyValuePair<string, object>("Hours", this.Hours));
            properties.Add(new KeyValuePair<string, object>("HourlyRate", this.HourlyRate));
            properties.Add(new KeyValuePair<string, object>("DiscountIndicator", this.DiscountIndicator));
            properties.Add(new KeyValuePair<string, object>("OriginalCost", this.OriginalCost));
            properties.Add(new KeyValuePair<string, object>("OriginalLaborCharge", this.OriginalLaborCharge));
            properties.Add(new KeyValuePair<string, object>("OriginalGuaranteeCharge", this.OriginalGuaranteeCharge));
            properties.Add(new KeyValuePair<string, object>("OriginalInstallCharge", this.OriginalInstallCharge));
            properties.Add(new KeyValuePair<string, object>("OriginalDeliveryCharge", this.OriginalDeliveryCharge));
            properties.Add(new KeyValuePair<string, object>("OriginalNetPrice", this.OriginalNetPrice));
            properties.Add(new KeyValuePair<string, object>("OriginalListPrice", this.OriginalListPrice));
            properties.Add(new KeyValuePair<string, object>("AccountListId", this.AccountListId));
            properties.Add(new KeyValuePair<string, object>("GreenhouseItemId", this.GreenhouseItemId));
            properties.Add(new KeyValuePair<string, object>("Rounding", this.Rounding));
            properties.Add(new KeyValuePair<string, object>("ProductMultiplier", this.ProductMultiplier));
            properties.Add(new KeyValuePair<string, object>("CategoryMultiplier", this.CategoryMultiplier));
            properties.Add(new KeyValuePair<string, object>("ProductCostMethod", this.ProductCostMethod));
            properties.Add(new KeyValuePair<string, object>("CategoryCostMethod", this.CategoryCostMethod));
            properties.Add(new KeyValuePair<string, object>("ProductLaborType", this.ProductLaborType));
            properties.Add(new KeyValuePair<string, object>("CategoryLaborType", this.CategoryLaborType));
            properties.Add(new KeyValuePair<string, object>("Multiplier", this.Multiplier));
            properties.Add(new KeyValuePair<string, object>("LaborType", this.LaborType));
            properties.Add(new KeyValuePair<string, object>("CostMethod", this.CostMethod));
            return ServiceLocator.Current.Get<IQuoteDetail>( new Ninject.Parameters.ConstructorArgument("args", properties));
        }
        /// <summary>
        /// The order of the initializer matters. ObjectId is assigned after SKU, SizeOrUnit and
        /// Description, so their setters store the JSON text without reloading prices, and the
        /// Original* amounts come straight from the JSON. Enum members are read as integers and
        /// cast, matching ToJson.
        /// </summary>
        public static IQuoteDetail FromJson(JObject source)
        {
            return new QuoteDetail()
            {
                ID = source["ID"].Value<int>(),
                QuoteId = source["QuoteId"].Value<int>(),
                Layer = source["Layer"].Value<string>(),
                SKU = source["SKU"].Value<string>(),
                SizeOrUnit = source["SizeOrUnit"].Value<string>(),
                Classification = source["Classification"].Value<string>(),
                Description = source["Description"].Value<string>(),
                Quantity = source["Quantity"].Value<double?>(),
                ItemDiscount = source["ItemDiscount"].Value<double?>(),
                TaxStatusMaterial = source["TaxStatusMaterial"].Value<bool>(),
                DeliveryTaxStatus = source["DeliveryTaxStatus"].Value<bool>(),
                InstallTaxStatus = source["InstallTaxStatus"].Value<bool>(),
                GuaranteeTaxStatus = source["GuaranteeTaxStatus"].Value<bool>(),
                LaborTaxStatus = source["LaborTaxStatus"].Value<bool>(),
                IncludeInPlantList = source["IncludeInPlantList"].Value<bool>(),
                IncludeInSupplyForm = source["IncludeInSupplyForm"].Value<bool>(),
                ObjectId = source["ObjectId"].Value<int?>(),
                RowNumber = source["RowNumber"].Value<int>(),
                PriceId = source["PriceId"].Value<int?>(),
                FlatRate = source["FlatRate"].Value<decimal?>(),
                Hours = source["Hours"].Value<double?>(),
                HourlyRate = source["HourlyRate"].Value<decimal?>(),
                DiscountIndicator = source["DiscountIndicator"].Value<bool>(),
                OriginalCost = source["OriginalCost"].Value<decimal?>(),
                OriginalLaborCharge = source["OriginalLaborCharge"].Value<decimal?>(),
                OriginalGuaranteeCharge = source["OriginalGuaranteeCharge"].Value<decimal?>(),
                OriginalInstallCharge = source["OriginalInstallCharge"].Value<decimal?>(),
                OriginalDeliveryCharge = source["OriginalDeliveryCharge"].Value<decimal?>(),
                OriginalNetPrice = source["OriginalNetPrice"].Value<decimal?>(),
                OriginalListPrice = source["OriginalListPrice"].Value<decimal?>(),
                AccountListId = source["AccountListId"].Value<string>(),
                GreenhouseItemId = source["GreenhouseItemId"].Value<int?>(),
                Rounding = source["Rounding"].Value<int>(),
                ProductMultiplier = source["ProductMultiplier"].Value<double?>(),
                CategoryMultiplier = source["CategoryMultiplier"].Value<double?>(),
                ProductCostMethod = (CostMethod)source["ProductCostMethod"].Value<int>(),
                CategoryCostMethod = (CostMethod)source["CategoryCostMethod"].Value<int>(),
                ProductLaborType = (LaborType)source["ProductLaborType"].Value<int>(),
                CategoryLaborType = (LaborType)source["CategoryLaborType"].Value<int>(),
                Multiplier = source["Multiplier"].Value<double>(),
                LaborType = (LaborType)source["LaborType"].Value<int>(),
                CostMethod = (CostMethod)source["CostMethod"].Value<int>()
            };
        }
        /// <summary>
        /// Writes only the stored properties; the computed charges and totals are rebuilt from
        /// these on read. Enums are written as their integer values so FromJson can cast them back.
        /// </summary>
        public JObject ToJson()
        {
            return new JObject
            {
                {"ID", this.ID },
                {"QuoteId", this.QuoteId },
                {"Layer", this.Layer },
                {"SKU", this.SKU },
                {"SizeOrUnit", this.SizeOrUnit },
                {"Classification", this.Classification },
                {"Description", this.Description },
                {"Quantity", this.Quantity },
                {"ItemDiscount", this.ItemDiscount },
                {"TaxStatusMaterial", this.TaxStatusMaterial },
                {"DeliveryTaxStatus", this.DeliveryTaxStatus },
                {"InstallTaxStatus", this.InstallTaxStatus },
                {"GuaranteeTaxStatus", this.GuaranteeTaxStatus },
                {"LaborTaxStatus", this.LaborTaxStatus },
                {"IncludeInPlantList", this.IncludeInPlantList },
                {"IncludeInSupplyForm", this.IncludeInSupplyForm },
                {"ObjectId", this.ObjectId },
                {"RowNumber", this.RowNumber },
                {"PriceId", this.PriceId },
                {"FlatRate", this.FlatRate },
                {"Hours", this.Hours },
                {"HourlyRate", this.HourlyRate },
                {"DiscountIndicator", this.DiscountIndicator },
                {"OriginalCost", this.OriginalCost },
                {"OriginalLaborCharge", this.OriginalLaborCharge },
                {"OriginalGuaranteeCharge", this.OriginalGuaranteeCharge },
                {"OriginalInstallCharge", this.OriginalInstallCharge },
                {"OriginalDeliveryCharge", this.OriginalDeliveryCharge },
                {"OriginalNetPrice", this.OriginalNetPrice },
                {"OriginalListPrice", this.OriginalListPrice },
                {"AccountListId", this.AccountListId },
                {"GreenhouseItemId", this.GreenhouseItemId },
                {"Rounding", this.Rounding },
                {"ProductMultiplier", this.ProductMultiplier },
                {"CategoryMultiplier", this.CategoryMultiplier },
                {"ProductCostMethod", Convert.ToInt32(this.ProductCostMethod) },
                {"CategoryCostMethod", Convert.ToInt32(this.CategoryCostMethod) },
                {"ProductLaborType", Convert.ToInt32(this.ProductLaborType) },
                {"CategoryLaborType", Convert.ToInt32(this.CategoryLaborType) },
                {"Multiplier", this.Multiplier },
                {"LaborType", Convert.ToInt32(this.LaborType ) },
                {"CostMethod", Convert.ToInt32(this.CostMethod ) }

            };
        }

        /// <summary>
        /// Compares the stored properties one by one and returns false at the first difference. The
        /// computed amounts are not compared because they are derived from these fields. Any object
        /// that is not a QuoteDetail, including null, is unequal. Strings compare by value, and
        /// nullable members are equal when both are null.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as QuoteDetail;
            if ( other != null)
            {
                if( this.ID != other.ID)
                {
                    return false;
                }
                if( this.QuoteId != other.QuoteId)
                {
                    return false;
                }
                if( this.Layer != other.Layer)
                {
                    return false;
                }
                if( this.SKU != other.SKU)
                {
                    return false;
                }
                if( this.SizeOrUnit != other.SizeOrUnit)
                {
                    return false;
                }
                if( this.Classification != other.Classification)
                {
                    return false;
                }
                if( this.Description != other.Description)
                {
                    return false;
                }
                if( this.Quantity != other.Quantity)
                {
                    return false;
                }
                if( this.ItemDiscount != other.ItemDiscount)
                {
                    return false;
                }
                if( this.TaxStatusMaterial != other.TaxStatusMaterial)
                {
                    return false;
                }
                if( this.DeliveryTaxStatus != other.DeliveryTaxStatus)
                {
                    return false;
                }
                if( this.InstallTaxStatus != other.InstallTaxStatus)
                {
                    return false;
                }
                if( this.GuaranteeTaxStatus != other.GuaranteeTaxStatus)
                {
                    return false;
                }
                if( this.LaborTaxStatus != other.LaborTaxStatus)
                {
                    return false;
                }
                if( this.IncludeInPlantList != other.IncludeInPlantList)
                {
                    return false;
                }
                if( this.IncludeInSupplyForm != other.IncludeInSupplyForm)
                {
                    return false;
                }
                if( this.ObjectId != other.ObjectId)
                {
                    return false;
                }
                if( this.RowNumber != other.RowNumber)
                {
                    return false;
                }
                if( this.PriceId != other.PriceId)
                {
                    return false;
                }
                if( this.FlatRate != other.FlatRate)
                {
                    return false;
                }
                if( this.Hours != other.Hours)
                {
                    return false;
                }
                if( this.HourlyRate != other.HourlyRate)
                {
                    return false;
                }
                if( this.LaborType != other.LaborType)
                {
                    return false;
                }
                if( this.DiscountIndicator != other.DiscountIndicator)
                {
                    return false;
                }
                if( this.OriginalCost != other.OriginalCost)
                {
                    return false;
                }
                if( this.OriginalLaborCharge != other.OriginalLaborCharge)
                {
                    return false;
                }
                if( this.OriginalGuaranteeCharge != other.OriginalGuaranteeCharge)
                {
                    return false;
                }
                if( this.OriginalInstallCharge != other.OriginalInstallCharge)
                {
                    return false;
                }
                if( this.OriginalDeliveryCharge != other.OriginalDeliveryCharge)
                {
                    return false;
                }
                if( this.OriginalNetPrice != other.OriginalNetPrice)
                {
                    return false;
                }
                if( this.OriginalListPrice != other.OriginalListPrice)
                {
                    return false;
                }
                if( this.AccountListId != other.AccountListId)
                {
                    return false;
                }
                if( this.CostMethod != other.CostMethod)
                {
                    return false;
                }
                if( this.Multiplier != other.Multiplier)
                {
                    return false;
                }
                if( this.GreenhouseItemId != other.GreenhouseItemId)
                {
                    return false;
                }
                if( this.Rounding != other.Rounding)
                {
                    return false;
                }
                if( this.ProductMultiplier != other.ProductMultiplier)
                {
                    return false;
                }
                if( this.CategoryMultiplier != other.CategoryMultiplier)
                {
                    return false;
                }
                if( this.ProductCostMethod != other.ProductCostMethod)
                {
                    return false;
                }
                if( this.CategoryCostMethod != other.CategoryCostMethod)
                {
                    return false;
                }
                if( this.ProductLaborType != other.ProductLaborType)
                {
                    return false;
                }
                if( this.CategoryLaborType != other.CategoryLaborType)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Folds every stored field, and several computed amounts, into one value by repeated
        /// multiply-and-add. The computed amounts are built only from fields that Equals also
        /// compares. Because every input can be changed, a detail must not be modified while it
        /// sits in a hashed collection or serves as a dictionary key.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = -1800477035;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this._sizeOrUnit);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this._SKU);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this._description);
            hashCode = hashCode * -1521134295 + this.ID.GetHashCode();
            hashCode = hashCode * -1521134295 + this.QuoteId.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Layer);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.SKU);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.SizeOrUnit);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Classification);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Description);
            hashCode = hashCode * -1521134295 + this.ListPrice.GetHashCode();
            hashCode = hashCode * -1521134295 + this.Quantity.GetHashCode();
            hashCode = hashCode * -1521134295 + this.ItemDiscount.GetHashCode();
            hashCode = hashCode * -1521134295 + this.NetPrice.GetHashCode();
            hashCode = hashCode * -1521134295 + this.TaxStatusMaterial.GetHashCode();
            hashCode = hashCode * -1521134295 + this.DeliveryCharge.GetHashCode();
            hashCode = hashCode * -1521134295 + this.DeliveryTaxStatus.GetHashCode();
            hashCode = hashCode * -1521134295 + this.InstallCharge.GetHashCode();
            hashCode = hashCode * -1521134295 + this.InstallTaxStatus.GetHashCode();
            hashCode = hashCode * -1521134295 + this.GuaranteeCharge.GetHashCode();
            hashCode = hashCode * -1521134295 + this.GuaranteeTaxStatus.GetHashCode();
            hashCode = hashCode * -1521134295 + this.LaborCharge.GetHashCode();
            hashCode = hashCode * -1521134295 + this.LaborTaxStatus.GetHashCode();
            hashCode = hashCode * -1521134295 + this.IncludeInPlantList.GetHashCode();
            hashCode = hashCode * -1521134295 + this.IncludeInSupplyForm.GetHashCode();
            hashCode = hashCode * -1521134295 + this.ObjectId.GetHashCode();
            hashCode = hashCode * -1521134295 + this.RowNumber.GetHashCode();
            hashCode = hashCode * -1521134295 + this.PriceId.GetHashCode();
            hashCode = hashCode * -1521134295 + this.FlatRate.GetHashCode();
            hashCode = hashCode * -1521134295 + this.Hours.GetHashCode();
            hashCode = hashCode * -1521134295 + this.HourlyRate.GetHashCode();
            hashCode = hashCode * -1521134295 + this.LaborType.GetHashCode();
            hashCode = hashCode * -1521134295 + this.DiscountIndicator.GetHashCode();
            hashCode = hashCode * -1521134295 + this.Cost.GetHashCode();
            hashCode = hashCode * -1521134295 + this.OriginalCost.GetHashCode();
            hashCode = hashCode * -1521134295 + this.OriginalLaborCharge.GetHashCode();
            hashCode = hashCode * -1521134295 + this.OriginalGuaranteeCharge.GetHashCode();
            hashCode = hashCode * -1521134295 + this.OriginalInstallCharge.GetHashCode();
            hashCode = hashCode * -1521134295 + this.OriginalDeliveryCharge.GetHashCode();
            hashCode = hashCode * -1521134295 + this.OriginalNetPrice.GetHashCode();
            hashCode = hashCode * -1521134295 + this.OriginalListPrice.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.AccountListId);
            hashCode = hashCode * -1521134295 + this.CostMethod.GetHashCode();
            hashCode = hashCode * -1521134295 + this.Multiplier.GetHashCode();
            hashCode = hashCode * -1521134295 + this.GreenhouseItemId.GetHashCode();
            hashCode = hashCode * -1521134295 + this.Rounding.GetHashCode();
            hashCode = hashCode * -1521134295 + this.ProductMultiplier.GetHashCode();
            hashCode = hashCode * -1521134295 + this.CategoryMultiplier.GetHashCode();
            hashCode = hashCode * -1521134295 + this.ProductCostMethod.GetHashCode();
            hashCode = hashCode * -1521134295 + this.CategoryCostMethod.GetHashCode();
            hashCode = hashCode * -1521134295 + this.ProductLaborType.GetHashCode();
            hashCode = hashCode * -1521134295 + this.CategoryLaborType.GetHashCode();
            hashCode = hashCode * -1521134295 + this.MaterialSubTotal.GetHashCode();
            hashCode = hashCode * -1521134295 + this.SubTotal.GetHashCode();
            return hashCode;
        }
        /// <summary>
        /// A short label of SKU, Classification, ObjectId and PriceId separated by spaces. Null
        /// values print as empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1} {2} {3}", this.SKU, this.Classification, this.ObjectId, this.PriceId);
        }
    }
}
