/*
 * Reads and writes landscape catalogue data through ADO.NET commands on this.connection: renders,
 * pictures, symbols, prices, quote headers, report templates and product names, plus bulk edits of
 * prices and sizes. Single-row readers fill entities obtained from ServiceLocator.Current. The
 * inserts and name or id lookups throw NordetroRecordNotFoundException when the reader returns no
 * row. Stored SizeOrUnit text holds HTML entities for apostrophes and double quotes, so each size
 * comparison decodes them in SQL with nested replace calls before matching plain text.
 * UpdatePrices, UpdateSizes and AddSizes pick rows through an OR of product, subcategory and
 * category ids, which they write into the SQL text as numbers.
 */
namespace Nordetro.PROLandscape.Repositories
{
    using System;
    using System.Globalization;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using Exceptions;
    using Ninject;
    using Ninject.Activation;
    using Properties;
    using Models;
    using Utilities;

    public partial class SqlServerRepository
        : IRepository, IObjectRepository, IDisposable, IQuoteRepository, IGreenhouseRepository
    {
        #region IObjectRepository members

        /// <summary>
        /// Sends the insert and a select of SCOPE_IDENTITY() as one batch, so the single row the
        /// reader gets carries the identity made by this insert in this scope. The id is written
        /// back into render.RenderId and also returned. If no row comes back, a
        /// NordetroRecordNotFoundException carrying the insert error text is thrown.
        /// </summary>
        public int InsertRender(IEntityRender render)
        {
            using (var c = new SqlCommand("insert into [Render] ( [ObjectId], [HandImage], [PastelImage], [WaterColorImage], [PhotoImage], [ColoredPencilImage], [StylizedImage], [PencilSketchImage], [BlendedWatercolorImage])" +
                "\r\n                                             values (@ObjectId,@HandImage,@PastelImage,@WaterColorImage,@PhotoImage,@ColoredPencilImage,@StylizedImage,@PencilSketchImage,@BlendedWatercolorImage)" +
                "\r\n                             select SCOPE_IDENTITY() as RenderId", this.connection))
            {
                c.Parameters.AddValue("@ObjectId", render.ObjectId);
                c.Parameters.AddValue("@HandImage", 32, render.HandImage);
                c.Parameters.AddValue("@PastelImage", 32, render.PastelImage);
                c.Parameters.AddValue("@WaterColorImage", 32, render.WaterColorImage);
                c.Parameters.AddValue("@PhotoImage", 32, render.PhotoImage);
                c.Parameters.AddValue("@ColoredPencilImage", 32, render.ColoredPencilImage);
                c.Parameters.AddValue("@StylizedImage", 32, render.StylizedImage);
                c.Parameters.AddValue("@PencilSketchImage", 32, render.PencilSketchImage);
                c.Parameters.AddValue("@BlendedWatercolorImage", 32, render.BlendedWatercolorImage);

                using (var r = c.ExecuteReader())
                {
                    if( r.Read() )
                    {
                        render.RenderId = r.ReadInt32("RenderId");

                        return render.RenderId;
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Makes one size the default for every product in a subcategory, using a two-statement
        /// batch. The first update clears DefaultSizeOrUnit on every flagged row of the
        /// subcategory. The second sets it on each row whose decoded size equals sizeorunit.
        /// Clearing first keeps an old default from surviving next to the new one. If no row
        /// matches the size, the subcategory is left with no default at all.
        /// </summary>
        public void SetDefaultSize(int subcategoryid, string sizeorunit)
        {
            // In the replace calls, '''' is the SQL literal for one apostrophe. A stored value
            // such as 2&amp;#39; x 3&amp;#39; is therefore compared as 2' x 3', which is the form
            // callers pass in.
            using (var c = new SqlCommand("update Prices" +
                "\r\n   set DefaultSizeOrUnit = 0" +
                "\r\n where PriceId in (select PriceId" +
                "\r\n                     from [Prices] as p" +
                "\r\n                    inner join [Objects] as o on o.ObjectId = p.ObjectId" +
                "\r\n                    where o.SubcategoryId = @SubcategoryId" +
                "\r\n                      and DefaultSizeOrUnit = 1)" +
                "\r\n" +
                "\r\nupdate Prices" +
                "\r\n   set DefaultSizeOrUnit = 1" +
                "\r\n where PriceId in (select PriceId" +
                "\r\n                     from [Prices] as p" +
                "\r\n                    inner join [Objects] as o on o.ObjectId = p.ObjectId" +
                "\r\n                    where o.SubcategoryId = @SubcategoryId" +
                "\r\n                      and replace(replace(p.SizeOrUnit, '&amp;#39;', ''''), '&amp;quot;', '\"') = @SizeOrUnit)", this.connection))
            {
                // The one @SubcategoryId value serves both statements of the batch.
                c.Parameters.AddValue("@SubcategoryId", subcategoryid);
                c.Parameters.AddValue("@SizeOrUnit", 50, sizeorunit);

                c.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Does the same clear-then-set as SetDefaultSize, but for one object and as two separate
        /// commands. The clearing command must run first. Run the other way round, it would clear
        /// the flag the second command had just set. Filtering on o.ObjectId equals filtering on
        /// p.ObjectId through the join.
        /// </summary>
        public void SetDefaultSizeByProduct(int productid, string sizeorunit)
        {
            using (var c = new SqlCommand("update Prices" +
                "\r\n   set DefaultSizeOrUnit = 0" +
                "\r\n where PriceId in (select PriceId" +
                "\r\n                     from [Prices] as p" +
                "\r\n                    inner join [Objects] as o on o.ObjectId = p.ObjectId" +
                "\r\n                    where o.ObjectId = @ObjectId" +
                "\r\n                      and DefaultSizeOrUnit = 1)", this.connection))
            {
                c.Parameters.AddValue("@ObjectId", productid);

                c.ExecuteNonQuery();
            }

            using (var c = new SqlCommand("update Prices" +
                "\r\n   set DefaultSizeOrUnit = 1" +
                "\r\n where PriceId in (select PriceId" +
                "\r\n                     from [Prices] as p" +
                "\r\n                    inner join [Objects] as o on o.ObjectId = p.ObjectId" +
                "\r\n                    where o.ObjectId = @ObjectId" +
                "\r\n                      and replace(replace(p.SizeOrUnit, '&amp;#39;', ''''), '&amp;quot;', '\"') = @SizeOrUnit)", this.connection))
            {
                c.Parameters.AddValue("@ObjectId", productid);
                c.Parameters.AddValue("@SizeOrUnit", 50, sizeorunit);

                c.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Moves every quote header from oldcustomerid to newcustomerid. Only QuoteHeader is
        /// changed here. When no quote holds the old id, nothing changes and no error is raised.
        /// </summary>
        public void ReplaceCustomer(int oldcustomerid, int newcustomerid)
        {
            using (var c = new SqlCommand("update QuoteHeader" +
                "\r\n                                set CustomerId = @NewCustomerId" +
                "\r\n                              where CustomerId = @OldCustomerId", this.connection))
            {
                c.Parameters.AddValue("@NewCustomerid", newcustomerid);
                c.Parameters.AddValue("@OldCustomerId", oldcustomerid);
                c.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Matches CommonName exactly and returns the first row read. The query has no order by, so
        /// if several objects share a name, whichever row the server returns first wins. No match
        /// throws the object-not-found exception.
        /// </summary>
        public int GetProductIdByName(string commonName)
        {
            using (var c = new SqlCommand("select [ObjectId]" +
                "\r\n                            from [Objects]" +
                "\r\n                            where [CommonName] = @CommonName", this.connection))
            {
                c.Parameters.AddValue("@CommonName", 50, commonName);

                using (var r = c.ExecuteReader())
                {
                    if( r.Read() )
                    {
                        return r.ReadInt32("ObjectId");
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_ObjectNotFound);
        }

        /// <summary>
        /// Looks up a picture by its exact file name and returns the PictureId of the first row. A
        /// missing name throws the picture-not-found exception. GetPictureNameById does the reverse
        /// lookup.
        /// </summary>
        public int GetPictureIdByName(string pictureFileName)
        {
            using (var c = new SqlCommand("select [PictureId]" +
                "\r\n                            from [Pictures]" +
                "\r\n                            where [PictureFileName] = @PictureFileName", this.connection))
            {
                c.Parameters.AddValue("@PictureFileName", 255, pictureFileName);

                using (var r = c.ExecuteReader())
                {
                    if( r.Read() )
                    {
                        return r.ReadInt32("PictureId");
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_PictureNotFound);
        }

        /// <summary>
        /// Turns a PictureId back into its file name. An id with no row throws the same
        /// picture-not-found exception as GetPictureIdByName.
        /// </summary>
        public string GetPictureNameById(int pictureId)
        {
            using (var c = new SqlCommand("select [PictureFileName]" +
                "\r\n                            from [Pictures]" +
                "\r\n                            where [PictureId] = @PictureId", this.connection))
            {
                c.Parameters.AddValue("@PictureId", pictureId);

                using (var r = c.ExecuteReader())
                {
                    if( r.Read() )
                    {
                        return r.ReadString("PictureFileName");
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_PictureNotFound);
        }

        /// <summary>
        /// Returns every picture of one object, sorted by PictureIndex, or an empty list when it
        /// has none. Each row gets its own IEntityPicture from the service locator before its
        /// columns are copied in.
        /// </summary>
        public List<IEntityPicture> GetProductPictures(int ProductId)
        {
            var l = new List<IEntityPicture>();

            using (var c = new SqlCommand("select [PictureId], [ObjectId], [PictureFileName], [PictureIndex], [PictureSeason], [ChangedFlag], [Thumbnail], " +
                "\r\n                                    [Favorites], [BigThumbnail], [Default], [PLPID]" +
                "\r\n                               from [Pictures] " +
                "\r\n                              where [ObjectId] = @ObjectId " +
                "\r\n                              order by PictureIndex", connection))
            {
                c.Parameters.AddValue("@ObjectId", ProductId);

                using (var r = c.ExecuteReader())
                {
                    while( r.Read() )
                    {
                        var p = ServiceLocator.Current.Get<IEntityPicture>();

                        p.PictureId = r.ReadInt32("PictureId");
                        p.ObjectId = r.ReadInt32("ObjectID");
                        p.PictureFileName = r.ReadString("PictureFileName");
                        p.PictureIndex = r.ReadInt32("PictureIndex");
                        p.PictureSeason = r.ReadInt32("PictureSeason");
                        p.ChangedFlag = r.ReadBoolean("ChangedFlag");
                        p.Thumbnail = r.ReadBytes("Thumbnail");
                        p.Favorites = r.ReadBoolean("Favorites");
                        p.BigThumbnail = r.ReadBytes("BigThumbnail");
                        p.Default = r.ReadBoolean("Default");
                        p.PLPID = r.ReadNullableInt32("PLPID");

                        l.Add(p);
                    }
                }
            }

            return l;
        }
        #endregion

        #region IPlantRepository members

        /// <summary>
        /// Uses the same insert-then-SCOPE_IDENTITY batch as InsertRender. The new SymbolId is
        /// stored on symbol and returned, and an empty result throws with the insert error text.
        /// </summary>
        public int InsertSymbol(IEntitySymbol symbol)
        {
            using (var c = new SqlCommand("insert into [Symbols] (ObjectId, SymbolImageIndex, SymbolSizeLength, SymbolSizeWidth, SymbolImported, ChangedFlag) " +
                "\r\n                             values (@ObjectId, @SymbolImageIndex, @SymbolSizeLength, @SymbolSizeWidth, @SymbolImported, @ChangedFlag)" +
                "\r\n                             select SCOPE_IDENTITY() as SymbolId", this.connection))
            {
                c.Parameters.AddValue("@ObjectId", symbol.ObjectId);
                c.Parameters.AddValue("@SymbolImageIndex", symbol.SymbolImageIndex);
                c.Parameters.AddValue("@SymbolSizeLength", 16, symbol.SymbolSizeLength);
                c.Parameters.AddValue("@SymbolSizeWidth", 16, symbol.SymbolSizeWidth);
                c.Parameters.AddValue("@SymbolImported", symbol.SymbolImported);
                c.Parameters.AddValue("@ChangedFlag", symbol.ChangedFlag);

                using (var r = c.ExecuteReader())
                {
                    if( r.Read() )
                    {
                        symbol.SymbolId = r.ReadInt32("SymbolId");

                        return symbol.SymbolId;
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        #endregion

        #region IPriceRepository members

        /// <summary>
        /// Deletes the price rows of one size from every object in the subcategory, matching the
        /// decoded stored text against size. Objects keep their other sizes. A size that matches
        /// nothing deletes nothing.
        /// </summary>
        public void DeleteSize(int subcateogryId, string size)
        {
            using (var c = new SqlCommand("delete from [Prices]" +
                "\r\n where [PriceId] in (" +
                "\r\nselect PriceId" +
                "\r\n  from [Prices] as p" +
                "\r\n inner join [Objects] as o on O.ObjectId = p.ObjectId" +
                "\r\n where o.SubcategoryId = @SubcategoryId" +
                "\r\n   and replace(replace(p.SizeOrUnit, '&amp;#39;', ''''), '&amp;quot;', '\"') = @SizeOrUnit )", this.connection))
            {
                c.Parameters.AddValue("@SubcategoryId", subcateogryId);
                c.Parameters.AddValue("@SizeOrUnit", 50, size);

                c.ExecuteNonQuery();
            }
        }

        #endregion

        #region IQuoteRepository members

        /// <summary>
        /// On an empty QuoteHeader table, max returns one row holding NULL. The IsDBNull check
        /// catches it and the method falls through to return 1. Otherwise the current highest id
        /// comes back, for example 41 when quotes 1 to 41 exist.
        /// </summary>
        public int GetMaxQuoteId()
        {
            using (var c = new SqlCommand("select max(QuoteID) from [QuoteHeader]", this.connection))
            {
                using (var r = c.ExecuteReader())
                {
                    if( r.Read() && !r.IsDBNull(0) )
                    {
                        return r.GetInt32(0);
                    }
                }
            }

            return 1;
        }
        #endregion

        #region IReportRepository members

        /// <summary>
        /// Finds a type-1 report template in two steps. The subquery turns reportName into its
        /// Sequence. The outer query then returns a type-1 template with that Sequence, joined to
        /// ReportLocale. Name, Template and Sequence are taken from the first row read, not from
        /// the argument, so any row sharing that Sequence can supply them. No row throws the
        /// report-not-found exception.
        /// </summary>
        public IEntityReport GetReport(string reportName)
        {
            using (var c = new SqlCommand("select [ReportName], [ReportTemplate], [Sequence]" +
                "\r\n  from [ReportTemplates] as t " +
                "\r\n inner join [ReportLocale] as rl on rl.[LocaleId] = t.[LocaleId]" +
                "\r\n where [ReportTypeID] = 1 " +
                "\r\n   and [Sequence] = ( select [Sequence]" +
                "\r\n                      from [ReportTemplates] as t" +
                "\r\n                     inner join [Locale] as l on l.[LocaleId] = t.[LocaleId]" +
                "\r\n                     where [ReportTypeID] = 1 " +
                "\r\n                       and [ReportName] = @ReportName )", this.connection))
            {
                c.Parameters.AddValue("@ReportName", 120, reportName);

                using (var r = c.ExecuteReader())
                {
                    if( r.Read() )
                    { 
                        IEntityReport report = ServiceLocator.Current.Get<IEntityReport>();

                        report.Sequence = r.ReadInt32("Sequence");
                        report.Name = r.ReadString("ReportName");
                        report.Template = r.ReadString("ReportTemplate");

                        return report;
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_ReportNotFound);
        }
        #endregion

        #region IProductRepository members

        /// <summary>
        /// Lists a display name for every object in the same subcategory as productId, the product
        /// itself included. Rows are ordered by CommonName in SQL, and that order is kept even when
        /// another kind of name is shown.
        /// </summary>
        public List<string> GetProductNames(int productId)
        {
            var l = new List<string>();

            using (var c = new SqlCommand("select CommonName, BotanicalName, SpanishName" +
                "\r\n  from Objects" +
                "\r\n where SubCategoryID = (select SubCategoryID from Objects where ObjectID = @ObjectID)" +
                "\r\n order by CommonName", this.connection))
            {
                c.Parameters.AddValue("@ObjectID", productId);

                using (var r = c.ExecuteReader())
                {
                    while( r.Read() )
                    {
                        var commonName = r.ReadString("CommonName");
                        var botanicalName = r.ReadString("BotanicalName");
                        var spanishName = r.ReadString("SpanishName");

                        // ShowSymbolAs() is called for each row and chooses the name to add. A
                        // blank botanical or Spanish name falls back to the common name, and any
                        // value other than 1 or 2 shows the common name. For example, with setting
                        // 1 and an empty BotanicalName, the row adds its CommonName.
                        switch (Settings.ShowSymbolAs())
                        {
                            case 0: //common name
                                l.Add(commonName);
                                break;
                            case 1: //botanical name
                                l.Add(string.IsNullOrWhiteSpace(botanicalName) ? commonName : botanicalName);
                                break;
                            case 2: //spanish name
                                l.Add(string.IsNullOrWhiteSpace(spanishName) ? commonName : spanishName);
                                break;
                            default:
                                l.Add(commonName);
                                break;
                        }
                    }
                }
            }

            return l;
        }
        #endregion

        #region IPriceRepository members

        /// <summary>
        /// Builds one update over Prices from three parts. A SET list holds only the columns whose
        /// change flag is on. A size filter covers priceSetting.SizeOrUnits. An OR joins the
        /// product, subcategory and category ids. Sizes and new values are bound as parameters,
        /// while ids go into the text as numbers.
        /// </summary>
        public void UpdatePrices(List<int> categories, List<int> subcategories, List<int> products, IEntityPriceSetting priceSetting, bool isMainThread)
        {
            var s = "update [Prices] set ";
            // needComma turns true after the first flagged column, so each later column gets a
            // leading comma. With only the cost and list price flags on, the clause reads set
            // [Cost] = @Cost, [ListPrice] = @ListPrice.
            var needComma = false;

            if (priceSetting.changeCostFlag)
            {
                s += "[Cost] = @Cost";
                needComma = true;
            }

            if (priceSetting.changeDeliveryPriceFlag)
            {
                if (needComma) s += ", ";
                s += "[DeliveryCharge] = @DeliveryCharge";
                needComma = true;
            }

            if (priceSetting.changeGuaranteePriceFlag)
            {
                if (needComma) s += ", ";
                s += "[GuaranteeCharge] = @GuaranteeCharge";
                needComma = true;
            }

            if (priceSetting.changeInstallPriceFlag)
            {
                if (needComma) s += ", ";
                s += "[InstallationCharge] = @InstallationCharge";
                needComma = true;
            }

            if (priceSetting.changeLaborHoursFlag)
            {
                if (needComma) s += ", ";
                s += "[LaborHours] = @LaborHours";
                needComma = true;
            }

            if (priceSetting.changeLaborPriceFlag)
            {
                if (needComma) s += ", ";
                s += "[LaborCharge] = @LaborCharge";
                needComma = true;
            }

            if (priceSetting.changeListPriceFlag)
            {
                if (needComma) s += ", ";
                s += "[ListPrice] = @ListPrice";
                needComma = true;
            }

            // The subquery joins Prices through Objects and Subcategories to Categories, so a
            // price row can be chosen at any of the three levels. distinct keeps each PriceID once
            // in the in list.
            s +=
                " where [PriceID] in " +
                "\r\n                       ( select distinct [PriceID] " +
                "\r\n                       from [Prices] as p" +
                "\r\n                       inner join [Objects] as o on o.[ObjectID] = p.[ObjectID]" +
                "\r\n                       inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID]" +
                "\r\n                       inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]" +
                "\r\n                       where replace(replace(p.[SizeOrUnit], '&amp;#39;', ''''), '&amp;quot;', '\"') in (";

            // firstUnit puts ", " before every parameter name except the first.
            var firstUnit = true;
            var sizeOrUnits = new List<string>();

            // The apostrophe entity with its semicolon is replaced before the form without it. In
            // the other order, the shorter pattern would match first and leave the semicolon
            // behind, giving '; in place of '.
            foreach (var u in priceSetting.SizeOrUnits)
            {
                if (!firstUnit)
                {
                    s += ", ";
                }
                else
                {
                    firstUnit = false;
                }

                // Each name is taken from sizeOrUnits.Count before the add. The names therefore
                // run @SizeOrUnit0, @SizeOrUnit1 and so on, matching the index i used when binding
                // below.
                s += "@SizeOrUnit" + sizeOrUnits.Count;
                // Stored sizes are compared with the HTML entity text for an apostrophe and a
                // double quote turned back into the plain characters. For example, the text
                // 6&amp;quot; pot becomes 6" pot before it is matched.
                sizeOrUnits.Add(u.Replace("&amp;#39;", "'").Replace("&amp;#39", "'").Replace("&amp;quot;", "\""));
            }

            // The id conditions sit in their own parentheses after and, so their or terms cannot
            // get past the size filter.
            s += ") and(";

            // A single id is written as an equality and several as an in list. With products [7]
            // and subcategories [3, 4], the group reads o.[ObjectID] = 7 or s.[SubcategoryID] in
            // (3, 4). A price then matches when its object is 7 or lies in subcategory 3 or 4.
            if ( products.Count > 0 )
            {
                if (products.Count == 1)
                {
                    s += string.Format(" o.[ObjectID] = {0}", products[0]);
                }
                else
                {
                    s += string.Format(" o.[ObjectID] in (");
                    var first = true;
                    for (var i = 0; i < products.Count; i++)
                    {
                        if (!first) s += ", ";
                        s += string.Format("{0}", products[i]);
                        first = false;
                    }
                    s += ")";
                }
            }

            if ( subcategories.Count > 0 )
            {
                // or is written only when an earlier block has already added a condition.
                if (products.Count > 0) s += " or";

                if (subcategories.Count == 1)
                {
                    s += string.Format(" s.[SubcategoryID] = {0}", subcategories[0]);
                }
                else
                {
                    s += string.Format(" s.[SubcategoryID] in (");
                    var first = true;
                    for (var i = 0; i < subcategories.Count; i++)
                    {
                        if (!first) s += ", ";
                        s += string.Format("{0}", subcategories[i]);
                        first = false;
                    }
                    s += ")";
                }
            }

            if (categories.Count > 0)
            {
                // Categories come last, so they need an or when either of the earlier lists was
                // non-empty.
                if (products.Count > 0 || subcategories.Count > 0) s += " or";

                if (categories.Count == 1)
                {
                    s += string.Format(" c.[CategoryID] = {0}", categories[0]);
                }
                else
                {
                    s += string.Format(" c.[CategoryID] in (");
                    var first = true;
                    for (var i = 0; i < categories.Count; i++)
                    {
                        if (!first) s += ", ";
                        s += string.Format("{0}", categories[i]);
                        first = false;
                    }
                    s += ")";
                }
            }

            // Closes the id group and then the subquery's in list.
            s += "))";

            // Parameters are bound under the same flags that chose the SET columns. A column added
            // to one list needs the matching change in the other, or the statement will name a
            // parameter that is never supplied.
            using (var c = new SqlCommand(s, this.connection))
            {
                for (var i = 0; i < sizeOrUnits.Count; i++)
                {
                    // Binds the decoded text collected in sizeOrUnits, not the raw priceSetting
                    // values, under the indexed names written above.
                    c.Parameters.AddWithValue("@SizeOrUnit" + i, sizeOrUnits[i]);
                }

                if (priceSetting.changeCostFlag)
                {
                    c.Parameters.AddValue("@Cost", priceSetting.Cost);
                }

                if (priceSetting.changeDeliveryPriceFlag)
                {
                    c.Parameters.AddValue("@DeliveryCharge", priceSetting.DeliveryCharge);
                }

                if (priceSetting.changeGuaranteePriceFlag)
                {
                    c.Parameters.AddValue("@GuaranteeCharge", priceSetting.GuaranteeCharge);
                }

                if (priceSetting.changeInstallPriceFlag)
                {
                    c.Parameters.AddValue("@InstallationCharge", priceSetting.InstallationCharge);
                }

                if (priceSetting.changeLaborHoursFlag)
                {
                    c.Parameters.AddValue("@LaborHours", priceSetting.LaborHours);
                }

                if (priceSetting.changeLaborPriceFlag)
                {
                    c.Parameters.AddValue("@LaborCharge", priceSetting.LaborCharge);
                }

                if (priceSetting.changeListPriceFlag)
                {
                    c.Parameters.AddValue("@ListPrice", priceSetting.ListPrice);
                }

                c.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Renames a size. Rows whose decoded SizeOrUnit equals oldSizeOrUnit, within the given
        /// products, subcategories and categories, get newSizeOrUnit stored exactly as passed. The
        /// id group is built as in UpdatePrices: joined by or and kept in parentheses after and.
        /// </summary>
        public void UpdateSizes(List<int> categories, List<int> subcategories, List<int> products, string oldSizeOrUnit, string newSizeOrUnit)
        {
            var s = "update [Prices] " +
                "\r\n                         set [SizeOrUnit] = @newSizeOrUnit" +
                "\r\n                         where [PriceID] in " +
                "\r\n                        ( select distinct [PriceID] " +
                "\r\n                       from [Prices] as p" +
                "\r\n                       inner join [Objects] as o on o.[ObjectID] = p.[ObjectID]" +
                "\r\n                       inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID]" +
                "\r\n                       inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]" +
                "\r\n                       where replace(replace(p.[SizeOrUnit], '&amp;#39;', ''''), '&amp;quot;', '\"') = @oldSizeOrUnit";

            s += " and (";

            if (products.Count > 0)
            {
                if (products.Count == 1)
                {
                    // With products [12], this writes o.[ObjectID] = 12. With [12, 15], it writes
                    // o.[ObjectID] in (12, 15).
                    s += string.Format(" o.[ObjectID] = {0}", products[0]);
                }
                else
                {
                    s += string.Format(" o.[ObjectID] in (");
                    var first = true;
                    for (var i = 0; i < products.Count; i++)
                    {
                        if (!first) s += ", ";
                        s += string.Format("{0}", products[i]);
                        first = false;
                    }
                    s += ")";
                }
            }

            if (subcategories.Count > 0)
            {
                if (products.Count > 0) s += " or";

                if (subcategories.Count == 1)
                {
                    s += string.Format(" s.[SubcategoryID] = {0}", subcategories[0]);
                }
                else
                {
                    s += string.Format(" s.[SubcategoryID] in (");
                    var first = true;
                    for (var i = 0; i < subcategories.Count; i++)
                    {
                        if (!first) s += ", ";
                        s += string.Format("{0}", subcategories[i]);
                        first = false;
                    }
                    s += ")";
                }
            }

            if (categories.Count > 0)
            {
                if (products.Count > 0 || subcategories.Count > 0) s += " or";

                if (categories.Count == 1)
                {
                    s += string.Format(" c.[CategoryID] = {0}", categories[0]);
                }
                else
                {
                    s += string.Format(" c.[CategoryID] in (");
                    var first = true;
                    for (var i = 0; i < categories.Count; i++)
                    {
                        if (!first) s += ", ";
                        s += string.Format("{0}", categories[i]);
                        first = false;
                    }
                    s += ")";
                }
            }

            s += "))";

            // Only the two size strings are bound as parameters, because the ids are already part
            // of the text.
            using( var c = new SqlCommand(s, this.connection))
            {
                c.Parameters.AddValue("@oldSizeOrUnit", 50, oldSizeOrUnit);
                c.Parameters.AddValue("@newSizeOrUnit", 50, newSizeOrUnit);

                c.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds sizeOrUnit as a new price row for each object reached by the product, subcategory
        /// or category ids, in two phases. A query first collects the distinct object ids. Then one
        /// price entity per id is filled with fixed starting values and handed to InsertPrice.
        /// </summary>
        public void AddSizes(List<int> categories, List<int> subcategories, List<int> products, string sizeOrUnit)
        {
            // defaultPrice is the starting ListPrice and NetPrice of every row added here.
            var defaultPrice = 5;
            var objectIds = new List<int>();

            // The id conditions follow where directly, with no size filter and no surrounding
            // parentheses, because this query selects objects rather than price rows.
            var s = "select distinct [ObjectID] " +
                "\r\n                       from [Objects] as o" +
                "\r\n                       inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID]" +
                "\r\n                       inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]" +
                "\r\n                       where ";

            if (products.Count > 0)
            {
                if (products.Count == 1)
                {
                    s += string.Format(" o.[ObjectID] = {0}", products[0]);
                }
                else
                {
                    s += string.Format(" o.[ObjectID] in (");
                    var first = true;
                    for (var i = 0; i < products.Count; i++)
                    {
                        if (!first) s += ", ";
                        s += string.Format("{0}", products[i]);
                        first = false;
                    }
                    s += ")";
                }
            }

            if (subcategories.Count > 0)
            {
                if (products.Count > 0) s += " or";

                if (subcategories.Count == 1)
                {
                    s += string.Format(" s.[SubcategoryID] = {0}", subcategories[0]);
                }
                else
                {
                    s += string.Format(" s.[SubcategoryID] in (");
                    var first = true;
                    for (var i = 0; i < subcategories.Count; i++)
                    {
                        if (!first) s += ", ";
                        s += string.Format("{0}", subcategories[i]);
                        first = false;
                    }
                    s += ")";
                }
            }

            if (categories.Count > 0)
            {
                // With products [7] and categories [2], the finished clause is where o.[ObjectID]
                // = 7 or c.[CategoryID] = 2, and distinct lists object 7 once even if it is also
                // in category 2.
                if (products.Count > 0 || subcategories.Count > 0) s += " or";

                if (categories.Count == 1)
                {
                    s += string.Format(" c.[CategoryID] = {0}", categories[0]);
                }
                else
                {
                    s += string.Format(" c.[CategoryID] in (");
                    var first = true;
                    for (var i = 0; i < categories.Count; i++)
                    {
                        if (!first) s += ", ";
                        s += string.Format("{0}", categories[i]);
                        first = false;
                    }
                    s += ")";
                }
            }

            // The reader is drained into objectIds and disposed before any insert begins, so no
            // reader is left open on this.connection while InsertPrice runs.
            using( var c = new SqlCommand(s, this.connection))
            {
                using( var r = c.ExecuteReader())
                {
                    while( r.Read() )
                    {
                        objectIds.Add(r.GetInt32(0));
                    }
                }
            }

            foreach (var oid in objectIds)
            {
                var t = ServiceLocator.Current.Get<IEntityPrice>();

                t.ObjectId = oid;
                t.SKU = null;
                t.SizeOrUnit = sizeOrUnit;
                // DefaultSizeOrUnit starts false, so adding a size never moves the default.
                // SetDefaultSize or SetDefaultSizeByProduct change it.
                t.DefaultSizeOrUnit = false;
                t.EnglishOrMetric = true;
                // Formatting 5 with the current culture and parsing it back with that same culture
                // gives 5m whatever the culture. Each charge is parsed from "0" and so starts at
                // 0m.
                t.ListPrice = decimal.Parse(defaultPrice.ToString(CultureInfo.CurrentCulture));
                t.NetPrice = decimal.Parse(defaultPrice.ToString(CultureInfo.CurrentCulture));
                t.Cost = decimal.Parse("0", NumberStyles.Number);
                t.DeliveryCharge = decimal.Parse("0", NumberStyles.Number);
                t.InstallationCharge = decimal.Parse("0", NumberStyles.Number);
                t.GuaranteeCharge = decimal.Parse("0", NumberStyles.Number);
                t.LaborCharge = decimal.Parse("0", NumberStyles.Number);
                t.Taxable = true;
                t.Supplier = string.Empty;
                t.Discount = 0.0;
                t.ChangedFlag = false;
                t.Availability = true;
                t.LaborHours = 0.0;

                // InsertPrice is called once per object, so n matched objects give n new price
                // rows, each with the same size text and starting values.
                InsertPrice(t);
            }
        }
        #endregion
    }
}
