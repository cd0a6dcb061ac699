/*
 * Builds an in-memory quote from a ProposalPackage, can fill its detail rows from the package's
 * greenhouse items, and saves it through the quote service when DoCreate is true. CreateProposal
 * copies the header fields and then calls ReadProjectItems. ReadProjectItems resolves each
 * greenhouse item to a price, product and subcategory, either from the product service or as
 * minimal hand-built entities. It sorts each item into measured or counted, merges consecutive
 * matching items into one row, and appends detail rows and WG kit rows to the quote. Tax flags set
 * in ReadProjectItems are kept in fields that GenerateItem reads, so rows must be generated after
 * those flags are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Utilities;
using Ninject.Parameters;

namespace Nordetro.PROLandscape.Models
{
    /// <summary>
    /// Holds the quote under construction and the per-run tax flags. CreateProposal must run first,
    /// because the other instance methods read quote.Customer, quote.Company and quote.Details.
    /// </summary>
    public class ProposalEngine
    {
        // Private fields to control proposal creation based on tax status

        private bool isTaxExempt;
        /// <summary>
        /// Set at the start of each ReadProjectItems call. When the customer is tax exempt, every
        /// flag is false. Otherwise material is always taxable, and each other charge is taxable if
        /// either the customer default or the company status says so.
        /// </summary>
        private bool isMaterialTaxable;
        private bool isDeliveryTaxable;
        private bool isInstallTaxable;
        private bool isGuaranteeTaxable;
        private bool isLaborTaxable;

        // Public properties

        public int QuoteId { get; set; }

        /// <summary>
        /// Set to true by the constructor. When false, CreateProposal only builds the quote in
        /// memory, and QuoteId keeps whatever value it had before.
        /// </summary>
        public bool DoCreate { get; set; }

        /// <summary>
        /// Replaced with a new object on every CreateProposal call, so a caller that sets DoCreate
        /// to false can read the finished quote from here.
        /// </summary>
        public IQuote quote { get; set; }

        // Constructor

        public ProposalEngine()
        {
            this.DoCreate = true;
        }

        /// <summary>
        /// Fills the quote header from the package, adds detail rows when UseProject is set, and
        /// then saves the quote when DoCreate is set. QuoteName, ProjectName and Company must be
        /// non-null, since their members are read directly.
        /// </summary>
        public void CreateProposal(ProposalPackage package)
        {
            this.quote = DataFactory.Get<IQuote>();

            this.quote.QuoteNumber = package.QuoteNumber;
            this.quote.PONumber = package.PONumber;
            this.quote.QuoteDate = package.QuoteDate;
            this.quote.ExpirationDate = package.ExpirationDate;
            this.quote.TaxRate = package.TaxRate;
            this.quote.Terms = package.Terms;
            this.quote.Deposit = package.Deposit;
            this.quote.QuoteAcceptance = false;
            this.quote.VersionNumber = package.Version;
            // Cuts names to the stored limits. For example, a 60-character quote name keeps only
            // its first 50 characters, and project names keep at most 100.
            this.quote.QuoteName = (package.QuoteName.Length > 50) ? package.QuoteName.Substring(0, 50) : package.QuoteName;
            this.quote.ProjectName = (package.ProjectName.Length > 100) ? package.ProjectName.Substring(0, 100) : package.ProjectName;
            this.quote.Note = package.Note;
            this.quote.ReportTemplate = package.ReportTemplate;
            this.quote.ProposalTitle = package.ProposalTitle;
            this.quote.JobDescription = package.JobDescription;
            this.quote.CoverPageTitle = package.CoverPageTitle;
            this.quote.GreenhouseId = package.GreenhouseId;
            this.quote.Comments = package.Comments;
            this.quote.ProjectThumbnail = package.ProjectThumbnail;
            // The three company rates fall back to 0 when null. HST comes from the company's
            // TaxRate, while the quote's own TaxRate comes from the package.
            this.quote.HST = package.Company.TaxRate ?? 0;
            this.quote.GST = package.Company.GSTRate ?? 0;
            this.quote.PST = package.Company.PSTRate ?? 0;
            this.quote.ActiveTaxCode = null;
            this.quote.QuoteTotal = null;
            // Company and Customer must be assigned before ReadProjectItems runs, because the tax
            // flags and description format are read through the quote.
            this.quote.Company = package.Company;
            this.quote.Customer = package.Customer;

            if (package.UseProject)
                ReadProjectItems(package);

            if (this.DoCreate)
            {
                // The service is disposed when the using block ends. ServiceHandler.Process
                // unwraps the service result, and only the QuoteId of the saved quote is kept.
                using (IQuoteService service = ServiceLocator.Current.Get<IQuoteService>())
                {
                    this.QuoteId = ServiceHandler.Process<IQuote>(
                        service.CreateQuote(this.quote)).QuoteId;
                }
            }
        }

        /// <summary>
        /// Turns the package's greenhouse items into quote detail rows, in two passes. The first
        /// pass resolves supporting entities for every item. The second pass filters the items,
        /// measures them, merges them and emits the rows.
        /// </summary>
        private void ReadProjectItems(ProposalPackage package)
        {
            // Example: a customer who is not exempt, with LaborDefault false, starts with labor
            // not taxable. The company LaborTaxStatus OR below can still make it taxable.
            this.isTaxExempt = quote.Customer.TaxExempt;
            this.isMaterialTaxable = (this.isTaxExempt == false);
            this.isDeliveryTaxable = (quote.Customer.DeliverDefault && this.isTaxExempt == false);
            this.isInstallTaxable = (quote.Customer.InstallDefault && this.isTaxExempt == false);
            this.isGuaranteeTaxable = (quote.Customer.GuaranteeDefault && this.isTaxExempt == false);
            this.isLaborTaxable = (quote.Customer.LaborDefault && this.isTaxExempt == false);

            // The income account id is looked up by company name once, and then passed to every
            // generated row.
            string accountId = Settings.GetIncomeAccountListID(package.Company.CompanyName);

            // Company tax statuses are only OR-ed in for customers who are not exempt, so an
            // exempt customer keeps every flag false.
            if (isTaxExempt == false)
            {
                this.isDeliveryTaxable |= quote.Company.DeliveryTaxStatus;
                this.isInstallTaxable |= quote.Company.InstallTaxStatus;
                this.isGuaranteeTaxable |= quote.Company.GuaranteeTaxStatus;
                this.isLaborTaxable |= quote.Company.LaborTaxStatus;
            }

            List<ProposalDetailItem> details = new List<ProposalDetailItem>();
            IGreenhouse greenhouse;
            int? lastObjectId, lastPriceId;
            string lastUnitLabel, lastDescription;

            // First, read the Greenhouse Items in the Polygon and create ProposalDetailItems
            greenhouse = GetGreenhouse(package.GreenhouseId);

            // Items are processed in package order. That order matters, because the merge step
            // below only ever compares an item with the row emitted just before it.
            foreach (IGreenhouseItem item in package.Details)
            {
                ProposalDetailItem detail = new ProposalDetailItem();

                GetSupportingItems(item, detail);
                details.Add(detail);
            }

            // Second, remove the Products that are not to be included in the quote 
            // (Product.IncludeInQuote = 0) and consolidate the poly fill items
            // into one entry for each product present.

            lastObjectId = -1;
            // The -1 starting values make the first included item open a new row, unless its
            // ObjectId and PriceId are themselves -1.
            lastPriceId = -1;
            lastUnitLabel = lastDescription = string.Empty;

            using (IQuoteService service = ServiceLocator.Current.Get<IQuoteService>())
            {
                foreach (ProposalDetailItem detail in details)
                {
                    // Products whose IncludeInQuote is not true are skipped entirely, and this
                    // includes any WG kit attached to them.
                    if (detail.Product.IncludeInQuote == true)
                    {
                        // Get the Labor Rate for this item through its Product or Subcategory
                        ILaborRate laborRate = GetLaborRate(detail);
                        // IsPolyType overwrites qty and unitLabel through ref. Counted items come
                        // back with qty 1 and the item's Size as the unit label.
                        double qty = 0;
                        string unitLabel = string.Empty;
                        string itemDescription = string.Empty;

                        // Measured items get a length, area or volume quantity, and are merged by
                        // ids and unit label rather than by description.
                        if (IsPolyType(greenhouse, detail, ref qty, ref unitLabel) == true)
                        {
                            itemDescription = GetPolyTypeDescription(detail);

                            // Example: two consecutive grass polygons with the same ObjectId and
                            // PriceId, of 120 and 80 square feet, become one row of 200. If a
                            // different item sits between them, they produce two rows.
                            if ((detail.GreenhouseItem.ObjectId == lastObjectId) && (detail.GreenhouseItem.PriceId == lastPriceId) &&
                                (unitLabel == lastUnitLabel))
                            {
                                // Update the current item in the quote
                                IQuoteDetail originalPoly = quote.Details[(quote.Details.Count - 1)];

                                originalPoly.Quantity = originalPoly.Quantity + qty;
                            }
                            else
                            {
                                // Record the ids for the next time through the loop
                                lastObjectId = detail.GreenhouseItem.ObjectId;
                                lastPriceId = detail.GreenhouseItem.PriceId;
                                lastUnitLabel = unitLabel;
                                // Clearing lastDescription stops a key left over from a counted
                                // item from matching the next counted item across this measured
                                // row.
                                lastDescription = string.Empty;

                                // Generate a new item in the quote
                                IQuoteDetail poly = GenerateItem(detail, laborRate, qty, unitLabel, itemDescription, accountId);

                                this.quote.Details.Add(poly);
                            }
                        }
                        else
                        {
                            // Counted items keep qty 1 from IsPolyType. Example: three consecutive
                            // identical shrubs become one row with quantity 3.
                            itemDescription = GetDescreteTypeDescription(detail);

                            if ((detail.GreenhouseItem.ObjectId == lastObjectId) && (detail.GreenhouseItem.PriceId == lastPriceId) 
                                && itemDescription == lastDescription)
                            {
                                // Update the current item in the quote
                                IQuoteDetail original = quote.Details[(quote.Details.Count - 1)];

                                original.Quantity = original.Quantity + qty;
                            }
                            else
                            {
                                // Record the ids for the next time through the loop
                                lastObjectId = detail.GreenhouseItem.ObjectId;
                                lastPriceId = detail.GreenhouseItem.PriceId;
                                lastDescription = itemDescription;
                                // Clearing lastUnitLabel stops a measured item that follows from
                                // merging into this counted row through an old unit label.
                                lastUnitLabel = string.Empty;

                                // Generate a new item in the quote
                                IQuoteDetail item = GenerateItem(detail, laborRate, qty, unitLabel, itemDescription, accountId);

                                this.quote.Details.Add(item);
                            }
                        }

                        // A kit row is added for every included item that has a positive WGKit,
                        // even when the item itself was merged into the previous row.
                        if (detail.GreenhouseItem.WGKit != null)
                        {
                            if (detail.GreenhouseItem.WGKit.Value > 0)
                            {
                                GenerateWGKit(detail, itemDescription);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects the row values as named arguments, which DataFactory passes to the IQuoteDetail
        /// constructor through a Ninject ConstructorArgument called "args". The consuming
        /// constructor reads them by these keys.
        /// </summary>
        private IQuoteDetail GenerateItem(ProposalDetailItem item, ILaborRate laborRate, double quantity,
            string UnitLabel, string description, string accountId)
        {
            List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();

            // The count is read before the caller adds the row, so RowNumber is the zero-based
            // position the new row will take.
            args.Add(new KeyValuePair<string, object>("RowNumber", this.quote.Details.Count));
            args.Add(new KeyValuePair<string, object>("Layer", item.GreenhouseItem.Layer));
            args.Add(new KeyValuePair<string, object>("SKU", item.Price.SKU));
            args.Add(new KeyValuePair<string, object>("SizeOrUnit", UnitLabel));
            args.Add(new KeyValuePair<string, object>("Classification", item.Product.Classification));
            args.Add(new KeyValuePair<string, object>("Description", description));
            args.Add(new KeyValuePair<string, object>("Quantity", quantity));
            // Null price figures are stored as 0, so the row never receives null discounts,
            // charges or costs.
            args.Add(new KeyValuePair<string, object>("ItemDiscount", item.Price.Discount ?? 0));
            args.Add(new KeyValuePair<string, object>("TaxStatusMaterial", this.isMaterialTaxable));
            args.Add(new KeyValuePair<string, object>("DeliveryTaxStatus", this.isDeliveryTaxable));
            args.Add(new KeyValuePair<string, object>("InstallTaxStatus", this.isInstallTaxable));
            args.Add(new KeyValuePair<string, object>("GuaranteeTaxStatus", this.isGuaranteeTaxable));
            args.Add(new KeyValuePair<string, object>("LaborTaxStatus", this.isLaborTaxable));
            args.Add(new KeyValuePair<string, object>("IncludeInPlantList", item.Product.IncludeInPlantList));
            args.Add(new KeyValuePair<string, object>("IncludeInSupplyForm", item.Product.IncludeInSupplyForm));
            // ObjectId is the resolved product's ProductId, not the greenhouse item's ObjectId
            // used for merging.
            args.Add(new KeyValuePair<string, object>("ObjectId", item.Product.ProductId));
            args.Add(new KeyValuePair<string, object>("PriceId", item.Price.PriceId));
            args.Add(new KeyValuePair<string, object>("FlatRate", item.Price.LaborCharge ?? 0m));
            args.Add(new KeyValuePair<string, object>("Hours", item.Price.LaborHours ?? 0));
            args.Add(new KeyValuePair<string, object>("HourlyRate", laborRate.Rate));
            args.Add(new KeyValuePair<string, object>("DiscountIndicator", false));
            args.Add(new KeyValuePair<string, object>("OriginalCost", item.Price.Cost ?? 0m));
            args.Add(new KeyValuePair<string, object>("OriginalGuaranteeCharge", item.Price.GuaranteeCharge ?? 0m));
            args.Add(new KeyValuePair<string, object>("OriginalInstallCharge", item.Price.InstallationCharge ?? 0m));
            args.Add(new KeyValuePair<string, object>("OriginalDeliveryCharge", item.Price.DeliveryCharge ?? 0m));
            args.Add(new KeyValuePair<string, object>("OriginalListPrice", item.Price.ListPrice ?? 0m));
            args.Add(new KeyValuePair<string, object>("AccountListId", accountId));
            args.Add(new KeyValuePair<string, object>("GreenhouseItemId", item.GreenhouseItem.GreenhouseItemId));
            args.Add(new KeyValuePair<string, object>("Rounding", quote.Company.Rounding));
            args.Add(new KeyValuePair<string, object>("ProductMultiplier", item.Product.Multiplier));
            // With no subcategory, the category multiplier is 1.0. With a subcategory, its own
            // Multiplier is passed through, which may still be null.
            args.Add(new KeyValuePair<string, object>("CategoryMultiplier", (item.Subcategory == null) ? (double?)1.0 : item.Subcategory.Multiplier));
            // The product entries are boxed as int, with OverRidePrice or NonTaxableInstall as the
            // fallback. The category entries are boxed as the enum types themselves.
            args.Add(new KeyValuePair<string, object>("ProductCostMethod", (item.Product.CostMethod ?? Convert.ToInt32(CostMethod.OverRidePrice))));
            args.Add(new KeyValuePair<string, object>("CategoryCostMethod", (item.Subcategory == null || !item.Subcategory.CostMethod.HasValue) ? CostMethod.OverRidePrice : (CostMethod)item.Subcategory.CostMethod.Value));
            args.Add(new KeyValuePair<string, object>("ProductLaborType", (item.Product.LaborType ?? Convert.ToInt32(LaborType.NonTaxableInstall))));
            args.Add(new KeyValuePair<string, object>("CategoryLaborType", (item.Subcategory == null || !item.Subcategory.LaborType.HasValue) ? LaborType.NonTaxableInstall : (LaborType)item.Subcategory.LaborType.Value));
            // Product multiplier wins, then subcategory, then 1. Example: a product with no
            // multiplier in a subcategory of 1.25 gets 1.25. The final fallback is boxed as an
            // int, not a double.
            if (item.Product.Multiplier != null)
            {
                args.Add(new KeyValuePair<string, object>("Multiplier", item.Product.Multiplier.Value));
            }
            else if (item.Subcategory != null && item.Subcategory.Multiplier != null)
            {
                args.Add(new KeyValuePair<string, object>("Multiplier", item.Subcategory.Multiplier.Value));
            }
            else
            {
                args.Add(new KeyValuePair<string, object>("Multiplier", 1));
            }
            // Same precedence for labor type. When neither level sets it, default(LaborType), the
            // enum's zero value, is used, unlike the NonTaxableInstall fallback above.
            if (item.Product.LaborType != null)
            {
                args.Add(new KeyValuePair<string, object>("LaborType", (LaborType)item.Product.LaborType.Value));
            }
            else if (item.Subcategory != null && item.Subcategory.LaborType != null)
            {
                args.Add(new KeyValuePair<string, object>("LaborType", (LaborType)item.Subcategory.LaborType.Value));
            }
            else
            {
                args.Add(new KeyValuePair<string, object>("LaborType", default(LaborType)));
            }
            // Same precedence for cost method. The final fallback is default(CostMethod), not the
            // OverRidePrice used for the product and category entries.
            if (item.Product.CostMethod != null)
            {
                args.Add(new KeyValuePair<string, object>("CostMethod", (CostMethod)item.Product.CostMethod.Value));
            }
            else if (item.Subcategory != null && item.Subcategory.CostMethod != null)
            {
                args.Add(new KeyValuePair<string, object>("CostMethod", (CostMethod)item.Subcategory.CostMethod.Value));
            }
            else
            {
                args.Add(new KeyValuePair<string, object>("CostMethod", default(CostMethod)));
            }

            return DataFactory.Get<IQuoteDetail>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Picks the name format from the company's DescriptionOnQuote setting, and any unlisted
        /// format falls back to the common name. Null names become empty inside the combined
        /// formats. For example, "Boxwood" with no botanical name under CommonBotanical gives
        /// "Boxwood, ()".
        /// </summary>
        private string GetDescreteTypeDescription(ProposalDetailItem item)
        {
            string description = string.Empty;

            switch (quote.Company.DescriptionOnQuote)
            {
                case DescriptionFormat.CommonOnly:
                    description = item.Product.CommonName;
                    break;

                case DescriptionFormat.BotanicalOnly:
                    description = item.Product.BotanicalName;
                    break;

                case DescriptionFormat.CommonBotanical:
                    description = $"{item.Product.CommonName}, ({item.Product.BotanicalName})";
                    break;

                case DescriptionFormat.BotanicalCommon:
                    description = $"{item.Product.BotanicalName}, ({item.Product.CommonName})";
                    break;

                case DescriptionFormat.SpanishOnly:
                    description = item.Product.SpanishName;
                    break;

                case DescriptionFormat.SpanishCommon:
                    description = $"{item.Product.SpanishName}, ({item.Product.CommonName})";
                    break;

                default:
                    description = item.Product.CommonName;
                    break;
            }

            return description;
        }

        /// <summary>
        /// Uses the product's common name when it is not blank, then the greenhouse type, then the
        /// layer name. Hand-built products have an empty common name, so they always fall through
        /// to the type or the layer.
        /// </summary>
        private static string GetPolyTypeDescription(ProposalDetailItem item)
        {
            string description = string.Empty;

            if (!string.IsNullOrWhiteSpace(item.Product.CommonName))
            {
                // Could be a custom item
                description = item.Product.CommonName;
            }
            else if (string.IsNullOrWhiteSpace(item.GreenhouseItem.GreenhouseType))
            {
                description = item.GreenhouseItem.Layer;
            }
            else
            {
                description = item.GreenhouseItem.GreenhouseType;
            }

            return description;
        }

        /// <summary>
        /// Adds one WG kit row to WGQuoteDetails, not to Details, so kit rows never become the
        /// "last row" the merge logic compares against. The caller must ensure WGKit has a value.
        /// </summary>
        private void GenerateWGKit(ProposalDetailItem item, string description)
        {
            IWGQuoteDetail wgKit = DataFactory.Get<IWGQuoteDetail>();

            wgKit.SizeOrUnit = item.GreenhouseItem.Size;
            wgKit.Description = description;

            // Price and Product are checked for null here, and their fields are left unset when
            // either is missing.
            if (item.Price != null)
            {
                wgKit.SKU = item.Price.SKU;
                wgKit.PriceId = item.Price.PriceId;
            }

            if (item.Product != null)
            {
                wgKit.ObjectId = item.Product.ProductId;
            }

            wgKit.WGKit = item.GreenhouseItem.WGKit.Value;
            wgKit.WGLocation = item.GreenhouseItem.WGLocation;

            this.quote.WGQuoteDetails.Add(wgKit);
        }

        /// <summary>
        /// Resolves the labor rate by precedence: product RateId, then subcategory RateId, then
        /// rate id 0. Lookup failures return a blank rate of 0 rather than throwing.
        /// </summary>
        internal ILaborRate GetLaborRate(ProposalDetailItem item)
        {
            ILaborRate laborRate = null;

            if (item.Product.RateId != null)
            {
                // If the Product RateId is NOT null, use it to fetch the LaborRate from database.
                laborRate = GetLaborRate(item.Product.RateId.Value);
            }
            else
            {
                if (item.Subcategory != null && item.Subcategory.RateId != null)
                {
                    // If the Product RateId is null, use the Subcategory.RateId to fetch the LaborRate from database.
                    laborRate = GetLaborRate(item.Subcategory.RateId.Value);
                }
                else
                {
                    // Otherwise, use GetLaborRate(0) to fetch instance of LaborRate from database for RateId 0.
                    laborRate = GetLaborRate(0);
                }
            }

            return laborRate;
        }

        /// <summary>
        /// Stores the greenhouse item together with the price, product and subcategory resolved for
        /// it on the detail.
        /// </summary>
        private void GetSupportingItems(IGreenhouseItem item, ProposalDetailItem detail)
        {
            detail.GreenhouseItem = item;

            IPrice price = null;
            IProduct product = null;
            ISubcategory subcategory = null;

            GetSupportingItems(item, out price, out product, out subcategory);
            detail.Price = price;
            detail.Product = product;
            detail.Subcategory = subcategory;
        }

        /// <summary>
        /// Resolves entities in stages. First it tries a combined lookup by PriceId. Then it
        /// fetches the product by the item's ObjectId, then by the price's ObjectId, and finally it
        /// hand-builds a minimal product. Subcategory can end up null, but price and product are
        /// never null when this method returns, except that a successful combined lookup returns
        /// whatever it holds.
        /// </summary>
        private void GetSupportingItems(IGreenhouseItem item, out IPrice price, out IProduct product, out ISubcategory subcategory)
        {
            price = null;
            product = null;
            subcategory = null;

            // A null PriceId, or one of zero or below, skips the combined lookup and goes straight
            // to building a price by hand.
            if (item.PriceId != null && item.PriceId > 0)
            {
                try
                {
                    // Read the Price, Product and Subcategory items from the
                    // database from Price.PriceId. Assumption.
                    using (IProductService productService = ServiceLocator.Current.Get<IProductService>())
                    {
                        IPriceProductSubcategory ppc = ServiceHandler.Process<IPriceProductSubcategory>(
                            productService.GetPriceProductSubcategory(item.PriceId.Value));

                        price = ppc.Price;
                        product = ppc.Product;
                        subcategory = ppc.Subcategory;
                        // On success the method returns at once, so none of the later fallbacks
                        // run, even if the combined result lacks a product.
                        return;
                    }
                }
                catch (Exception)
                {
                    // Item not in the database, build by hand
                    price = null;
                    product = null;
                    subcategory = null;
                }
            }

            // This point is only reached when the lookup was skipped or threw, so price is null
            // here. The hand-built price carries only the item's size.
            if (price == null)
            {
                // Item not in the database, build by hand
                List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();

                args.Add(new KeyValuePair<string, object>("SizeOrUnit", item.Size));

                price = DataFactory.Get<IPrice>(new ConstructorArgument("args", args));
            }

            // If GetProduct succeeds but GetSubcategory throws, the product is kept and
            // subcategory stays null. If GetProduct returns null, reading SubcategoryId throws,
            // the exception is caught, and product stays null for the next stage.
            if (item.ObjectId != null && item.ObjectId > 0)
            {
                try
                {
                    // Read the Product and Subcategory items from the
                    // database from Greenhouse Item ObjectId. Greenhouse Items
                    // that have not been edited by the user will have this id and not
                    // the Price ObjectId. Assumption
                    product = GetProduct(item.ObjectId.Value);
                    subcategory = GetSubcategory(product.SubcategoryId);
                }
                catch (Exception)
                {
                    // Ignore. 
                }
            }

            // This second attempt runs only if the ObjectId lookup left product null. Its outcomes
            // follow the same rules as the stage above.
            if (product == null && price != null && price.ObjectId > 0)
            {
                // Read the Product and Subcategory items from the
                // database from Price ObjectId. Greenhouse Items
                // that have not been edited by the user will NOT have this id. 
                // Assumption 
                try
                {
                    product = GetProduct(price.ObjectId);
                    subcategory = GetSubcategory(product.SubcategoryId);
                }
                catch (Exception)
                {
                    // Ignore the error and move on.
                }
            }

            // The hand-built product takes its ProductId from the item's ObjectId, or else from
            // the price's ObjectId. Its names are empty, and IncludeInQuote is true so the item
            // still reaches the quote.
            if (product == null)
            {
                // Item not in the database, build by hand.
                List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();

                args.Add(new KeyValuePair<string, object>("CommonName", string.Empty));

                if (item.ObjectId != null && item.ObjectId > 0)
                {
                    args.Add(new KeyValuePair<string, object>("ProductId", item.ObjectId.Value));
                }
                else if (price != null && price.ObjectId > 0)
                {
                    args.Add(new KeyValuePair<string, object>("ProductId", price.ObjectId));
                }

                args.Add(new KeyValuePair<string, object>("CommonName", string.Empty));
                args.Add(new KeyValuePair<string, object>("BotanicalName", string.Empty));
                args.Add(new KeyValuePair<string, object>("SpanishName", string.Empty));
                args.Add(new KeyValuePair<string, object>("Classification", string.Empty));
                args.Add(new KeyValuePair<string, object>("IncludeInQuote", true));
                args.Add(new KeyValuePair<string, object>("IncludeInPlantList", false));
                args.Add(new KeyValuePair<string, object>("IncludeInSupplyForm", false));

                product = DataFactory.Get<IProduct>(new ConstructorArgument("args", args));
            }
        }

        /// <summary>
        /// Decides whether an item is measured, returning true with a length, area or volume
        /// quantity, by case-insensitive keyword matching on the layer name. When it returns false,
        /// quantity is 1 and the unit label is the item's Size.
        /// </summary>
        private bool IsPolyType(IGreenhouse greenhouse, ProposalDetailItem item, ref double quantity, ref string UnitLabel)
        {
            bool included = false;
            string layer = item.GreenhouseItem.Layer;

            UnitLabel = item.GreenhouseItem.Size;
            quantity = 1;

            // A layer tagged "[type:" (case-sensitive) that matches none of these keywords is
            // matched by the product's Classification instead. Example: layer "Plants [type:x]"
            // with classification "Steel Edging" is then measured by length.
            if (!layer.ToLower().Contains("edging") && !layer.ToLower().Contains("electrical")
                && !layer.ToLower().Contains("irrigation") && !layer.ToLower().Contains("lighting")
                && !layer.ToLower().Contains("grass") && !layer.ToLower().Contains("paver")
                && !layer.ToLower().Contains("ground cover") && !layer.ToLower().Contains("groundcover")
                && !layer.ToLower().Contains("weed barrier") && !layer.ToLower().Contains("weedbarrier")
                && !layer.ToLower().Contains("wall") && !layer.ToLower().Contains("mulch")
                && (layer.Contains("[type:") &&
                    !string.IsNullOrWhiteSpace((item.Product.Classification))))
            {
                layer = item.Product.Classification;
            }

            // Length keywords. When the perimeter is missing or not positive, the checks continue,
            // and a layer such as "lighting" that matches no later group ends up counted with
            // quantity 1.
            if (layer.ToLower().Contains("edging") || layer.ToLower().Contains("electrical")
                || layer.ToLower().Contains("irrigation") || layer.ToLower().Contains("lighting") || layer.ToLower().Contains("drainage"))
            {
                if (item.GreenhouseItem.Perimeter != null && item.GreenhouseItem.Perimeter > 0)
                {
                    included = true;
                    quantity = item.GreenhouseItem.Perimeter ?? 0;

                    // Hack when the measurement is not known for this length
                    if (greenhouse.GeneratedBy is GreenhouseType.Landscaper && quantity == 0)
                    {
                        quantity = 1;
                    }

                    // Uses the greenhouse's own length label, or feet when it is blank. The
                    // greenhouse must have been loaded, since its labels are read here.
                    UnitLabel = string.IsNullOrWhiteSpace(greenhouse.LengthLabel) ? LabelStrings.Label_Feet : greenhouse.LengthLabel;
                    return included;
                }
            }

            // Area applies to grass, paver, ground cover and weed barrier layers, except paver or
            // wall pattern layers. Any retaining wall or greenroof layer also counts as area.
            // Example: "Pavers" is area, "Paver Patterns" is not, but "Retaining Wall Patterns" is
            // area through the second test.
            if ((!layer.ToLower().Contains("paver patterns") && !layer.ToLower().Contains("paverpatterns")
                && !layer.ToLower().Contains("wall patterns") && !layer.ToLower().Contains("wallpatterns")
                && (layer.ToLower().Contains("grass") || layer.ToLower().Contains("paver")
                || layer.ToLower().Contains("ground cover") || layer.ToLower().Contains("groundcover")
                || layer.ToLower().Contains("weed barrier") || layer.ToLower().Contains("weedbarrier")))
                || (layer.ToLower().Contains("retaining wall") || layer.ToLower().Contains("retainingwall") || layer.ToLower().Contains("greenroof")))
            {
                if (item.GreenhouseItem.Area != null && item.GreenhouseItem.Area > 0)
                {
                    included = true;
                    quantity = item.GreenhouseItem.Area ?? 0;

                    // Hack when the measurement is not known for this area
                    if (greenhouse.GeneratedBy is GreenhouseType.Landscaper && quantity == 0)
                    {
                        quantity = 1;
                    }

                    UnitLabel = string.IsNullOrWhiteSpace(greenhouse.AreaLabel) ? LabelStrings.Label_SquareFeet : greenhouse.AreaLabel;
                    return included;
                }
            }

            // Volume applies only to mulch layers, with cubic yards as the unit when the
            // greenhouse has no volume label set.
            if (layer.ToLower().Contains("mulch"))
            {
                if (item.GreenhouseItem.Volume != null && item.GreenhouseItem.Volume > 0)
                {
                    included = true;
                    quantity = item.GreenhouseItem.Volume ?? 0;

                    // Hack when the measurement is not known for this volume
                    if (greenhouse.GeneratedBy is GreenhouseType.Landscaper && quantity == 0)
                    {
                        quantity = 1;
                    }

                    UnitLabel = string.IsNullOrWhiteSpace(greenhouse.VolumeLabel) ? LabelStrings.Label_CubicYards : greenhouse.VolumeLabel;
                }
            }

            // Reaching here without a positive measurement means the item is counted.
            return included;
        }

        /// <summary>
        /// Each lookup helper opens and disposes its own service instance, and passes the service
        /// result through ServiceHandler.Process.
        /// </summary>
        private IGreenhouse GetGreenhouse(int greenhouseId)
        {
            using (IGreenhouseService service = ServiceLocator.Current.Get<IGreenhouseService>())
            {
                return ServiceHandler.Process<IGreenhouse>(service.GetGreenhouse(greenhouseId));
            }
        }

        /// <summary>
        /// Returns the items of one greenhouse through the greenhouse service.
        /// </summary>
        private List<IGreenhouseItem> GetGreenhouseItems(int GreenhouseId)
        {
            using (IGreenhouseService service = ServiceLocator.Current.Get<IGreenhouseService>())
            {
                return ServiceHandler.Process<List<IGreenhouseItem>>(service.GetGreenhouseItems(GreenhouseId));
            }
        }

        private IPrice GetPrice(int? priceId)
        {
            using (IProductService service = ServiceLocator.Current.Get<IProductService>())
            {
                return ServiceHandler.Process<IPrice>(service.GetPrice(priceId));
            }
        }

        /// <summary>
        /// Called with the resolved product's SubcategoryId. A failure is caught by the callers in
        /// GetSupportingItems, which leave the subcategory null.
        /// </summary>
        private ISubcategory GetSubcategory(int subcategoryId)
        {
            using (IProductService service = ServiceLocator.Current.Get<IProductService>())
            {
                return ServiceHandler.Process<ISubcategory>(service.GetSubcategory(subcategoryId));
            }
        }

        private IProduct GetProduct(int? productId)
        {
            using (IProductService service = ServiceLocator.Current.Get<IProductService>())
            {
                return ServiceHandler.Process<IProduct>(service.GetProduct(productId));
            }
        }

        /// <summary>
        /// Any lookup exception yields a blank rate with Rate 0 and an empty description, so
        /// generated rows get an HourlyRate of 0 instead of failing.
        /// </summary>
        private ILaborRate GetLaborRate(int rateid)
        {
            ILaborRate laborRate = null;

            using (IProductService service = ServiceLocator.Current.Get<IProductService>())
            {
                try
                {
                    laborRate = ServiceHandler.Process<ILaborRate>(service.GetLaborRate(rateid));
                }
                catch (Exception)
                {
                    // Assume not found and fill blank entity. 
                    laborRate = DataFactory.Get<ILaborRate>();
                    laborRate.Rate = 0.00m;
                    laborRate.Description = string.Empty;
                }
            }

            return laborRate;
        }
    }
}
