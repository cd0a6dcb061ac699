/*
 * Applies bulk edits to the Prices rows of the object database through ODBC, and reads display
 * names for the objects that share a product's subcategory. Most bulk methods pick their target
 * rows by joining Prices to Objects, Subcategories and Categories and OR-ing three scope lists. A
 * price qualifies when its object, its subcategory or its category is listed. The IDs are written
 * into the SQL text, while sizes and new values go in as positional ? parameters whose binding
 * order must match their place in the text. Each method opens its own connection from Settings and
 * closes it in a finally block.
 */
#pragma warning disable CA1822

using System;
using System.Collections.Generic;
using System.Data.Odbc;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Utilities;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class ObjectAccessRepository : IObjectRepository, IDisposable
    {
        #region Public methods

        #region Data

        /// <summary>
        /// Removes one size from every object of a subcategory in two passes. The object IDs of the
        /// subcategory are read first, then one delete per ID removes that object's Prices rows
        /// whose SizeOrUnit equals size. With no objects in the subcategory no delete runs, and an
        /// object without that size is left unchanged because its delete affects zero rows.
        /// </summary>
        public void DeleteSize( int subcateogryId, string size )
        {
            // The connection is created before the try so the finally block can see it. It is
            // closed there only when Open succeeded, and every method in this file repeats this
            // shape.
            var con = new OdbcConnection( Settings.ObjectDatabaseConnectionString );
            try
            {
                con.Open();
                // IDs are buffered into a list while the reader is open on this connection. The
                // deletes run only after the reader's using block has closed it.
                var list = new List<int>();
                using (var cmd = new OdbcCommand( "select [ObjectId] from [Objects] where [SubcategoryID] = ?" , con ))
                {
                    // ODBC binds parameters by position rather than by name, so this value fills
                    // the single ? in the text.
                    cmd.Parameters.AddValue( "@SubcategoryId" , subcateogryId );
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            list.Add( reader.ReadInt32( "ObjectId" ) );
                        }
                    }
                }

                foreach (var id in list)
                {
                    // Parameters are added in the order of the two placeholders: the object ID
                    // first, then the size. Reversing them would compare ObjectID with the size
                    // text.
                    using (var cmd = new OdbcCommand( "delete from [Prices] where [ObjectID] = ? and [SizeOrUnit] = ?" , con ))
                    {
                        cmd.Parameters.AddValue( "@ObjectID" , id );
                        cmd.Parameters.AddValue( "@SizeOrUnit" , 50 , size );
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open) { con.Close(); }
            }
        }


        /// <summary>
        /// Returns one display name for every object that shares the subcategory of productId, the
        /// given product included, sorted by CommonName. The subselect resolves the subcategory; if
        /// no object has that ID it yields no row, the outer comparison matches nothing, and an
        /// empty list comes back. The sort stays on CommonName even when botanical or Spanish names
        /// are shown, so the returned names need not be alphabetical.
        /// </summary>
        public List<string> GetProductNames( int? productId )
        {
            var con = new OdbcConnection( Settings.ObjectDatabaseConnectionString );
            try
            {
                con.Open();
                var returnValue = new List<string>();
                using (var cmd = new OdbcCommand
                (
                    @"select CommonName, BotanicalName, SpanishName
  from Objects
 where SubCategoryID = (select SubCategoryID from Objects where ObjectID = ?)
 order by CommonName" , con
                ))
                {
                    // The product ID is bound to the only ? in the statement, the one inside the
                    // subselect.
                    cmd.Parameters.AddValue( "@ObjectID" , productId );
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var commonName = reader.ReadString( "CommonName" );
                            var botanicName = reader.ReadString( "BotanicalName" );
                            var spanishName = reader.ReadString( "SpanishName" );
                            // The display setting is read again for every row. Botanical and
                            // Spanish modes fall back to the common name when their column is
                            // null, empty or only whitespace. For example, in Spanish mode a row
                            // with a blank SpanishName and CommonName "Oak" adds "Oak". Any other
                            // setting value adds the common name.
                            switch (Settings.ShowSymbolAs())
                            {
                                case DisplaySymbolAs.CommonName:
                                    returnValue.Add( commonName );
                                    break;
                                case DisplaySymbolAs.Botanical:
                                    returnValue.Add( String.IsNullOrWhiteSpace( botanicName ) ? commonName : botanicName );
                                    break;
                                case DisplaySymbolAs.Spanish:
                                    returnValue.Add( String.IsNullOrWhiteSpace( spanishName ) ? commonName : spanishName );
                                    break;
                                default:
                                    returnValue.Add( commonName );
                                    break;
                            }
                        }
                    }
                }
                return returnValue;
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open) { con.Close(); }
            }
        }


        /// <summary>
        /// Overwrites selected price columns on every Prices row in scope whose size is listed in
        /// priceSetting.SizeOrUnits. Each change flag adds one column to the SET list and later one
        /// bound value, in the fixed order cost, delivery, guarantee, installation, labor hours,
        /// labor charge, list price. Flags left false leave their columns untouched. The sizes
        /// follow as further ? parameters, while the product, subcategory and category IDs are
        /// written into the text.
        /// </summary>
        public void UpdatePrices( List<int> categories , List<int> subcategories , List<int> products , IEntityPriceSetting priceSetting , bool isMainThread )
        {
            var con = new OdbcConnection( Settings.ObjectDatabaseConnectionString );
            try
            {
                con.Open();
                // The statement starts with the SET keyword, and a column is appended only for
                // each flag that is set.
                var sqlCommand = "update [Prices] set ";
                // bprevious records whether a column is already in the SET list, so a comma goes
                // only between columns. For example, with only the cost and list price flags set,
                // the clause becomes "[Cost] = ?, [ListPrice] = ?".
                var bprevious = false;

                if (priceSetting.changeCostFlag)
                {
                    sqlCommand += "[Cost] = ?";
                    bprevious = true;
                }
                if (priceSetting.changeDeliveryPriceFlag)
                {
                    if (bprevious) { sqlCommand += ", "; }
                    sqlCommand += "[DeliveryCharge] = ?";
                    bprevious = true;
                }
                if (priceSetting.changeGuaranteePriceFlag)
                {
                    if (bprevious) { sqlCommand += ", "; }
                    sqlCommand += "[GuaranteeCharge] = ?";
                    bprevious = true;
                }
                if (priceSetting.changeInstallPriceFlag)
                {
                    if (bprevious) { sqlCommand += ", "; }
                    sqlCommand += "[InstallationCharge] = ?";
                    bprevious = true;
                }
                if (priceSetting.changeLaborHoursFlag)
                {
                    if (bprevious) { sqlCommand += ", "; }
                    sqlCommand += "[LaborHours] = ?";
                    bprevious = true;
                }
                if (priceSetting.changeLaborPriceFlag)
                {
                    if (bprevious) { sqlCommand += ", "; }
                    sqlCommand += "[LaborCharge] = ?";
                    bprevious = true;
                }
                if (priceSetting.changeListPriceFlag)
                {
                    if (bprevious) { sqlCommand += ", "; }
                    sqlCommand += "[ListPrice] = ?";
                    bprevious = true;
                }

                // The subselect collects the PriceIDs to change. Because the joins are inner
                // joins, a price is reached only when its object, subcategory and category rows
                // all exist.
                sqlCommand += " where [PriceID] in \r\n" +
                              "                       ( select distinct [PriceID] \r\n" +
                              "                       from ((([Prices] as p\r\n" +
                              "                       inner join [Objects] as o on o.[ObjectID] = p.[ObjectID])\r\n" +
                              "                       inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID])\r\n" +
                              "                       inner join [Categories] as c on c.[CategoryID] = s.[CategoryID])\r\n" +
                              "                       where p.[SizeOrUnit] in (";

                // flag1 stays true until the first size is written, so commas go only between
                // placeholders. One ? is emitted per size in the same loop that stores the bound
                // value, which keeps the placeholder count equal to the value count.
                var flag1 = true;
                var sizeValues = new List<string>();
                foreach (var str in priceSetting.SizeOrUnits)
                {
                    if (!flag1) { sqlCommand += ", "; }
                    else { flag1 = false; }
                    sqlCommand += "?";
                    // Turns the encoded forms back into quote characters before binding. For
                    // example, "1&amp;quot; pot" is stored and matched as 1" pot.
                    sizeValues.Add( str.Replace( "&amp;#39;" , "'" ).Replace( "&amp;quot;" , "\"" ) );
                }

                // Closes the size list and opens the group that holds the scope conditions. That
                // group is closed together with the subselect at the end.
                sqlCommand += ") and(";

                // The scope lists are OR-ed: a price is changed when its object is listed, or its
                // subcategory, or its category. IDs are formatted straight into the text, so they
                // add no placeholders. For example, products [7] and subcategories [3, 4] give "
                // o.[ObjectID] = 7 or s.[SubcategoryID] in (3, 4)". A single ID uses = and several
                // IDs use in.
                if (products.Count > 0)
                {
                    if (products.Count == 1)
                    {
                        sqlCommand += String.Format( " o.[ObjectID] = {0}" , products[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " o.[ObjectID] in (" );
                        var bfirst = true;
                        for (var i = 0; i < products.Count; i++)
                        {
                            if (!bfirst) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , products[i] );
                            bfirst = false;
                        }
                        sqlCommand += ")";
                    }
                }
                // The " or" joiner is written only when an earlier list has already added a
                // condition, so an empty products list leaves no leading or.
                if (subcategories.Count > 0)
                {
                    if (products.Count > 0)
                    {
                        sqlCommand += " or";
                    }
                    if (subcategories.Count == 1)
                    {
                        sqlCommand += String.Format( " s.[SubcategoryID] = {0}" , subcategories[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " s.[SubcategoryID] in (" );
                        var bfirst = true;
                        for (var i = 0; i < subcategories.Count; i++)
                        {
                            if (!bfirst) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , subcategories[i] );
                            bfirst = false;
                        }
                        sqlCommand += ")";
                    }
                }
                // Categories come last. The " or" check looks at both earlier lists, so a call
                // with only categories starts the group with c.[CategoryID] directly.
                if (categories.Count > 0)
                {
                    if (products.Count > 0 || subcategories.Count > 0)
                    {
                        sqlCommand += " or";
                    }
                    if (categories.Count == 1)
                    {
                        sqlCommand += String.Format( " c.[CategoryID] = {0}" , categories[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " c.[CategoryID] in (" );
                        var bfirst = true;
                        for (var i = 0; i < categories.Count; i++)
                        {
                            if (!bfirst) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , categories[i] );
                            bfirst = false;
                        }
                        sqlCommand += ")";
                    }
                }
                // The first parenthesis closes the scope group opened by ") and(", and the second
                // closes the subselect opened after "in".
                sqlCommand += "))";


                // When isMainThread is true, the update runs on the connection opened above.
                // Otherwise a second connection is opened for the command and disposed by its
                // using block, while con stays open until the finally. Both branches bind the same
                // values in the same order.
                if (isMainThread)
                {
                    using (var cmd = new OdbcCommand( sqlCommand , con ))
                    {
                        // Values are bound in the same flag order used to build the SET list, then
                        // the sizes in list order, which is the order of the ? marks in the text.
                        // Binding a flag's value in any other position would write it into the
                        // wrong column.
                        if (priceSetting.changeCostFlag) { cmd.Parameters.AddValue( "@Cost" , priceSetting.Cost ); }
                        if (priceSetting.changeDeliveryPriceFlag) { cmd.Parameters.AddValue( "@DeliveryCharge" , priceSetting.DeliveryCharge ); }
                        if (priceSetting.changeGuaranteePriceFlag) { cmd.Parameters.AddValue( "@GuaranteeCharge" , priceSetting.GuaranteeCharge ); }
                        if (priceSetting.changeInstallPriceFlag) { cmd.Parameters.AddValue( "@InstallationCharge" , priceSetting.InstallationCharge ); }
                        if (priceSetting.changeLaborHoursFlag) { cmd.Parameters.AddValue( "@LaborHours" , priceSetting.LaborHours ); }
                        if (priceSetting.changeLaborPriceFlag) { cmd.Parameters.AddValue( "@LaborCharge" , priceSetting.LaborCharge ); }
                        if (priceSetting.changeListPriceFlag) { cmd.Parameters.AddValue( "@ListPrice" , priceSetting.ListPrice ); }
                        foreach (var value in sizeValues) { cmd.Parameters.AddValue( "@SizeOrUnit" , 50 , value ); }
                        cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    using (var con1 = new OdbcConnection( Settings.ObjectDatabaseConnectionString ))
                    {
                        con1.Open();
                        using (var cmd = new OdbcCommand( sqlCommand , con1 ))
                        {
                            if (priceSetting.changeCostFlag) { cmd.Parameters.AddValue( "@Cost" , priceSetting.Cost ); }
                            if (priceSetting.changeDeliveryPriceFlag) { cmd.Parameters.AddValue( "@DeliveryCharge" , priceSetting.DeliveryCharge ); }
                            if (priceSetting.changeGuaranteePriceFlag) { cmd.Parameters.AddValue( "@GuaranteeCharge" , priceSetting.GuaranteeCharge ); }
                            if (priceSetting.changeInstallPriceFlag) { cmd.Parameters.AddValue( "@InstallationCharge" , priceSetting.InstallationCharge ); }
                            if (priceSetting.changeLaborHoursFlag) { cmd.Parameters.AddValue( "@LaborHours" , priceSetting.LaborHours ); }
                            if (priceSetting.changeLaborPriceFlag) { cmd.Parameters.AddValue( "@LaborCharge" , priceSetting.LaborCharge ); }
                            if (priceSetting.changeListPriceFlag) { cmd.Parameters.AddValue( "@ListPrice" , priceSetting.ListPrice ); }
                            foreach (var value in sizeValues) { cmd.Parameters.AddValue( "@SizeOrUnit" , 50 , value ); }
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open) { con.Close(); }
            }
        }


        /// <summary>
        /// Renames a size on every Prices row in scope: rows whose SizeOrUnit equals oldSizeOrUnit
        /// get newSizeOrUnit. Unlike UpdatePrices and DeleteSizes, the two strings are bound
        /// exactly as given, with no conversion of encoded quote characters.
        /// </summary>
        public void UpdateSizes( List<int> categories , List<int> subcategories , List<int> products , string oldSizeOrUnit , string newSizeOrUnit )
        {
            var con = new OdbcConnection( Settings.ObjectDatabaseConnectionString );
            try
            {
                con.Open();
                var sqlCommand = "update [Prices] \r\n                         set [SizeOrUnit] = ?\r\n                         where [PriceID] in \r\n                        ( select distinct [PriceID] \r\n                       from ((([Prices] as p\r\n                       inner join [Objects] as o on o.[ObjectID] = p.[ObjectID])\r\n                       inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID])\r\n                       inner join [Categories] as c on c.[CategoryID] = s.[CategoryID])\r\n                       where p.[SizeOrUnit] = ?";

                // Opens the scope group after the size test. The "))" at the end closes it
                // together with the subselect.
                sqlCommand += " and (";

                // The scope is built the same OR-ed way as in UpdatePrices, with the IDs inlined
                // as numbers.
                if (products.Count > 0)
                {
                    if (products.Count == 1)
                    {
                        sqlCommand += String.Format( " o.[ObjectID] = {0}" , products[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " o.[ObjectID] in (" );
                        var bfirst = true;
                        for (var i = 0; i < products.Count; i++)
                        {
                            if (!bfirst) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , products[i] );
                            bfirst = false;
                        }
                        sqlCommand += ")";
                    }
                }
                if (subcategories.Count > 0)
                {
                    if (products.Count > 0)
                    {
                        sqlCommand += " or";
                    }
                    if (subcategories.Count == 1)
                    {
                        sqlCommand += String.Format( " s.[SubcategoryID] = {0}" , subcategories[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " s.[SubcategoryID] in (" );
                        var bfirst = true;
                        for (var i = 0; i < subcategories.Count; i++)
                        {
                            if (!bfirst) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , subcategories[i] );
                            bfirst = false;
                        }
                        sqlCommand += ")";
                    }
                }
                if (categories.Count > 0)
                {
                    if (products.Count > 0 || subcategories.Count > 0)
                    {
                        sqlCommand += " or";
                    }

                    if (categories.Count == 1)
                    {
                        sqlCommand += String.Format( " c.[CategoryID] = {0}" , categories[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " c.[CategoryID] in (" );
                        var bfirst = true;
                        for (var i = 0; i < categories.Count; i++)
                        {
                            if (!bfirst) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , categories[i] );
                            bfirst = false;
                        }
                        sqlCommand += ")";
                    }
                }

                sqlCommand += "))";

                using (var cmd = new OdbcCommand( sqlCommand , con ))
                {
                    // The new size is bound first because its ? sits in the SET clause, ahead of
                    // the old size's ? in the subselect. Swapping the two calls would turn rows
                    // holding the new size back into the old one.
                    cmd.Parameters.AddValue( "@newSizeOrUnit" , 50 , newSizeOrUnit );
                    cmd.Parameters.AddValue( "@oldSizeOrUnit" , 50 , oldSizeOrUnit );
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open) { con.Close(); }
            }
        }



        /// <summary>
        /// Adds a size to every object in scope. Distinct object IDs are read first, then one price
        /// entity per object is filled with defaults and passed to InsertPrice. The new rows carry
        /// sizeOrUnit, a list and net price of 5, zero cost, charges, discount and labor hours.
        /// They are marked taxable, available, not the default size, and with EnglishOrMetric set
        /// to true.
        /// </summary>
        public void AddSizes( List<int> categories , List<int> subcategories , List<int> products , string sizeOrUnit )
        {
            //hard coding for now
            var tempPrice = 5;

            var con = new OdbcConnection( Settings.ObjectDatabaseConnectionString );
            try
            {
                con.Open();

                var olist = new List<int>();
                // Unlike the update and delete queries, this one selects from Objects without
                // touching Prices, so objects that have no price row yet are found too. The scope
                // conditions follow "where" directly, with no subselect to close.
                var sqlCommand = "select distinct [ObjectID] \r\n                       from (([Objects] as o\r\n                       inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID])\r\n                       inner join [Categories] as c on c.[CategoryID] = s.[CategoryID])\r\n                       where ";
                if (products.Count > 0)
                {
                    if (products.Count == 1)
                    {
                        sqlCommand += String.Format( " o.[ObjectID] = {0}" , products[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " o.[ObjectID] in (" );
                        var bfirst = true;
                        for (var i = 0; i < products.Count; i++)
                        {
                            if (!bfirst) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , products[i] );
                            bfirst = false;
                        }
                        sqlCommand += ")";
                    }
                }
                if (subcategories.Count > 0)
                {
                    if (products.Count > 0)
                    {
                        sqlCommand += " or";
                    }
                    if (subcategories.Count == 1)
                    {
                        sqlCommand += String.Format( " s.[SubcategoryID] = {0}" , subcategories[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " s.[SubcategoryID] in (" );
                        var bfirst = true;
                        for (var i = 0; i < subcategories.Count; i++)
                        {
                            if (!bfirst) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , subcategories[i] );
                            bfirst = false;
                        }
                        sqlCommand += ")";
                    }
                }
                if (categories.Count > 0)
                {
                    if (products.Count > 0 || subcategories.Count > 0)
                    {
                        sqlCommand += " or";
                    }
                    if (categories.Count == 1)
                    {
                        sqlCommand += String.Format( " c.[CategoryID] = {0}" , categories[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " c.[CategoryID] in (" );
                        var bfirst = true;
                        for (var i = 0; i < categories.Count; i++)
                        {
                            if (!bfirst) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , categories[i] );
                            bfirst = false;
                        }
                        sqlCommand += ")";
                    }
                }


                using (var cmd = new OdbcCommand( sqlCommand , con ))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Only one column is selected, so it is read by ordinal 0.
                            olist.Add( reader.GetInt32( 0 ) );
                        }
                    }
                }


                // One entity is requested from the service locator for each object, and every
                // field listed below is set before InsertPrice runs.
                foreach (var o in olist)
                {
                    var priceEntity = ServiceLocator.Current.Get<IEntityPrice>();

                    priceEntity.ObjectId = o;
                    priceEntity.SKU = null;
                    priceEntity.SizeOrUnit = sizeOrUnit;
                    priceEntity.DefaultSizeOrUnit = false;
                    priceEntity.EnglishOrMetric = true;
                    // tempPrice, an int holding 5, becomes both the list price and the net price,
                    // while cost and every charge start at 0M.
                    priceEntity.ListPrice = tempPrice;
                    priceEntity.NetPrice = tempPrice;
                    priceEntity.Cost = 0M;
                    priceEntity.DeliveryCharge = 0M;
                    priceEntity.InstallationCharge = 0M;
                    priceEntity.GuaranteeCharge = 0M;
                    priceEntity.LaborCharge = 0M;
                    priceEntity.Taxable = true;
                    priceEntity.Supplier = String.Empty;
                    priceEntity.Discount = 0.0;
                    priceEntity.ChangedFlag = false;
                    priceEntity.Availability = true;
                    priceEntity.LaborHours = 0.0;

                    // InsertPrice is called while con is still open. The select's reader has
                    // already been closed by its using block at this point.
                    InsertPrice( priceEntity );
                }
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open) { con.Close(); }
            }
        }


        /// <summary>
        /// Deletes every Prices row in scope whose size is one of sizeOrUnit. The query has the
        /// shape of the UpdatePrices one without a SET list, so the only bound values are the
        /// sizes, one ? each. The sizes get the same conversion of encoded quote characters back to
        /// ' and ".
        /// </summary>
        public void DeleteSizes( List<int> categories , List<int> subcategories , List<int> products , List<string> sizeOrUnit )
        {
            var con = new OdbcConnection( Settings.ObjectDatabaseConnectionString );
            try
            {
                con.Open();
                var sqlCommand = "delete from [Prices]\r\n                       where [PriceID] in \r\n                       ( select distinct [PriceID] \r\n                       from ((([Prices] as p\r\n                       inner join [Objects] as o on o.[ObjectID] = p.[ObjectID])\r\n                       inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID])\r\n                       inner join [Categories] as c on c.[CategoryID] = s.[CategoryID])\r\n                       where p.[SizeOrUnit] in (";
                // bfirst guards the size list, so the scope loops below use bfirst1, because C#
                // does not allow a nested block to declare a local with the same name as one still
                // in scope.
                var bfirst = true;
                var sizeValues = new List<string>();
                foreach (var str in sizeOrUnit)
                {
                    if (!bfirst) { sqlCommand += ", "; }
                    else { bfirst = false; }
                    sqlCommand += "?";
                    sizeValues.Add( str.Replace( "&amp;#39;" , "'" ).Replace( "&amp;quot;" , "\"" ) );
                }

                sqlCommand += ") and(";

                if (products.Count > 0)
                {
                    if (products.Count == 1)
                    {
                        sqlCommand += String.Format( " o.[ObjectID] = {0}" , products[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " o.[ObjectID] in (" );
                        var bfirst1 = true;
                        for (var i = 0; i < products.Count; i++)
                        {
                            if (!bfirst1) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , products[i] );
                            bfirst1 = false;
                        }
                        sqlCommand += ")";
                    }
                }
                if (subcategories.Count > 0)
                {
                    if (products.Count > 0)
                    {
                        sqlCommand += " or";
                    }
                    if (subcategories.Count == 1)
                    {
                        sqlCommand += String.Format( " s.[SubcategoryID] = {0}" , subcategories[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " s.[SubcategoryID] in (" );
                        var bfirst1 = true;
                        for (var i = 0; i < subcategories.Count; i++)
                        {
                            if (!bfirst1) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , subcategories[i] );
                            bfirst1 = false;
                        }
                        sqlCommand += ")";
                    }
                }
                if (categories.Count > 0)
                {
                    if (products.Count > 0 || subcategories.Count > 0)
                    {
                        sqlCommand += " or";
                    }
                    if (categories.Count == 1)
                    {
                        sqlCommand += String.Format( " c.[CategoryID] = {0}" , categories[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " c.[CategoryID] in (" );
                        var bfirst1 = true;
                        for (var i = 0; i < categories.Count; i++)
                        {
                            if (!bfirst1) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , categories[i] );
                            bfirst1 = false;
                        }
                        sqlCommand += ")";
                    }
                }
                sqlCommand += "))";

                using (var cmd = new OdbcCommand( sqlCommand , con ))
                {
                    // Sizes are bound in list order, which matches the ? marks written by the size
                    // loop above.
                    foreach (var value in sizeValues) { cmd.Parameters.AddValue( "@SizeOrUnit" , 50 , value ); }
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open) { con.Close(); }
            }
        }


        /// <summary>
        /// Sets Discount to one value on every Prices row in scope, whatever its size. The scope
        /// conditions follow "where" directly, so the single ")" at the end closes only the
        /// subselect. The discount is the only ? in the statement.
        /// </summary>
        public void UpdateDiscounts( List<int> categories , List<int> subcategories , List<int> products , decimal discount )
        {
            var con = new OdbcConnection( Settings.ObjectDatabaseConnectionString );
            try
            {
                con.Open();
                var sqlCommand = "update [Prices] \r\n                          set [Discount] = ?\r\n                          where [PriceID] in \r\n                       ( select distinct [PriceID] \r\n                       from ((([Prices] as p\r\n                       inner join [Objects] as o on o.[ObjectID] = p.[ObjectID])\r\n                       inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID])\r\n                       inner join [Categories] as c on c.[CategoryID] = s.[CategoryID])\r\n                       where ";
                if (products.Count > 0)
                {
                    if (products.Count == 1)
                    {
                        sqlCommand += String.Format( " o.[ObjectID] = {0}" , products[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " o.[ObjectID] in (" );
                        var bfirst = true;
                        for (var i = 0; i < products.Count; i++)
                        {
                            if (!bfirst) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , products[i] );
                            bfirst = false;
                        }
                        sqlCommand += ")";
                    }
                }
                if (subcategories.Count > 0)
                {
                    if (products.Count > 0) { sqlCommand += " or"; }
                    if (subcategories.Count == 1)
                    {
                        sqlCommand += String.Format( " s.[SubcategoryID] = {0}" , subcategories[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " s.[SubcategoryID] in (" );
                        var bfirst = true;
                        for (var i = 0; i < subcategories.Count; i++)
                        {
                            if (!bfirst) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , subcategories[i] );
                            bfirst = false;
                        }
                        sqlCommand += ")";
                    }
                }
                if (categories.Count > 0)
                {
                    if (products.Count > 0 || subcategories.Count > 0) { sqlCommand += " or"; }
                    if (categories.Count == 1)
                    {
                        sqlCommand += String.Format( " c.[CategoryID] = {0}" , categories[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " c.[CategoryID] in (" );
                        var bfirst = true;
                        for (var i = 0; i < categories.Count; i++)
                        {
                            if (!bfirst) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , categories[i] );
                            bfirst = false;
                        }
                        sqlCommand += ")";
                    }
                }
                sqlCommand += ")";

                using (var cmd = new OdbcCommand( sqlCommand , con ))
                {
                    cmd.Parameters.AddValue( "@Discount" , discount );
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open) { con.Close(); }
            }
        }


        /// <summary>
        /// Multiplies ListPrice by priceAdjustment on every Prices row in scope and leaves the
        /// other columns unchanged. The factor is a multiplier, not a percentage: 1.10 turns 20.00
        /// into 22.00, and 0.90 turns it into 18.00. Two calls with 1.10 give 1.21 times the start
        /// value, and a factor of 0 sets every list price in scope to 0.
        /// </summary>
        public void AdjustPrices( List<int> categories , List<int> subcategories , List<int> products , decimal priceAdjustment )
        {
            var con = new OdbcConnection( Settings.ObjectDatabaseConnectionString );
            try
            {
                con.Open();
                // As in UpdateDiscounts, the scope conditions follow "where" directly, and the
                // trailing ")" closes only the subselect.
                var sqlCommand = "update [Prices] \r\n                          set [ListPrice] = [ListPrice] * ?\r\n                          where [PriceID] in \r\n                         ( select distinct [PriceID] \r\n                         from ((([Prices] as p\r\n                         inner join [Objects] as o on o.[ObjectID] = p.[ObjectID])\r\n                         inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID])\r\n                         inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]) \r\n                         where ";
                if (products.Count > 0)
                {
                    if (products.Count == 1)
                    {
                        sqlCommand += String.Format( " o.[ObjectID] = {0}" , products[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " o.[ObjectID] in (" );
                        var bfirst = true;
                        for (var i = 0; i < products.Count; i++)
                        {
                            if (!bfirst) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , products[i] );
                            bfirst = false;
                        }
                        sqlCommand += ")";
                    }
                }
                if (subcategories.Count > 0)
                {
                    if (products.Count > 0) { sqlCommand += " or"; }
                    if (subcategories.Count == 1)
                    {
                        sqlCommand += String.Format( " s.[SubcategoryID] = {0}" , subcategories[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " s.[SubcategoryID] in (" );
                        var bfirst = true;
                        for (var i = 0; i < subcategories.Count; i++)
                        {
                            if (!bfirst) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , subcategories[i] );
                            bfirst = false;
                        }
                        sqlCommand += ")";
                    }

                }
                if (categories.Count > 0)
                {
                    if (products.Count > 0 || subcategories.Count > 0) { sqlCommand += " or"; }
                    if (categories.Count == 1)
                    {
                        sqlCommand += String.Format( " c.[CategoryID] = {0}" , categories[0] );
                    }
                    else
                    {
                        sqlCommand += String.Format( " c.[CategoryID] in (" );
                        var bfirst = true;
                        for (var i = 0; i < categories.Count; i++)
                        {
                            if (!bfirst) { sqlCommand += ", "; }
                            sqlCommand += String.Format( "{0}" , categories[i] );
                            bfirst = false;
                        }
                        sqlCommand += ")";
                    }
                }

                sqlCommand += ")";

                using (var cmd = new OdbcCommand( sqlCommand , con ))
                {
                    // The factor is the only ? in the statement, the one in the SET expression.
                    cmd.Parameters.AddValue( "@priceAdjustment" , priceAdjustment );
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open) { con.Close(); }
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Appends a name filter to query and reports through bwhere whether anything was added.
        /// The query is passed by ref, so the caller's string is the one that grows. A null or
        /// whitespace name appends nothing and leaves bwhere false. Each match type tests the
        /// common, botanical and Spanish names and is met when any one of them matches.
        /// </summary>
        private void AppendName( ref string query , IEntitySearchCriteria criteria , out bool bwhere )
        {
            var con = new OdbcConnection( Settings.ObjectDatabaseConnectionString );
            try
            {
                con.Open();
                // bwhere is set before the early return because an out parameter must be assigned
                // on every path that leaves the method.
                bwhere = false;
                if (String.IsNullOrWhiteSpace( criteria.Name )) { return; }
                bwhere = true;
                // Single quotes are doubled because the name is placed inside quoted SQL literals.
                // For example, Devil's Ivy becomes Devil''s Ivy.
                var name = criteria.Name.Replace( "'" , "''" );
                switch (criteria.NameSelectionType)
                {

                    case NameSelectionType.Contains:
                        // Contains splits the name on spaces and drops the empty pieces that
                        // repeated spaces would leave. Every word must appear in at least one of
                        // the three names: the columns are OR-ed for each word, and the words are
                        // AND-ed. For example, "red  maple" becomes one group for %red% and one
                        // for %maple%, joined by and and wrapped in one pair of parentheses.
                        var names = name.Split( new[] { ' ' } , StringSplitOptions.RemoveEmptyEntries );
                        if (names.Length == 1)
                        { query += String.Format( " (CommonName like ('%{0}%') or BotanicalName like ('%{1}%') or SpanishName like ('%{2}%'))" , names[0] , names[0] , names[0] ); }
                        else
                        {
                            query += " (";
                            // bfirst stays false until the first group is written, so only the
                            // later groups get the leading " and".
                            var bfirst = false;
                            foreach (var n in names)
                            {
                                if (!bfirst)
                                {
                                    query += String.Format( " (CommonName like ('%{0}%') or BotanicalName like ('%{1}%') or SpanishName like ('%{2}%'))" , n , n , n );
                                    bfirst = true;
                                }
                                else
                                {
                                    query += String.Format( " and (CommonName like ('%{0}%') or BotanicalName like ('%{1}%') or SpanishName like ('%{2}%'))" , n , n , n );
                                }
                            }
                            query += ")";
                        }
                        break;

                    // StartsWith, EndsWith and Exact use the whole name, spaces included, as one
                    // pattern or literal.
                    case NameSelectionType.StartsWith:
                        query += String.Format( " (CommonName like ('{0}%') or BotanicalName like ('{1}%') or SpanishName like ('{2}%'))" , name , name , name );
                        break;

                    case NameSelectionType.EndsWith:
                        query += String.Format( " (CommonName like ('%{0}') or BotanicalName like ('%{1}') or SpanishName like ('%{2}'))" , name , name , name );
                        break;

                    case NameSelectionType.Exact:
                        query += String.Format( " (CommonName = '{0}' or BotanicalName = '{1}' or SpanishName = '{2}')" , name , name , name );
                        break;
                }
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open) { con.Close(); }
            }
        }
        #endregion
    }

    #endregion
}
#pragma warning restore CA1822
