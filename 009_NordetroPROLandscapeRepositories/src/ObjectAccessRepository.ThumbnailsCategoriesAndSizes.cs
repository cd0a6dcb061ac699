/*
 * Reads and writes picture, category and size data in the object database over ODBC. Every method
 * opens its own connection from Settings.ObjectDatabaseConnectionString, runs one or two queries,
 * fills entity objects obtained from ServiceLocator, and closes the connection in a finally block,
 * so no connection or reader is kept between calls. Single-row lookups throw
 * NordetroRecordNotFoundException when nothing is read, while list methods return an empty list.
 * The size and count methods build a WHERE clause from three id lists joined by OR, with one
 * positional "?" per id, and size text has two literal entity strings replaced before it is
 * returned. GetThumbnails yields items with cleared image fields that can be filled and written
 * back by PictureId through UpdateThumbnail.
 */
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Utilities;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using Nordetro.PROLandscape.Repositories.Properties;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class ObjectAccessRepository : IObjectRepository, IDisposable
    {



        /// <summary>
        /// Lists each picture that has a file name, together with the image path of its object's
        /// subcategory, sorted by PictureId. Inner joins drop any picture whose object or
        /// subcategory row has no match, so the result can be shorter than the Pictures table.
        /// </summary>
        public List<IEntityThumbnail> GetThumbnails()
        {
            // A new connection is made per call and closed in the finally block below; methods in
            // this class share no connection between calls.
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                // If Open throws, the finally block sees a state other than Open, closes nothing,
                // and the exception reaches the caller.
                connection.Open();
                List<IEntityThumbnail> thumbnails = new List<IEntityThumbnail>();
                // Each join is wrapped in its own pair of parentheses, a form every query in this
                // file keeps. ImagePath comes from Subcategories, reached through the picture's
                // object.
                using (OdbcCommand command = new OdbcCommand("select [PictureId], S.[ImagePath], P.[PictureFileName], P.[PictureIndex]" + Environment.NewLine +
                                                             "   from (([Pictures] as P" + Environment.NewLine +
                                                             "   inner join [Objects] as O on O.[ObjectId] = P.[ObjectId] )" + Environment.NewLine +
                                                             "   inner join [Subcategories] as S on S.[SubcategoryId] = O.[SubcategoryId] )" + Environment.NewLine +
                                                             "  where [PictureFileName] is not null" + Environment.NewLine +
                                                             "  order by [PictureId]"
                                                             , connection))
                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    // An empty result leaves the list empty rather than raising an error.
                    while (reader.Read())
                    {
                        // Each row gets a fresh instance from the service locator, so the concrete
                        // type is whatever is registered for IEntityThumbnail.
                        IEntityThumbnail entityThumbnail = ServiceLocator.Current.Get<IEntityThumbnail>();
                        entityThumbnail.PictureId = reader.ReadInt32("PictureId");
                        entityThumbnail.ImagePath = reader.ReadString("ImagePath");
                        entityThumbnail.PictureFileName = reader.ReadString("PictureFileName");
                        entityThumbnail.PictureIndex = reader.ReadInt32("PictureIndex");
                        // The image columns are not selected, so both fields are cleared
                        // explicitly. The item still carries PictureId, which is what
                        // UpdateThumbnail needs after the caller fills these two fields.
                        entityThumbnail.Thumbnail = null;
                        entityThumbnail.BigThumbnail = null;
                        thumbnails.Add(entityThumbnail);
                    }
                }
                // The finally block still runs after this return, so the connection is closed
                // before the caller receives the list.
                return thumbnails;
            }
            finally
            {
                // Closing only when Open keeps this block from acting on a connection that never
                // opened.
                if (connection.State == System.Data.ConnectionState.Open)
                    connection.Close();
            }

        }

        /// <summary>
        /// Overwrites both thumbnail columns of the Pictures row with the given PictureId and
        /// leaves every other column unchanged. If no row has that id, nothing is updated and no
        /// error is raised here.
        /// </summary>
        public void UpdateThumbnail(IEntityThumbnail thumbnail)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                // OdbcCommand binds parameters by position, not by name, so the three AddValue
                // calls must stay in the same order as the three question marks: Thumbnail,
                // BigThumbnail, then PictureId.
                using (OdbcCommand command = new OdbcCommand("update Pictures set Thumbnail = ?, BigThumbnail = ? where PictureId = ?", connection))
                {
                    command.Parameters.AddValue("@Thumbnail", thumbnail.Thumbnail);
                    command.Parameters.AddValue("@BigThumbnail", thumbnail.BigThumbnail);
                    command.Parameters.AddValue("@PictureId", thumbnail.PictureId);
                    // The count of affected rows is discarded, so zero matched rows is not
                    // reported.
                    command.ExecuteNonQuery();
                }
            }
            finally
            {
                if (connection.State == System.Data.ConnectionState.Open)
                    connection.Close();
            }
        }

        /// <summary>
        /// Returns the category with its translated name. Throws NordetroRecordNotFoundException
        /// when no row joins through CategoryTranslation, Locale and Translation. A category with
        /// no translation is reported as not found, even if the Categories row exists.
        /// </summary>
        public IEntityCategoryItem GetCategory(int CategoryId)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                // Locale is joined but not filtered, so a category with translations in more than
                // one locale yields one row per translation. Only the first row read is used, and
                // no ORDER BY decides which one that is.
                using (OdbcCommand command = new OdbcCommand("select C.CategoryID," + Environment.NewLine +
                                                             "       T1.[Name] as CategoryName," + Environment.NewLine +
                                                             "       C.Updateable" + Environment.NewLine +
                                                             "  from ((( Categories as C" + Environment.NewLine +
                                                             " inner join CategoryTranslation as CT on CT.CategoryID = C.CategoryID )" + Environment.NewLine +
                                                             " inner join Locale as L on L.LocaleID = CT.LocaleID )" + Environment.NewLine +
                                                             " inner join [Translation] as T1 on T1.TranslationID = CT.TranslationID )" + Environment.NewLine +
                                                             " where C.CategoryID = ?"
                                                             , connection))
                {
                    // This single "?" takes the id. The parameter name is only a label because
                    // binding is positional.
                    command.Parameters.AddValue("@CategoryId", CategoryId);
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        // Returning from inside the using blocks disposes the reader and command,
                        // then runs the finally block.
                        if (reader.Read())
                        {
                            IEntityCategoryItem entityCategoryItem = ServiceLocator.Current.Get<IEntityCategoryItem>();
                            entityCategoryItem.CategoryId = reader.ReadInt32("CategoryID");
                            entityCategoryItem.CategoryName = reader.ReadString("CategoryName");
                            entityCategoryItem.Updateable = reader.ReadBoolean("Updateable");
                            return entityCategoryItem;
                        }
                    }
                }
                // Reached only when Read found no row. The early return above skips this throw.
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_CategoryNotFound);
            }
            finally
            {
                if (connection.State == System.Data.ConnectionState.Open)
                    connection.Close();
            }
        }

        /// <summary>
        /// Lists categories with their translated names, ordered by CategoryID. Categories without
        /// a translation row are left out by the inner joins. Because Locale is not filtered, a
        /// category with translations in two locales appears twice, once per translation.
        /// </summary>
        public List<IEntityCategoryItem> GetCategoryList()
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                List<IEntityCategoryItem> retValue = new List<IEntityCategoryItem>();
                // Same joins and columns as the single-category query, with ordering in place of
                // the id filter.
                using (OdbcCommand command = new OdbcCommand("select C.CategoryID," + Environment.NewLine +
                                                             "       T1.[Name] as CategoryName," + Environment.NewLine +
                                                             "       C.Updateable" + Environment.NewLine +
                                                             "  from ((( Categories as C" + Environment.NewLine +
                                                             " inner join CategoryTranslation as CT on CT.CategoryID = C.CategoryID )" + Environment.NewLine +
                                                             " inner join Locale as L on L.LocaleID = CT.LocaleID )" + Environment.NewLine +
                                                             " inner join [Translation] as T1 on T1.TranslationID = CT.TranslationID )" + Environment.NewLine +
                                                             " order by C.CategoryID"
                                                             , connection))
                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        IEntityCategoryItem entityCategoryItem = ServiceLocator.Current.Get<IEntityCategoryItem>();
                        entityCategoryItem.CategoryId = reader.ReadInt32("CategoryID");
                        entityCategoryItem.CategoryName = reader.ReadString("CategoryName");
                        entityCategoryItem.Updateable = reader.ReadBoolean("Updateable");
                        retValue.Add(entityCategoryItem);
                    }
                }
                // Empty when no category joins through to a translation.
                return retValue;
            }
            finally
            {
                if (connection.State == System.Data.ConnectionState.Open)
                    connection.Close();
            }
        }

        /// <summary>
        /// Finds the picture at the given position for one object. Throws
        /// NordetroRecordNotFoundException when no row matches. If several rows share the same
        /// ObjectId and PictureIndex, only the first is returned.
        /// </summary>
        public IEntityPicture GetPicture(int? objectid, int index)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                // Unlike GetThumbnails, this selects the full row, including both image columns.
                using (OdbcCommand command = new OdbcCommand("select [PictureId], [ObjectId], [PictureFileName], [PictureIndex], [PictureSeason], [ChangedFlag], [Thumbnail], [Favorites], [BigThumbnail], [Default], [PLPID]" + Environment.NewLine +
                                                             "from [Pictures] where [ObjectId] = ? and [PictureIndex] = ?", connection))
                {
                    // The parameters are added in placeholder order, ObjectId then PictureIndex,
                    // as positional binding requires.
                    command.Parameters.AddValue("@ObjectId", objectid);
                    command.Parameters.AddValue("@PictureIndex", index);
                    using (OdbcDataReader reader = command.ExecuteReader())
                        if (reader.Read())
                        {
                            IEntityPicture entityPicture = ServiceLocator.Current.Get<IEntityPicture>();
                            entityPicture.PictureId = reader.ReadInt32("PictureId");
                            entityPicture.ObjectId = reader.ReadInt32("ObjectID");
                            entityPicture.PictureFileName = reader.ReadString("PictureFileName");
                            entityPicture.PictureIndex = reader.ReadInt32("PictureIndex");
                            entityPicture.PictureSeason = reader.ReadInt32("PictureSeason");
                            entityPicture.ChangedFlag = reader.ReadBoolean("ChangedFlag");
                            entityPicture.Thumbnail = reader.ReadBytes("Thumbnail");
                            entityPicture.Favorites = reader.ReadBoolean("Favorites");
                            entityPicture.BigThumbnail = reader.ReadBytes("BigThumbnail");
                            entityPicture.Default = reader.ReadBoolean("Default");
                            // PLPID is the only column read with the nullable reader, so a missing
                            // value there can come back as null. The other columns use the
                            // non-nullable readers.
                            entityPicture.PLPID = reader.ReadNullableInt32("PLPID");
                            return entityPicture;
                        }
                }
                // Reached only when no row matched both the object id and the index.
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_PictureNotFound);
            }
            finally
            {
                if (connection.State == System.Data.ConnectionState.Open)
                    connection.Close();
            }

        }
        /// <summary>
        /// Same as the object-and-index lookup, but by PictureId. Throws
        /// NordetroRecordNotFoundException when the id is not found.
        /// </summary>
        public IEntityPicture GetPicture(int pictureId)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                // Same column list and field mapping as the overload above. A change to the select
                // or the mapping in one overload needs the same change in the other.
                using (OdbcCommand command = new OdbcCommand("select [PictureId], [ObjectId], [PictureFileName], [PictureIndex], [PictureSeason], [ChangedFlag], [Thumbnail], [Favorites], [BigThumbnail], [Default], [PLPID]" + Environment.NewLine +
                                                             "from [Pictures] where [PictureID] = ?"
                                                             , connection))
                {
                    // This is the only placeholder, so the parameter name has no effect on
                    // binding.
                    command.Parameters.AddValue("@PictureID", pictureId);
                    using (OdbcDataReader reader = command.ExecuteReader())
                        if (reader.Read())
                        {
                            IEntityPicture entityPicture = ServiceLocator.Current.Get<IEntityPicture>();
                            entityPicture.PictureId = reader.ReadInt32("PictureId");
                            entityPicture.ObjectId = reader.ReadInt32("ObjectID");
                            entityPicture.PictureFileName = reader.ReadString("PictureFileName");
                            entityPicture.PictureIndex = reader.ReadInt32("PictureIndex");
                            entityPicture.PictureSeason = reader.ReadInt32("PictureSeason");
                            entityPicture.ChangedFlag = reader.ReadBoolean("ChangedFlag");
                            entityPicture.Thumbnail = reader.ReadBytes("Thumbnail");
                            entityPicture.Favorites = reader.ReadBoolean("Favorites");
                            entityPicture.BigThumbnail = reader.ReadBytes("BigThumbnail");
                            entityPicture.Default = reader.ReadBoolean("Default");
                            entityPicture.PLPID = reader.ReadNullableInt32("PLPID");
                            return entityPicture;
                        }
                }
                // Reached only when no row has this PictureId.
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_PictureNotFound);
            }
            finally
            {
                if (connection.State == System.Data.ConnectionState.Open)
                    connection.Close();
            }

        }


        /// <summary>
        /// Collects the distinct SizeOrUnit values priced for objects in one subcategory, then
        /// marks the one flagged as default. Both queries run in order on the same open connection,
        /// because the second step searches the list that the first step built.
        /// </summary>
        public List<IEntitySize> GetSizes(int subcategoryId)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                List<IEntitySize> sizes = new List<IEntitySize>();
                using (OdbcCommand command = new OdbcCommand("select distinct SizeOrUnit" + Environment.NewLine +
                                                             "                               from Prices" + Environment.NewLine +
                                                             "                               left outer join Objects on Objects.ObjectID = Prices.ObjectID" + Environment.NewLine +
                                                             "                              where SubcategoryId = ?"
                                                             , connection))
                {
                    // This binds to the single placeholder. The second query below binds its own
                    // copy of the same value.
                    command.Parameters.AddValue("@SubcategoryId", subcategoryId);
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            IEntitySize entitySize = ServiceLocator.Current.Get<IEntitySize>();
                            // Each literal "&amp;#39;" becomes an apostrophe and each "&amp;quot;"
                            // becomes a double quote, so stored "5 &amp;quot;" is returned as 5
                            // followed by a double quote. Other text is left as it is. DISTINCT
                            // runs in SQL on the stored text, before this replacement is applied.
                            entitySize.SizeOrUnit = reader.ReadString("SizeOrUnit").Replace("&amp;#39;", "'").Replace("&amp;quot;", "\"");
                            // Every entry starts as not default. The second query sets the flag on
                            // at most one entry.
                            entitySize.Default = false;
                            sizes.Add(entitySize);
                        }
                    }
                }
                // Selects price rows in the same subcategory that are flagged DefaultSizeOrUnit =
                // 1. Only the first row read is used, so if several rows are flagged with
                // different sizes, the chosen one depends on a row order the query does not fix.
                using (OdbcCommand command = new OdbcCommand("select SizeOrUnit" + Environment.NewLine +
                                                             "                        from Prices" + Environment.NewLine +
                                                             "                        left outer join Objects on Objects.ObjectID = Prices.ObjectID" + Environment.NewLine +
                                                             "                       where SubcategoryId = ?" + Environment.NewLine +
                                                             "                         and DefaultSizeOrUnit = 1"
                                                             , connection))
                {
                    command.Parameters.AddValue("@SubcategoryId", subcategoryId);
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            // The same replacements are applied as for the list entries, so the
                            // comparison below compares text in the same form.
                            string defaultSizeOrUnit = reader.ReadString("SizeOrUnit").Replace("&amp;#39;", "'").Replace("&amp;quot;", "\"");
                            foreach (IEntitySize entitySize in sizes)
                            {
                                // String == is an ordinal, case-sensitive comparison. A default
                                // whose text differs from every entry in case or spacing marks
                                // nothing.
                                if (entitySize.SizeOrUnit == defaultSizeOrUnit)
                                {
                                    entitySize.Default = true;
                                    // Stops after the first match, so at most one entry is marked,
                                    // even if two stored forms were replaced into the same text.
                                    break;
                                }
                            }
                        }
                    }
                }
                // If no row is flagged as default, every entry keeps Default false. If the
                // subcategory has no prices, the list is empty.
                return sizes;
            }
            finally
            {
                if (connection.State == System.Data.ConnectionState.Open)
                    connection.Close();
            }
        }

        /// <summary>
        /// Returns the distinct sizes of prices whose object matches any given object id, any given
        /// subcategory id or any given category id, sorted by stored size text. Unlike the
        /// single-subcategory overload, no entry is marked default. All three lists must be
        /// non-null, because Count is read on each.
        /// </summary>
        public List<IEntitySize> GetSizes(List<int> categories, List<int> subcategories, List<int> products)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                List<IEntitySize> sizes = new List<IEntitySize>();
                // With all three lists empty, the builder below would leave a bare "where", so the
                // method returns the empty list first. The connection is already open at this
                // point and is closed by the finally block.
                if ((categories.Count == 0) && (subcategories.Count == 0) && (products.Count == 0))
                    return sizes;
                // Ids are collected here in exactly the order their "?" placeholders are appended
                // to the SQL, which is what positional binding needs.
                List<int> parameterValues = new List<int>();
                string sql = "select distinct p.[SizeOrUnit]" + Environment.NewLine +
                                                               "                               from ((([Prices] as p" + Environment.NewLine +
                                                               "                               inner join [Objects] as o on o.[ObjectID] = p.[ObjectID])" + Environment.NewLine +
                                                               "                               inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID])" + Environment.NewLine +
                                                               "                               inner join [Categories] as c on c.[CategoryID] = s.[CategoryID])" + Environment.NewLine +
                                                               "                                where";
                // A single id uses "=". More than one id uses "in (?, ?, ...)" with one
                // placeholder per id.
                if (products.Count > 0)
                    if (products.Count == 1)
                    {
                        sql += " o.[ObjectID] = ?";
                        parameterValues.Add(products[0]);
                    }
                    else
                    {
                        sql += string.Format(" o.[ObjectID] in (");
                        bool first = true;
                        // The first flag puts ", " before every placeholder except the first, so
                        // three ids give "in (?, ?, ?)".
                        for (int i = 0; i < products.Count; i++)
                        {
                            if (!first)
                                sql += ", ";
                            sql += "?";
                            parameterValues.Add(products[i]);
                            first = false;
                        }
                        sql += ")";
                    }
                if (subcategories.Count > 0)
                {
                    // " or" is added only when an earlier clause was written, so the tests join as
                    // alternatives: a price row matches if any one of them holds.
                    if (products.Count > 0)
                        sql += " or";
                    if (subcategories.Count == 1)
                    {
                        sql += " s.[SubcategoryID] = ?";
                        parameterValues.Add(subcategories[0]);
                    }
                    else
                    {
                        sql += string.Format(" s.[SubcategoryID] in (");
                        bool first = true;
                        for (int i = 0; i < subcategories.Count; i++)
                        {
                            if (!first)
                                sql += ", ";
                            sql += "?";
                            parameterValues.Add(subcategories[i]);
                            first = false;
                        }
                        sql += ")";
                    }
                }
                if (categories.Count > 0)
                {
                    // Categories come last, so a joining " or" is needed if either earlier list
                    // produced a clause.
                    if ((products.Count > 0) || (subcategories.Count > 0))
                        sql += " or";
                    if (categories.Count == 1)
                    {
                        sql += " c.[CategoryID] = ?";
                        parameterValues.Add(categories[0]);
                    }
                    else
                    {
                        sql += string.Format(" c.[CategoryID] in (");
                        bool first = true;
                        for (int i = 0; i < categories.Count; i++)
                        {
                            if (!first)
                                sql += ", ";
                            sql += "?";
                            parameterValues.Add(categories[i]);
                            first = false;
                        }
                        sql += ")";
                    }
                }
                // For example, products [5], subcategories [2, 3] and categories [] give "where
                // o.[ObjectID] = ? or s.[SubcategoryID] in (?, ?) order by p.[SizeOrUnit]" with
                // parameterValues [5, 2, 3].
                sql += " order by p.[SizeOrUnit]";
                using (OdbcCommand command = new OdbcCommand(sql, connection))
                {
                    // The "@Id{n}" names only number the parameters. Values bind to the
                    // placeholders in list order.
                    for (int i = 0; i < parameterValues.Count; i++)
                        command.Parameters.AddValue(string.Format("@Id{0}", i), parameterValues[i]);
                    using (OdbcDataReader reader = command.ExecuteReader())
                        while (reader.Read())
                        {
                            IEntitySize entitySize = ServiceLocator.Current.Get<IEntitySize>();
                            // The same two replacements as in the other size methods are applied
                            // here. Sorting and DISTINCT both act on the stored text before this
                            // step.
                            entitySize.SizeOrUnit = reader.ReadString("SizeOrUnit").Replace("&amp;#39;", "'").Replace("&amp;quot;", "\"");
                            entitySize.Default = false;
                            sizes.Add(entitySize);
                        }
                }
                return sizes;
            }
            finally
            {
                if (connection.State == System.Data.ConnectionState.Open)
                    connection.Close();
            }
        }

        /// <summary>
        /// Counts price rows whose SizeOrUnit equals size and whose object matches any given
        /// object, subcategory or category id. It counts rows, not objects, so an object with two
        /// price rows of that size adds two. Three empty lists give 0 without running a query.
        /// </summary>
        public int GetSizeCount(List<int> categories, List<int> subcategories, List<int> products, string size)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                // Returning here skips the query, and the finally block still closes the opened
                // connection.
                if ((categories.Count == 0) && (subcategories.Count == 0) && (products.Count == 0))
                    return 0;
                List<int> parameterValues = new List<int>();
                // The size test comes first and is joined by AND to a parenthesised group. The
                // group keeps the ORs appended below inside the size condition. The "and(" opened
                // here is closed after the last clause.
                string sql = "select count(p.[SizeOrUnit])" + Environment.NewLine +
                             "  from ((([Prices] as p" + Environment.NewLine +
                             " inner join [Objects] as o on o.[ObjectID] = p.[ObjectID])" + Environment.NewLine +
                             " inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID])" + Environment.NewLine +
                             " inner join [Categories] as c on c.[CategoryID] = s.[CategoryID])" + Environment.NewLine +
                             " where p.[SizeOrUnit] = ?" + Environment.NewLine +
                             "   and(";
                // These clauses are built the same way as in GetSizes, but they are written inside
                // the open group.
                if (products.Count > 0)
                    if (products.Count == 1)
                    {
                        sql += " o.[ObjectID] = ?";
                        parameterValues.Add(products[0]);
                    }
                    else
                    {
                        sql += string.Format(" o.[ObjectID] in (");
                        bool first = true;
                        for (int i = 0; i < products.Count; i++)
                        {
                            if (!first)
                                sql += ", ";
                            sql += "?";
                            parameterValues.Add(products[i]);
                            first = false;
                        }
                        sql += ")";
                    }
                if (subcategories.Count > 0)
                {
                    if (products.Count > 0)
                        sql += " or";
                    if (subcategories.Count == 1)
                    {
                        sql += " s.[SubcategoryID] = ?";
                        parameterValues.Add(subcategories[0]);
                    }
                    else
                    {
                        sql += string.Format(" s.[SubcategoryID] in (");
                        bool first = true;
                        for (int i = 0; i < subcategories.Count; i++)
                        {
                            if (!first)
                                sql += ", ";
                            sql += "?";
                            parameterValues.Add(subcategories[i]);
                            first = false;
                        }
                        sql += ")";
                    }
                }
                if (categories.Count > 0)
                {
                    if ((products.Count > 0) || (subcategories.Count > 0))
                        sql += " or";
                    if (categories.Count == 1)
                    {
                        sql += " c.[CategoryID] = ?";
                        parameterValues.Add(categories[0]);
                    }
                    else
                    {
                        sql += string.Format(" c.[CategoryID] in (");
                        bool first = true;
                        for (int i = 0; i < categories.Count; i++)
                        {
                            if (!first)
                                sql += ", ";
                            sql += "?";
                            parameterValues.Add(categories[i]);
                            first = false;
                        }
                        sql += ")";
                    }
                }
                // Closes the group. For example, product [5] and category [1] give "where
                // p.[SizeOrUnit] = ? and( o.[ObjectID] = ? or c.[CategoryID] = ?)".
                sql += ")";
                int returnValue = 0;
                using (OdbcCommand command = new OdbcCommand(sql, connection))
                {
                    // Added before the id parameters because its placeholder comes first in the
                    // SQL.
                    command.Parameters.AddValue("@SizeOrUnit", 50, size);
                    for (int i = 0; i < parameterValues.Count; i++)
                        command.Parameters.AddValue(string.Format("@Id{0}", i), parameterValues[i]);
                    // Reading the count through GetValue and Convert.ToInt32 avoids depending on
                    // the numeric type the driver reports for count. If no row is read, the result
                    // stays 0.
                    using (OdbcDataReader reader = command.ExecuteReader())
                        if (reader.Read())
                            returnValue = Convert.ToInt32(reader.GetValue(0));
                }
                return returnValue;
            }
            finally
            {
                if (connection.State == System.Data.ConnectionState.Open)
                    connection.Close();
            }
        }

        /// <summary>
        /// Counts objects matching any given object, subcategory or category id. Objects whose
        /// subcategory or category row is missing are not counted, because of the inner joins.
        /// Three empty lists give 0 without running a query.
        /// </summary>
        public int GetProductCount(List<int> categories, List<int> subcategories, List<int> products)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                if ((categories.Count == 0) && (subcategories.Count == 0) && (products.Count == 0))
                    return 0;
                List<int> parameterValues = new List<int>();
                // The OR chain needs no parentheses here because the WHERE clause holds nothing
                // else.
                string sql = "select count(o.[ObjectID])" + Environment.NewLine +
                                                               "                               from (([Objects] as o" + Environment.NewLine +
                                                               "                               inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID])" + Environment.NewLine +
                                                               "                               inner join [Categories] as c on c.[CategoryID] = s.[CategoryID])" + Environment.NewLine +
                                                               "                                where";
                if (products.Count > 0)
                    if (products.Count == 1)
                    {
                        sql += " o.[ObjectID] = ?";
                        parameterValues.Add(products[0]);
                    }
                    else
                    {
                        sql += string.Format(" o.[ObjectID] in (");
                        bool first = true;
                        for (int i = 0; i < products.Count; i++)
                        {
                            if (!first)
                                sql += ", ";
                            sql += "?";
                            parameterValues.Add(products[i]);
                            first = false;
                        }
                        sql += ")";
                    }
                // As in the other builders, " or" joins this clause only when a product clause
                // came before it.
                if (subcategories.Count > 0)
                {
                    if (products.Count > 0)
                        sql += " or";
                    if (subcategories.Count == 1)
                    {
                        sql += " s.[SubcategoryID] = ?";
                        parameterValues.Add(subcategories[0]);
                    }
                    else
                    {
                        sql += string.Format(" s.[SubcategoryID] in (");
                        bool first = true;
                        for (int i = 0; i < subcategories.Count; i++)
                        {
                            if (!first)
                                sql += ", ";
                            sql += "?";
                            parameterValues.Add(subcategories[i]);
                            first = false;
                        }
                        sql += ")";
                    }
                }
                if (categories.Count > 0)
                {
                    if ((products.Count > 0) || (subcategories.Count > 0))
                        sql += " or";
                    if (categories.Count == 1)
                    {
                        sql += " c.[CategoryID] = ?";
                        parameterValues.Add(categories[0]);
                    }
                    else
                    {
                        sql += string.Format(" c.[CategoryID] in (");
                        bool first = true;
                        for (int i = 0; i < categories.Count; i++)
                        {
                            if (!first)
                                sql += ", ";
                            sql += "?";
                            parameterValues.Add(categories[i]);
                            first = false;
                        }
                        sql += ")";
                    }
                }
                // Stays 0 if the reader returns no row.
                int returnValue = 0;
                using (OdbcCommand command = new OdbcCommand(sql, connection))
                {
                    // Positional binding again: ids go in the order their placeholders were
                    // appended.
                    for (int i = 0; i < parameterValues.Count; i++)
                        command.Parameters.AddValue(string.Format("@Id{0}", i), parameterValues[i]);
                    using (OdbcDataReader reader = command.ExecuteReader())
                        if (reader.Read())
                            returnValue = Convert.ToInt32(reader.GetValue(0));
                }
                return returnValue;
            }
            finally
            {
                if (connection.State == System.Data.ConnectionState.Open)
                    connection.Close();
            }
        }

        /// <summary>
        /// Follows the same two-step pattern as GetSizes(int): distinct sizes first, then the
        /// default flag. The filter here is one object id instead of a subcategory.
        /// </summary>
        public List<IEntitySize> GetSizesByProduct(int? productId)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                List<IEntitySize> sizes = new List<IEntitySize>();
                // The filter on O.ObjectId rejects outer-join rows that have no object, because a
                // null never equals the parameter. Only prices of this object are returned.
                using (OdbcCommand command = new OdbcCommand("select distinct SizeOrUnit" + Environment.NewLine +
                                                             "                               from Prices as P" + Environment.NewLine +
                                                             "                               left outer join Objects as O on O.ObjectID = P.ObjectID" + Environment.NewLine +
                                                             "                              where O.ObjectId = ?"
                                                             , connection))
                {
                    command.Parameters.AddValue("@ObjectId", productId);
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            IEntitySize entitySize = ServiceLocator.Current.Get<IEntitySize>();
                            entitySize.SizeOrUnit = reader.ReadString("SizeOrUnit").Replace("&amp;#39;", "'").Replace("&amp;quot;", "\"");
                            entitySize.Default = false;
                            sizes.Add(entitySize);
                        }
                    }
                }
                // Only the first flagged row read is used, as in the subcategory version.
                using (OdbcCommand command = new OdbcCommand("select SizeOrUnit" + Environment.NewLine +
                                                             "                        from Prices as P" + Environment.NewLine +
                                                             "                        left outer join Objects as O on O.ObjectID = P.ObjectID" + Environment.NewLine +
                                                             "                       where O.ObjectId = ?" + Environment.NewLine +
                                                             "                         and DefaultSizeOrUnit = 1"
                                                             , connection))
                {
                    command.Parameters.AddValue("@ObjectId", productId);
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            // The same replacements are applied, so this value matches list
                            // entries in the same form.
                            string defaultSizeOrUnit = reader.ReadString("SizeOrUnit").Replace("&amp;#39;", "'").Replace("&amp;quot;", "\"");
                            foreach (IEntitySize entitySize in sizes)
                            {
                                if (entitySize.SizeOrUnit == defaultSizeOrUnit)
                                {
                                    entitySize.Default = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                // If no price of this object is flagged as default, every entry keeps Default
                // false.
                return sizes;
            }
            finally
            {
                if (connection.State == System.Data.ConnectionState.Open)
                    connection.Close();
            }
        }
    }
}
