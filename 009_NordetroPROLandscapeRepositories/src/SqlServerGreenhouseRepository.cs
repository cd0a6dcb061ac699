/*
 * Reads and writes greenhouse records and their item rows in SQL Server through one connection
 * that the constructor opens from a settings string and keeps open until disposal. Every query
 * runs as a parameterized SqlCommand on that shared connection. Each reader is disposed before the
 * next command starts, because a connection without multiple active result sets allows only one
 * open reader. Rows are copied into entity objects obtained from the service locator, using
 * by-name reader helpers, and single-row lookups that find nothing raise
 * NordetroRecordNotFoundException. The GeneratedBy column separates kinds of greenhouse: listings
 * filter on 0, 1 or 3, and assemblies are inserted with 3.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Utilities;
using Nordetro.PROLandscape.Repositories.Properties;

namespace Nordetro.PROLandscape.Repositories
{
    /// <summary>
    /// Owns the SqlConnection it opens, so callers must dispose the repository to close it; no
    /// method closes or reopens the connection.
    /// </summary>
    public class SqlServerGreenhouseRepository : IGreenhouseRepository, IDisposable
    {
        /// <summary>
        /// Shared by every method; it is opened once in the constructor and closed only by
        /// Dispose(true).
        /// </summary>
        public SqlConnection connection;
        public SqlServerGreenhouseRepository()
        {
            // Opening here makes a bad connection string or an unreachable server fail at
            // construction rather than at the first query.
            string connectionString = Settings.SqlServerGreenhouseConnectionString;
            this.connection = new SqlConnection(connectionString);
            this.connection.Open();
        }

        /// <summary>
        /// Returns every greenhouse row with no filter or ordering, so the list order is whatever
        /// the server returns; an empty table gives an empty list.
        /// </summary>
        public List<IEntityGreenhouse> GetGreenhouses()
        {
            var greenhouses = new List<IEntityGreenhouse>();

            string q = @"
select [GreenhouseID], 
       [Name], 
       [GeneratedBy], 
       [ProjectThumbnail], 
       [ProjectTime], 
       [LengthLabel], 
       [AreaLabel], 
       [VolumeLabel] 
  from [Greenhouses]";

            using (var cmd = new SqlCommand(q, connection))
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                while(dr.Read())
                {
                    // A new entity is requested for each row; if the locator handed back the same
                    // instance, every list entry would show the last row.
                    var item = ServiceLocator.Current.Get<IEntityGreenhouse>();

                    // Columns are read by name through reader helpers, so the query's column list
                    // must keep these names.
                    item.GreenhouseId = dr.ReadInt32("GreenhouseID");
                    item.Name = dr.ReadString("Name");
                    item.GeneratedBy = dr.ReadInt32("GeneratedBy");
                    item.ProjectThumbnail = dr.ReadBytes("ProjectThumbnail");
                    item.ProjectTime = dr.ReadInt32("ProjectTime");
                    item.LengthLabel = dr.ReadString("LengthLabel");
                    item.AreaLabel = dr.ReadString("AreaLabel");
                    item.VolumeLabel = dr.ReadString("VolumeLabel");

                    greenhouses.Add(item);
                }
            }

            return greenhouses;
        }

        /// <summary>
        /// Returns each Layer value once for the given greenhouse; an unknown ID yields an empty
        /// list.
        /// </summary>
        public List<string> GetDistinctLayers(int greenhouseId)
        {
            var layers = new List<string>();

            using (var cmd = new SqlCommand("select distinct Layer from GreenhouseItems where GreenhouseId = @GreenhouseId", connection))
            {
                cmd.Parameters.AddValue("@GreenhouseId", greenhouseId);

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while(dr.Read())
                    {
                        // Ordinal 0 is the single selected column, and GetString needs a non-NULL
                        // value there.
                        layers.Add(dr.GetString(0));
                    }
                }
            }

            return layers;
        }

        /// <summary>
        /// Loads all item rows of one greenhouse. Nullable columns map to nullable ints and
        /// doubles, so missing positions or measures stay null rather than becoming zero.
        /// </summary>
        public List<IEntityGreenhouseItem> GetGreenhouseItems(int greenhouseId)
        {
            var items = new List<IEntityGreenhouseItem>();
            var q = @"SELECT [GreenhouseItemID]
      ,[GreenhouseId]
      ,[ObjectId]
      ,[Size]
      ,[PosX]
      ,[PosY]
      ,[Layer]
      ,[Perimeter]
      ,[Area]
      ,[Volume]
      ,[Type]
      ,[Zone]
      ,[PriceId]
      ,[PictureId]
      ,[WGKit]
      ,[WGLocation]
  FROM [dbo].[GreenhouseItems] where GreenhouseId = @GreenhouseId";

            using (var cmd = new SqlCommand(q, connection))
            {
                cmd.Parameters.AddValue("@GreenhouseId", greenhouseId);
                using(SqlDataReader dr = cmd.ExecuteReader())
                {
                    while(dr.Read())
                    {
                        var item = ServiceLocator.Current.Get<IEntityGreenhouseItem>();

                        item.GreenhouseItemID = dr.ReadInt32("GreenhouseItemID");
                        item.GreenhouseId = dr.ReadInt32("GreenhouseId");
                        item.ObjectId = dr.ReadNullableInt32("ObjectId");
                        item.Size = dr.ReadString("Size");
                        item.PosX = dr.ReadNullableDouble("PosX");
                        item.PosY = dr.ReadNullableDouble("PosY");
                        item.Layer = dr.ReadString("Layer");
                        item.Perimeter = dr.ReadNullableDouble("Perimeter");
                        item.Area = dr.ReadNullableDouble("Area");
                        item.Volume = dr.ReadNullableDouble("Volume");
                        item.Type = dr.ReadString("Type");
                        item.Zone = dr.ReadString("Zone");
                        item.PriceId = dr.ReadNullableInt32("PriceId");
                        item.PictureId = dr.ReadNullableInt32("PictureId");
                        item.WGKit = dr.ReadNullableInt32("WGKit");
                        item.WGLocation = dr.ReadString("WGLocation");

                        items.Add(item);
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Lists ID and name pairs ordered by name. Type 0 selects GeneratedBy 1, type 2 merges
        /// GeneratedBy 0 and then 1 with a label appended to each name, and any other value,
        /// including negatives, selects GeneratedBy 0.
        /// </summary>
        public List<IEntityGreenhouseSummary> GetGreenhouseList(int greenhouseType)
        {
            var list = new List<IEntityGreenhouseSummary>();

            if (greenhouseType != 2)
            {
                var q = "select GreenhouseID, Name from Greenhouses where GeneratedBy = @GeneratedBy order by Name";
                using (var cmd = new SqlCommand(q, this.connection))
                {
                    // Maps 0 to 1 and every other non-2 value to 0; for example, type 1 gives
                    // GeneratedBy 0.
                    cmd.Parameters.AddValue("@GeneratedBy", greenhouseType == 0 ? 1 : 0);

                    using(var dr = cmd.ExecuteReader())
                    {
                        while(dr.Read())
                        {
                            var item = ServiceLocator.Current.Get<IEntityGreenhouseSummary>();

                            item.GreenhouseId = dr.ReadInt32("GreenhouseID");
                            item.Name = dr.ReadString("Name");
                            list.Add(item);
                        }
                    }
                }
            }
            else
            {
                var q = "select GreenhouseID, Name from Greenhouses where GeneratedBy = @GeneratedBy order by Name";
                // Two passes run, 0 then 1, so rows with GeneratedBy 0 come first, and each pass
                // is sorted by name on its own rather than across both.
                for(int GeneratedBy = 0; GeneratedBy < 2; GeneratedBy++)
                {
                    using(var cmd = new SqlCommand(q, this.connection))
                    {
                        cmd.Parameters.AddValue("@GeneratedBy", GeneratedBy);
                        using(var dr = cmd.ExecuteReader())
                        {
                            while(dr.Read())
                            {
                                // Pass 0 appends Label_BoxedPlanner and pass 1 appends
                                // Label_BoxedImageEditor after a space; for example, name "A" in
                                // pass 1 becomes "A " followed by that label.
                                string designType = GeneratedBy == 0 ? ErrorStrings.Label_BoxedPlanner : ErrorStrings.Label_BoxedImageEditor;
                        
                                var item = ServiceLocator.Current.Get<IEntityGreenhouseSummary>();

                                item.GreenhouseId = dr.ReadInt32("GreenhouseID");
                                item.Name = dr.ReadString("Name") + " " + designType;
                                list.Add(item);
                            }
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Assemblies are the greenhouse rows with GeneratedBy 3, the same value
        /// AddGreenhouseAssembly writes.
        /// </summary>
        public List<IEntityGreenhouseSummary> GetAssemblyList()
        {
            var list = new List<IEntityGreenhouseSummary>();

            string q = @"select [GreenhouseID], [Name] 
                                 from [Greenhouses] 
                                 where [GeneratedBy] = 3 
                                 order by [Name]";

            using (var cmd = new SqlCommand(q, connection))
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    var item = ServiceLocator.Current.Get<IEntityGreenhouseSummary>();

                    item.GreenhouseId = dr.ReadInt32("GreenhouseID");
                    item.Name = dr.ReadString("Name");

                    list.Add(item);
                }
            }

            return list;
        }

        /// <summary>
        /// Returns the first matching row or throws NordetroRecordNotFoundException, so it never
        /// returns null.
        /// </summary>
        public IEntityGreenhouse GetGreenhouse(int greenhouseId)
        {
            var q = "select [Name], [GeneratedBy], [ProjectThumbnail], [ProjectTime], [LengthLabel], [AreaLabel], [VolumeLabel] from Greenhouses where GreenhouseId = @GreenhouseId";
            using (var cmd = new SqlCommand(q, this.connection))
            {
                cmd.Parameters.AddValue("@GreenhouseId", greenhouseId);
                using(var dr = cmd.ExecuteReader())
                {
                    if(dr.Read())
                    {
                        var item = ServiceLocator.Current.Get<IEntityGreenhouse>();

                        // The ID is not among the selected columns, so it is copied from the
                        // argument.
                        item.GreenhouseId = greenhouseId;
                        item.Name = dr.ReadString("Name");
                        item.GeneratedBy = dr.ReadInt32("GeneratedBy");
                        item.ProjectThumbnail = dr.ReadBytes("ProjectThumbnail");
                        item.ProjectTime = dr.ReadInt32("ProjectTime");
                        item.LengthLabel = dr.ReadString("LengthLabel");
                        item.AreaLabel = dr.ReadString("AreaLabel");
                        item.VolumeLabel = dr.ReadString("VolumeLabel");

                        return item;
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_GreenhouseNotFound);
        }

        /// <summary>
        /// Creates a greenhouse row with only a name, GeneratedBy 3 and ProjectTime 0, leaving the
        /// other columns to the table. Nothing is returned, so callers find the new row again
        /// through GetAssemblyList.
        /// </summary>
        public void AddGreenhouseAssembly(string name)
        {
            var q = @"insert into [Greenhouses] 
                          (Name, GeneratedBy, ProjectTime) 
                          values(@Name, 3, 0)";
            using (var cmd = new SqlCommand(q, connection))
            {
                // 255 is passed as the size of the name parameter.
                cmd.Parameters.AddValue("@Name", 255, name);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes by ID without checking GeneratedBy, so it removes any greenhouse. Items go first
        /// so no item row is left referring to a greenhouse that no longer exists. The two
        /// statements run separately, so a failure in the second leaves the greenhouse row without
        /// its items.
        /// </summary>
        public void DeleteGreenhouseAssembly(int greenhouseId)
        {
            var q1 = @"delete
                          from [GreenhouseItems]
                          where [GreenhouseID] = @GreenhouseID";
            using (var cmd1 = new SqlCommand(q1, connection))
            {
                cmd1.Parameters.AddValue("@GreenhouseID", greenhouseId);
                cmd1.ExecuteNonQuery();
            }

            var q2 = @"delete
                      from [Greenhouses]
                      where [GreenhouseID] = @GreenhouseID";
            using (var cmd2 = new SqlCommand(q2, connection))
            {
                cmd2.Parameters.AddValue("@GreenhouseID", greenhouseId);
                cmd2.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Removes one item by its own ID; an unknown ID deletes nothing and raises no error.
        /// </summary>
        public void DeleteGreenhouseItem(int greenhouseItemId)
        {
            var q1 = @"delete
                      from [GreenhouseItems]
                      where [GreenhouseItemID] = @GreenhouseItemID";
            using (var cmd1 = new SqlCommand(q1, connection))
            {
                cmd1.Parameters.AddValue("@GreenhouseItemID", greenhouseItemId);
                cmd1.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts the item, then reads back the new identity, stores it on the item and returns
        /// it.
        /// </summary>
        public int InsertGreenhouseItem(IEntityGreenhouseItem item)
        {
            var q1 = @"insert into [GreenhouseItems]
                          (GreenhouseID, ObjectID, [Size], PosX, PosY, Layer, Perimeter, [Area], [Volume], [Type], [Zone], PriceID, PictureID, WGKit, WGLocation)
                           values (@GreenhouseID, @ObjectID, @Size, @PosX, @PosY, @Layer, @Perimeter, @Area, @Volume, @Type, @Zone, @PriceID, @PictureID, @WGKit, @WGLocation)";
            using (var cmd1 = new SqlCommand(q1, connection))
            {
                // GreenhouseItemID is not inserted because the server assigns it.
                cmd1.Parameters.AddValue("@GreenhouseID", item.GreenhouseId);
                cmd1.Parameters.AddValue("@ObjectID", item.ObjectId);
                // The numbers 50 and 8 passed with string values are their parameter sizes.
                cmd1.Parameters.AddValue("@Size", 50, item.Size);
                cmd1.Parameters.AddValue("@PosX", item.PosX);
                cmd1.Parameters.AddValue("@PosY", item.PosY);
                cmd1.Parameters.AddValue("@Layer", 50, item.Layer);
                cmd1.Parameters.AddValue("@Perimeter", item.Perimeter);
                cmd1.Parameters.AddValue("@Area", item.Area);
                cmd1.Parameters.AddValue("@Volume", item.Volume);
                cmd1.Parameters.AddValue("@Type", 50, item.Type);
                cmd1.Parameters.AddValue("@Zone", 50, item.Zone);
                cmd1.Parameters.AddValue("@PriceID", item.PriceId);
                cmd1.Parameters.AddValue("@PictureID", item.PictureId);
                cmd1.Parameters.AddValue("@WGKit", item.WGKit);
                cmd1.Parameters.AddValue("@WGLocation", 8, item.WGLocation);
                cmd1.ExecuteNonQuery();
            }

            // @@Identity is scoped to the session, so it must run on this same connection right
            // after the insert to pick up the value just generated.
            var q2 = @"select @@Identity";
            using (var cmd2 = new SqlCommand(q2, this.connection))
            using (SqlDataReader dr = cmd2.ExecuteReader())
            {
                if (dr.Read())
                {
                    // Convert.ToInt32 is used because @@Identity comes back as a numeric value,
                    // which the reader returns as a decimal rather than an int.
                    item.GreenhouseItemID = Convert.ToInt32(dr.GetValue(0));
                    return item.GreenhouseItemID;
                }
            }

            // Reached only if the identity query returns no row.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Overwrites every listed column of the row with the entity's values; a missing ID updates
        /// nothing and raises no error.
        /// </summary>
        public void UpdateGreenhouse(IEntityGreenhouse greenHouse)
        {
            string query = @"update [GreenHouses]
                          set [Name] = @Name, 
                          [GeneratedBy] = @GeneratedBy,
                          [ProjectThumbnail] = @ProjectThumbnail,
                          [ProjectTime] = @ProjectTime,
                          [LengthLabel] = @LengthLabel,
                          [AreaLabel] = @AreaLabel,
                          [VolumeLabel] = @VolumeLabel
                          where [GreenhouseID] = @GreenhouseID";
            using (var cmd = new SqlCommand(query, connection))
            {
                cmd.Parameters.AddValue("@Name", 255, greenHouse.Name);
                cmd.Parameters.AddValue("@GeneratedBy", greenHouse.GeneratedBy);
                cmd.Parameters.AddValue("@ProjectThumbnail", greenHouse.ProjectThumbnail);
                cmd.Parameters.AddValue("@ProjectTime", greenHouse.ProjectTime);
                // The three label parameters are each given size 12.
                cmd.Parameters.AddValue("@LengthLabel", 12, greenHouse.LengthLabel);
                cmd.Parameters.AddValue("@AreaLabel", 12, greenHouse.AreaLabel);
                cmd.Parameters.AddValue("@VolumeLabel", 12, greenHouse.VolumeLabel);
                cmd.Parameters.AddValue("@GreenhouseID", greenHouse.GreenhouseId);
                cmd.ExecuteNonQuery();
            }
        }

        public void DeletePriceFromGreenhouse(int? priceid)
        {
        }






        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// Closes and releases the connection only when called from Dispose(); the finalizer passes
        /// false and leaves the connection alone, since it may already have been finalized. The
        /// flag is set in both cases, so a second call does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    connection.Close();
                    connection.Dispose();
                }

                disposedValue = true;
            }
        }

        ~SqlServerGreenhouseRepository()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(false);
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            // Skips the finalizer once the connection has been released, as it would have nothing
            // left to do.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
