/*
 * Maps rows of the Prices table, alone or joined to Objects, Subcategories and Pictures, to entity
 * objects and back for this partial repository class. Every method runs one parameterized
 * SqlCommand on the shared connection field and disposes its command and reader with using blocks.
 * New entity instances come from ServiceLocator and are filled column by column through the reader
 * extension methods. Single-row lookups and the insert throw NordetroRecordNotFoundException when
 * the query returns no row, while list methods return an empty list. GetProductsBySubcategory
 * hands each row to ReadEntityProductImage, which also builds the image path.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;

using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;

namespace Nordetro.PROLandscape.Repositories
{
  public partial class SqlServerObjectRepository : IObjectRepository, IDisposable
  {
    /// <summary>
    /// Builds a flat price list with one entry for each Prices row whose ObjectID matches an
    /// Objects row. The comma join in the query acts as an inner join, so objects without a price
    /// are left out, and an object with several prices appears once per price.
    /// </summary>
    public List<IEntityPriceListItem> GetPriceList()
    {
      List<IEntityPriceListItem> PriceList = new List<IEntityPriceListItem>();

      // No ORDER BY is given, so callers must not rely on the order of the returned list.
      string cmdtext = "select Objects.ObjectID, CommonName, BotanicalName, ClimateZones, SKU,\r\n" +
                            "       SizeOrUnit, ListPrice, NetPrice, Cost, GuaranteeCharge, InstallationCharge,\r\n" +
                            "       DeliveryCharge, LaborHours, LaborCharge, ImageContributor\r\n" +
                            "  from Prices, Objects\r\n" +
                            " where Objects.ObjectID = Prices.ObjectID";

      using (SqlCommand command = new SqlCommand(cmdtext, connection))
      {
        // ExecuteReader needs the shared connection to be open. The using blocks close the reader
        // before any other command runs on the same connection.
        using (SqlDataReader reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            // Each row gets its own instance from the locator, so every list entry is a separate
            // object.
            IEntityPriceListItem PriceListItem = ServiceLocator.Current.Get<IEntityPriceListItem>();

            PriceListItem.ProductId = reader.ReadInt32("ObjectID");
            PriceListItem.CommonName = reader.ReadString("CommonName");
            PriceListItem.BotanicalName = reader.ReadString("BotanicalName");
            PriceListItem.ClimateZones = reader.ReadString("ClimateZones");
            PriceListItem.SKU = reader.ReadString("SKU");
            PriceListItem.SizeOrUnit = reader.ReadString("SizeOrUnit");
            // The money columns here go through ReadDecimal and LaborHours through ReadDouble, the
            // non-nullable readers. The single-price readers below use the nullable variants for
            // the same columns.
            PriceListItem.ListPrice = reader.ReadDecimal("ListPrice");
            PriceListItem.NetPrice = reader.ReadDecimal("NetPrice");
            PriceListItem.Cost = reader.ReadDecimal("Cost");
            PriceListItem.GuaranteeCharge = reader.ReadDecimal("GuaranteeCharge");
            PriceListItem.InstallationCharge = reader.ReadDecimal("InstallationCharge");
            PriceListItem.DeliveryCharge = reader.ReadDecimal("DeliveryCharge");
            PriceListItem.LaborHours = reader.ReadDouble("LaborHours");
            PriceListItem.LaborCharge = reader.ReadDecimal("LaborCharge");
            PriceListItem.ImageContributor = reader.ReadString("ImageContributor");

            PriceList.Add(PriceListItem);
          }
        }
      }

      return PriceList;
    }

    /// <summary>
    /// Returns every price row for one product, or an empty list when the product has none. The
    /// parameter is nullable and is passed to the query unchanged.
    /// </summary>
    public List<IEntityPrice> GetPricesByProduct(int? productid)
    {
      List<IEntityPrice> retVal = new List<IEntityPrice>();

      // Selects the same nineteen columns, in the same order, that both GetPrice overloads read. A
      // column added here should be added there and in UpdatePrice and InsertPrice as well.
      string cmdtext = "select [PriceId], [ObjectId], [SKU], [SizeOrUnit], [DefaultSizeOrUnit], [EnglishOrMetric], [ListPrice], [NetPrice], [Cost], [DeliveryCharge], [InstallationCharge], \r\n" +
                            "                                 [GuaranteeCharge], [LaborCharge], [Taxable], [Supplier], [Discount], [ChangedFlag], [Availability], [LaborHours] \r\n" +
                            "                            from [Prices] \r\n" +
                            "                           where [ObjectId] = @ObjectId";

      using (SqlCommand cmd = new SqlCommand(cmdtext, this.connection))
      {
        cmd.Parameters.AddValue("@ObjectId", productid);
        using (SqlDataReader reader = cmd.ExecuteReader())
        {
          while (reader.Read())
          {
            // The object is filled from the row just read and added to retVal. No row is ever
            // skipped.
            IEntityPrice price = ServiceLocator.Current.Get<IEntityPrice>();

            price.PriceId = reader.ReadInt32("PriceId");
            price.ObjectId = reader.ReadInt32("ObjectId");
            price.SKU = reader.ReadString("SKU");
            price.SizeOrUnit = reader.ReadString("SizeOrUnit");
            // These flags are read as non-nullable booleans, while the charges, Discount and
            // LaborHours are read as nullable values.
            price.DefaultSizeOrUnit = reader.ReadBoolean("DefaultSizeOrUnit");
            price.EnglishOrMetric = reader.ReadBoolean("EnglishOrMetric");
            price.ListPrice = reader.ReadNullableDecimal("ListPrice");
            price.NetPrice = reader.ReadNullableDecimal("NetPrice");
            price.Cost = reader.ReadNullableDecimal("Cost");
            price.DeliveryCharge = reader.ReadNullableDecimal("DeliveryCharge");
            price.InstallationCharge = reader.ReadNullableDecimal("InstallationCharge");
            price.GuaranteeCharge = reader.ReadNullableDecimal("GuaranteeCharge");
            price.LaborCharge = reader.ReadNullableDecimal("LaborCharge");
            price.Taxable = reader.ReadBoolean("Taxable");
            price.Supplier = reader.ReadString("Supplier");
            price.Discount = reader.ReadNullableDouble("Discount");
            price.ChangedFlag = reader.ReadBoolean("ChangedFlag");
            price.Availability = reader.ReadBoolean("Availability");
            price.LaborHours = reader.ReadNullableDouble("LaborHours");

            retVal.Add(price);
          }
        }
      }

      return retVal;
    }

    /// <summary>
    /// Looks up one price by the pair of SKU and the product's common name, joined through Objects.
    /// Throws NordetroRecordNotFoundException when nothing matches.
    /// </summary>
    public IEntityPrice GetPrice(string SKU, string CommonName)
    {
      IEntityPrice price = ServiceLocator.Current.Get<IEntityPrice>();

      // The table aliases qualify ObjectId and ChangedFlag, which exist in both Prices and
      // Objects. Without them SQL Server would reject the ambiguous column names.
      string cmdtext = "select [PriceId], p.[ObjectId], [SKU], [SizeOrUnit], [DefaultSizeOrUnit], [EnglishOrMetric], [ListPrice], [NetPrice], [Cost], [DeliveryCharge], [InstallationCharge], \r\n" +
                       "       [GuaranteeCharge], [LaborCharge], [Taxable], [Supplier], [Discount], p.[ChangedFlag], [Availability], [LaborHours] \r\n" +
                       "  from [Prices] as p\r\n" +
                       " inner join [Objects] as o on o.ObjectId = p.ObjectId\r\n" +
                       " where o.CommonName = @CommonName \r\n" +
                       "   and p.SKU = @SKU";

      using (SqlCommand cmd = new SqlCommand(cmdtext, this.connection))
      {
        // Both lookup values go through the AddValue overload that takes 50 as its second
        // argument. The same overload is used below for the SKU, SizeOrUnit and Supplier strings.
        cmd.Parameters.AddValue("@CommonName", 50, CommonName);
        cmd.Parameters.AddValue("@SKU", 50, SKU);

        using (SqlDataReader reader = cmd.ExecuteReader())
        {
          // Only the first matching row is read. If several prices share the same SKU and common
          // name, which one is returned is not fixed, because the query has no ORDER BY.
          if (reader.Read())
          {
            price.PriceId = reader.ReadInt32("PriceId");
            price.ObjectId = reader.ReadInt32("ObjectId");
            price.SKU = reader.ReadString("SKU");
            price.SizeOrUnit = reader.ReadString("SizeOrUnit");
            price.DefaultSizeOrUnit = reader.ReadBoolean("DefaultSizeOrUnit");
            price.EnglishOrMetric = reader.ReadBoolean("EnglishOrMetric");
            price.ListPrice = reader.ReadNullableDecimal("ListPrice");
            price.NetPrice = reader.ReadNullableDecimal("NetPrice");
            price.Cost = reader.ReadNullableDecimal("Cost");
            price.DeliveryCharge = reader.ReadNullableDecimal("DeliveryCharge");
            price.InstallationCharge = reader.ReadNullableDecimal("InstallationCharge");
            price.GuaranteeCharge = reader.ReadNullableDecimal("GuaranteeCharge");
            price.LaborCharge = reader.ReadNullableDecimal("LaborCharge");
            price.Taxable = reader.ReadBoolean("Taxable");
            price.Supplier = reader.ReadString("Supplier");
            price.Discount = reader.ReadNullableDouble("Discount");
            price.ChangedFlag = reader.ReadBoolean("ChangedFlag");
            price.Availability = reader.ReadBoolean("Availability");
            price.LaborHours = reader.ReadNullableDouble("LaborHours");

            // Returning inside the using blocks still disposes the reader and the command before
            // the caller gets the price.
            return price;
          }
        }
      }

      // This line is reached only when the reader returned no row.
      throw new NordetroRecordNotFoundException(ErrorStrings.Error_PriceNotFound);
    }

    /// <summary>
    /// Looks up a price by its key. Throws NordetroRecordNotFoundException when the key is unknown.
    /// </summary>
    public IEntityPrice GetPrice(int? PriceId)
    {
      IEntityPrice price = ServiceLocator.Current.Get<IEntityPrice>();

      // PriceId is not in the select list, since it is the filter value itself.
      string cmdtext = "select [ObjectId], [SKU], [SizeOrUnit], [DefaultSizeOrUnit], [EnglishOrMetric], [ListPrice], [NetPrice], [Cost], [DeliveryCharge], [InstallationCharge],\r\n" +
                            "                                 [GuaranteeCharge], [LaborCharge], [Taxable], [Supplier], [Discount], [ChangedFlag], [Availability], [LaborHours] \r\n" +
                            "                            from [Prices] \r\n" +
                            "                           where [PriceId] = @PriceId";

      using (SqlCommand cmd = new SqlCommand(cmdtext, this.connection))
      {
        cmd.Parameters.AddValue("@PriceId", PriceId);

        using (SqlDataReader reader = cmd.ExecuteReader())
        {
          if (reader.Read())
          {
            // The key is copied from the argument, not read from the row. The row matched on this
            // value, so the two are equal.
            price.PriceId = PriceId;
            price.ObjectId = reader.ReadInt32("ObjectId");
            price.SKU = reader.ReadString("SKU");
            price.SizeOrUnit = reader.ReadString("SizeOrUnit");
            price.DefaultSizeOrUnit = reader.ReadBoolean("DefaultSizeOrUnit");
            price.EnglishOrMetric = reader.ReadBoolean("EnglishOrMetric");
            price.ListPrice = reader.ReadNullableDecimal("ListPrice");
            price.NetPrice = reader.ReadNullableDecimal("NetPrice");
            price.Cost = reader.ReadNullableDecimal("Cost");
            price.DeliveryCharge = reader.ReadNullableDecimal("DeliveryCharge");
            price.InstallationCharge = reader.ReadNullableDecimal("InstallationCharge");
            price.GuaranteeCharge = reader.ReadNullableDecimal("GuaranteeCharge");
            price.LaborCharge = reader.ReadNullableDecimal("LaborCharge");
            price.Taxable = reader.ReadBoolean("Taxable");
            price.Supplier = reader.ReadString("Supplier");
            price.Discount = reader.ReadNullableDouble("Discount");
            price.ChangedFlag = reader.ReadBoolean("ChangedFlag");
            price.Availability = reader.ReadBoolean("Availability");
            price.LaborHours = reader.ReadNullableDouble("LaborHours");

            return price;
          }
        }
      }

      throw new NordetroRecordNotFoundException(ErrorStrings.Error_PriceNotFound);
    }

    /// <summary>
    /// Overwrites the size, the charges and LaborHours of every Prices row that has the given SKU.
    /// If several rows share the SKU, they all get the same values. ObjectId, the flags, Supplier
    /// and Discount stay unchanged, and the method does not report how many rows it changed.
    /// </summary>
    public void UpdatePriceSpecial(IEntityPrice Price)
    {
      // The command text starts with a line break and uses tabs. Both are whitespace to SQL Server
      // and do not change the statement.
      string cmdtext = "\r\n" +
                       "update [Prices] set [SizeOrUnit] = @SizeOrUnit\r\n" +
                       "\t  ,[ListPrice] = @ListPrice\r\n" +
                       "\t  ,[NetPrice] = @NetPrice\r\n" +
                       "\t  ,[Cost] = @Cost\r\n" +
                       "\t  ,[DeliveryCharge] = @DeliveryCharge\r\n" +
                       "\t  ,[InstallationCharge] = @InstallationCharge\r\n" +
                       "\t  ,[GuaranteeCharge] = @GuaranteeCharge\r\n" +
                       "\t  ,[LaborCharge] = @LaborCharge\r\n" +
                       "\t  ,[LaborHours] = @LaborHours\r\n" +
                       " where [SKU] = @SKU";

      using (SqlCommand cmd = new SqlCommand(cmdtext, this.connection))
      {
        cmd.Parameters.AddValue("@SizeOrUnit", 50, Price.SizeOrUnit);
        cmd.Parameters.AddValue("@ListPrice", Price.ListPrice);
        cmd.Parameters.AddValue("@NetPrice", Price.NetPrice);
        cmd.Parameters.AddValue("@Cost", Price.Cost);
        cmd.Parameters.AddValue("@DeliveryCharge", Price.DeliveryCharge);
        cmd.Parameters.AddValue("@InstallationCharge", Price.InstallationCharge);
        cmd.Parameters.AddValue("@GuaranteeCharge", Price.GuaranteeCharge);
        cmd.Parameters.AddValue("@LaborCharge", Price.LaborCharge);
        cmd.Parameters.AddValue("@LaborHours", Price.LaborHours);

        // SKU is bound last, but SqlClient matches parameters by name, so the order of the
        // AddValue calls does not matter.
        cmd.Parameters.AddValue("@SKU", 50, Price.SKU);

        cmd.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Writes every column of the Prices row chosen by Price.PriceId, including ObjectId and SKU,
    /// so the caller must pass a fully filled entity. If no row has that PriceId, ExecuteNonQuery
    /// changes nothing and no error is raised.
    /// </summary>
    public void UpdatePrice(IEntityPrice Price)
    {
      string cmdtext = "update [Prices] set \r\n" +
                        "\t\t\t[ObjectId] = @ObjectId\r\n" +
                        "\t\t\t,[SKU] = @SKU\r\n" +
                        "\t\t\t,[SizeOrUnit] = @SizeOrUnit\r\n" +
                        "\t\t\t,[DefaultSizeOrUnit] = @DefaultSizeOrUnit\r\n" +
                        "\t\t\t,[EnglishOrMetric] = @EnglishOrMetric\r\n" +
                        "\t\t\t,[ListPrice] = @ListPrice\r\n" +
                        "\t\t\t,[NetPrice] = @NetPrice\r\n" +
                        "\t\t\t,[Cost] = @Cost\r\n" +
                        "\t\t\t,[DeliveryCharge] = @DeliveryCharge\r\n" +
                        "\t\t\t,[InstallationCharge] = @InstallationCharge\r\n" +
                        "\t\t\t,[GuaranteeCharge] = @GuaranteeCharge\r\n" +
                        "\t\t\t,[LaborCharge] = @LaborCharge\r\n" +
                        "\t\t\t,[Taxable] = @Taxable\r\n" +
                        "\t\t\t,[Supplier] = @Supplier\r\n" +
                        "\t\t\t,[Discount] = @Discount\r\n" +
                        "\t\t\t,[ChangedFlag] = @ChangedFlag\r\n" +
                        "\t\t\t,[Availability] = @Availability\r\n" +
                        "\t\t\t,[LaborHours] = @LaborHours\r\n" +
                        "\t\t\twhere [PriceId] = @PriceId";

      // The nineteen parameters match the nineteen placeholders one to one. A placeholder without
      // a matching parameter would make SQL Server reject the statement when it runs.
      using (SqlCommand cmd = new SqlCommand(cmdtext, this.connection))
      {
        cmd.Parameters.AddValue("@ObjectId", Price.ObjectId);
        cmd.Parameters.AddValue("@SKU", 50, Price.SKU);
        cmd.Parameters.AddValue("@SizeOrUnit", 50, Price.SizeOrUnit);
        cmd.Parameters.AddValue("@DefaultSizeOrUnit", Price.DefaultSizeOrUnit);
        cmd.Parameters.AddValue("@EnglishOrMetric", Price.EnglishOrMetric);
        cmd.Parameters.AddValue("@ListPrice", Price.ListPrice);
        cmd.Parameters.AddValue("@NetPrice", Price.NetPrice);
        cmd.Parameters.AddValue("@Cost", Price.Cost);
        cmd.Parameters.AddValue("@DeliveryCharge", Price.DeliveryCharge);
        cmd.Parameters.AddValue("@InstallationCharge", Price.InstallationCharge);
        cmd.Parameters.AddValue("@GuaranteeCharge", Price.GuaranteeCharge);
        cmd.Parameters.AddValue("@LaborCharge", Price.LaborCharge);
        cmd.Parameters.AddValue("@Taxable", Price.Taxable);
        cmd.Parameters.AddValue("@Supplier", 50, Price.Supplier);
        cmd.Parameters.AddValue("@Discount", Price.Discount);
        cmd.Parameters.AddValue("@ChangedFlag", Price.ChangedFlag);
        cmd.Parameters.AddValue("@Availability", Price.Availability);
        cmd.Parameters.AddValue("@LaborHours", Price.LaborHours);
        cmd.Parameters.AddValue("@PriceId", Price.PriceId);

        cmd.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Inserts a new Prices row and returns its generated key. The key is also written back into
    /// Price.PriceId, so the entity the caller passed in is changed.
    /// </summary>
    public int? InsertPrice(IEntityPrice Price)
    {
      // The INSERT and the SELECT run as one batch. SCOPE_IDENTITY returns the identity value made
      // by this INSERT in the current scope, which keeps it from picking up keys made by other
      // sessions.
      string cmdtext = "insert into [Prices] ([ObjectId], [SKU], [SizeOrUnit], [DefaultSizeOrUnit], [EnglishOrMetric], [ListPrice], [NetPrice], [Cost], [DeliveryCharge], [InstallationCharge], \r\n" +
                       "                                                [GuaranteeCharge], [LaborCharge], [Taxable], [Supplier], [Discount], [ChangedFlag], [Availability], [LaborHours])\r\n" +
                       "                                        values (@ObjectId, @SKU, @SizeOrUnit, @DefaultSizeOrUnit, @EnglishOrMetric, @ListPrice, @NetPrice, @Cost, @DeliveryCharge, @InstallationCharge, @GuaranteeCharge,                             \r\n" +
                       "                                                @LaborCharge, @Taxable, @Supplier, @Discount, @ChangedFlag, @Availability, @LaborHours)\r\n" +
                       "                          select SCOPE_IDENTITY() as PriceId";

      using (SqlCommand cmd = new SqlCommand(cmdtext, this.connection))
      {
        cmd.Parameters.AddValue("@ObjectId", Price.ObjectId);
        cmd.Parameters.AddValue("@SKU", 50, Price.SKU);
        cmd.Parameters.AddValue("@SizeOrUnit", 50, Price.SizeOrUnit);
        cmd.Parameters.AddValue("@DefaultSizeOrUnit", Price.DefaultSizeOrUnit);
        cmd.Parameters.AddValue("@EnglishOrMetric", Price.EnglishOrMetric);
        cmd.Parameters.AddValue("@ListPrice", Price.ListPrice);
        cmd.Parameters.AddValue("@NetPrice", Price.NetPrice);
        cmd.Parameters.AddValue("@Cost", Price.Cost);
        cmd.Parameters.AddValue("@DeliveryCharge", Price.DeliveryCharge);
        cmd.Parameters.AddValue("@InstallationCharge", Price.InstallationCharge);
        cmd.Parameters.AddValue("@GuaranteeCharge", Price.GuaranteeCharge);
        cmd.Parameters.AddValue("@LaborCharge", Price.LaborCharge);
        cmd.Parameters.AddValue("@Taxable", Price.Taxable);
        cmd.Parameters.AddValue("@Supplier", 50, Price.Supplier);
        cmd.Parameters.AddValue("@Discount", Price.Discount);
        cmd.Parameters.AddValue("@ChangedFlag", Price.ChangedFlag);
        cmd.Parameters.AddValue("@Availability", Price.Availability);
        cmd.Parameters.AddValue("@LaborHours", Price.LaborHours);

        // ExecuteReader is used instead of ExecuteNonQuery because the batch ends with a SELECT
        // that returns the new key as a single row with one column.
        using (SqlDataReader reader = cmd.ExecuteReader())
        {
          if (reader.Read())
          {
            Price.PriceId = reader.ReadInt32("PriceId");
            return Price.PriceId;
          }
        }
      }

      // This is reached only if the batch returned no row. It throws the record-not-found
      // exception with the insert-error message.
      throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
    }

    /// <summary>
    /// Lists the products of one subcategory, sorted by common name, each with the path of its
    /// first picture, if it has one.
    /// </summary>
    public List<IEntityProductImage> GetProductsBySubcategory(int subcategoryId)
    {
      var retVal = new List<IEntityProductImage>();

      // The first string fragment ends without a line break, but the leading spaces of the next
      // fragment keep "from" apart from the column list.
      var cmdtext = "select o.[ObjectId], [CommonName], [BotanicalName], [SpanishName], s.[ImagePath], p.[PictureFileName], p.[Default], o.[Updateable]" +
                        "                            from [Objects] as o\r\n" +
                        "                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId \r\n" +
                        "                           left outer join [Pictures] as p on p.ObjectId = o.ObjectID and p.PictureIndex = 1 \r\n" +
                        "                           where o.[SubcategoryId] = @SubcategoryId\r\n" +
                        "                           order by [CommonName]";

      // The inner join to Subcategories drops any object whose SubcategoryId has no matching
      // subcategory row.
      using (SqlCommand comman = new SqlCommand(cmdtext, this.connection))
      {
        comman.Parameters.AddValue("@SubcategoryId", subcategoryId);

        // Each row is mapped by ReadEntityProductImage. That helper reads columns by name, so the
        // select list here must keep the aliases and names it expects.
        using (SqlDataReader reader = comman.ExecuteReader())
        {
          while (reader.Read())
            retVal.Add(ReadEntityProductImage(reader));
        }
      }

      return retVal;
    }

    /// <summary>
    /// Builds one product image entry from the current reader row. It does not move the reader, so
    /// the caller controls the Read loop.
    /// </summary>
    private static IEntityProductImage ReadEntityProductImage(SqlDataReader reader)
    {
      var retVal = ServiceLocator.Current.Get<IEntityProductImage>();

      retVal.ProductId = reader.ReadInt32("ObjectId");
      retVal.BotanicalName = reader.ReadString("BotanicalName");
      retVal.ProductName = reader.ReadString("CommonName");
      retVal.SpanishName = reader.ReadString("SpanishName");
      var imagePath = reader.ReadString("ImagePath");
      var imageFile = reader.ReadString("PictureFileName");
      // The image path is worked out in three cases. If either the folder or the file name is
      // blank, for example when the left join found no picture, the path is empty. If the file
      // name contains ':' or '\', it is used as it is, as with "C:\pics\oak.jpg". Otherwise the
      // two are joined: "Images\Trees" and "oak.jpg" become "Images\Trees\oak.jpg".
      if (string.IsNullOrWhiteSpace(imagePath) || string.IsNullOrWhiteSpace(imageFile))
        retVal.ImagePath = string.Empty;
      else if (imageFile.Contains(":") || imageFile.Contains("\\"))
        retVal.ImagePath = imageFile;
      else
        retVal.ImagePath = Path.Combine(imagePath, imageFile);

      // Default comes from the left-joined Pictures table, so on a row with no picture,
      // ReadBoolean gets a database null. Updateable comes from Objects.
      retVal.Default = reader.ReadBoolean("Default");
      retVal.Updateable = reader.ReadBoolean("Updateable");

      return retVal;
    }
  }
}
