/*
 * Holds one product record as a plain property bag, with four list properties for zone, color,
 * season and sun codes. It can be built empty or from a list of name and value pairs. The four
 * list keys are parsed from delimited text, and every other key is matched by name to a public
 * property and assigned by reflection. Unknown keys are skipped, and list entries that do not
 * convert to an integer are dropped without error.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Nordetro.PROLandscape.Repositories.Models.ClassModels
{
    public class Product : IProduct
    {
        public int? ProductId { get;  set; }
        public int SubcategoryId { get;  set; }
        public string CommonName { get;  set; }
        public string BotanicalName { get;  set; }
        public string TypicalHeight { get;  set; }
        public string MaximumHeight { get;  set; }
        public List<int> ClimateZones { get;  set; }
        public List<int> FlowerColor { get;  set; }
        public List<int> FlowerSeason { get;  set; }
        public List<int> Sun { get;  set; }
        public string Width { get;  set; }
        public string Color { get;  set; }
        public string Soil { get;  set; }
        public string Classification { get;  set; }
        public string Description { get;  set; }
        public string ImageContributor { get;  set; }
        public string ContributorWebSite { get;  set; }
        public string CareInformation { get;  set; }
        public short? GrowthSpeed { get;  set; }
        public bool Favorites { get;  set; }
        public bool ChangedFlag { get;  set; }
        public string LinkToExternal { get;  set; }
        public string HorticopiaId { get;  set; }
        public bool IncludeInQuote { get;  set; }
        public bool IncludeInPlantList { get;  set; }
        public bool IncludeInSupplyForm { get;  set; }
        public string SpanishName { get;  set; }
        public int? LaborType { get;  set; }
        public int? RateId { get;  set; }
        public bool Updateable { get;  set; }
        public int? CostMethod { get;  set; }
        public double? Multiplier { get;  set; }
        public string ItemId { get;  set; }
        public int? PLOID { get;  set; }
        public bool DeerTolerant { get; set; }
        public bool DroughtTolerant { get; set; }
        public bool InteriorPlant { get; set; }
        public bool Planter { get; set; }

        /// <summary>
        /// Starts the four lists empty, so they are never null after construction; the pair
        /// constructor chains here and appends into these lists.
        /// </summary>
        public Product()
        {
            ClimateZones = new List<int>();
            FlowerColor = new List<int>();
            FlowerSeason = new List<int>();
            Sun = new List<int>();
        }

        /// <summary>
        /// Pairs are applied in order, so a repeated scalar key keeps its last value, while a
        /// repeated list key appends to the same list. Example: ClimateZones with the value "5,
        /// 6,x" splits into 5, 6 and x; 5 and 6 are added, and x fails conversion and is skipped.
        /// </summary>
        public Product(List<KeyValuePair<string, object>> args) : this()
        {
            foreach (KeyValuePair<string, object> kvp in args)
            {
                if (kvp.Key == "ClimateZones")
                {
                    // The value becomes text through ToString, so an int or a string both work;
                    // commas and spaces both separate entries, and the empty pieces left by a run
                    // like ", " are removed. A null Value throws NullReferenceException here,
                    // outside the per-entry try.
                    foreach (string s in kvp.Value.ToString().Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        try
                        {
                            // Convert.ToInt32 throws for non-numeric or out-of-range text such as
                            // "3000000000"; the empty catch drops only that entry and keeps the
                            // rest.
                            ClimateZones.Add(Convert.ToInt32(s));
                        }
                        catch(Exception)
                        {
                        }
                    }
                }
                else if (kvp.Key == "FlowerColor")
                {
                    // Same parsing as for ClimateZones, appended to FlowerColor.
                    foreach (string s in kvp.Value.ToString().Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        try
                        {
                            FlowerColor.Add(Convert.ToInt32(s));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else if (kvp.Key == "FlowerSeason")
                {
                    // Same parsing again, appended to FlowerSeason.
                    foreach (string s in kvp.Value.ToString().Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        try
                        {
                            FlowerSeason.Add(Convert.ToInt32(s));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else if (kvp.Key == "Sun")
                {
                    // Same parsing again, appended to Sun.
                    foreach (string s in kvp.Value.ToString().Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        try
                        {
                            Sun.Add(Convert.ToInt32(s));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    // GetProperty looks up a public property by exact, case-sensitive name; a key
                    // with no match returns null and is ignored.
                    PropertyInfo pi = this.GetType().GetProperty(kvp.Key);
                    if (pi != null)
                    {
                        // SetValue needs the value's runtime type to fit the property, for example
                        // an int for SubcategoryId and a string for the text properties; a
                        // mismatch such as a string for SubcategoryId throws ArgumentException,
                        // which is not caught here.
                        pi.SetValue(this, kvp.Value);
                    }
                }
            }
        }
    }
}
