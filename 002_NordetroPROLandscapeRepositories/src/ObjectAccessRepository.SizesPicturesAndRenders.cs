/*
 * Reads and writes picture, size, render and subcategory records over the ODBC connection held in
 * this.connection, with each method creating and disposing its own command and reader. Values are
 * bound to positional ? placeholders in the order they are added, and reader rows are mapped onto
 * entity instances obtained from ServiceLocator. The size lookups turn two stored escape sequences
 * back into a single and a double quote, and the per-subcategory and per-product variants run a
 * second query to flag a default size. The list-based size and count methods build their WHERE
 * clause as text, joining product, subcategory and category id filters with OR. The single-record
 * reads and the insert throw NordetroRecordNotFoundException when no row comes back.
 */
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class ObjectAccessRepository : IObjectRepository, IDisposable
    {
        /// <summary>
        /// Gets picture by its Id value.
        /// </summary>
        /// <param name="pictureId">The picture Id.</param>
        /// <returns>Entity picture.</returns>
        public IEntityPicture GetPicture(int pictureId)
        {
            // ODBC text commands bind parameters by position, not by name, so the single ? here
            // takes the first value added below whatever name it is given.
            using (OdbcCommand cmd = new OdbcCommand("select [PictureId], [ObjectId], [PictureFileName], [PictureIndex], [PictureSeason], [ChangedFlag], [Thumbnail], [Favorites], [BigThumbnail], [Default], [PLPID]\r\nfrom [Pictures] where [PictureID] = ?", this.connection))
            {
                cmd.Parameters.AddValue("@PictureID", pictureId);

                using (OdbcDataReader dr = cmd.ExecuteReader())
                {
                    // Only the first row is read, so the method returns as soon as a matching row
                    // is mapped.
                    if (dr.Read())
                    {
                        IEntityPicture picture = ServiceLocator.Current.Get<IEntityPicture>();

                        picture.PictureId = dr.ReadInt32("PictureId");
                        picture.ObjectId = dr.ReadInt32("ObjectID");
                        picture.PictureFileName = dr.ReadString("PictureFileName");
                        picture.PictureIndex = dr.ReadInt32("PictureIndex");
                        picture.PictureSeason = dr.ReadInt32("PictureSeason");
                        picture.ChangedFlag = dr.ReadBoolean("ChangedFlag");
                        picture.Thumbnail = dr.ReadBytes("Thumbnail");
                        picture.Favorites = dr.ReadBoolean("Favorites");
                        picture.BigThumbnail = dr.ReadBytes("BigThumbnail");
                        picture.Default = dr.ReadBoolean("Default");
                        // PLPID is the one nullable column here, read into a nullable int so a
                        // database null survives the mapping.
                        picture.PLPID = dr.ReadNullableInt32("PLPID");

                        return picture;
                    }
                }
            }

            // Reached only when the reader returned no row, meaning no picture carries this id.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_PictureNotFound);
        }

        /// <summary>
        /// Gets the sizes for the given subcategory Id.
        /// </summary>
        /// <param name="subcategoryId">The subcategory Id.</param>
        /// <returns>A list of entity sizes.</returns>
        public List<IEntitySize> GetSizes(int subcategoryId)
        {
            // Filled in two passes: first every distinct size for the subcategory with Default
            // false, then the one size named by the default query is switched to true.
            List<IEntitySize> sizes = new List<IEntitySize>();

            // The distinct is applied by the database to the stored text, before the quote
            // decoding below; two stored values that differ only in that encoding would both come
            // back and decode to the same string.
            using (OdbcCommand cmd = new OdbcCommand("select distinct SizeOrUnit\r\n                               from Prices\r\n                               left outer join Objects on Objects.ObjectID = Prices.ObjectID\r\n                              where SubcategoryId = ?", this.connection))
            {
                cmd.Parameters.AddValue("@SubcategoryId", subcategoryId);

                using (OdbcDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        IEntitySize size = ServiceLocator.Current.Get<IEntitySize>();

                        // Decodes the stored sequences so the caller sees plain quotes, e.g. a
                        // stored 6&amp;quot; pot becomes 6" pot; the default query below applies
                        // the same decoding so the comparison further down works on like values.
                        size.SizeOrUnit = dr.ReadString("SizeOrUnit").Replace(@"&amp;#39;", @"'").Replace(@"&amp;quot;", @"""");
                        size.Default = false;

                        sizes.Add(size);
                    }
                }
            }

            // Returns every price row for the subcategory marked DefaultSizeOrUnit = 1, but only
            // the first of them is read below.
            using (OdbcCommand cmd = new OdbcCommand("select SizeOrUnit\r\n                        from Prices\r\n                        left outer join Objects on Objects.ObjectID = Prices.ObjectID\r\n                       where SubcategoryId = ?\r\n                         and DefaultSizeOrUnit = 1", this.connection))
            {
                cmd.Parameters.AddValue("@SubcategoryId", subcategoryId);

                using (OdbcDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        string defaultSize = dr.ReadString("SizeOrUnit").Replace(@"&amp;#39;", @"'").Replace(@"&amp;quot;", @"""");

                        // Marks only the first list entry equal to the decoded default and stops;
                        // if no entry matches, every size stays non-default.
                        foreach (IEntitySize size in sizes)
                        {
                            if (size.SizeOrUnit == defaultSize)
                            {
                                size.Default = true;
                                break;
                            }
                        }
                    }
                }
            }

            return sizes;
        }

        /// <summary>
        /// Gets the distinct set of sizes for products in the given categories, subcategories or products specified
        /// </summary>
        /// <param name="categories">The category Ids</param>
        /// <param name="subcategories">The subcategory Ids</param>
        /// <param name="products">The product Ids</param>
        /// <returns>The distinct size list for all the categories, subcategories, or products specified</returns>
        public List<IEntitySize> GetSizes(List<int> categories, List<int> subcategories, List<int> products)
        {
            // All three lists must be non-null because their Count is read; when all three are
            // empty an empty list is returned without querying, since the WHERE clause below would
            // otherwise be left with no condition.
            List<IEntitySize> sizes = new List<IEntitySize>();

            if (categories.Count == 0 && subcategories.Count == 0 && products.Count == 0)
            {
                return sizes;
            }

            // The inner joins mean a price only counts if its object, the object's subcategory and
            // that subcategory's category all exist; the text ends at where so the filters below
            // can be appended.
            string sql = "select distinct p.[SizeOrUnit]\r\n                               from ((([Prices] as p\r\n                               inner join [Objects] as o on o.[ObjectID] = p.[ObjectID])\r\n                               inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID])\r\n                               inner join [Categories] as c on c.[CategoryID] = s.[CategoryID])\r\n                                where";

            // Each id list adds one condition: a plain equality for a single id, an in list for
            // several; the three conditions are joined with or, so a price matches if it satisfies
            // any one of them.
            if (products.Count > 0)
            {
                if (products.Count == 1)
                {
                    // Ids are formatted straight into the SQL text rather than bound as
                    // parameters, e.g. products [5] appends o.[ObjectID] = 5.
                    sql += string.Format(@" o.[ObjectID] = {0}", products[0]);
                }
                else
                {
                    // The format string has no placeholders, so this appends the opening of the in
                    // list unchanged.
                    sql += string.Format(@" o.[ObjectID] in (", new object[] { });
                    bool start = true;

                    for (int i = 0; i < products.Count; i++)
                    {
                        // The start flag puts a comma before every id except the first, so [4, 7,
                        // 9] appends 4, 7, 9 before the closing bracket.
                        if (!start)
                        {
                            sql += ", ";
                        }

                        sql += string.Format(@"{0}", products[i]);
                        start = false;
                    }

                    sql += ")";
                }
            }

            if (subcategories.Count > 0)
            {
                // The or is needed only when a product condition was already written; without one
                // the subcategory condition follows where directly.
                if (products.Count > 0)
                {
                    sql += " or";
                }

                if (subcategories.Count == 1)
                {
                    // With products [5] and subcategories [2, 3] the clause so far reads where
                    // o.[ObjectID] = 5 or s.[SubcategoryID] in (2, 3).
                    sql += string.Format(@" s.[SubcategoryID] = {0}", subcategories[0]);
                }
                else
                {
                    sql += string.Format(@" s.[SubcategoryID] in (", new object[] { });
                    bool start = true;

                    for (int i = 0; i < subcategories.Count; i++)
                    {
                        if (!start)
                        {
                            sql += ", ";
                        }

                        sql += string.Format(@"{0}", subcategories[i]);
                        start = false;
                    }

                    sql += ")";
                }
            }

            if (categories.Count > 0)
            {
                // An or is added when either earlier condition was written, keeping the clause
                // valid whichever lists are empty.
                if (products.Count > 0 || subcategories.Count > 0)
                {
                    sql += " or";
                }

                if (categories.Count == 1)
                {
                    sql += string.Format(@" c.[CategoryID] = {0}", categories[0]);
                }
                else
                {
                    sql += string.Format(@" c.[CategoryID] in (", new object[] { });
                    bool start = true;

                    for (int i = 0; i < categories.Count; i++)
                    {
                        if (!start)
                        {
                            sql += ", ";
                        }

                        sql += string.Format(@"{0}", categories[i]);
                        start = false;
                    }

                    sql += ")";
                }
            }

            // Results come back sorted by the stored size text, and every entry has Default false
            // because no default query is run here.
            sql += " order by p.[SizeOrUnit]";

            using (OdbcCommand cmd = new OdbcCommand(sql, this.connection))
            {
                using (OdbcDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        IEntitySize size = ServiceLocator.Current.Get<IEntitySize>();

                        // Same decoding as the per-subcategory lookup, so equal sizes look alike
                        // across the different size queries.
                        size.SizeOrUnit = dr.ReadString("SizeOrUnit").Replace(@"&amp;#39;", @"'").Replace(@"&amp;quot;", @"""");
                        size.Default = false;

                        sizes.Add(size);
                    }
                }
            }

            return sizes;
        }

        /// <summary>
        /// Gets the size count for in use given the categories, subcategories, products and size.
        /// </summary>
        /// <param name="categories">The category Ids</param>
        /// <param name="subcategories">The subcategory Ids</param>
        /// <param name="products">The product Ids</param>
        /// <param name="size">The size to check</param>
        /// <returns>The count bound to the size specifed for the categories, subcategories, or products passed</returns>
        public int GetSizeCount(List<int> categories, List<int> subcategories, List<int> products, string size)
        {
            // Returns 0 without querying when no filter is given, matching the empty-result rule
            // of the list-based GetSizes.
            if (categories.Count == 0 && subcategories.Count == 0 && products.Count == 0)
            {
                return 0;
            }

            // The size test is bound as the first ? and the clause ends with an opening bracket so
            // all the or conditions that follow are grouped under one and.
            string sql = "select count(p.[SizeOrUnit])\r\n  from ((([Prices] as p\r\n inner join [Objects] as o on o.[ObjectID] = p.[ObjectID])\r\n inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID])\r\n inner join [Categories] as c on c.[CategoryID] = s.[CategoryID])\r\n where p.[SizeOrUnit] = ?\r\n   and(";

            if (products.Count > 0)
            {
                if (products.Count == 1)
                {
                    // The same condition building as in GetSizes follows, writing products, then
                    // subcategories, then categories, each joined by or.
                    sql += string.Format(@" o.[ObjectID] = {0}", products[0]);
                }
                else
                {
                    sql += string.Format(@" o.[ObjectID] in (", new object[] { });
                    bool start = true;

                    for (int i = 0; i < products.Count; i++)
                    {
                        if (!start)
                        {
                            sql += ", ";
                        }

                        sql += string.Format(@"{0}", products[i]);
                        start = false;
                    }

                    sql += ")";
                }
            }

            if (subcategories.Count > 0)
            {
                if (products.Count > 0)
                {
                    sql += " or";
                }

                if (subcategories.Count == 1)
                {
                    sql += string.Format(@" s.[SubcategoryID] = {0}", subcategories[0]);
                }
                else
                {
                    sql += string.Format(@" s.[SubcategoryID] in (", new object[] { });
                    bool start = true;

                    for (int i = 0; i < subcategories.Count; i++)
                    {
                        if (!start)
                        {
                            sql += ", ";
                        }

                        sql += string.Format(@"{0}", subcategories[i]);
                        start = false;
                    }

                    sql += ")";
                }
            }

            if (categories.Count > 0)
            {
                if (products.Count > 0 || subcategories.Count > 0)
                {
                    sql += " or";
                }

                if (categories.Count == 1)
                {
                    sql += string.Format(@" c.[CategoryID] = {0}", categories[0]);
                }
                else
                {
                    sql += string.Format(@" c.[CategoryID] in (", new object[] { });
                    bool start = true;

                    for (int i = 0; i < categories.Count; i++)
                    {
                        if (!start)
                        {
                            sql += ", ";
                        }

                        sql += string.Format(@"{0}", categories[i]);
                        start = false;
                    }

                    sql += ")";
                }
            }

            // Closes the bracket opened after and; because and binds tighter than or, without the
            // grouping the size test would apply only to the first condition and the other
            // conditions would count prices of any size.
            sql += ")";

            // Stays 0 if the reader yields no row.
            int count = 0;

            using (OdbcCommand cmd = new OdbcCommand(sql, this.connection))
            {
                // The size is compared against the stored text as is, with no decoding of the
                // escape sequences, and is passed with a length of 50.
                cmd.Parameters.AddValue("@SizeOrUnit", 50, size);

                using (OdbcDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // count() counts matching price rows rather than distinct objects, so an
                        // object with several matching prices adds one per row.
                        count = Convert.ToInt32(dr.GetValue(0));
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Gets the product count given the categories, subcategories or products given.
        /// </summary>
        /// <param name="categories">The category Ids</param>
        /// <param name="subcategories">The subcategory Ids</param>
        /// <param name="products">The product Ids</param>
        public int GetProductCount(List<int> categories, List<int> subcategories, List<int> products)
        {
            // As in the other list-based methods, returns 0 without querying when every list is
            // empty.
            if (categories.Count == 0 && subcategories.Count == 0 && products.Count == 0)
            {
                return 0;
            }

            // Counts objects rather than prices, joining only subcategories and categories so
            // category and subcategory filters can reach an object.
            string sql = "select count(o.[ObjectID])\r\n                               from (([Objects] as o\r\n                               inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID])\r\n                               inner join [Categories] as c on c.[CategoryID] = s.[CategoryID])\r\n                                where";

            // The conditions are built exactly as in GetSizes; no surrounding bracket is needed
            // here because the WHERE clause holds only the or conditions.
            if (products.Count > 0)
            {
                if (products.Count == 1)
                {
                    sql += string.Format(@" o.[ObjectID] = {0}", products[0]);
                }
                else
                {
                    sql += string.Format(@" o.[ObjectID] in (", new object[] { });
                    bool start = true;

                    for (int i = 0; i < products.Count; i++)
                    {
                        if (!start)
                        {
                            sql += ", ";
                        }

                        sql += string.Format(@"{0}", products[i]);
                        start = false;
                    }

                    sql += ")";
                }
            }

            if (subcategories.Count > 0)
            {
                if (products.Count > 0)
                {
                    sql += " or";
                }

                if (subcategories.Count == 1)
                {
                    sql += string.Format(@" s.[SubcategoryID] = {0}", subcategories[0]);
                }
                else
                {
                    sql += string.Format(@" s.[SubcategoryID] in (", new object[] { });
                    bool start = true;

                    for (int i = 0; i < subcategories.Count; i++)
                    {
                        if (!start)
                        {
                            sql += ", ";
                        }

                        sql += string.Format(@"{0}", subcategories[i]);
                        start = false;
                    }

                    sql += ")";
                }
            }

            if (categories.Count > 0)
            {
                if (products.Count > 0 || subcategories.Count > 0)
                {
                    sql += " or";
                }

                if (categories.Count == 1)
                {
                    sql += string.Format(@" c.[CategoryID] = {0}", categories[0]);
                }
                else
                {
                    sql += string.Format(@" c.[CategoryID] in (", new object[] { });
                    bool start = true;

                    for (int i = 0; i < categories.Count; i++)
                    {
                        if (!start)
                        {
                            sql += ", ";
                        }

                        sql += string.Format(@"{0}", categories[i]);
                        start = false;
                    }

                    sql += ")";
                }
            }

            // Stays 0 if the reader yields no row.
            int count = 0;

            using (OdbcCommand cmd = new OdbcCommand(sql, this.connection))
            {
                using (OdbcDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // Convert.ToInt32 accepts whatever numeric type the driver returns for
                        // count().
                        count = Convert.ToInt32(dr.GetValue(0));
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Gets the sizes by product identifier.
        /// </summary>
        /// <param name="productId">The product identifier.</param>
        /// <returns>A list of entity sizes.</returns>
        public List<IEntitySize> GetSizesByProduct(int productId)
        {
            // Mirrors the per-subcategory GetSizes, but filters on a single object id; the where
            // on O.ObjectId keeps only prices with a matching object despite the outer join.
            List<IEntitySize> sizes = new List<IEntitySize>();

            using (OdbcCommand cmd = new OdbcCommand("select distinct SizeOrUnit\r\n                               from Prices as P\r\n                               left outer join Objects as O on O.ObjectID = P.ObjectID\r\n                              where O.ObjectId = ?", this.connection))
            {
                cmd.Parameters.AddValue("@ObjectId", productId);

                using (OdbcDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        IEntitySize size = ServiceLocator.Current.Get<IEntitySize>();

                        // Decoded the same way as the default value below, so the equality check
                        // compares like strings.
                        size.SizeOrUnit = dr.ReadString("SizeOrUnit").Replace(@"&amp;#39;", @"'").Replace(@"&amp;quot;", @"""");
                        size.Default = false;

                        sizes.Add(size);
                    }
                }
            }

            // Only the first row flagged DefaultSizeOrUnit = 1 for this object is read.
            using (OdbcCommand cmd = new OdbcCommand("select SizeOrUnit\r\n                        from Prices as P\r\n                        left outer join Objects as O on O.ObjectID = P.ObjectID\r\n                       where O.ObjectId = ?\r\n                         and DefaultSizeOrUnit = 1", this.connection))
            {
                cmd.Parameters.AddValue("@ObjectId", productId);

                using (OdbcDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        string defaultSize = dr.ReadString("SizeOrUnit").Replace(@"&amp;#39;", @"'").Replace(@"&amp;quot;", @"""");

                        // Flags the first decoded size equal to the default and stops; if none
                        // matches, all sizes stay non-default.
                        foreach (IEntitySize size in sizes)
                        {
                            if (size.SizeOrUnit == defaultSize)
                            {
                                size.Default = true;
                                break;
                            }
                        }
                    }
                }
            }

            return sizes;
        }

        /// <summary>
        /// Updates the subcategory.
        /// </summary>
        /// <param name="subcategory">The subcategory with updated values.</param>
        public void UpdateSubcategory(IEntitySubcategory subcategory)
        {
            // The values must be added in the same order as the ? placeholders: the nine set
            // columns first, then the id for the where clause.
            using (OdbcCommand cmd = new OdbcCommand("update [Subcategories]\r\n                                set [SubcategoryDiscount] = ?,\r\n                                    [ImagePath] = ?,\r\n                                    [PlannerSLB] = ?,\r\n                                    [LaborType] = ?,\r\n                                    [RateId] = ?,\r\n                                    [Updateable] = ?,\r\n                                    [SubcategoryPathName] = ?,\r\n                                    [CostMethod] = ?,\r\n                                    [Multiplier] = ?\r\n                              where [SubcategoryId] = ?", this.connection))
            {
                cmd.Parameters.AddValue("@SubcategoryDiscount", subcategory.Discount);
                // ImagePath and SubcategoryPathName are passed with a length of 230 and PlannerSLB
                // with 50.
                cmd.Parameters.AddValue("@ImagePath", 230, subcategory.ImagePath);
                cmd.Parameters.AddValue("@PlannerSLB", 50, subcategory.PlannerSLB);
                cmd.Parameters.AddValue("@LaborType", subcategory.LaborType);
                cmd.Parameters.AddValue("@RateId", subcategory.RateId);
                cmd.Parameters.AddValue("@Updateable", subcategory.Updateable);
                cmd.Parameters.AddValue("@SubcategoryPathName", 230, subcategory.PathName);
                cmd.Parameters.AddValue("@CostMethod", subcategory.CostMethod);
                cmd.Parameters.AddValue("@Multiplier", subcategory.Multiplier);
                // Added last because it binds the final ? in the where clause.
                cmd.Parameters.AddValue("@SubcategoryId", subcategory.SubcategoryId);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Updates the picture.
        /// </summary>
        /// <param name="picture">The picture with updated values.</param>
        public void UpdatePicture(IEntityPicture picture)
        {
            // Binding follows placeholder order: the ten set columns, then PictureId for the where
            // clause.
            using (OdbcCommand cmd = new OdbcCommand("\r\nupdate [Pictures]\r\n   set [ObjectID] = ?,\r\n       [PictureFileName] = ?, \r\n       [PictureIndex] = ?,\r\n       [PictureSeason] = ?,\r\n       [ChangedFlag] = ?,\r\n       [Thumbnail] = ?,\r\n       [Favorites] = ?,\r\n       [BigThumbnail] = ?,\r\n       [Default] = ?,\r\n       [PLPID] = ?\r\n where [PictureId] = ?", this.connection))
            {
                cmd.Parameters.AddValue("@ObjectID", picture.ObjectId);
                // The file name is passed with a length of 255; the two thumbnail values are
                // passed as byte data.
                cmd.Parameters.AddValue("@PictureFileName", 255, picture.PictureFileName);
                cmd.Parameters.AddValue("@PictureIndex", picture.PictureIndex);
                cmd.Parameters.AddValue("@PictureSeason", picture.PictureSeason);
                cmd.Parameters.AddValue("@ChangedFlag", picture.ChangedFlag);
                cmd.Parameters.AddValue("@Thumbnail", picture.Thumbnail);
                cmd.Parameters.AddValue("@Favorites", picture.Favorites);
                cmd.Parameters.AddValue("@BigThumbnail", picture.BigThumbnail);
                cmd.Parameters.AddValue("@Default", picture.Default);
                cmd.Parameters.AddValue("@PLPID", picture.PLPID);
                // Must stay the last parameter to line up with the where clause.
                cmd.Parameters.AddValue("@PictureId", picture.PictureId);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts a new picture.
        /// </summary>
        /// <param name="picture">The picture to insert.</param>
        /// <returns>The id of the picture inserted.</returns>
        public int InsertPicture(IEntityPicture picture)
        {
            // PictureId is not inserted, so the database assigns it; the ten values are bound in
            // column order.
            using (OdbcCommand cmd = new OdbcCommand("insert into [Pictures] ( [ObjectId], [PictureFileName], [PictureIndex], [PictureSeason], [ChangedFlag], [Thumbnail], [Favorites], [BigThumbnail], [Default], [PLPID])\r\n                                           values ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", this.connection))
            {
                cmd.Parameters.AddValue("@ObjectID", picture.ObjectId);
                cmd.Parameters.AddValue("@PictureFileName", 255, picture.PictureFileName);
                cmd.Parameters.AddValue("@PictureIndex", picture.PictureIndex);
                cmd.Parameters.AddValue("@PictureSeason", picture.PictureSeason);
                cmd.Parameters.AddValue("@ChangedFlag", picture.ChangedFlag);
                cmd.Parameters.AddValue("@Thumbnail", picture.Thumbnail);
                cmd.Parameters.AddValue("@Favorites", picture.Favorites);
                cmd.Parameters.AddValue("@BigThumbnail", picture.BigThumbnail);
                cmd.Parameters.AddValue("@Default", picture.Default);
                cmd.Parameters.AddValue("@PLPID", picture.PLPID);

                cmd.ExecuteNonQuery();
            }

            // @@Identity reports the last identity value generated on this connection, so it is
            // run right after the insert on the same connection to pick up the new picture id.
            using (OdbcCommand cmd = new OdbcCommand("select @@Identity", this.connection))
            {
                using (OdbcDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // Writes the new id back onto the passed picture as well as returning it,
                        // so the caller's object can be updated or deleted afterwards.
                        picture.PictureId = Convert.ToInt32(dr.GetValue(0));
                        return picture.PictureId;
                    }
                }
            }

            // Reached only when the identity query returned no row.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Sets the default picture.
        /// </summary>
        /// <param name="objectid">The objectid.</param>
        /// <param name="pictureIndex">Index of the picture.</param>
        public void SetDefaultPicture(int objectid, int pictureIndex)
        {
            // Clears the Default flag on every picture of the object first; running the two
            // updates in the other order would wipe out the flag just set.
            using (OdbcCommand cmd = new OdbcCommand("update [Pictures] set [Default] = 0 where [ObjectId] = ?", this.connection))
            {
                cmd.Parameters.AddValue("@ObjectId", objectid);
                cmd.ExecuteNonQuery();
            }

            // Sets Default on every picture of the object with this index; if none has it, the
            // object is left with no default picture.
            using (OdbcCommand cmd = new OdbcCommand("update [Pictures] set [Default] = 1 where [ObjectId] = ? and [PictureIndex] = ?", this.connection))
            {
                cmd.Parameters.AddValue("@ObjectId", objectid);
                cmd.Parameters.AddValue("@PictureIndex", pictureIndex);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Gets the render.
        /// </summary>
        /// <param name="productId">The product id.</param>
        /// <returns>Entity render.</returns>
        public IEntityRender GetRender(int productId)
        {
            // The inner joins mean a render is found only when its object and that object's
            // subcategory both exist; otherwise the not-found exception below is thrown.
            using (OdbcCommand cmd = new OdbcCommand("select RenderID, o.ObjectID, HandImage, PastelImage, WaterColorImage, PhotoImage,\r\n                                    ColoredPencilImage, StylizedImage, PencilSketchImage, BlendedWatercolorImage\r\n                               from (( Render as r\r\n                              inner join Objects as o on o.ObjectID = r.ObjectID )\r\n                              inner join Subcategories as s on s.SubcategoryID = o.SubcategoryID )\r\n                              where r.ObjectID = ?", this.connection))
            {
                cmd.Parameters.AddValue("@ObjectID", productId);

                using (OdbcDataReader dr = cmd.ExecuteReader())
                {
                    // Only the first matching render row is used.
                    if (dr.Read())
                    {
                        IEntityRender render = ServiceLocator.Current.Get<IEntityRender>();

                        render.RenderId = dr.ReadInt32("RenderID");
                        render.ObjectId = dr.ReadInt32("ObjectID");
                        // Each image column is read as a string, one per drawing style.
                        render.HandImage = dr.ReadString("HandImage");
                        render.PastelImage = dr.ReadString("PastelImage");
                        render.WaterColorImage = dr.ReadString("WaterColorImage");
                        render.PhotoImage = dr.ReadString("PhotoImage");
                        render.ColoredPencilImage = dr.ReadString("ColoredPencilImage");
                        render.StylizedImage = dr.ReadString("StylizedImage");
                        render.PencilSketchImage = dr.ReadString("PencilSketchImage");
                        render.BlendedWatercolorImage = dr.ReadString("BlendedWatercolorImage");

                        return render;
                    }
                }
            }

            // Reached when no render row joins for this product id.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_RenderNotFound);
        }

        /// <summary>
        /// Updates the render.
        /// </summary>
        /// <param name="render">The render.</param>
        public void UpdateRender(IEntityRender render)
        {
            // Placeholders are bound in order: ObjectId and the eight image columns, then RenderId
            // for the where clause.
            using (OdbcCommand cmd = new OdbcCommand("update [Render]\r\n                                set [ObjectId] = ?,\r\n                                    [HandImage] = ?,\r\n                                    [PastelImage] = ?,\r\n                                    [WaterColorImage] = ?,\r\n                                    [PhotoImage] = ?,\r\n                                    [ColoredPencilImage] = ?,\r\n                                    [StylizedImage] = ?,\r\n                                    [PencilSketchImage] = ?,\r\n                                    [BlendedWatercolorImage] = ?\r\n                              where [RenderId] = ?", this.connection))
            {
                cmd.Parameters.AddValue("@ObjectId", render.ObjectId);
                // Each image value is passed with a length of 32.
                cmd.Parameters.AddValue("@HandImage", 32, render.HandImage);
                cmd.Parameters.AddValue("@PastelImage", 32, render.PastelImage);
                cmd.Parameters.AddValue("@WaterColorImage", 32, render.WaterColorImage);
                cmd.Parameters.AddValue("@PhotoImage", 32, render.PhotoImage);
                cmd.Parameters.AddValue("@ColoredPencilImage", 32, render.ColoredPencilImage);
                cmd.Parameters.AddValue("@StylizedImage", 32, render.StylizedImage);
                cmd.Parameters.AddValue("@PencilSketchImage", 32, render.PencilSketchImage);
                cmd.Parameters.AddValue("@BlendedWatercolorImage", 32, render.BlendedWatercolorImage);
                // Added last so it binds the ? in the where clause.
                cmd.Parameters.AddValue("@RenderId", render.RenderId);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
