/*
 * Reads and writes size, category, subcategory, poly type, quote detail and picture rows in SQL
 * Server through the connection field shared by this partial class. GetSizes, GetSizeCount and
 * GetProductCount build a WHERE clause from three integer id lists joined by OR, while the other
 * methods run fixed statements with parameters. Each read fills entities obtained from
 * ServiceLocator. Stored SizeOrUnit text has the sequences "&amp;#39;" and "&amp;quot;" turned
 * back into an apostrophe and a double quote, and GetSizeCount applies the same mapping in SQL so
 * its comparison matches. Every command runs on this.connection, which must already be open, and
 * each reader is disposed before the next command starts.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Utilities;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Properties;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class SqlServerObjectRepository : IObjectRepository, IDisposable
    {
        /// <summary>
        /// Returns the distinct SizeOrUnit values of Prices rows whose object is listed in
        /// products, or whose subcategory is listed in subcategories, or whose subcategory belongs
        /// to a category listed in categories. Because the three conditions are joined by OR,
        /// adding ids to any list widens the match rather than narrowing it. None of the lists may
        /// be null, since Count is read on each of them.
        /// </summary>
        public List<IEntitySize> GetSizes(List<int> categories, List<int> subcategories, List<int> products)
        {
            var result = new List<IEntitySize>();
            // With all three lists empty the WHERE would have no condition, so an empty list is
            // returned before any SQL is built or run.
            if (categories.Count == 0 && subcategories.Count == 0 && products.Count == 0)
                return result;

            // The text deliberately ends in "where"; the product, subcategory and category
            // conditions below are appended to it in that order.
            string sql = @"select distinct p.[SizeOrUnit]
                               from [Prices] as p
                               inner join [Objects] as o on o.[ObjectID] = p.[ObjectID]
                               inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID]
                               inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]
                                where";
            if (products.Count > 0)
            {
                // One id produces "= id" and several produce "in (...)". The ids are ints
                // formatted straight into the text.
                if (products.Count == 1)
                    sql += string.Format(" o.[ObjectID] = {0}", products[0]);
                else
                {
                    sql += string.Format(" o.[ObjectID] in (");
                    // The first flag puts ", " before every id except the first, so products [7,
                    // 8, 9] become " o.[ObjectID] in (7, 8, 9)".
                    bool first = true;
                    for (int i = 0; i < products.Count; i++)
                    {
                        if (!first)
                            sql += ", ";
                        sql += string.Format("{0}", products[i]);
                        first = false;
                    }
                    sql += ")";
                }
            }
            if (subcategories.Count > 0)
            {
                // " or" is written only when an earlier condition exists, so the clause never
                // starts with an operator. Example: products [5] and subcategories [2, 3] give
                // "where o.[ObjectID] = 5 or s.[SubcategoryID] in (2, 3)".
                if (products.Count > 0)
                    sql += " or";
                if (subcategories.Count == 1)
                    sql += string.Format(" s.[SubcategoryID] = {0}", subcategories[0]);
                else
                {
                    sql += string.Format(" s.[SubcategoryID] in (");
                    bool first = true;
                    for (int i = 0; i < subcategories.Count; i++)
                    {
                        if (!first)
                            sql += ", ";
                        sql += string.Format("{0}", subcategories[i]);
                        first = false;
                    }
                    sql += ")";
                }
            }
            if (categories.Count > 0)
            {
                // The category term needs " or" when either of the two earlier lists wrote a
                // condition.
                if (products.Count > 0 || subcategories.Count > 0)
                    sql += " or";
                if (categories.Count == 1)
                    sql += string.Format(" c.[CategoryID] = {0}", categories[0]);
                else
                {
                    sql += string.Format(" c.[CategoryID] in (");
                    bool first = true;
                    for (int i = 0; i < categories.Count; i++)
                    {
                        if (!first)
                            sql += ", ";
                        sql += string.Format("{0}", categories[i]);
                        first = false;
                    }
                    sql += ")";
                }
            }
            // The sort runs on the stored, still encoded text, so the order follows the encoded
            // values rather than the decoded ones callers receive.
            sql += " order by p.[SizeOrUnit]";
            // The using blocks dispose the command and reader even when reading throws, which
            // frees the shared connection for the next command.
            using (var command = new SqlCommand(sql, this.connection))
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var entity = ServiceLocator.Current.Get<IEntitySize>();
                        // The two replacements turn the stored "&amp;#39;" and "&amp;quot;"
                        // sequences into an apostrophe and a double quote. Default is always false
                        // here; only GetSizesByProduct marks a default size.
                        entity.SizeOrUnit = reader.ReadString("SizeOrUnit").Replace("&amp;#39;", "'").Replace("&amp;quot;", "\"");
                        entity.Default = false;

                        result.Add(entity);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Counts Prices rows, not distinct sizes, whose decoded SizeOrUnit equals size and whose
        /// object matches any of the id lists under the same OR rules as GetSizes. It returns 0
        /// without a query when all three lists are empty.
        /// </summary>
        public int GetSizeCount(List<int> categories, List<int> subcategories, List<int> products, string size)
        {
            if (categories.Count == 0 && subcategories.Count == 0 && products.Count == 0)
                return 0;

            // The column is decoded in SQL with the same two replacements GetSizes applies in C#,
            // so a value taken from GetSizes compares equal. In this verbatim string "" yields one
            // double quote, and in SQL '''' is a literal holding one apostrophe.
            string sql = @"select count(p.[SizeOrUnit])
  from [Prices] as p
 inner join [Objects] as o on o.[ObjectID] = p.[ObjectID]
 inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID]
 inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]
 where replace(replace(p.[SizeOrUnit], '&amp;#39;', ''''), '&amp;quot;', '""') = @SizeOrUnit
   and (";
            // The id conditions are built exactly as in GetSizes, but they are placed inside the
            // "and (" opened at the end of the statement above.
            if (products.Count > 0)
            {
                if (products.Count == 1)
                    sql += string.Format(" o.[ObjectID] = {0}", products[0]);
                else
                {
                    sql += string.Format(" o.[ObjectID] in (");
                    bool first = true;
                    for (int i = 0; i < products.Count; i++)
                    {
                        if (!first)
                            sql += ", ";
                        sql += string.Format("{0}", products[i]);
                        first = false;
                    }
                    sql += ")";
                }
            }
            if (subcategories.Count > 0)
            {
                if (products.Count > 0)
                    sql += " or";
                if (subcategories.Count == 1)
                    sql += string.Format(" s.[SubcategoryID] = {0}", subcategories[0]);
                else
                {
                    sql += string.Format(" s.[SubcategoryID] in (");
                    bool first = true;
                    for (int i = 0; i < subcategories.Count; i++)
                    {
                        if (!first)
                            sql += ", ";
                        sql += string.Format("{0}", subcategories[i]);
                        first = false;
                    }
                    sql += ")";
                }
            }
            if (categories.Count > 0)
            {
                if (products.Count > 0 || subcategories.Count > 0)
                    sql += " or";
                if (categories.Count == 1)
                    sql += string.Format(" c.[CategoryID] = {0}", categories[0]);
                else
                {
                    sql += string.Format(" c.[CategoryID] in (");
                    bool first = true;
                    for (int i = 0; i < categories.Count; i++)
                    {
                        if (!first)
                            sql += ", ";
                        sql += string.Format("{0}", categories[i]);
                        first = false;
                    }
                    sql += ")";
                }
            }
            // This parenthesis closes "and (". Without the pair, AND would bind tighter than OR,
            // and "size = @s and o.[ObjectID] = 5 or s.[SubcategoryID] = 2" would count every size
            // in subcategory 2.
            sql += ")";

            int result = 0;
            using (var command = new SqlCommand(sql, this.connection))
            {
                // The input gets the same decoding as the column, so a caller may pass either the
                // encoded or the decoded form of a size and still get the same count.
                command.Parameters.AddValue("@SizeOrUnit", 50, size.Replace("&amp;#39;", "'").Replace("&amp;quot;", "\""));
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        // COUNT returns a single row. result stays 0 only if no row is read.
                        result = Convert.ToInt32(reader.GetValue(0));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Counts Objects rows that match any of the id lists under the same OR rules as GetSizes.
        /// Because of the inner joins, an object whose subcategory or category row is missing is
        /// not counted, even when its id is listed in products. It returns 0 with no query when
        /// every list is empty.
        /// </summary>
        public int GetProductCount(List<int> categories, List<int> subcategories, List<int> products)
        {
            if (categories.Count == 0 && subcategories.Count == 0 && products.Count == 0)
                return 0;

            string sql = @"select count(o.[ObjectID])
                               from [Objects] as o
                               inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID]
                               inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]
                                where";
            // The WHERE text is built as in GetSizes, with no ordering and no enclosing
            // parentheses.
            if (products.Count > 0)
            {
                if (products.Count == 1)
                    sql += string.Format(" o.[ObjectID] = {0}", products[0]);
                else
                {
                    sql += string.Format(" o.[ObjectID] in (");
                    bool first = true;
                    for (int i = 0; i < products.Count; i++)
                    {
                        if (!first)
                            sql += ", ";
                        sql += string.Format("{0}", products[i]);
                        first = false;
                    }
                    sql += ")";
                }
            }
            if (subcategories.Count > 0)
            {
                if (products.Count > 0)
                    sql += " or";
                if (subcategories.Count == 1)
                    sql += string.Format(" s.[SubcategoryID] = {0}", subcategories[0]);
                else
                {
                    sql += string.Format(" s.[SubcategoryID] in (");
                    bool first = true;
                    for (int i = 0; i < subcategories.Count; i++)
                    {
                        if (!first)
                            sql += ", ";
                        sql += string.Format("{0}", subcategories[i]);
                        first = false;
                    }
                    sql += ")";
                }
            }
            if (categories.Count > 0)
            {
                if (products.Count > 0 || subcategories.Count > 0)
                    sql += " or";
                if (categories.Count == 1)
                    sql += string.Format(" c.[CategoryID] = {0}", categories[0]);
                else
                {
                    sql += string.Format(" c.[CategoryID] in (");
                    bool first = true;
                    for (int i = 0; i < categories.Count; i++)
                    {
                        if (!first)
                            sql += ", ";
                        sql += string.Format("{0}", categories[i]);
                        first = false;
                    }
                    sql += ")";
                }
            }

            int result = 0;
            using (var command = new SqlCommand(sql, this.connection))
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        result = Convert.ToInt32(reader.GetValue(0));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Runs two queries in sequence. The first collects the distinct sizes of the product. The
        /// second reads the size flagged DefaultSizeOrUnit = 1 and marks the matching entity. The
        /// first reader is disposed before the second command runs on the same connection; an open
        /// SqlDataReader would otherwise block it unless the connection allows multiple active
        /// result sets.
        /// </summary>
        public List<IEntitySize> GetSizesByProduct(int? productId)
        {
            var result = new List<IEntitySize>();
            // There is no order by, so the list order is whatever the server returns.
            using (var command = new SqlCommand(@"select distinct SizeOrUnit
                               from Prices as P
                               left outer join Objects as O on O.ObjectID = P.ObjectID
                              where O.ObjectId = @ObjectId", this.connection))
            {
                command.Parameters.AddValue("@ObjectId", productId);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var entity = ServiceLocator.Current.Get<IEntitySize>();
                        entity.SizeOrUnit = reader.ReadString("SizeOrUnit").Replace("&amp;#39;", "'").Replace("&amp;quot;", "\"");
                        entity.Default = false;

                        result.Add(entity);
                    }
                }
            }

            using (var command = new SqlCommand(@"select SizeOrUnit
                        from Prices as P
                        left outer join Objects as O on O.ObjectID = P.ObjectID
                       where O.ObjectId = @ObjectId
                         and DefaultSizeOrUnit = 1", this.connection))
            {
                command.Parameters.AddValue("@ObjectId", productId);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // Only the first flagged row is read. If several rows carry the flag the rest
                    // are ignored, and if none does, every entity keeps Default = false.
                    if (reader.Read())
                    {
                        // This value is decoded the same way as the sizes above, so the string
                        // comparison lines up with the entities' SizeOrUnit.
                        string defaultSize = reader.ReadString("SizeOrUnit").Replace("&amp;#39;", "'").Replace("&amp;quot;", "\"");
                        foreach (var entity in result)
                        {
                            if (entity.SizeOrUnit == defaultSize)
                            {
                                entity.Default = true;
                                // The sizes came from a distinct select, so at most one entity can
                                // match, and break stops once it is marked.
                                break;
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the category's id, one translated name and its Updateable flag.
        /// </summary>
        public IEntityCategoryItem GetCategory(int CategoryId)
        {
            using (var command = new SqlCommand(@"
select C.CategoryID,
       T1.[Name] as CategoryName,
       C.Updateable
  from [Categories] as C
 inner join [CategoryTranslation] as CT on CT.CategoryID = C.CategoryID 
 inner join [Locale] as L on L.LocaleID = CT.LocaleID 
 inner join [Translation] as T1 on T1.TranslationID = CT.TranslationID
 where C.CategoryID = @CategoryId", this.connection))
            {
                command.Parameters.AddValue("@CategoryId", CategoryId);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // The Locale join has no locale filter, so one row per translation can match.
                    // The first row read is returned, and with no order by, the query does not fix
                    // which translation supplies the name. No row at all throws
                    // NordetroRecordNotFoundException.
                    if (reader.Read())
                    {
                        var entity = ServiceLocator.Current.Get<IEntityCategoryItem>();
                        entity.CategoryId = reader.ReadInt32("CategoryID");
                        entity.CategoryName = reader.ReadString("CategoryName");
                        entity.Updateable = reader.ReadBoolean("Updateable");
                        return entity;
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_CategoryNotFound);
        }

        /// <summary>
        /// Lists subcategories with their category, using the names whose translations are in
        /// locale 1033 for both the category and the subcategory. The list is ordered by category
        /// id, then by subcategory id. The inner joins leave out any subcategory that has no
        /// translation in that locale, either for itself or for its category.
        /// </summary>
        public List<IEntitySubcategoryPathItem> GetSubcategoryPaths()
        {
            var result = new List<IEntitySubcategoryPathItem>();
            using (var command = new SqlCommand(@"select C.CategoryID,
       T1.[Name] as CategoryName,
       S.SubcategoryID,
       T2.[Name] as SubcategoryName,
       S.ImagePath,
	   S.SubcategoryPathName
  from Subcategories as S
 inner join Categories as C on C.CategoryID = S.CategoryID 
 inner join CategoryTranslation as CT on CT.CategoryID = C.CategoryID  
 inner join [Translation] as T1 on T1.TranslationID = CT.TranslationID 
 inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID  
 inner join [Translation] as T2 on T2.TranslationID = ST.TranslationID 
 where CT.LocaleID = 1033
   and ST.LocaleID = 1033
 order by C.CategoryID, S.SubcategoryID", this.connection))
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var entity = ServiceLocator.Current.Get<IEntitySubcategoryPathItem>();
                        entity.CategoryId = reader.ReadInt32("CategoryID");
                        entity.CategoryName = reader.ReadString("CategoryName");
                        entity.SubcategoryId = reader.ReadInt32("SubcategoryID");
                        entity.SubcategoryName = reader.ReadString("SubcategoryName");
                        entity.SubcategoryPathName = reader.ReadString("SubcategoryPathName");
                        entity.ImagePath = reader.ReadString("ImagePath");

                        result.Add(entity);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Writes only ImagePath for the row with item.SubcategoryId; the other fields of item,
        /// including SubcategoryPathName, are not written. The affected row count is not checked,
        /// so an unknown id changes nothing and raises no error.
        /// </summary>
        public void UpdateSubcategoryPath(IEntitySubcategoryPathItem item)
        {
            using (var command = new SqlCommand(@"update Subcategories set ImagePath = @ImagePath where SubcategoryId = @SubcategoryId", this.connection))
            {
                command.Parameters.AddValue("@ImagePath", 230, item.ImagePath);
                command.Parameters.AddValue("@SubcategoryId", item.SubcategoryId);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads one subcategory row plus a translated name. Nullable columns such as discount,
        /// labor type, rate, cost method and multiplier go through the nullable reader helpers, so
        /// a database null stays null.
        /// </summary>
        public IEntitySubcategory GetSubcategory(int id)
        {
            using (var command = new SqlCommand(@"select s.SubcategoryId,
       CategoryId,
	   it.[Name],
	   SubcategoryDiscount,
	   ImagePath,
	   PlannerSLB,
	   LaborType,
	   RateId,
	   Updateable,
	   SubcategoryPathName,
	   CostMethod,
	   Multiplier
  from Subcategories as s
 inner join SubcategoryTranslation as st on st.SubcategoryId = s.SubcategoryId 
 inner join Locale as l on l.LocaleId = st.LocaleId 
 inner join Translation as it on it.TranslationId = st.TranslationId 
 where s.SubcategoryId = @SubcategoryId", this.connection))
            {
                command.Parameters.AddValue("@SubcategoryId", id);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // As in GetCategory, one row per translation can match and only the first one
                    // read is returned. No row throws NordetroRecordNotFoundException.
                    if (reader.Read())
                    {
                        var entity = ServiceLocator.Current.Get<IEntitySubcategory>();
                        entity.SubcategoryId = reader.ReadInt32("SubcategoryId");
                        entity.CategoryId = reader.ReadInt32("CategoryId");
                        // "Name" comes from the Translation table aliased it, not from
                        // Subcategories.
                        entity.Name = reader.ReadString("Name");
                        entity.Discount = reader.ReadNullableDouble("SubcategoryDiscount");
                        entity.ImagePath = reader.ReadString("ImagePath");
                        entity.PlannerSLB = reader.ReadString("PlannerSLB");
                        entity.LaborType = reader.ReadNullableInt32("LaborType");
                        entity.RateId = reader.ReadNullableInt32("RateId");
                        entity.Updateable = reader.ReadBoolean("Updateable");
                        entity.PathName = reader.ReadString("SubcategoryPathName");
                        entity.CostMethod = reader.ReadNullableInt32("CostMethod");
                        entity.Multiplier = reader.ReadNullableDouble("Multiplier");
                        return entity;

                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_SubcategoryNotFound);
        }

        /// <summary>
        /// Inserts a quote detail and reads back its new identity in the same batch through
        /// SCOPE_IDENTITY. Because SCOPE_IDENTITY is limited to the current scope, identities
        /// produced by triggers elsewhere do not leak in. The id is stored in detail.ItemId and is
        /// also returned.
        /// </summary>
        public int InsertWGQuoteDetail(IEntityWGQuoteDetail detail)
        {
            using (var command = new SqlCommand(@"insert into WGQuoteDetails ([QuoteId], [SKU], [SizeOrUnit], [Description], [ObjectId], [PriceId], [WGKit], [WGLocation] )
                                            values (@QuoteId, @SKU, @SizeOrUnit, @Description, @ObjectId, @PriceId, @WGKit, @WGLocation)
                             select SCOPE_IDENTITY() as ItemId", this.connection))
            {
                // Text parameters pass a numeric argument (50, 255 or 8) with the value, while the
                // id and WGKit parameters use the overload without one.
                command.Parameters.AddValue("@QuoteId", detail.QuoteId);
                command.Parameters.AddValue("@SKU", 50, detail.SKU);
                command.Parameters.AddValue("@SizeOrUnit", 50, detail.SizeOrUnit);
                command.Parameters.AddValue("@Description", 255, detail.Description);
                command.Parameters.AddValue("@ObjectId", detail.ObjectId);
                command.Parameters.AddValue("@PriceId", detail.PriceId);
                command.Parameters.AddValue("@WGKit", detail.WGKit);
                command.Parameters.AddValue("@WGLocation", 8, detail.WGLocation);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        detail.ItemId = reader.ReadInt32("ItemId");
                        return detail.ItemId;
                    }
                }
            }

            // Reached only when the batch returns no row, so no identity could be read.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Returns every PolyType row, with no filter and no ordering. SubcategoryIdList is
        /// returned exactly as stored and is not parsed here.
        /// </summary>
        public List<IEntityPolyType> GetPolyTypes()
        {
            var result = new List<IEntityPolyType>();
            using (var command = new SqlCommand(@"select [PolyId], [PolyGroup], [SubcategoryIdList] from [PolyType]", this.connection))
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var entity = ServiceLocator.Current.Get<IEntityPolyType>();
                        entity.PolyId = reader.ReadInt32("PolyId");
                        entity.PolyGroup = reader.ReadString("PolyGroup");
                        entity.SubcategoryIdList = reader.ReadString("SubcategoryIdList");
                        result.Add(entity);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Overwrites PolyGroup and SubcategoryIdList for the row with PolyId. The list string is
        /// written as given, so callers must supply it in its stored format.
        /// </summary>
        public void UpdatePolyType(IEntityPolyType polyType)
        {
            using (var command = new SqlCommand(@"update [PolyType] set PolyGroup = @PolyGroup, SubcategoryIdList = @SubcategoryIdList where PolyId = @PolyId", this.connection))
            {
                command.Parameters.AddValue("@PolyGroup", 50, polyType.PolyGroup);
                command.Parameters.AddValue("@SubcategoryIdList", 50, polyType.SubcategoryIdList);
                command.Parameters.AddValue("@PolyId", polyType.PolyId);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes every column that GetSubcategory reads, except CategoryId and the name. The name
        /// lives in the translation tables, which are not touched here. Nullable properties are
        /// passed as they are, and the affected row count is not checked.
        /// </summary>
        public void UpdateSubcategory(IEntitySubcategory subcategory)
        {
            using (var command = new SqlCommand(@"update [Subcategories]
                                set SubcategoryDiscount = @SubcategoryDiscount,
                                    ImagePath = @ImagePath,
                                    PlannerSLB = @PlannerSLB,
                                    LaborType = @LaborType,
                                    RateId = @RateId,
                                    Updateable = @Updateable,
                                    SubcategoryPathName = @SubcategoryPathName,
                                    CostMethod = @CostMethod,
                                    Multiplier = @Multiplier
                              where SubcategoryId = @SubcategoryId", this.connection))
            {
                command.Parameters.AddValue("@SubcategoryDiscount", subcategory.Discount);
                command.Parameters.AddValue("@ImagePath", 230, subcategory.ImagePath);
                command.Parameters.AddValue("@PlannerSLB", 50, subcategory.PlannerSLB);
                command.Parameters.AddValue("@LaborType", subcategory.LaborType);
                command.Parameters.AddValue("@RateId", subcategory.RateId);
                command.Parameters.AddValue("@Updateable", subcategory.Updateable);
                command.Parameters.AddValue("@SubcategoryPathName", 230, subcategory.PathName);
                command.Parameters.AddValue("@CostMethod", subcategory.CostMethod);
                command.Parameters.AddValue("@Multiplier", subcategory.Multiplier);
                command.Parameters.AddValue("@SubcategoryId", subcategory.SubcategoryId);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Overwrites every listed column of the row with PictureId, including ObjectID, so the
        /// same call can also move a picture to another object. [Default] is bracketed because
        /// DEFAULT is a reserved word in SQL. A missing PictureId updates nothing and raises no
        /// error.
        /// </summary>
        public void UpdatePicture(IEntityPicture picture)
        {
            using (var command = new SqlCommand(@"
update [Pictures]
   set [ObjectID] = @ObjectID,
       [PictureFileName] = @PictureFileName, 
       [PictureIndex] = @PictureIndex,
       [PictureSeason] = @PictureSeason,
       [ChangedFlag] = @ChangedFlag,
       [Thumbnail] = @Thumbnail,
       [Favorites] = @Favorites,
       [BigThumbnail] = @BigThumbnail,
       [Default] = @Default,
       [PLPID] = @PLPID
 where [PictureId] = @PictureId", this.connection))
            {
                command.Parameters.AddValue("@ObjectID", picture.ObjectId);
                command.Parameters.AddValue("@PictureFileName", 255, picture.PictureFileName);
                command.Parameters.AddValue("@PictureIndex", picture.PictureIndex);
                command.Parameters.AddValue("@PictureSeason", picture.PictureSeason);
                command.Parameters.AddValue("@ChangedFlag", picture.ChangedFlag);
                command.Parameters.AddValue("@Thumbnail", picture.Thumbnail);
                command.Parameters.AddValue("@Favorites", picture.Favorites);
                command.Parameters.AddValue("@BigThumbnail", picture.BigThumbnail);
                command.Parameters.AddValue("@Default", picture.Default);
                command.Parameters.AddValue("@PLPID", picture.PLPID);
                command.Parameters.AddValue("@PictureId", picture.PictureId);
                command.ExecuteNonQuery();
            }
        }
    }
}
