using System;
using System.Collections.Generic;
using System.Data.Odbc;

using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Utilities;

namespace Nordetro.PROLandscape.Repositories
{
    // The Access copy of the search (IObjectRepository.PerformSearch/SelectPrices), which 009 lacks: the same SQL as
    // SqlServerObjectRepository's SearchAndProductLists/PricingAndSearchCriteria, run through ODBC. AppendName is in
    // BulkPriceAndSizeEdits; the criteria builders that need no connection are SqlServerObjectRepository's.
    public partial class ObjectAccessRepository
    {
            public List<IEntityProduct> PerformSearch(IEntitySearchCriteria criteria) {
                var products = new List<IEntityProduct>();
                var cmd = @"
    select [ObjectId], [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
           [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], 
           [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  
           [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], 
           [Planter]
      from [Objects] ";
                // AddCriteria writes the conditions only; "where" goes before them when there are any.
                var conditions = "";
                AddCriteria(ref conditions, criteria);
                if (conditions.Length > 0) cmd += "\r\n     where" + conditions;
                using (var connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
                using (var command = new OdbcCommand(cmd, connection)) {
                    connection.Open();
                    using (var reader = command.ExecuteReader()) {
                        while (reader.Read()) {
                            // Despite its name, a true value here means the row is added to the result
                            // and false means it is skipped.
                            var exclude = false;

                            // Rows with a NULL MaximumHeight or NULL TypicalHeight are always dropped,
                            // even when AllSizes is set, because both checks run first.
                            if (reader.IsDBNull(reader.GetOrdinal("MaximumHeight"))) {
                                exclude = false;
                            } else if (reader.IsDBNull(reader.GetOrdinal("TypicalHeight"))) {
                                exclude = false;
                            } else if (criteria.AllSizes) {
                                // With AllSizes the size indexes are never read, so sizeFrom and
                                // sizeTo may hold any value.
                                exclude = true;    // if all sizes, go add it
                            } else {
                                var selectedMinimumHeight = TranslateSizeIndex(criteria.sizeFrom);
                                var selectedMaximumHeight = TranslateSizeIndex(criteria.sizeTo);
                                // The MaximumHeight column feeds thisMinimumHeight and TypicalHeight
                                // feeds thisMaximumHeight. The two tests below rely on this pairing.
                                var thisMinimumHeight = ParseLength(reader.ReadString("MaximumHeight"));
                                var thisMaximumHeight = ParseLength(reader.ReadString("TypicalHeight"));

                                // A row is kept unless the selected minimum is above TypicalHeight or
                                // the selected maximum is below MaximumHeight. For example, a selected
                                // range of 2 to 6 with typical 4 and maximum 8 drops the row, because
                                // 6 < 8.
                                exclude = true;

                                // Checking against max height and min size
                                if (selectedMinimumHeight > thisMaximumHeight) {
                                    exclude = false;
                                }

                                // Checking against min height and max size
                                if (selectedMaximumHeight < thisMinimumHeight) {
                                    exclude = false;
                                }
                            }

                            if (exclude) {
                                var product = EntityFactory.Get<IEntityProduct>();
                                product.ProductId = reader.ReadInt32("ObjectId");
                                product.SubcategoryId = reader.ReadInt32("SubcategoryId");
                                product.CommonName = reader.ReadString("CommonName");
                                product.BotanicalName = reader.ReadString("BotanicalName");
                                product.TypicalHeight = reader.ReadString("TypicalHeight");
                                product.MaximumHeight = reader.ReadString("MaximumHeight");
                                product.ClimateZones = reader.ReadString("ClimateZones");
                                product.FlowerColor = reader.ReadString("FlowerColor");
                                product.FlowerSeason = reader.ReadString("FlowerSeason");
                                product.Sun = reader.ReadString("Sun");
                                product.Width = reader.ReadString("Width");
                                product.Color = reader.ReadString("Color");
                                product.Soil = reader.ReadString("Soil");
                                product.Classification = reader.ReadString("Classification");
                                product.Description = reader.ReadString("Description");
                                product.ImageContributor = reader.ReadString("ImageContributor");
                                product.ContributorWebSite = reader.ReadString("ContributorWebSite");
                                product.CareInformation = reader.ReadString("CareInformation");
                                product.GrowthSpeed = reader.ReadNullableInt16("GrowthSpeed");
                                product.Favorites = reader.ReadBoolean("Favorites");
                                product.ChangedFlag = reader.ReadBoolean("ChangedFlag");
                                product.LinkToExternal = reader.ReadString("LinkToExternal");
                                product.HorticopiaId = reader.ReadString("HorticopiaId");
                                product.IncludeInQuote = reader.ReadBoolean("IncludeInQuote");
                                product.IncludeInPlantList = reader.ReadBoolean("IncludeInPlantList");
                                product.IncludeInSupplyForm = reader.ReadBoolean("IncludeInSupplyForm");
                                product.SpanishName = reader.ReadString("SpanishName");
                                product.LaborType = reader.ReadNullableInt32("LaborType");
                                product.RateId = reader.ReadNullableInt32("RateId");
                                product.Updateable = reader.ReadBoolean("Updateable");
                                product.CostMethod = reader.ReadNullableInt32("CostMethod");
                                product.Multiplier = reader.ReadNullableDouble("Multiplier");
                                product.ItemId = reader.ReadString("ItemId");
                                product.PLOID = reader.ReadNullableInt32("PLOID");
                                product.DeerTolerant = reader.ReadBoolean("DeerTolerant");
                                product.DroughtTolerant = reader.ReadBoolean("DroughtTolerant");
                                product.InteriorPlant = reader.ReadBoolean("InteriorPlant");
                                product.Planter = reader.ReadBoolean("Planter");
                                products.Add(product);
                            }
                        }
                    }
                }
                return products;
            }

            /// <summary>
            /// Returns one row per price, so a plant with several SKUs appears several times and a
            /// plant with no price row does not appear at all.
            /// </summary>
            public List<IEntitySKUProduct> SelectPrices(List<int?> products) {
                var prices = new List<IEntitySKUProduct>();
                var cmd = @"
    select p.[PriceId], p.[SKU], o.[CommonName], o.[BotanicalName], p.[SizeOrUnit], p.[ListPrice]
      from [Prices] as p
     inner join [Objects] as o on o.[ObjectId] = p.[ObjectId]
     where o.[ObjectID] in (";
                // The ids are written straight into the SQL text, so [3, 7] becomes "in (3, 7)". The
                // list must not be empty, since "in ()" does not parse. A null entry formats as an
                // empty string and produces ", ,".
                var first = true;
                foreach (var p in products) {
                    if (first) { first = false; } else { cmd += ", "; }
                    cmd += String.Format("{0}", p);
                }
                cmd += ")";
                // Like the search, this relies on a connection that the caller has already opened.
                using (var connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
                using (var command = new OdbcCommand(cmd, connection)) {
                    connection.Open();
                    using (var reader = command.ExecuteReader()) {
                        while (reader.Read()) {
                            var price = EntityFactory.Get<IEntitySKUProduct>();
                            price.PriceId = reader.ReadInt32("PriceId");
                            price.SKU = reader.ReadString("SKU");
                            price.CommonName = reader.ReadString("CommonName");
                            price.BotanicalName = reader.ReadString("BotanicalName");
                            price.SizeOrUnit = reader.ReadString("SizeOrUnit");
                            price.ListPrice = reader.ReadDecimal("ListPrice");
                            prices.Add(price);
                        }
                    }
                }
                return prices;
            }

        void AppendCategory(ref string query, IEntitySearchCriteria criteria, ref bool bwhere)
        {
            // check to make sure the all categories selection is false.
            if ((criteria.CategorySelection & (uint)CATEGORY_INDEX.ALLCATEGORY_SELECTED) == 0)
            {
                // Load in all of the categories.
                List<IEntityCategoryItem> list = GetCategoryList();
                // Only the low 24 bits are read as per-category flags. Bit i stands for the i-th
                // entry of GetCategoryList, so the bit order must match the order of that list.
                uint selections = (criteria.CategorySelection & 0x00FFFFFF);
                List<int> subcategory_list = new List<int>();
                uint type = 1;
                // The loop shifts the mask right until nothing is left and always tests the lowest
                // bit, so i tracks the bit position. A bit set past the end of the list throws
                // from list[i].
                for (int i = 0; selections != 0; selections = selections >> 1, i++)
                {
                    if ((selections & type) != 0)
                    {
                        int parent = list[i].CategoryId;
                        string select_command = string.Format("select SubcategoryID from Subcategories where CategoryID = {0}", parent);
                        // One query per selected category collects its subcategory IDs. Each
                        // reader is closed before the next query runs on the same connection.
                        using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
                        using (OdbcCommand command = new OdbcCommand(select_command, connection))
                        {
                            connection.Open();
                            using (OdbcDataReader reader = command.ExecuteReader())
                            {
                                // read and add each subcategory found.
                                while (reader.Read())
                                {
                                    int SubcategoryID = reader.ReadInt32("SubcategoryID");
                                    subcategory_list.Add(SubcategoryID);
                                }
                            }
                        }
                    }
                }
                // If the selected categories have no subcategories, nothing is appended and the
                // search is not narrowed by category.
                if (subcategory_list.Count == 1)
                {
                    if (bwhere)
                        query += " and";
                    else
                        bwhere = true;
                    query += string.Format(" SubcategoryID = {0}", subcategory_list[0]);
                }
                else if (subcategory_list.Count > 1)
                {
                    // The "and" here carries a line break, unlike the single-subcategory branch.
                    // SQL treats both the same way.
                    if (bwhere)
                        query += "\r\n   and";
                    else
                        bwhere = true;
                    query += " SubcategoryID in (";
                    bool first = true;
                    foreach (int subcategory in subcategory_list)
                    {
                        if (first)
                        {
                            query += string.Format("{0}", subcategory);
                            first = false;
                        }
                        else
                            query += string.Format(", {0}", subcategory);
                    }
                    query += ")";
                }
            }
        }
        /// <summary>
        /// Appends the filter conditions only, not the "where" keyword itself. The caller adds
        /// "where" only when something was written, and the caller's query must already end where a
        /// condition can follow. The order fixes the order of the clauses, and AppendName must run
        /// first because it is the only step that resets bwhere.
        /// </summary>
        void AddCriteria(ref string query, IEntitySearchCriteria criteria)
        {
            bool bwhere = false;
            AppendName(ref query, criteria, out bwhere);
            AppendCategory(ref query, criteria, ref bwhere);
            SqlServerObjectRepository.AppendSunlight(ref query, criteria, ref bwhere);
            SqlServerObjectRepository.AppendFlowerSeason(ref query, criteria, ref bwhere);
            SqlServerObjectRepository.AppendFlowerColor(ref query, criteria, ref bwhere);
            SqlServerObjectRepository.AppendClimateZones(ref query, criteria, ref bwhere);
            SqlServerObjectRepository.AppendTolerances(ref query, criteria, ref bwhere);
        }

        private static double TranslateSizeIndex(int index) => SqlServerObjectRepository.TranslateSizeIndex(index);
        private static double ParseLength(string text) => SqlServerObjectRepository.ParseLength(text);
    }
}
