/*
 * Reads and writes companies, product image records and product records in SQL Server through the
 * `connection` field shared across this partial class. None of these methods opens that
 * connection, so it must already be open when they run. Each method builds a parameterized
 * command, reads rows through reader extensions such as ReadString and ReadBoolean, and disposes
 * the command and reader before returning. The image queries all return the same eight columns so
 * they can share ReadEntityProductImage, which turns a subcategory image folder plus a picture
 * file name into one ImagePath. Lookups that expect exactly one row raise
 * NordetroRecordNotFoundException when nothing matches, while list queries return an empty list.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using System.Collections.Generic;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using NordetroSettings;
using Nordetro.PROLandscape.Repositories.Utilities;
using Nordetro.PROLandscape.Repositories.Properties;

namespace Nordetro.PROLandscape.Repositories
{
    /// <summary>
    /// Data access layer.
    /// </summary>
    public partial class SqlServerRepository : IRepository, IObjectRepository, IDisposable, IQuoteRepository, IGreenhouseRepository
    {
        #region Company
        /// <summary>
        /// Inserts one company row and returns its new identity value. The insert and `select
        /// SCOPE_IDENTITY()` run as one batch on one command, so the value read back is the
        /// identity produced by this insert and not one from another session's insert or from a
        /// trigger. The insert's column list and values list must stay in the same order, because
        /// SQL matches them by position.
        /// </summary>
        public int InsertCompany( IEntityCompany Company )
        {
            using( SqlCommand cmd = new SqlCommand( "insert into [Company] ([CompanyName], [Address1], [Address2], [City], [StateOrProvince], [ZipOrPostalCode], [PhoneNumber], [CellPhone], [Fax], [Email], [WebSite], \n" +
                                                    "                                                 [TaxRate], [SalesPerson], [DaysToExpiration], [IncludeCategoryDiscount], [Delivery], [DeliveryTaxStatus], [Install], [InstallTaxStatus], \n" +
                                                    "                                                 [Guarantee], [GuaranteeTaxStatus], [Labor], [LaborTaxStatus], [DescriptionOnQuote], [SQUOnQuote], [Note], [DefaultReportTemplate], [CompanyNameOnQuote], \n" +
                                                    "                                                 [CompanyLogo], [Country], [LogoFileName], [GSTRate], [PSTRate], [HSTRateActive], [GSTRateActive], [PSTRateActive], [Rounding], [DefaultFlag] ) \n" +
                                                    "                                         values (@CompanyName, @Address1, @Address2, @City, @StateOrProvince, @ZipOrPostalCode, @PhoneNumber, @CellPhone, @Fax, @Email, @WebSite, @TaxRate, @SalesPerson, \n" +
                                                    "                                                 @DaysToExpiration, @IncludeCategoryDiscount, @Delivery, @DeliveryTaxStatus, @Install, @InstallTaxStatus, @Guarantee, @GuaranteeTaxStatus, @Labor, \n" +
                                                    "                                                 @LaborTaxStatus, @DescriptionOnQuote, @SQUOnQuote, @Note, @DefaultReportTemplate, @CompanyNameOnQuote, @CompanyLogo, @Country, @LogoFileName, @GSTRate, \n" +
                                                    "                                                 @PSTRate, @HSTRateActive, @GSTRateActive, @PSTRateActive, @Rounding, @DefaultFlag)\n" +
                                                    "                          select SCOPE_IDENTITY()", connection ) )
            {
                // Parameters bind to the SQL by name, so the order of these calls does not have to
                // follow the column order. Where a second number is given it is passed to AddValue
                // next to the name, and it matches the width that the name suggests for the text
                // column (50, 20, 30, 128, 255, or -1 for Note).
                cmd.Parameters.AddValue( "@CompanyName", 50, Company.CompanyName );
                cmd.Parameters.AddValue( "@Address1", 50, Company.Address1 );
                cmd.Parameters.AddValue( "@Address2", 50, Company.Address2 );
                cmd.Parameters.AddValue( "@City", 50, Company.City );
                cmd.Parameters.AddValue( "@StateOrProvince", 20, Company.StateOrProvince );
                cmd.Parameters.AddValue( "@ZipOrPostalCode", 20, Company.ZipOrPostalCode );
                cmd.Parameters.AddValue( "@PhoneNumber", 30, Company.PhoneNumber );
                cmd.Parameters.AddValue( "@CellPhone", 30, Company.CellPhone );
                cmd.Parameters.AddValue( "@Fax", 50, Company.Fax );
                cmd.Parameters.AddValue( "@Email", 50, Company.Email );
                cmd.Parameters.AddValue( "@WebSite", 50, Company.WebSite );
                cmd.Parameters.AddValue( "@TaxRate", Company.TaxRate );
                cmd.Parameters.AddValue( "@SalesPerson", 50, Company.SalesPerson );
                cmd.Parameters.AddValue( "@DaysToExpiration", Company.DaysToExpiration );
                cmd.Parameters.AddValue( "@IncludeCategoryDiscount", Company.IncludeCategoryDiscount );
                cmd.Parameters.AddValue( "@Delivery", Company.Delivery );
                cmd.Parameters.AddValue( "@DeliveryTaxStatus", Company.DeliveryTaxStatus );
                cmd.Parameters.AddValue( "@Install", Company.Install );
                cmd.Parameters.AddValue( "@InstallTaxStatus", Company.InstallTaxStatus );
                cmd.Parameters.AddValue( "@Guarantee", Company.Guarantee );
                cmd.Parameters.AddValue( "@GuaranteeTaxStatus", Company.GuaranteeTaxStatus );
                cmd.Parameters.AddValue( "@Labor", Company.Labor );
                cmd.Parameters.AddValue( "@LaborTaxStatus", Company.LaborTaxStatus );
                cmd.Parameters.AddValue( "@DescriptionOnQuote", Company.DescriptionOnQuote );
                cmd.Parameters.AddValue( "@SQUOnQuote", Company.SQUOnQuote );
                cmd.Parameters.AddValue( "@Note", -1, Company.Note );
                cmd.Parameters.AddValue( "@DefaultReportTemplate", 50, Company.DefaultReportTemplate );
                cmd.Parameters.AddValue( "@CompanyNameOnQuote", Company.CompanyNameOnQuote );
                cmd.Parameters.AddValue( "@CompanyLogo", Company.CompanyLogo );
                cmd.Parameters.AddValue( "@Country", 128, Company.Country );
                cmd.Parameters.AddValue( "@LogoFileName", 255, Company.LogoFileName );
                cmd.Parameters.AddValue( "@GSTRate", Company.GSTRate );
                cmd.Parameters.AddValue( "@PSTRate", Company.PSTRate );
                cmd.Parameters.AddValue( "@HSTRateActive", Company.HSTRateActive );
                cmd.Parameters.AddValue( "@GSTRateActive", Company.GSTRateActive );
                cmd.Parameters.AddValue( "@PSTRateActive", Company.PSTRateActive );
                cmd.Parameters.AddValue( "@Rounding", Company.Rounding );
                cmd.Parameters.AddValue( "@DefaultFlag", Company.DefaultFlag );

                // ExecuteReader is used instead of ExecuteNonQuery because the batch ends with a
                // select, whose single row holds the new key.
                using( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    if( reader.Read() )
                    {
                        // SCOPE_IDENTITY returns a numeric value, not an int, so Convert.ToInt32
                        // is used to narrow it. For example, a returned 42 becomes int 42.
                        return Convert.ToInt32( reader.GetValue( 0 ) );
                    }

                    // This is reached only if the batch produces no row. The error text used is
                    // the insert error string, not the not-found string.
                    throw new NordetroRecordNotFoundException( ErrorStrings.Error_InsertError );
                }
            }
        }

        /// <summary>
        /// Deletes by primary key. The affected row count is not checked, so an id that matches no
        /// row ends without any error or signal.
        /// </summary>
        public void DeleteCompany( int CompanyId )
        {
            using( SqlCommand cmd = new SqlCommand( "delete from [Company] where [CompanyId] = @CompanyId", connection ) )
            {
                cmd.Parameters.AddValue( "@CompanyId", CompanyId );

                cmd.ExecuteNonQuery();
            }
        }
        #endregion
        #region Pictures
        /// <summary>
        /// Lists every product in one subcategory, sorted by common name, with at most its first
        /// picture (PictureIndex 1). The left outer join keeps products that have no first picture.
        /// For those rows PictureFileName is null, so ReadEntityProductImage gives them an empty
        /// ImagePath.
        /// </summary>
        public List<IEntityProductImage> GetProductsBySubcategory( int subcategoryId )
        {
            var results = new List<IEntityProductImage>();

            // NOTE: we pull full name for the imagePath to make it easier to use it later.
            using( SqlCommand cmd = new SqlCommand( "select o.[ObjectId], [CommonName], [BotanicalName], [SpanishName], s.[ImagePath], p.[PictureFileName], p.[Default], o.[Updateable] \n" +
                                                    "                           from [Objects] as o\n" +
                                                    "                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId \n" +
                                                    "                           left outer join [Pictures] as p on p.ObjectId = o.ObjectID and p.PictureIndex = 1 \n" +
                                                    "                           where o.[SubcategoryId] = @SubcategoryId\n" +
                                                    "                           order by [CommonName]", connection ) )
            {
                cmd.Parameters.AddValue( "@SubcategoryId", subcategoryId );

                // Each row becomes one entry. If an object has more than one picture row with
                // index 1, it appears once for each of them.
                using( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    while( reader.Read() )
                    {
                        results.Add( ReadEntityProductImage( reader ) );
                    }
                }
            }

            return results;
        }
        

        /// <summary>
        /// Builds one image entity from the current row. The caller must select ObjectId,
        /// CommonName, BotanicalName, SpanishName, ImagePath, PictureFileName, Default and
        /// Updateable under those names. The instance comes from ServiceLocator, while
        /// GetAllProducts gets its instances from EntityFactory.
        /// </summary>
        private static IEntityProductImage ReadEntityProductImage( SqlDataReader reader )
        {
            IEntityProductImage tmp = ServiceLocator.Current.Get<IEntityProductImage>();

            tmp.ProductId = reader.ReadInt32( "ObjectId" );
            tmp.BotanicalName = reader.ReadString( "BotanicalName" );
            tmp.ProductName = reader.ReadString( "CommonName" );
            tmp.SpanishName = reader.ReadString( "SpanishName" );

            var imagePath = reader.ReadString( "ImagePath" );
            var pictureFileName = reader.ReadString( "PictureFileName" );
            // A blank folder or a blank file name gives an empty path. This check comes first, so
            // even a full path stored in PictureFileName is dropped when the subcategory's
            // ImagePath is blank.
            if( string.IsNullOrWhiteSpace( imagePath ) || string.IsNullOrWhiteSpace( pictureFileName ) )
            {
                tmp.ImagePath = string.Empty;
            }
            else
            {
                // A colon (drive letter) or a backslash counts as an already usable path, which is
                // then used as-is. This also applies to relative names with a subfolder, such as
                // `sub\oak.jpg`, which are then not joined to the folder.
                if( pictureFileName.Contains( ":" ) || pictureFileName.Contains( "\\" ) )
                {
                    tmp.ImagePath = pictureFileName; // pictureFileName was an absolute path to begin with.
                }
                else
                {
                    // Example: folder `D:\Images\Trees` and file `oak.jpg` give
                    // `D:\Images\Trees\oak.jpg`. If the file name is `C:\pics\oak.jpg`, the colon
                    // test earlier keeps it unchanged.
                    tmp.ImagePath = Path.Combine( imagePath, pictureFileName );
                }
            }

            // Default comes from the picture row. With the left join in GetProductsBySubcategory
            // it can be database null, so how that case turns out depends on ReadBoolean.
            tmp.Default = reader.ReadBoolean( "Default" );
            tmp.Updateable = reader.ReadBoolean( "Updateable" );

            return tmp;
        }

        /// <summary>
        /// Returns one entry per picture of a product, sorted by PictureIndex. Each entry repeats
        /// the product's names and flags. The inner join on Pictures means a product with no
        /// pictures, or an unknown id, gives an empty list rather than an exception.
        /// </summary>
        public List<IEntityProductImage> GetProductImages( int productId )
        {
            var results = new List<IEntityProductImage>();

            using( SqlCommand cmd = new SqlCommand( "select o.[ObjectId], [CommonName], [BotanicalName], [SpanishName], s.[ImagePath], p.[PictureFileName], p.[Default], o.[Updateable]\n" +
                                                    "                            from [Objects] as o\n" +
                                                    "                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId \n" +
                                                    "                           inner join [Pictures] as p on p.ObjectId = o.ObjectID \n" +
                                                    "                           where o.[ObjectId] = @ObjectId\n" +
                                                    "                           order by p.PictureIndex", connection ) )
            {
                cmd.Parameters.AddValue( "@ObjectId", productId );

                using( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    while( reader.Read() )
                    {
                        results.Add( ReadEntityProductImage( reader ) );
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Fetches one specific picture of one product. The picture must belong to that product: a
        /// PictureId that exists under a different ObjectId matches no row. The parentheses around
        /// the joins do not change the result of these two inner joins.
        /// </summary>
        public IEntityProductImage GetProductImage( int productId, int pictureId )
        {
            using( SqlCommand cmd = new SqlCommand( 
                "select o.[ObjectId], [CommonName], [BotanicalName], [SpanishName], s.[ImagePath], p.[PictureFileName], p.[Default], o.[Updateable]\n" +
                "                            from (([Objects] as o\n" +
                "                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId )\n" +
                "                           inner join [Pictures] as p on p.ObjectId = o.ObjectID )\n" +
                "                           where o.[ObjectId] = @ObjectId\n" +
                "                             and p.PictureId = @PictureId", connection ) )
            {
                cmd.Parameters.AddValue( "@ObjectId", productId );
                cmd.Parameters.AddValue( "@PictureId", pictureId );

                using( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    // Only the first row is read. Any further matches are ignored when the reader
                    // is disposed.
                    if( reader.Read() )
                    {
                        return ReadEntityProductImage( reader );
                    }
                }
            }

            // The throw sits outside both using blocks, so the reader and command are disposed
            // before it is raised.
            throw new NordetroRecordNotFoundException( Properties.ErrorStrings.Error_ObjectNotFound );
        }

        /// <summary>
        /// Lists every product that has a first picture (PictureIndex 1) and a matching subcategory
        /// row, one row per such picture. Products without a first picture are left out, unlike in
        /// GetProductsBySubcategory. There is no order by clause, so the row order is whatever SQL
        /// Server returns.
        /// </summary>
        public List<IEntityProductImage> GetProducts()
        {
            var results = new List<IEntityProductImage>();

            using( SqlCommand cmd = new SqlCommand( "select o.[ObjectId], [CommonName], [BotanicalName], [SpanishName], s.[ImagePath], p.[PictureFileName], p.[Default], o.[Updateable]\n" +
                                                    "                            from [Objects] as o\n" +
                                                    "                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId \n" +
                                                    "                           inner join [Pictures] as p on p.ObjectId = o.ObjectID and p.PictureIndex = 1 ", connection ) )
            {
                using( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    while( reader.Read() )
                    {
                        results.Add( ReadEntityProductImage( reader ) );
                    }
                }
            }

            return results;
        }
        #endregion
        #region Product
        /// <summary>
        /// Loads every row of Objects with all its descriptive, pricing and list-inclusion columns,
        /// sorted by common name. There is no join, so products without pictures or subcategory
        /// rows are included.
        /// </summary>
        public List<IEntityProduct> GetAllProducts()
        {
            var results = new List<IEntityProduct>();

            using( SqlCommand cmd = new SqlCommand( "select [ObjectId], [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], \n" +
                                                    "                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], \n" +
                                                    "                                 [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  \n" +
                                                    "                                 [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], \n" +
                                                    "                                 [Planter] \n" +
                                                    "                            from [Objects]\n" +
                                                    "                            order by [CommonName]", connection ) )
            {
                using( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    while( reader.Read() )
                    {
                        // A new entity is created for each row, so the returned objects do not
                        // share state with each other.
                        IEntityProduct tmp = EntityFactory.Get<IEntityProduct>();

                        tmp.ProductId = reader.ReadInt32( "ObjectId" );
                        tmp.SubcategoryId = reader.ReadInt32( "SubcategoryId" );
                        tmp.CommonName = reader.ReadString( "CommonName" );
                        tmp.BotanicalName = reader.ReadString( "BotanicalName" );
                        tmp.TypicalHeight = reader.ReadString( "TypicalHeight" );
                        tmp.MaximumHeight = reader.ReadString( "MaximumHeight" );
                        tmp.ClimateZones = reader.ReadString( "ClimateZones" );
                        tmp.FlowerColor = reader.ReadString( "FlowerColor" );
                        tmp.FlowerSeason = reader.ReadString( "FlowerSeason" );
                        tmp.Sun = reader.ReadString( "Sun" );
                        tmp.Width = reader.ReadString( "Width" );
                        tmp.Color = reader.ReadString( "Color" );
                        tmp.Soil = reader.ReadString( "Soil" );
                        tmp.Classification = reader.ReadString( "Classification" );
                        tmp.Description = reader.ReadString( "Description" );
                        tmp.ImageContributor = reader.ReadString( "ImageContributor" );
                        tmp.ContributorWebSite = reader.ReadString( "ContributorWebSite" );
                        tmp.CareInformation = reader.ReadString( "CareInformation" );
                        // Columns that can be database null are read into nullable properties
                        // (GrowthSpeed, LaborType, RateId, CostMethod, Multiplier, PLOID). The
                        // remaining columns go through ReadString or ReadBoolean. Changing a
                        // column's nullability in the table means changing the reader call here
                        // and in GetProduct.
                        tmp.GrowthSpeed = reader.ReadNullableInt16( "GrowthSpeed" );
                        tmp.Favorites = reader.ReadBoolean( "Favorites" );
                        tmp.ChangedFlag = reader.ReadBoolean( "ChangedFlag" );
                        tmp.LinkToExternal = reader.ReadString( "LinkToExternal" );
                        tmp.HorticopiaId = reader.ReadString( "HorticopiaId" );
                        tmp.IncludeInQuote = reader.ReadBoolean( "IncludeInQuote" );
                        tmp.IncludeInPlantList = reader.ReadBoolean( "IncludeInPlantList" );
                        tmp.IncludeInSupplyForm = reader.ReadBoolean( "IncludeInSupplyForm" );
                        tmp.SpanishName = reader.ReadString( "SpanishName" );
                        tmp.LaborType = reader.ReadNullableInt32( "LaborType" );
                        tmp.RateId = reader.ReadNullableInt32( "RateId" );
                        tmp.Updateable = reader.ReadBoolean( "Updateable" );
                        tmp.CostMethod = reader.ReadNullableInt32( "CostMethod" );
                        tmp.Multiplier = reader.ReadNullableDouble( "Multiplier" );
                        tmp.ItemId = reader.ReadString( "ItemId" );
                        tmp.PLOID = reader.ReadNullableInt32( "PLOID" );
                        tmp.DeerTolerant = reader.ReadBoolean( "DeerTolerant" );
                        tmp.DroughtTolerant = reader.ReadBoolean( "DroughtTolerant" );
                        tmp.InteriorPlant = reader.ReadBoolean( "InteriorPlant" );
                        tmp.Planter = reader.ReadBoolean( "Planter" );

                        results.Add( tmp );
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Loads a single product by id, filling the same properties as GetAllProducts. The two
        /// column lists and mappings are kept in parallel, so a new column has to be added in both
        /// places. The entity is created before the query and is discarded if no row is found.
        /// </summary>
        public IEntityProduct GetProduct( int ProductId )
        {
            IEntityProduct results = ServiceLocator.Current.Get<IEntityProduct>();

            // ObjectId is not selected by this query, so the key is copied from the argument. This
            // is why the query's column list starts at SubcategoryId.
            results.ProductId = ProductId;

            using( SqlCommand cmd = new SqlCommand( "select [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], \n" +
                                                    "                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], \n" +
                                                    "                                 [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  \n" +
                                                    "                                 [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], \n" +
                                                    "                                 [Planter] \n" +
                                                    "                            from [Objects] \n" +
                                                    "                           where [ObjectId] = @ObjectId", connection ) )
            {
                cmd.Parameters.AddValue( "@ObjectId", ProductId );

                using( SqlDataReader reader = cmd.ExecuteReader() )
                {
                    // At most one row is expected because the filter is on the key. Only the first
                    // row is mapped.
                    if( reader.Read() )
                    {
                        results.SubcategoryId = reader.ReadInt32( "SubcategoryId" );
                        results.CommonName = reader.ReadString( "CommonName" );
                        results.BotanicalName = reader.ReadString( "BotanicalName" );
                        results.TypicalHeight = reader.ReadString( "TypicalHeight" );
                        results.MaximumHeight = reader.ReadString( "MaximumHeight" );
                        results.ClimateZones = reader.ReadString( "ClimateZones" );
                        results.FlowerColor = reader.ReadString( "FlowerColor" );
                        results.FlowerSeason = reader.ReadString( "FlowerSeason" );
                        results.Sun = reader.ReadString( "Sun" );
                        results.Width = reader.ReadString( "Width" );
                        results.Color = reader.ReadString( "Color" );
                        results.Soil = reader.ReadString( "Soil" );
                        results.Classification = reader.ReadString( "Classification" );
                        results.Description = reader.ReadString( "Description" );
                        results.ImageContributor = reader.ReadString( "ImageContributor" );
                        results.ContributorWebSite = reader.ReadString( "ContributorWebSite" );
                        results.CareInformation = reader.ReadString( "CareInformation" );
                        results.GrowthSpeed = reader.ReadNullableInt16( "GrowthSpeed" );
                        results.Favorites = reader.ReadBoolean( "Favorites" );
                        results.ChangedFlag = reader.ReadBoolean( "ChangedFlag" );
                        results.LinkToExternal = reader.ReadString( "LinkToExternal" );
                        results.HorticopiaId = reader.ReadString( "HorticopiaId" );
                        results.IncludeInQuote = reader.ReadBoolean( "IncludeInQuote" );
                        results.IncludeInPlantList = reader.ReadBoolean( "IncludeInPlantList" );
                        results.IncludeInSupplyForm = reader.ReadBoolean( "IncludeInSupplyForm" );
                        results.SpanishName = reader.ReadString( "SpanishName" );
                        results.LaborType = reader.ReadNullableInt32( "LaborType" );
                        results.RateId = reader.ReadNullableInt32( "RateId" );
                        results.Updateable = reader.ReadBoolean( "Updateable" );
                        results.CostMethod = reader.ReadNullableInt32( "CostMethod" );
                        results.Multiplier = reader.ReadNullableDouble( "Multiplier" );
                        results.ItemId = reader.ReadString( "ItemId" );
                        results.PLOID = reader.ReadNullableInt32( "PLOID" );
                        results.DeerTolerant = reader.ReadBoolean( "DeerTolerant" );
                        results.DroughtTolerant = reader.ReadBoolean( "DroughtTolerant" );
                        results.InteriorPlant = reader.ReadBoolean( "InteriorPlant" );
                        results.Planter = reader.ReadBoolean( "Planter" );                       

                        return results;
                    }
                }
            }

            // Reached when the id matches no row. The caller gets an exception instead of the
            // half-filled entity created above.
            throw new NordetroRecordNotFoundException( Properties.ErrorStrings.Error_ObjectNotFound );
        }

        #endregion
    }
}
