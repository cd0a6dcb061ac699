/*
 * Bulk price maintenance and search-filter building for the object repository, all run as SQL
 * Server commands on the shared this.connection. The pricing methods pick Prices or Objects rows
 * by joining Objects, Subcategories and Categories and ORing together the product, subcategory and
 * category id lists, then update, insert or delete the matching price rows. Ids are written into
 * the SQL text, while sizes, discounts and factors go in as parameters. The search helpers each
 * append one condition group to a caller's query string and share a bwhere flag that records
 * whether a condition has been written yet, so the next group knows to put "and" in front;
 * AddCriteria runs them in a fixed order starting with AppendName, the one that sets that flag
 * first. TranslateSizeIndex and ParseLength turn a size-list index or a length written as text
 * into a number.
 */
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class SqlServerObjectRepository : IObjectRepository, IDisposable
    {
        #region Pricing
        /// <summary>
        /// Renames one size across the price rows of the chosen objects: every Prices row whose
        /// SizeOrUnit, once its apostrophe and quote entities are decoded, equals oldSizeOrUnit
        /// gets newSizeOrUnit. A row is chosen if its object is listed in products, or its
        /// subcategory in subcategories, or its category in categories. At least one list must be
        /// non-empty, since the id group is built inside parentheses that otherwise stay empty.
        /// </summary>
        public void UpdateSizes(List<int> categories, List<int> subcategories, List<int> products, string oldSizeOrUnit, string newSizeOrUnit)
        {
            // The where clause compares stored text with '&amp;#39;' and '&amp;quot;' turned back
            // into an apostrophe and a double quote; in this verbatim string '''' is an SQL
            // literal holding one apostrophe and '""' one holding a double quote. So oldSizeOrUnit
            // must be passed in plain form: a stored "3&amp;quot; pot" is matched by 3" pot.
            string query = @"update [Prices] 
                         set [SizeOrUnit] = @newSizeOrUnit
                         where [PriceID] in 
                        ( select distinct [PriceID] 
                       from [Prices] as p
                       inner join [Objects] as o on o.[ObjectID] = p.[ObjectID]
                       inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID]
                       inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]
                       where replace(replace(p.[SizeOrUnit], '&amp;#39;', ''''), '&amp;quot;', '""') = @oldSizeOrUnit";

            // The parenthesis groups the ORed id tests so the size test is ANDed with all of them;
            // without it the and would bind only to the first id test.
            query += " and (";
            // Example: products [5], subcategories [2, 3], categories [] give " o.[ObjectID] = 5
            // or s.[SubcategoryID] in (2, 3)". A single id is written with =, more than one as an
            // in list.
            if (products.Count > 0)
            {
                if (products.Count == 1)
                    query += string.Format(" o.[ObjectID] = {0}", products[0]);
                else
                {
                    query += string.Format(" o.[ObjectID] in (");
                    // first stays true only until the first id is written, so commas go between
                    // ids and never before the first one.
                    bool first = true;
                    for (int i = 0; i < products.Count; i++)
                    {
                        if (!first)
                            query += ", ";
                        query += string.Format("{0}", products[i]);
                        first = false;
                    }

                    query += ")";
                }
            }
            if (subcategories.Count > 0)
            {
                // " or" is written only when the product block above added a test, which is
                // exactly when products is non-empty.
                if (products.Count > 0)
                    query += " or";
                if (subcategories.Count == 1)
                    query += string.Format(" s.[SubcategoryID] = {0}", subcategories[0]);
                else
                {
                    query += string.Format(" s.[SubcategoryID] in (");
                    bool first = true;
                    for (int i = 0; i < subcategories.Count; i++)
                    {
                        if (!first)
                            query += ", ";
                        query += string.Format("{0}", subcategories[i]);
                        first = false;
                    }

                    query += ")";
                }
            }
            if (categories.Count > 0)
            {
                // An or is needed when either earlier block wrote a test.
                if (products.Count > 0 || subcategories.Count > 0)
                    query += " or";
                if (categories.Count == 1)
                    query += string.Format(" c.[CategoryID] = {0}", categories[0]);
                else
                {
                    query += string.Format(" c.[CategoryID] in (");
                    bool first = true;
                    for (int i = 0; i < categories.Count; i++)
                    {
                        if (!first)
                            query += ", ";
                        query += string.Format("{0}", categories[i]);
                        first = false;
                    }

                    query += ")";
                }
            }
            // The first parenthesis closes the id group opened before the lists, the second closes
            // the subquery's in list.
            query += "))";
            // Ids are already part of the text; only the two size strings are bound as parameters.
            using (SqlCommand command = new SqlCommand(query, this.connection))
            {
                command.Parameters.AddValue("@oldSizeOrUnit", 50, oldSizeOrUnit);
                command.Parameters.AddValue("@newSizeOrUnit", 50, newSizeOrUnit);
                int i = command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds one new price row with the given size to every object matching the product,
        /// subcategory or category lists, ORed together as in UpdateSizes but without a size test.
        /// The ids are gathered first and the rows inserted afterwards through InsertPrice, one
        /// call per object, each price starting from the fixed defaults set below. At least one
        /// list must be non-empty, since the where clause otherwise has nothing after it.
        /// </summary>
        public void AddSizes(List<int> categories, List<int> subcategories, List<int> products, string sizeOrUnit)
        {
            // Used as both list and net price of every added row, so each new size starts at 5
            // until edited.
            int iListPrice = 5;

            List<int> addedObjects = new List<int>();
            // distinct keeps an object from getting two new rows if it appears more than once in
            // the joined result.
            string query = @"select distinct [ObjectID] 
                       from [Objects] as o
                       inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID]
                       inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]
                       where ";
            // Unlike UpdateSizes, the id tests here follow where directly and need no extra
            // parentheses, as nothing else is ANDed with them.
            if (products.Count > 0)
            {
                if (products.Count == 1)
                    query += string.Format(" o.[ObjectID] = {0}", products[0]);
                else
                {
                    query += string.Format(" o.[ObjectID] in (");
                    bool first = true;
                    for (int i = 0; i < products.Count; i++)
                    {
                        if (!first)
                            query += ", ";
                        query += string.Format("{0}", products[i]);
                        first = false;
                    }

                    query += ")";
                }
            }
            if (subcategories.Count > 0)
            {
                if (products.Count > 0)
                    query += " or";
                if (subcategories.Count == 1)
                    query += string.Format(" s.[SubcategoryID] = {0}", subcategories[0]);
                else
                {
                    query += string.Format(" s.[SubcategoryID] in (");
                    bool first = true;
                    for (int i = 0; i < subcategories.Count; i++)
                    {
                        if (!first)
                            query += ", ";
                        query += string.Format("{0}", subcategories[i]);
                        first = false;
                    }

                    query += ")";
                }
            }
            if (categories.Count > 0)
            {
                if (products.Count > 0 || subcategories.Count > 0)
                    query += " or";
                if (categories.Count == 1)
                    query += string.Format(" c.[CategoryID] = {0}", categories[0]);
                else
                {
                    query += string.Format(" c.[CategoryID] in (");
                    bool first = true;
                    for (int i = 0; i < categories.Count; i++)
                    {
                        if (!first)
                            query += ", ";
                        query += string.Format("{0}", categories[i]);
                        first = false;
                    }

                    query += ")";
                }
            }
            // The reader is read to the end and disposed before any insert, since ADO.NET does not
            // allow another command on a connection while a data reader is open on it, unless
            // multiple active result sets are enabled.
            using (SqlCommand command = new SqlCommand(query, this.connection))
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        addedObjects.Add(reader.GetInt32(0)); 
                    }
                }
            }
            // now add prices for all objects found.
            foreach (int objectID in addedObjects)
            {
                // A new entity is requested for each object, so the fields below are set on a
                // separate instance per insert.
                IEntityPrice price = ServiceLocator.Current.Get<IEntityPrice>();
                price.ObjectId = objectID;
                // SKU is null here; GetProductsBySKU below selects only rows whose SKU is not
                // null.
                price.SKU = null;
                price.SizeOrUnit = sizeOrUnit;
                // The added size is not made the default one, and cost, charges, labor hours and
                // discount all start at zero.
                price.DefaultSizeOrUnit = false;
                price.EnglishOrMetric = true;
                price.ListPrice = iListPrice; // default list price.
                price.NetPrice = iListPrice;
                price.Cost = 0;
                price.DeliveryCharge = 0;
                price.InstallationCharge = 0;
                price.GuaranteeCharge = 0;
                price.LaborCharge = 0;
                price.Taxable = true;
                price.Supplier = string.Empty;
                price.Discount = 0;
                price.ChangedFlag = false;
                price.Availability = true;
                price.LaborHours = 0;
                // InsertPrice runs once per matched object, so three matched objects lead to three
                // separate insert calls.
                this.InsertPrice(price);
            }
        }
        /// <summary>
        /// Removes every price row of the chosen objects whose decoded SizeOrUnit equals any of the
        /// given sizes. The sizes go in as numbered parameters inside an in list and the ids as
        /// text, selected as in UpdateSizes, with the size test ANDed with the ORed id group.
        /// sizeOrUnit and at least one id list must be non-empty, or an in list or the id group
        /// stays empty.
        /// </summary>
        public void DeleteSizes(List<int> categories, List<int> subcategories, List<int> products, List<string> sizeOrUnit)
        {
            string query = @"delete from [Prices]
                       where [PriceID] in 
                       ( select distinct [PriceID] 
                       from [Prices] as p
                       inner join [Objects] as o on o.[ObjectID] = p.[ObjectID]
                       inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID]
                       inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]
                       where replace(replace(p.[SizeOrUnit], '&amp;#39;', ''''), '&amp;quot;', '""') in (";
            // first marks the first size so commas go only between placeholders.
            bool first = true;
            List<string> values = new List<string>();
            foreach (string str in sizeOrUnit)
            {
                if (!first)
                    query += ", ";
                else
                    first = false;
                // Taking values.Count as the suffix before the value is added names the
                // placeholders @sizeOrUnit0, @sizeOrUnit1 and so on in step with their index in
                // values, which the binding loop at the end relies on.
                query += "@sizeOrUnit" + values.Count;
                // Turns the encoded apostrophe and quote forms back into plain characters, so the
                // text compared matches the stored text, which the query decodes the same way. For
                // example, "3&amp;quot; pot" becomes 3" pot.
                values.Add(str.Replace("&amp;#39;", "\'").Replace("&amp;quot;", "\""));
            }
            // The size list is closed and the id group opened; of the two parentheses appended at
            // the end, the first closes this group and the second the subquery.
            query += ") and(";
            if (products.Count > 0)
            {
                if (products.Count == 1)
                    query += string.Format(" o.[ObjectID] = {0}", products[0]);
                else
                {
                    query += string.Format(" o.[ObjectID] in (");
                    // A separate name is needed because first is already declared at method scope
                    // above, and C# does not let a nested block declare a local with the same
                    // name.
                    bool fir = true;
                    for (int i = 0; i < products.Count; i++)
                    {
                        if (!fir)
                            query += ", ";
                        query += string.Format("{0}", products[i]);
                        fir = false;
                    }

                    query += ")";
                }
            }
            if (subcategories.Count > 0)
            {
                if (products.Count > 0)
                    query += " or";
                if (subcategories.Count == 1)
                    query += string.Format(" s.[SubcategoryID] = {0}", subcategories[0]);
                else
                {
                    query += string.Format(" s.[SubcategoryID] in (");
                    bool fir = true;
                    for (int i = 0; i < subcategories.Count; i++)
                    {
                        if (!fir)
                            query += ", ";
                        query += string.Format("{0}", subcategories[i]);
                        fir = false;
                    }

                    // Appending the char ')' gives the same text as the string ")" used elsewhere.
                    query += ')';
                }
            }
            if (categories.Count > 0)
            {
                if (products.Count > 0 || subcategories.Count > 0)
                    query += " or";
                if (categories.Count == 1)
                    query += string.Format(" c.[CategoryID] = {0}", categories[0]);
                else
                {
                    query += string.Format(" c.[CategoryID] in (");
                    bool fir = true;
                    for (int i = 0; i < categories.Count; i++)
                    {
                        if (!fir)
                            query += ", ";
                        query += string.Format("{0}", categories[i]);
                        fir = false;
                    }

                    query += ")";
                }
            }
            query += "))";
            using (SqlCommand command = new SqlCommand(query, this.connection))
            {
                // Binds each placeholder by the same index used when its name was built; for sizes
                // ["1 gal", "5 gal"] that is @sizeOrUnit0 = 1 gal and @sizeOrUnit1 = 5 gal.
                for (int j = 0; j < values.Count; j++)
                    command.Parameters.AddValue("@sizeOrUnit" + j, 50, values[j]);
                int i = command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Sets the Discount of every price row whose object matches the product, subcategory or
        /// category lists, ORed together inside the subquery's where clause as in the methods
        /// above. There is no size test, so all sizes of a matched object get the same discount. At
        /// least one list must be non-empty, or the subquery ends on an empty where.
        /// </summary>
        public void UpdateDiscounts(List<int> categories, List<int> subcategories, List<int> products, decimal discount)
        {
            string query = @"update [Prices] 
                          set [Discount] = @Discount
                          where [PriceID] in 
                       ( select distinct [PriceID] 
                       from [Prices] as p
                       inner join [Objects] as o on o.[ObjectID] = p.[ObjectID]
                       inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID]
                       inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]  
                       where ";
            if (products.Count > 0)
            {
                if (products.Count == 1)
                    query += string.Format(" o.[ObjectID] = {0}", products[0]);
                else
                {
                    query += string.Format(" o.[ObjectID] in (");
                    bool first = true;
                    for (int i = 0; i < products.Count; i++)
                    {
                        if (!first)
                            query += ", ";
                        query += string.Format("{0}", products[i]);
                        first = false;
                    }

                    query += ")";
                }
            }
            if (subcategories.Count > 0)
            {
                if (products.Count > 0)
                    query += " or";
                if (subcategories.Count == 1)
                    query += string.Format(" s.[SubcategoryID] = {0}", subcategories[0]);
                else
                {
                    query += string.Format(" s.[SubcategoryID] in (");
                    bool first = true;
                    for (int i = 0; i < subcategories.Count; i++)
                    {
                        if (!first)
                            query += ", ";
                        query += string.Format("{0}", subcategories[i]);
                        first = false;
                    }

                    query += ")";
                }
            }
            if (categories.Count > 0)
            {
                if (products.Count > 0 || subcategories.Count > 0)
                    query += " or";
                if (categories.Count == 1)
                    query += string.Format(" c.[CategoryID] = {0}", categories[0]);
                else
                {
                    query += string.Format(" c.[CategoryID] in (");
                    bool first = true;
                    for (int i = 0; i < categories.Count; i++)
                    {
                        if (!first)
                            query += ", ";
                        query += string.Format("{0}", categories[i]);
                        first = false;
                    }

                    query += ")";
                }
            }
            // Only one closing parenthesis is needed, for the subquery, because no separate id
            // group was opened.
            query += ")";
            using (SqlCommand command = new SqlCommand(query, this.connection))
            {
                command.Parameters.AddValue("@Discount", discount);
                int i = command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Multiplies the ListPrice of every price row of the matched objects by priceAdjustment;
        /// 1.10 turns 20.00 into 22.00 and 0.5 turns it into 10.00. Rows are selected as in
        /// UpdateDiscounts, and only ListPrice is written, so NetPrice and the other price columns
        /// keep their values. Each call applies the factor again, so two calls with 1.10 give 1.21
        /// times the starting price.
        /// </summary>
        public void AdjustPrices(List<int> categories, List<int> subcategories, List<int> products, decimal priceAdjustment)
        {
            string query = @"update [Prices] 
                          set [ListPrice] = [ListPrice] * @priceAdjustment
                          where [PriceID] in 
                       ( select distinct [PriceID] 
                       from [Prices] as p
                       inner join [Objects] as o on o.[ObjectID] = p.[ObjectID]
                       inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID]
                       inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]  
                       where ";
            if (products.Count > 0)
            {
                if (products.Count == 1)
                    query += string.Format(" o.[ObjectID] = {0}", products[0]);
                else
                {
                    query += string.Format(" o.[ObjectID] in (");
                    bool first = true;
                    for (int i = 0; i < products.Count; i++)
                    {
                        if (!first)
                            query += ", ";
                        query += string.Format("{0}", products[i]);
                        first = false;
                    }

                    query += ")";
                }
            }
            if (subcategories.Count > 0)
            {
                if (products.Count > 0)
                    query += " or";
                if (subcategories.Count == 1)
                    query += string.Format(" s.[SubcategoryID] = {0}", subcategories[0]);
                else
                {
                    query += string.Format(" s.[SubcategoryID] in (");
                    bool first = true;
                    for (int i = 0; i < subcategories.Count; i++)
                    {
                        if (!first)
                            query += ", ";
                        query += string.Format("{0}", subcategories[i]);
                        first = false;
                    }

                    query += ")";
                }
            }
            if (categories.Count > 0)
            {
                if (products.Count > 0 || subcategories.Count > 0)
                    query += " or";
                if (categories.Count == 1)
                    query += string.Format(" c.[CategoryID] = {0}", categories[0]);
                else
                {
                    query += string.Format(" c.[CategoryID] in (");
                    bool first = true;
                    for (int i = 0; i < categories.Count; i++)
                    {
                        if (!first)
                            query += ", ";
                        query += string.Format("{0}", categories[i]);
                        first = false;
                    }

                    query += ")";
                }
            }
            query += ")";
            using (SqlCommand command = new SqlCommand(query, this.connection))
            {
                command.Parameters.AddValue("@priceAdjustment", priceAdjustment);
                int i = command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Lists every price row that has a SKU, joined with its object's names, in SKU order; rows
        /// with a null SKU are left out by the query, and no matching rows give an empty list
        /// rather than null.
        /// </summary>
        public List<IEntitySKUProduct> GetProductsBySKU()
        {
            List<IEntitySKUProduct> products = new List<IEntitySKUProduct>();
            string query = @"select p.[PriceId], p.[SKU], o.[CommonName], o.[BotanicalName], p.[SizeOrUnit], p.[ListPrice]
                            from [Prices] as p
                           inner join [Objects] as o on o.[ObjectId] = p.[ObjectId]
                            where p.[SKU] is not null
                            order by p.[SKU]";
            using (SqlCommand command = new SqlCommand(query, this.connection))
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row gets its own entity from EntityFactory, and columns are read by
                        // name through the reader helpers rather than by position.
                        IEntitySKUProduct entity = EntityFactory.Get<IEntitySKUProduct>();
                        entity.PriceId = reader.ReadInt32("PriceId");
                        entity.SKU = reader.ReadString("SKU");
                        entity.CommonName = reader.ReadString("CommonName");
                        entity.BotanicalName = reader.ReadString("BotanicalName");
                        entity.SizeOrUnit = reader.ReadString("SizeOrUnit");
                        entity.ListPrice = reader.ReadDecimal("ListPrice");
                        products.Add(entity);
                    }
                }
            }
            return products;
        }
        #endregion
        #region Search
        /// <summary>
        /// Writes the name condition and sets bwhere through out, so it has to run before the other
        /// Append methods, which only read and update bwhere. A null, empty or whitespace-only name
        /// writes nothing and leaves bwhere false. The name is tested against CommonName,
        /// BotanicalName and SpanishName with OR, wrapped in parentheses so a following and applies
        /// to the whole group.
        /// </summary>
        void AppendName(ref string query, IEntitySearchCriteria criteria, out bool bwhere)
        {
            bwhere = false;
            if (string.IsNullOrWhiteSpace(criteria.Name))
                return;
            bwhere = true;
            // Doubling each apostrophe keeps the name inside its SQL string literal: O'Hara
            // becomes 'O''Hara'. % and _ are left as they are, so in the like forms they act as
            // SQL wildcards.
            string baseName = criteria.Name.Replace("'", "''");
            // Contains puts % on both sides, StartsWith puts it after the name, EndsWith before
            // it, and Exact uses = instead of like; for rose, StartsWith gives CommonName like
            // ('rose%').
            switch (criteria.NameSelectionType)
            {
                case NameSelectionType.Contains:
                    query += string.Format(" (CommonName like ('%{0}%') or BotanicalName like ('%{1}%') or SpanishName like ('%{2}%'))", baseName, baseName, baseName);
                    break;
                case NameSelectionType.StartsWith:
                    query += string.Format(" (CommonName like ('{0}%') or BotanicalName like ('{1}%') or SpanishName like ('{2}%'))", baseName, baseName, baseName);
                    break;
                case NameSelectionType.EndsWith:
                    query += string.Format(" (CommonName like ('%{0}') or BotanicalName like ('%{1}') or SpanishName like ('%{2}'))", baseName, baseName, baseName);
                    break;
                case NameSelectionType.Exact:
                    query += string.Format(" (CommonName = '{0}' or BotanicalName = '{1}' or SpanishName = '{2}')", baseName, baseName, baseName);
                    break;
            }
        }
        /// <summary>
        /// Restricts the search to the subcategories of the categories chosen in CategorySelection,
        /// and writes nothing when the all-categories bit is set. Otherwise bit i of the low 24
        /// bits picks entry i of GetCategoryList, one query reads that category's subcategory ids,
        /// and the collected ids become one SubcategoryID condition. If no ids are found, nothing
        /// is written and bwhere is left as it was.
        /// </summary>
        void AppendCategory(ref string query, IEntitySearchCriteria criteria, ref bool bwhere)
        {
            // check to make sure the all categories selection is false.
            if ((criteria.CategorySelection & (uint)CATEGORY_INDEX.ALLCATEGORY_SELECTED) == 0)
            {
                // Load in all of the categories.
                List<IEntityCategoryItem> list = GetCategoryList();
                // The mask keeps the low 24 bits, one per position in the category list, so the
                // list order must match the bit order.
                uint selections = (criteria.CategorySelection & 0x00FFFFFF);
                List<int> subcategory_list = new List<int>();
                // type stays 1: selections is shifted right each pass instead, so its lowest bit
                // always holds the flag for position i.
                uint type = 1;
                // The loop stops once no set bits remain. Example: selections 0b101 visits i = 0,
                // 1 and 2 and reads subcategories for list[0] and list[2]; i = 1 is skipped
                // because its bit is 0.
                for (int i = 0; selections != 0; selections = selections >> 1, i++)
                {
                    if ((selections & type) != 0)
                    {
                        // list[i] must exist for every set bit i; a bit at or past the list's
                        // count makes this index throw.
                        int parent = list[i].CategoryId;
                        // Each chosen category costs one query, and its reader is disposed before
                        // the next category's command runs on the same connection.
                        string select_command = string.Format("select SubcategoryID from Subcategories where CategoryID = {0}", parent);
                        using (SqlCommand command = new SqlCommand(select_command, this.connection))
                        {
                            using (SqlDataReader reader = command.ExecuteReader())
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
                // One id is written with =, several as an in list such as SubcategoryID in (4, 7,
                // 9).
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
                    // The line break and indent before and only lay out the SQL text; the
                    // single-id branch writes a plain and with the same effect.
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
        /// Adds one group of ORed Sun like tests, one per sunlight flag set in SunlightSelection,
        /// each looking for the code tied to that flag anywhere in the Sun text. Nothing is written
        /// when the all-sunlight bit is set or when no bit of SUN_INDEX.ALLSUN is set. The group is
        /// parenthesized so it is ANDed as a whole with earlier conditions.
        /// </summary>
        internal static void AppendSunlight(ref string query, IEntitySearchCriteria criteria, ref bool bwhere)
        {
            // check to make sure the all sunlight selection is false.
            if ((criteria.SunlightSelection & (uint)SUN_INDEX.ALLSUN_SELECTED) == 0 && (criteria.SunlightSelection & (int)SUN_INDEX.ALLSUN) != 0)
            {
                if (bwhere)
                    query += "\r\n   and";
                else
                    bwhere = true;
                // first here means a test has already been written, so later tests get an or in
                // front; it starts false and turns true with the first test written.
                bool first = false;
                query += " (";
                if ((criteria.SunlightSelection & (uint)SUN_INDEX.FULLSUN) != 0)
                {
                    query += " (Sun like '%30%')";
                    first = true;
                }
                if ((criteria.SunlightSelection & (uint)SUN_INDEX.FULLSHADE) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (Sun like '%32%')";
                }
                if ((criteria.SunlightSelection & (uint)SUN_INDEX.PARTIALSUN) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (Sun like '%33%')";
                }
                if ((criteria.SunlightSelection & (uint)SUN_INDEX.PARTIALSHADE) != 0)
                {
                    // The last flag needs no update of first, since only the closing parenthesis
                    // follows it.
                    if (first)
                        query += " or";
                    query += " (Sun like '%31%')";
                }
                query += ")";
            }
        }

        /// <summary>
        /// Follows the AppendSunlight pattern for FlowerSeasonSelection: each set flag among the
        /// nine checked here (four season and five month flags) adds a FlowerSeason like test, all
        /// ORed in one parenthesized group. Nothing is written if the all-seasons bit is set or no
        /// bit of ALLFLOWER_SEASON is set, and a plant matches when its FlowerSeason text contains
        /// any selected code.
        /// </summary>
        internal static void AppendFlowerSeason(ref string query, IEntitySearchCriteria criteria, ref bool bwhere)
        {
            // check to make sure the all flower seasons selection is false.
            if ((criteria.FlowerSeasonSelection & (uint)FLOWER_SEASON_INDEX.ALLFLOWER_SEASON_SELECTED) == 0 && (criteria.FlowerSeasonSelection & (int)FLOWER_SEASON_INDEX.ALLFLOWER_SEASON) != 0)
            {
                if (bwhere)
                    query += " and";
                else
                    bwhere = true;
                bool first = false;
                query += " (";
                if ((criteria.FlowerSeasonSelection & (uint)FLOWER_SEASON_INDEX.SEASON_SPRING) != 0)
                {
                    query += " (FlowerSeason like '%11%')";
                    first = true;
                }
                if ((criteria.FlowerSeasonSelection & (uint)FLOWER_SEASON_INDEX.SEASON_SUMMER) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (FlowerSeason like '%12%')";
                }
                if ((criteria.FlowerSeasonSelection & (uint)FLOWER_SEASON_INDEX.SEASON_FALL) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (FlowerSeason like '%13%')";
                }
                if ((criteria.FlowerSeasonSelection & (uint)FLOWER_SEASON_INDEX.SEASON_WINTER) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (FlowerSeason like '%14%')";
                }
                // Month flags continue the same OR chain as the season flags, so choosing
                // SEASON_SPRING and APRIL matches a plant carrying either code.
                if ((criteria.FlowerSeasonSelection & (uint)FLOWER_SEASON_INDEX.January) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (FlowerSeason like '%15%')";
                }
                if ((criteria.FlowerSeasonSelection & (uint)FLOWER_SEASON_INDEX.FEBUARY) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (FlowerSeason like '%16%')";
                }
                if ((criteria.FlowerSeasonSelection & (uint)FLOWER_SEASON_INDEX.MARCH) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (FlowerSeason like '%17%')";
                }
                if ((criteria.FlowerSeasonSelection & (uint)FLOWER_SEASON_INDEX.APRIL) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (FlowerSeason like '%18%')";
                }
                if ((criteria.FlowerSeasonSelection & (uint)FLOWER_SEASON_INDEX.MAY) != 0)
                {
                    if (first)
                        query += " or";
                    query += " (FlowerSeason like '%19%')";
                }
                query += ")";
            }
        }

        /// <summary>
        /// Adds one parenthesized OR group of FlowerColor like tests, one for each of the nine
        /// color flags set in FlowerColorSelection, and writes nothing if the all-colors bit is set
        /// or no bit of ALLFLOWER_COLOR is set. With COLOR_BLUE and COLOR_RED set, the group reads
        /// ( (FlowerColor like '%21%') or (FlowerColor like '%24%')).
        /// </summary>
        internal static void AppendFlowerColor(ref string query, IEntitySearchCriteria criteria, ref bool bwhere)
        {
            // check to make sure the all flower colors selection is false.
            if ((criteria.FlowerColorSelection & (uint)FLOWER_COLOR_INDEX.ALLFLOWER_COLOR_SELECTED) == 0 && (criteria.FlowerColorSelection & (int)FLOWER_COLOR_INDEX.ALLFLOWER_COLOR) != 0)
            {
                if (bwhere)
                    query += "\r\n   and";
                else
                    bwhere = true;
                bool first = false;
                query += " (";
                if ((criteria.FlowerColorSelection & (uint)FLOWER_COLOR_INDEX.COLOR_BLUE) != 0)
                {
                    query += " (FlowerColor like '%21%')";
                    first = true;
                }
                if ((criteria.FlowerColorSelection & (uint)FLOWER_COLOR_INDEX.COLOR_BROWN) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (FlowerColor like '%26%')";
                }
                if ((criteria.FlowerColorSelection & (uint)FLOWER_COLOR_INDEX.COLOR_GREEN) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (FlowerColor like '%29%')";
                }
                if ((criteria.FlowerColorSelection & (uint)FLOWER_COLOR_INDEX.COLOR_ORANGE) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (FlowerColor like '%25%')";
                }
                if ((criteria.FlowerColorSelection & (uint)FLOWER_COLOR_INDEX.COLOR_PURPLE) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (FlowerColor like '%23%')";
                }
                if ((criteria.FlowerColorSelection & (uint)FLOWER_COLOR_INDEX.COLOR_RED) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (FlowerColor like '%24%')";
                }
                if ((criteria.FlowerColorSelection & (uint)FLOWER_COLOR_INDEX.COLOR_WHITE) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (FlowerColor like '%22%')";
                }
                if ((criteria.FlowerColorSelection & (uint)FLOWER_COLOR_INDEX.COLOR_YELLOW) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (FlowerColor like '%27%')";
                }
                if ((criteria.FlowerColorSelection & (uint)FLOWER_COLOR_INDEX.COLOR_INVISIBLE) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (FlowerColor like '%28%')";
                }
                query += ")";
            }
        }

        /// <summary>
        /// Adds one parenthesized OR group with a ClimateZones like test for each of the ten zone
        /// flags set in ClimateZonesSelection, and writes nothing when the all-zones bit is set or
        /// no bit of CLIMATE_ZONE is set.
        /// </summary>
        internal static void AppendClimateZones(ref string query, IEntitySearchCriteria criteria, ref bool bwhere)
        {
            // check to make sure the all climate zones selection is false.
            if ((criteria.ClimateZonesSelection & (uint)CLIMATE_ZONE_INDEX.ALLCLIMATE_ZONE_SELECTED) == 0 && (criteria.ClimateZonesSelection & (int)CLIMATE_ZONE_INDEX.CLIMATE_ZONE) != 0)
            {
                if (bwhere)
                    query += "\r\n   and";
                else
                    bwhere = true;
                bool first = false;
                query += " (";
                // Unlike AppendSunlight, the first branch also checks first; it is always false at
                // this point, so this test is never preceded by or.
                if ((criteria.ClimateZonesSelection & (uint)CLIMATE_ZONE_INDEX.ZONE_ONE) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (ClimateZones like '%1%')";
                }
                if ((criteria.ClimateZonesSelection & (uint)CLIMATE_ZONE_INDEX.ZONE_TWO) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (ClimateZones like '%2%')";
                }
                if ((criteria.ClimateZonesSelection & (uint)CLIMATE_ZONE_INDEX.ZONE_THREE) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (ClimateZones like '%3%')";
                }
                if ((criteria.ClimateZonesSelection & (uint)CLIMATE_ZONE_INDEX.ZONE_FOUR) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (ClimateZones like '%4%')";
                }
                if ((criteria.ClimateZonesSelection & (uint)CLIMATE_ZONE_INDEX.ZONE_FIVE) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (ClimateZones like '%5%')";
                }
                if ((criteria.ClimateZonesSelection & (uint)CLIMATE_ZONE_INDEX.ZONE_SIX) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (ClimateZones like '%6%')";
                }
                if ((criteria.ClimateZonesSelection & (uint)CLIMATE_ZONE_INDEX.ZONE_SEVEN) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (ClimateZones like '%7%')";
                }
                if ((criteria.ClimateZonesSelection & (uint)CLIMATE_ZONE_INDEX.ZONE_EIGHT) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (ClimateZones like '%8%')";
                }
                if ((criteria.ClimateZonesSelection & (uint)CLIMATE_ZONE_INDEX.ZONE_NINE) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (ClimateZones like '%9%')";
                }
                if ((criteria.ClimateZonesSelection & (uint)CLIMATE_ZONE_INDEX.ZONE_TEN) != 0)
                {
                    if (first)
                        query += " or";
                    else
                        first = true;
                    query += " (ClimateZones like '%10%')";
                }
                query += ")";
            }
        }
        /// <summary>
        /// Each selected tolerance adds its own test on a column equal to 1, joined by and to
        /// whatever came before, so selecting deer and drought tolerance requires a plant to be
        /// both. No parentheses are needed because every term is joined by and.
        /// </summary>
        internal static void AppendTolerances(ref string query, IEntitySearchCriteria criteria, ref bool bwhere)
        {
            if (criteria.DeerToleranceSelection)
            {
                if (bwhere)
                    query += "\r\n   and";
                else
                    bwhere = true;
                query += " DeerTolerant = 1";
            }
            if (criteria.DroughtToleranceSelection)
            {
                if (bwhere)
                    query += "\r\n   and";
                else
                    bwhere = true;
                query += " DroughtTolerant = 1";
            }
            if (criteria.InteriorPlantSelection)
            {
                if (bwhere)
                    query += "\r\n   and";
                else
                    bwhere = true;
                query += " InteriorPlant = 1";
            }
        }
        /// <summary>
        /// Appends the whole search filter to query by running the helpers in a fixed order;
        /// AppendName comes first because it sets bwhere through out, and each later helper writes
        /// and in front only when bwhere is already true. The query passed in must end where a
        /// condition can start, since no where keyword is written here, and with no criterion set
        /// it comes back unchanged. bwhere is local, so the caller is not told whether anything was
        /// added.
        /// </summary>
        void AddCriteria(ref string query, IEntitySearchCriteria criteria)
        {
            bool bwhere = false;
            AppendName(ref query, criteria, out bwhere);
            AppendCategory(ref query, criteria, ref bwhere);
            AppendSunlight(ref query, criteria, ref bwhere);
            AppendFlowerSeason(ref query, criteria, ref bwhere);
            AppendFlowerColor(ref query, criteria, ref bwhere);
            AppendClimateZones(ref query, criteria, ref bwhere);
            AppendTolerances(ref query, criteria, ref bwhere);
        }

        /// <summary>
        /// Maps a position in a fixed size list to its value: 0 gives 6, 4 gives 36 and 13 gives
        /// 600, in uneven steps. Any index outside 0 to 13, negatives included, falls through the
        /// switch and returns 0.
        /// </summary>
        internal static double TranslateSizeIndex(int index)
        {
            double result = 0;
            switch (index)
            {
                case 0: result = 6; break;
                case 1: result = 12; break;
                case 2: result = 18; break;
                case 3: result = 24; break;
                case 4: result = 36; break;
                case 5: result = 48; break;
                case 6: result = 60; break;
                case 7: result = 72; break;
                case 8: result = 96; break;
                case 9: result = 120; break;
                case 10: result = 180; break;
                case 11: result = 240; break;
                case 12: result = 360; break;
                case 13: result = 600; break;
            }
            return result;
        }

        /// <summary>
        /// A height such as 6', 18", 3' 6" or 2-4', in inches like TranslateSizeIndex: the last length written
        /// counts, a number without a mark is in feet, and text without a number gives 0.
        /// </summary>
        internal static double ParseLength(string text)
        {
            // inches holds the running result; feetBefore records that the previous match carried
            // a feet mark, so a following inch value is added to it rather than replacing it.
            double inches = 0;
            bool feetBefore = false;
            // The pattern takes a number with an optional decimal part and an optional mark
            // (apostrophe, double quote, ft or in, in any case) after optional spaces; a null text
            // becomes empty and so yields no match.
            var lengths = System.Text.RegularExpressions.Regex.Matches(text ?? string.Empty, @"(\d+(?:\.\d+)?)\s*('|""|ft|in)?", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            foreach (System.Text.RegularExpressions.Match length in lengths)
            {
                // Invariant culture makes the decimal point parse the same on every machine, and
                // the pattern admits only a point as separator, so 2.5 always reads as two and a
                // half.
                double value = double.Parse(length.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
                string mark = length.Groups[2].Value.ToLowerInvariant();
                bool inInches = mark == "\"" || mark == "in";
                // Traced for 3' 6": the 3 with ' gives 36 and sets feetBefore; the 6 with " adds
                // to it, giving 42. For 2-4' the bare 2 gives 24 and clears feetBefore, then 4'
                // replaces it with 48. A lone 18" gives 0 + 18.
                inches = inInches ? (feetBefore ? inches : 0) + value : value * 12;
                // A bare number counts as feet but leaves feetBefore false, so inches after it
                // start again from 0: 5 6" gives 60, then 6.
                feetBefore = !inInches && mark.Length > 0;
            }
            // With no match at all, the starting 0 is returned.
            return inches;
        }
        #endregion
    }
}
