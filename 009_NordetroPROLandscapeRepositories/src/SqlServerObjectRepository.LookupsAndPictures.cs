/*
 * Reads and writes SQL Server rows for products (the Objects table) and their pictures, symbols
 * and price sizes, plus lookup lists and translated info and category names, mapping each row onto
 * entity objects. Every method builds a parameterized SqlCommand on the class's shared connection
 * field, runs it and disposes the reader before returning. The connection must therefore be open,
 * and because ADO.NET allows one open reader per connection unless multiple active result sets are
 * enabled, calls must follow one another rather than overlap. Entities come from ServiceLocator
 * and are filled column by column through the reader's Read helpers. Lookups of one row throw
 * NordetroRecordNotFoundException when nothing comes back, list queries return an empty list, and
 * GetNewestProduct returns -1.
 */
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Nordetro.PROLandscape.Repositories.Properties;

namespace Nordetro.PROLandscape.Repositories
{
  public partial class SqlServerObjectRepository : IObjectRepository, IDisposable
  {
    /// <summary>
    /// Returns one entry per picture of the product, ordered by PictureIndex, with the product's
    /// names, subcategory image path and updateable flag repeated on each entry. Because both joins
    /// are inner joins, a product with no pictures or no matching subcategory yields an empty list
    /// rather than an error. Each row is mapped by ReadEntityProductImage, so any change to the
    /// selected columns must match that method.
    /// </summary>
    public List<IEntityProductImage> GetProductImages(int? productId)
    {
      var results = new List<IEntityProductImage>();

      using (var command = new SqlCommand(@"select o.[ObjectId], [CommonName], [BotanicalName], [SpanishName], s.[ImagePath], p.[PictureFileName], p.[Default], o.[Updateable]
                            from [Objects] as o
                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId 
                           inner join [Pictures] as p on p.ObjectId = o.ObjectID 
                           where o.[ObjectId] = @ObjectId
                           order by p.PictureIndex", connection))
      {
        command.Parameters.AddValue("@ObjectId", productId);

        using (var reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            results.Add(ReadEntityProductImage(reader));
          }
        }
      }

      return results;
    }

    /// <summary>
    /// Uses the same joins and columns as GetProductImages but also filters on PictureId, so the
    /// picture must belong to the given product. A picture id that exists under another product
    /// matches no row.
    /// </summary>
    public IEntityProductImage GetProductImage(int? productId, int pictureId)
    {
      using (var command = new SqlCommand(@"select o.[ObjectId], [CommonName], [BotanicalName], [SpanishName], s.[ImagePath], p.[PictureFileName], p.[Default], o.[Updateable]
                            from (([Objects] as o
                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId )
                           inner join [Pictures] as p on p.ObjectId = o.ObjectID )
                           where o.[ObjectId] = @ObjectId
                             and p.PictureId = @PictureId", connection))
      {
        command.Parameters.AddValue("@ObjectId", productId);
        command.Parameters.AddValue("@PictureId", pictureId);

        using (var reader = command.ExecuteReader())
        {
          // Only the first row is read; PictureId narrows the result, and the first row is the
          // answer.
          if (reader.Read())
          {
            return ReadEntityProductImage(reader);
          }
        }
      }

      // The error is the object-not-found message even when the product exists and only the
      // picture is missing or belongs elsewhere.
      throw new NordetroRecordNotFoundException(ErrorStrings.Error_ObjectNotFound);
    }

    /// <summary>
    /// Returns the symbol row for a product. There is no order by, so if several symbols share the
    /// ObjectId, whichever row the server returns first is used.
    /// </summary>
    public IEntitySymbol GetSymbolByProduct(int? objectid)
    {
      using (var command = new SqlCommand(@"select [SymbolId], [ObjectId], [SymbolImageIndex], [SymbolSizeLength], [SymbolSizeWidth], [SymbolImported], [ChangedFlag]
                            from [Symbols]
                           where [ObjectId] = @ObjectId", connection))
      {
        command.Parameters.AddValue("@ObjectId", objectid);

        using (var reader = command.ExecuteReader())
        {
          if (reader.Read())
          {
            var entity = ServiceLocator.Current.Get<IEntitySymbol>();

            entity.SymbolId = reader.ReadInt32("SymbolId");
            entity.ObjectId = reader.ReadInt32("ObjectId");
            entity.SymbolImageIndex = reader.ReadInt32("SymbolImageIndex");
            // Length and width are read as strings, not numbers, matching how InsertSymbol writes
            // them.
            entity.SymbolSizeLength = reader.ReadString("SymbolSizeLength");
            entity.SymbolSizeWidth = reader.ReadString("SymbolSizeWidth");
            entity.SymbolImported = reader.ReadBoolean("SymbolImported");
            entity.ChangedFlag = reader.ReadBoolean("ChangedFlag");

            return entity;
          }
        }
      }

      throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoSymbolFound);
    }

    /// <summary>
    /// Builds a four-part Version from the first row of the Version table, with build and revision
    /// always zero.
    /// </summary>
    public Version GetDatabaseVersion()
    {
      using (var command = new SqlCommand(@"select MajorVersion, MinorVersion from [Version]", connection))
      {
        using (var reader = command.ExecuteReader())
        {
          if (reader.Read())
          {
            var major = reader.ReadInt32("MajorVersion");
            var minor = reader.ReadInt32("MinorVersion");
            return Version.Parse(string.Format("{0}.{1}.0.0", major, minor));
          }
        }
      }

      // we could not find the version number
      throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoVersionFound);
    }

    /// <summary>
    /// Looks up only the stored file name of one picture, without reading its thumbnails.
    /// </summary>
    public string GetPictureNameById(int pictureId)
    {
      using (var command = new SqlCommand(@"select [PictureFileName]
                            from [Pictures]
                            where [PictureId] = @PictureId", connection))
      {
        command.Parameters.AddValue("@PictureId", pictureId);
        using (var reader = command.ExecuteReader())
        {
          if (reader.Read())
          {
            return reader.ReadString("PictureFileName");
          }
        }
      }

      throw new NordetroRecordNotFoundException(ErrorStrings.Error_PictureNotFound);
    }

    /// <summary>
    /// Returns every picture row of a product in PictureIndex order, or an empty list if it has
    /// none. Both thumbnail columns are read as bytes for every row, so each list entry holds its
    /// image data.
    /// </summary>
    public List<IEntityPicture> GetProductPictures(int? ProductId)
    {
      var list = new List<IEntityPicture>();
      using (var command = new SqlCommand(@"select [PictureId], [ObjectId], [PictureFileName], [PictureIndex], [PictureSeason], [ChangedFlag], [Thumbnail], 
                                    [Favorites], [BigThumbnail], [Default], [PLPID]
                               from [Pictures] 
                              where [ObjectId] = @ObjectId 
                              order by PictureIndex", connection))
      {
        command.Parameters.AddValue("@ObjectId", ProductId);

        using (var reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            var entity = ServiceLocator.Current.Get<IEntityPicture>();

            entity.PictureId = reader.ReadInt32("PictureId");
            entity.ObjectId = reader.ReadInt32("ObjectID");
            entity.PictureFileName = reader.ReadString("PictureFileName");
            entity.PictureIndex = reader.ReadInt32("PictureIndex");
            entity.PictureSeason = reader.ReadInt32("PictureSeason");
            entity.ChangedFlag = reader.ReadBoolean("ChangedFlag");
            entity.Thumbnail = reader.ReadBytes("Thumbnail");
            entity.Favorites = reader.ReadBoolean("Favorites");
            entity.BigThumbnail = reader.ReadBytes("BigThumbnail");
            entity.Default = reader.ReadBoolean("Default");
            // PLPID is the only column read as nullable; the other columns are read with
            // non-nullable helpers.
            entity.PLPID = reader.ReadNullableInt32("PLPID");

            list.Add(entity);
          }
        }
      }

      return list;
    }

    /// <summary>
    /// Inserts a symbol and returns the new SymbolId, also writing it back onto the passed entity.
    /// The insert and the SCOPE_IDENTITY select run in one batch, so the identity returned is the
    /// one generated in this batch's scope, not one created by another session or by a trigger.
    /// </summary>
    public int InsertSymbol(IEntitySymbol symbol)
    {
      using (var command = new SqlCommand(@"insert into [Symbols] (ObjectId, SymbolImageIndex, SymbolSizeLength, SymbolSizeWidth, SymbolImported, ChangedFlag) 
                             values (@ObjectId, @SymbolImageIndex, @SymbolSizeLength, @SymbolSizeWidth, @SymbolImported, @ChangedFlag)
                             select SCOPE_IDENTITY() as SymbolId", connection))
      {
        command.Parameters.AddValue("@ObjectId", symbol.ObjectId);
        command.Parameters.AddValue("@SymbolImageIndex", symbol.SymbolImageIndex);
        // The two size strings are passed with 16 as an extra argument, unlike the numeric and
        // flag values.
        command.Parameters.AddValue("@SymbolSizeLength", 16, symbol.SymbolSizeLength);
        command.Parameters.AddValue("@SymbolSizeWidth", 16, symbol.SymbolSizeWidth);
        command.Parameters.AddValue("@SymbolImported", symbol.SymbolImported);
        command.Parameters.AddValue("@ChangedFlag", symbol.ChangedFlag);

        using (var reader = command.ExecuteReader())
        {
          // The result set read here comes from the trailing select; the insert itself returns no
          // rows.
          if (reader.Read())
          {
            symbol.SymbolId = reader.ReadInt32("SymbolId");
            return symbol.SymbolId;
          }
        }
      }

      // Reached only if the select returned no row, and reported as an insert error.
      throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
    }

    public void DeleteSize(int subcateogryId, string size)
    {
      // Removes every price row with this size from all products in the subcategory, not from a
      // single product. Matching is exact on SizeOrUnit with its encoded apostrophes and quotes
      // decoded, as GetSizes lists it, and nothing is raised when no row matches.
      using (var command = new SqlCommand(@"delete from [Prices]
 where [PriceId] in (
select PriceId
  from [Prices] as p
 inner join [Objects] as o on O.ObjectId = p.ObjectId
 where o.SubcategoryId = @SubcategoryId
   and replace(replace(p.SizeOrUnit, '&amp;#39;', ''''), '&amp;quot;', '""') = @SizeOrUnit )", connection))
      {
        command.Parameters.AddValue("@SubcategoryId", subcateogryId);
        command.Parameters.AddValue("@SizeOrUnit", 50, size);

        // The affected-row count from ExecuteNonQuery is not used, so callers cannot tell how many
        // price rows were removed.
        command.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Returns the largest ObjectID by sorting descending and taking the top row, or -1 when
    /// Objects is empty, instead of throwing like the lookups above.
    /// </summary>
    public int GetNewestProduct()
    {
      using (var command = new SqlCommand(@"select top 1 [ObjectID] from [Objects] order by [ObjectID] desc", connection))
      {
        using (var reader = command.ExecuteReader())
        {
          if (reader.Read())
          {
            return reader.ReadInt32("ObjectID");
          }
        }
      }

      return -1;
    }

    /// <summary>
    /// Returns the translated name of one info entry chosen by type and name. Locale is joined but
    /// never filtered on, so the join only requires the locale row to exist. When translations
    /// exist in several locales, the first row the server returns is used, since there is no order
    /// by.
    /// </summary>
    public string GetCurrentLocaleString(int infoType, string infoName)
    {
      using (var command = new SqlCommand(@"select t.Name as DisplayName
  from InfoBase as ib	
 inner join InfoTranslation as it on it.InfoID = ib.InfoID 
 inner join [Translation] as t on t.TranslationID = it.TranslationID 
 inner join Locale as l on l.LocaleID = it.LocaleID 
 where ib.InfoType = @InfoType
   and ib.InfoName = @InfoName", connection))
      {
        command.Parameters.AddValue("@InfoType", infoType);
        command.Parameters.AddValue("@InfoName", 50, infoName);

        using (var reader = command.ExecuteReader())
        {
          if (reader.Read())
          {
            return reader.ReadString("DisplayName");
          }
        }
      }

      throw new NordetroRecordNotFoundException(ErrorStrings.Error_NameNotFound);
    }

    /// <summary>
    /// Returns each distinct non-empty Classification in sorted order. Values that are null, empty
    /// or only spaces are dropped by the trim-and-length test, but the values returned are not
    /// trimmed.
    /// </summary>
    public List<string> GetClassifications()
    {
      var cmdText = @"select distinct [Classification] 
  from [Objects] 
 where [Classification] is not null
   and len(ltrim(rtrim([Classification]))) > 0
 order by [Classification]";

      var result = new List<string>();
      using (var command = new SqlCommand(cmdText, connection))
      {
        using (var reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            result.Add(reader.ReadString("Classification"));
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Same pattern as GetClassifications, applied to the Color column: distinct, sorted, with null
    /// and blank values excluded.
    /// </summary>
    public List<string> GetColors()
    {
      var cmdText = @"select distinct [Color] 
  from [Objects] 
 where [Color] is not null
   and len(rtrim(ltrim([Color]))) > 0 
 order by [Color]";

      var result = new List<string>();
      using (var command = new SqlCommand(cmdText, connection))
      {
        using (var reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            result.Add(reader.ReadString("Color"));
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Same pattern for Soil. The trailing line break inside the query text has no effect on the
    /// result.
    /// </summary>
    public List<string> GetSoils()
    {
      var cmdText = @"select distinct [Soil]
  from [Objects] 
 where [Soil] is not null
   and len(rtrim(ltrim([Soil]))) > 0
 order by [Soil]
";

      var result = new List<string>();
      using (var command = new SqlCommand(cmdText, connection))
      {
        using (var reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            result.Add(reader.ReadString("Soil"));
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Same pattern for ContributorWebSite, returning the distinct non-blank values in sorted
    /// order.
    /// </summary>
    public List<string> GetWebSites()
    {
      var cmdText = @"select distinct [ContributorWebSite]
  from [Objects] 
 where [ContributorWebSite] is not null
   and len(rtrim(ltrim([ContributorWebSite]))) > 0
 order by [ContributorWebSite]";

      var result = new List<string>();
      using (var command = new SqlCommand(cmdText, connection))
      {
        using (var reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            result.Add(reader.ReadString("ContributorWebSite"));
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Same pattern for ImageContributor, returning the distinct non-blank names in sorted order.
    /// </summary>
    public List<string> GetContributors()
    {
      var cmdText = @"select distinct [ImageContributor]
  from [Objects] 
 where [ImageContributor] is not null
   and len(rtrim(ltrim([ImageContributor]))) > 0
 order by [ImageContributor]";

      var result = new List<string>();
      using (var command = new SqlCommand(cmdText, connection))
      {
        using (var reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            result.Add(reader.ReadString("ImageContributor"));
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Lists the info entries of one type with their translated names, ordered by InfoId. With no
    /// locale filter, each translation row becomes its own item, so an InfoId translated into two
    /// locales appears twice with the same InfoId.
    /// </summary>
    public List<IEntityInfoItem> GetInfoByType(int typeid)
    {
      var cmdText = @"select ib.InfoId, t.Name as DisplayName
	  from ((( InfoBase as ib
	 inner join InfoTranslation as it on it.InfoID = ib.InfoID )
	 inner join [Translation] as t on t.TranslationID = it.TranslationID )
	 inner join Locale as l on l.LocaleID = it.LocaleID )
	 where ib.InfoType = @InfoType
	 order by ib.InfoID";

      var result = new List<IEntityInfoItem>();
      using (var command = new SqlCommand(cmdText, connection))
      {
        command.Parameters.AddValue("@InfoType", typeid);
        using (var reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            var entity = ServiceLocator.Current.Get<IEntityInfoItem>();

            entity.InfoId = reader.ReadInt32("InfoId");
            entity.InfoName = reader.ReadString("DisplayName");

            result.Add(entity);
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Returns the translated name of one info entry by id. As in GetCurrentLocaleString, the first
    /// translation row returned is used when several locales exist.
    /// </summary>
    public string GetInfo(int id)
    {
      var cmdText = @"select t.Name as DisplayName
	  from ((( InfoBase as ib
	 inner join InfoTranslation as it on it.InfoID = ib.InfoID )
	 inner join [Translation] as t on t.TranslationID = it.TranslationID )
	 inner join Locale as l on l.LocaleID = it.LocaleID )
	 where ib.InfoID = @InfoId";

      using (var command = new SqlCommand(cmdText, connection))
      {
        command.Parameters.AddValue("@InfoId", id);
        using (var reader = command.ExecuteReader())
        {
          if (reader.Read())
          {
            return reader.ReadString("DisplayName");
          }
        }
      }

      throw new NordetroRecordNotFoundException(ErrorStrings.Error_NameNotFound);
    }

    /// <summary>
    /// Lists categories with translated names, ordered by CategoryID. The inner joins leave out
    /// categories with no translation row, and a category translated into several locales appears
    /// once per translation.
    /// </summary>
    public List<IEntityCategoryItem> GetCategoryList()
    {
      var results = new List<IEntityCategoryItem>();
      using (var command = new SqlCommand(@"select C.CategoryID,
       T1.[Name] as CategoryName,
       C.Updateable
  from Categories as C
 inner join CategoryTranslation as CT on CT.CategoryID = C.CategoryID 
 inner join Locale as L on L.LocaleID = CT.LocaleID 
 inner join [Translation] as T1 on T1.TranslationID = CT.TranslationID 
 order by C.CategoryID", connection))
      {
        using (var reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            var entity = ServiceLocator.Current.Get<IEntityCategoryItem>();

            entity.CategoryId = reader.ReadInt32("CategoryID");
            entity.CategoryName = reader.ReadString("CategoryName");
            entity.Updateable = reader.ReadBoolean("Updateable");

            results.Add(entity);
          }
        }
      }

      return results;
    }

    /// <summary>
    /// Finds a product's picture by its position (PictureIndex) rather than by PictureId, mapping
    /// the same columns the same way as GetProductPictures.
    /// </summary>
    public IEntityPicture GetPicture(int? objectid, int index)
    {
      using (var command = new SqlCommand(@"
select [PictureId], 
       [ObjectId], 
       [PictureFileName], 
       [PictureIndex], 
       [PictureSeason],
       [ChangedFlag], 
       [Thumbnail], 
       [Favorites], 
       [BigThumbnail], 
       [Default], 
       [PLPID]
  from [Pictures] 
 where [ObjectId] = @ObjectId 
   and [PictureIndex] = @PictureIndex", connection))
      {
        command.Parameters.AddValue("@ObjectId", objectid);
        command.Parameters.AddValue("@PictureIndex", index);

        using (var reader = command.ExecuteReader())
        {
          // Only the first matching row is used if more than one picture of the product has this
          // index.
          if (reader.Read())
          {
            var entity = ServiceLocator.Current.Get<IEntityPicture>();
            entity.PictureId = reader.ReadInt32("PictureId");
            entity.ObjectId = reader.ReadInt32("ObjectID");
            entity.PictureFileName = reader.ReadString("PictureFileName");
            entity.PictureIndex = reader.ReadInt32("PictureIndex");
            entity.PictureSeason = reader.ReadInt32("PictureSeason");
            entity.ChangedFlag = reader.ReadBoolean("ChangedFlag");
            entity.Thumbnail = reader.ReadBytes("Thumbnail");
            entity.Favorites = reader.ReadBoolean("Favorites");
            entity.BigThumbnail = reader.ReadBytes("BigThumbnail");
            entity.Default = reader.ReadBoolean("Default");
            entity.PLPID = reader.ReadNullableInt32("PLPID");

            return entity;
          }
        }
      }

      throw new NordetroRecordNotFoundException(ErrorStrings.Error_PictureNotFound);
    }

    /// <summary>
    /// Finds a picture by its PictureId alone, whatever product it belongs to, with the same column
    /// mapping as the other picture reads.
    /// </summary>
    public IEntityPicture GetPicture(int pictureId)
    {
      using (var command = new SqlCommand(@"select [PictureId], [ObjectId], [PictureFileName], [PictureIndex], [PictureSeason], [ChangedFlag], [Thumbnail], [Favorites], [BigThumbnail], [Default], [PLPID]
from [Pictures] where [PictureID] = @PictureID", connection))
      {
        command.Parameters.AddValue("@PictureID", pictureId);

        using (var reader = command.ExecuteReader())
        {
          if (reader.Read())
          {
            var entity = ServiceLocator.Current.Get<IEntityPicture>();
            entity.PictureId = reader.ReadInt32("PictureId");
            entity.ObjectId = reader.ReadInt32("ObjectID");
            entity.PictureFileName = reader.ReadString("PictureFileName");
            entity.PictureIndex = reader.ReadInt32("PictureIndex");
            entity.PictureSeason = reader.ReadInt32("PictureSeason");
            entity.ChangedFlag = reader.ReadBoolean("ChangedFlag");
            entity.Thumbnail = reader.ReadBytes("Thumbnail");
            entity.Favorites = reader.ReadBoolean("Favorites");
            entity.BigThumbnail = reader.ReadBytes("BigThumbnail");
            entity.Default = reader.ReadBoolean("Default");
            entity.PLPID = reader.ReadNullableInt32("PLPID");

            return entity;
          }
        }
      }

      throw new NordetroRecordNotFoundException(ErrorStrings.Error_PictureNotFound);
    }

    /// <summary>
    /// Builds the distinct list of size or unit texts used by prices in a subcategory, decoded for
    /// display, and then marks the subcategory's default size. The two queries run one after
    /// another, and the first reader is disposed before the second command runs on the same
    /// connection. There is no order by, so the order of the list is not fixed.
    /// </summary>
    public List<IEntitySize> GetSizes(int subcategoryId)
    {
      var results = new List<IEntitySize>();
      using (var command = new SqlCommand(@"select distinct SizeOrUnit
                               from Prices
                               left outer join Objects on Objects.ObjectID = Prices.ObjectID
                              where SubcategoryId = @SubcategoryId", connection))
      {
        command.Parameters.AddValue("@SubcategoryId", subcategoryId);

        using (var reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            var entity = ServiceLocator.Current.Get<IEntitySize>();
            // Turns the stored escape sequences back into an apostrophe and a double quote. For
            // example "2&amp;quot; pot" becomes "2\" pot". Only these two exact sequences are
            // replaced.
            entity.SizeOrUnit = reader.ReadString("SizeOrUnit").Replace("&amp;#39;", "'").Replace("&amp;quot;", "\"");
            // Every size starts as not default; only the matching entry found by the second query
            // is switched on.
            entity.Default = false;
            results.Add(entity);
          }
        }
      }

      // Second query finds the subcategory's default size. Only the first row read is used, so if
      // several prices carry DefaultSizeOrUnit = 1, the one taken depends on row order. Its value
      // is unescaped the same way as the sizes above before it is compared with them.
      using (var command = new SqlCommand(@"select SizeOrUnit
                        from [Prices]
                        left outer join [Objects] on Objects.ObjectID = Prices.ObjectID
                       where SubcategoryId = @SubcategoryId
                         and DefaultSizeOrUnit = 1", connection))
      {
        command.Parameters.AddValue("@SubcategoryId", subcategoryId);

        using (var reader = command.ExecuteReader())
        {
          if (reader.Read())
          {
            var value = reader.ReadString("SizeOrUnit").Replace("&amp;#39;", "'").Replace("&amp;quot;", "\"");

            foreach (var item in results)
            {
              // Compares decoded text with decoded text, so a default stored with escape sequences
              // still matches its list entry.
              if (item.SizeOrUnit == value)
              {
                item.Default = true;
                // Stops at the first equal entry, so at most one size in the list is marked as
                // default.
                break;
              }
            }
          }
        }
      }


      // If no price carries DefaultSizeOrUnit = 1, or its value matches no listed size, every
      // entry keeps Default false.
      return results;
    }

  }
}
