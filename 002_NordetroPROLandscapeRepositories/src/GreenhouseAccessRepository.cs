/*
 * Reads and writes greenhouse records and their items in a database reached through ODBC. It uses
 * one connection that the constructor opens and Dispose closes, so every query method needs the
 * repository to still be undisposed. Queries build an OdbcCommand with positional ? parameters,
 * walk the reader row by row and copy each column into an entity object obtained from the service
 * locator. The GeneratedBy column sorts greenhouses into kinds: values 0 and 1 feed the filtered
 * greenhouse list, and 3 marks assemblies, which the assembly methods create, list and delete.
 * Item inserts read back the new key with @@Identity on the same connection.
 */
using System;
using System.Collections.Generic;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;
using System.Data.Odbc;
using System.IO;

namespace Nordetro.PROLandscape.Repositories
{
    /// <summary>
    /// Serves both the greenhouse repository interface and IDisposable; callers should dispose it
    /// so the open connection it holds is closed.
    /// </summary>
    public class GreenhouseAccessRepository: IGreenhouseRepository, IDisposable
    {
        /// <summary>
        /// Opened once in the constructor and shared by every command below; it stays open until
        /// Dispose.
        /// </summary>
        private OdbcConnection connection;

        #region IGreenhouseRepository Members ...

        /// <summary>
        /// Returns one entity per row of Greenhouses with no filter and no ORDER BY, so row order
        /// is whatever the database yields; an empty table gives an empty list.
        /// </summary>
        public List<IEntityGreenhouse> GetGreenhouses()
        {
            var greenhouses = new List<IEntityGreenhouse>();
            string sqlText = "select [GreenhouseID], [Name], [GeneratedBy], [ProjectThumbnail], [ProjectTime], [LengthLabel], [AreaLabel], [VolumeLabel] " +
                             "from Greenhouses";
            using (OdbcCommand command = new OdbcCommand(sqlText, connection))
            {
                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row fills the object the service locator hands back for
                        // IEntityGreenhouse before it is added to the list.
                        IEntityGreenhouse greenhouse = ServiceLocator.Current.Get<IEntityGreenhouse>();
                        greenhouse.GreenhouseId = reader.ReadInt32("GreenhouseID");
                        greenhouse.Name = reader.ReadString("Name");
                        greenhouse.GeneratedBy = reader.ReadInt32("GeneratedBy");
                        greenhouse.ProjectThumbnail = reader.ReadBytes("ProjectThumbnail");
                        greenhouse.ProjectTime = reader.ReadInt32("ProjectTime");
                        greenhouse.LengthLabel = reader.ReadString("LengthLabel");
                        greenhouse.AreaLabel = reader.ReadString("AreaLabel");
                        greenhouse.VolumeLabel = reader.ReadString("VolumeLabel");
                        greenhouses.Add(greenhouse);
                    }
                }
            }

            return greenhouses;
        }

        /// <summary>
        /// Opening here means a bad connection string or missing database fails at construction,
        /// and no repository object is produced.
        /// </summary>
        public GreenhouseAccessRepository()
        {
            connection = new OdbcConnection(Settings.GreenhouseDatabaseConnectionString); ;
            connection.Open();
        }

        /// <summary>
        /// Copies the database file from Settings.DatabasePath into backupPath under a fixed name
        /// and returns true whenever no exception was thrown.
        /// </summary>
        public bool Backup(string backupPath)
        {
            // CreateDirectory also succeeds when the folder already exists, so repeated backups to
            // the same path work.
            Directory.CreateDirectory(backupPath);
            string file = Path.Combine(Settings.DatabasePath, "PROLand-Greenhouse.mdb");
            string backup = Path.Combine(backupPath, "Backup of PROLand-Greenhouse.mdb");
            // Overwrite is true, so each backup replaces the previous one in that folder; a
            // missing source file makes File.Copy throw.
            File.Copy(file, backup, true);
            return true;
        }
        public bool Restore(string backupPath)
        {
            return true;
        }
        #endregion

        #region "IGreenhouseAccessRepository Members ..."
        /// <summary>
        /// For greenhouseType 2 the result is all GeneratedBy 0 rows sorted by name followed by all
        /// GeneratedBy 1 rows sorted by name, each name suffixed with a label; any other value
        /// queries a single GeneratedBy value without suffixes.
        /// </summary>
        public List<IEntityGreenhouseSummary> GetGreenhouseList(int greenhouseType)
        {
            var list = new List<IEntityGreenhouseSummary>();
            if (greenhouseType == 2) // All
            {
                // Do both boxed and freedesigned in order
                const string sql = "select GreenhouseID, Name from Greenhouses where GeneratedBy = ? order by Name";
                // i doubles as the GeneratedBy value for the pass, so pass 0 and pass 1 each run
                // their own command and reader.
                for (int i = 0; i < 2; i++)
                {
                    using (OdbcCommand command = new OdbcCommand(sql, connection))
                    {
                        command.Parameters.AddValue("@GeneratedBy", i);
                        using (OdbcDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Pass 0 gets Label_BoxedPlanner and pass 1
                                // Label_BoxedImageEditor, joined to the name with a space.
                                string suffix = i == 0 
                                    ? ErrorStrings.Label_BoxedPlanner 
                                    : ErrorStrings.Label_BoxedImageEditor;
                                IEntityGreenhouseSummary summary = ServiceLocator.Current.Get<IEntityGreenhouseSummary>();
                                summary.GreenhouseId = reader.ReadInt32("GreenhouseID");
                                summary.Name = reader.ReadString("Name") + " " + suffix;
                                list.Add(summary);
                            }
                        }
                    }
                }
            }
            else
            {
                // just do a specific type
                const string sql = "select GreenhouseID, Name from Greenhouses where GeneratedBy = ? order by Name";
                using (OdbcCommand command = new OdbcCommand(sql, connection))
                {
                    // The mapping is inverted: greenhouseType 0 queries GeneratedBy 1, and every
                    // other non-2 value, for example 1 or 5, queries GeneratedBy 0.
                    command.Parameters.AddValue("@GeneratedBy", (greenhouseType == 0) ? 1 : 0);
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            IEntityGreenhouseSummary summary = ServiceLocator.Current.Get<IEntityGreenhouseSummary>();
                            summary.GreenhouseId = reader.ReadInt32("GreenhouseID");
                            summary.Name = reader.ReadString("Name");
                            list.Add(summary);
                        }
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Loads every greenhouse through GetGreenhouses and keeps the first whose id matches, so
        /// each call reads the whole table.
        /// </summary>
        public IEntityGreenhouse GetGreenhouse(int greenhouseId)
        {
            IEntityGreenhouse greenhouse = GetGreenhouses().Find(g=> g.GreenhouseId == greenhouseId);
            if (greenhouse != null)
            {
                return greenhouse;
            }

            // A missing id raises NordetroRecordNotFoundException rather than returning null, so
            // callers must handle the exception.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_GreenhouseNotFound);
        }
        /// <summary>
        /// Returns each distinct Layer value of the given greenhouse's items once; with no ORDER BY
        /// the order is up to the database, and an id with no items yields an empty list.
        /// </summary>
        public List<string> GetDistinctLayers(int greenhouseId)
        {
            var layers = new List<string>();
            const string sqlText = "select distinct Layer from GreenhouseItems where GreenhouseID = ?";
            using (OdbcCommand command = new OdbcCommand(sqlText, connection))
            {
                command.Parameters.AddValue("@GreenhouseID", greenhouseId);
                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        layers.Add(reader.ReadString("Layer"));
                    }
                }
            }
            return layers;
        }

        /// <summary>
        /// Items come back sorted by Layer, then ObjectId, PriceId and Size, so items of one layer
        /// are adjacent in the list.
        /// </summary>
        public List<IEntityGreenhouseItem> GetGreenhouseItems(int greenhouseId)
        {
            var items = new List<IEntityGreenhouseItem>();
            const string sql = @"SELECT [GreenhouseItemID]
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
  from [GreenhouseItems] 
 where GreenhouseId = ?
 order by Layer, ObjectId, PriceId, [Size]";
            using (OdbcCommand command = new OdbcCommand(sql, connection))
            {
                command.Parameters.AddValue("@GreenhouseId", greenhouseId);
                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        IEntityGreenhouseItem item = ServiceLocator.Current.Get<IEntityGreenhouseItem>();
                        item.GreenhouseItemID = reader.ReadInt32("GreenhouseItemID");
                        item.GreenhouseId = reader.ReadInt32("GreenhouseId");
                        // Nullable columns go through the ReadNullable helpers so database nulls
                        // can land in the entity's nullable properties.
                        item.ObjectId = reader.ReadNullableInt32("ObjectId");
                        item.Size = reader.ReadString("Size");
                        item.PosX = reader.ReadNullableDouble("PosX");
                        item.PosY = reader.ReadNullableDouble("PosY");
                        item.Layer = reader.ReadString("Layer");
                        item.Perimeter = reader.ReadNullableDouble("Perimeter");
                        item.Area = reader.ReadNullableDouble("Area");
                        item.Volume = reader.ReadNullableDouble("Volume");
                        item.Type = reader.ReadString("Type");
                        item.Zone = reader.ReadString("Zone");
                        item.PriceId = reader.ReadNullableInt32("PriceId");
                        item.PictureId = reader.ReadNullableInt32("PictureId");
                        item.WGKit = reader.ReadNullableInt32("WGKit");
                        item.WGLocation = reader.ReadString("WGLocation");
                        items.Add(item);
                    }
                }
            }
            return items;
        }
        /// <summary>
        /// Assemblies are the Greenhouses rows with GeneratedBy 3, the value AddGreenhouseAssembly
        /// writes, sorted by name.
        /// </summary>
        public List<IEntityGreenhouseSummary> GetAssemblyList()
        {
            var assemblies = new List<IEntityGreenhouseSummary>();
            const string sql = @"select [GreenhouseID], [Name] 
                                 from [Greenhouses] 
                                 where [GeneratedBy] = 3 
                                 order by [Name]";
            using (OdbcCommand command = new OdbcCommand(sql, connection))
            {
                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        IEntityGreenhouseSummary assembly = ServiceLocator.Current.Get<IEntityGreenhouseSummary>();
                        assembly.GreenhouseId = reader.ReadInt32("GreenhouseID");
                        assembly.Name = reader.ReadString("Name");
                        assemblies.Add(assembly);
                    }
                }
            }

            return assemblies;
        }

        /// <summary>
        /// Inserts a Greenhouses row with GeneratedBy 3 and ProjectTime 0, which makes it appear in
        /// GetAssemblyList; the new id is not returned.
        /// </summary>
        public void AddGreenhouseAssembly(string name)
        {
            const string sql = @"insert into [Greenhouses] 
                          (Name, GeneratedBy, ProjectTime) 
                          values(?, 3, 0)";
            using (OdbcCommand command = new OdbcCommand(sql, connection))
            {
                // This AddValue overload also takes the length 255 for the text parameter.
                command.Parameters.AddValue("@Name", 255, name);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Removes the greenhouse's items first and then the greenhouse row itself, so no item row
        /// is left referring to a deleted greenhouse id.
        /// </summary>
        public void DeleteGreenhouseAssembly(int greenhouseId)
        {
            string sql = @"delete
                          from [GreenhouseItems]
                          where [GreenhouseID] = ?";
            using (OdbcCommand command = new OdbcCommand(sql, connection))
            {
                command.Parameters.AddValue("@GreenhouseID", greenhouseId);
                command.ExecuteNonQuery();
            }
            
            sql = @"delete
                      from [Greenhouses]
                      where [GreenhouseID] = ?";
            using (OdbcCommand command = new OdbcCommand(sql, connection))
            {
                command.Parameters.AddValue("@GreenhouseID", greenhouseId);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes a single item by its own key; an id that matches nothing simply affects no rows.
        /// </summary>
        public void DeleteGreenhouseItem(int greenhouseItemId)
        {
            string sql = @"delete
                      from [GreenhouseItems]
                      where [GreenhouseItemID] = ?";
            using (OdbcCommand command = new OdbcCommand(sql, connection))
            {
                command.Parameters.AddValue("@GreenhouseItemID", greenhouseItemId);
                command.ExecuteNonQuery();
            }
        }



        /// <summary>
        /// Inserts the item, then asks the same connection for the last identity value, stores it
        /// in item.GreenhouseItemID and returns it.
        /// </summary>
        public int InsertGreenhouseItem(IEntityGreenhouseItem item)
        {
            string sql = @"insert into [GreenhouseItems]
                          (GreenhouseID, ObjectID, [Size], PosX, PosY, Layer, Perimeter, [Area], [Volume], [Type], [Zone], PriceID, PictureID, WGKit, WGLocation)
                           values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            using (OdbcCommand command = new OdbcCommand(sql, connection))
            {
                // OdbcCommand binds parameters by position, not by name, so these calls must stay
                // in the same order as the column list above.
                command.Parameters.AddValue("@GreenhouseID", item.GreenhouseId);
                command.Parameters.AddValue("@ObjectID", item.ObjectId);
                command.Parameters.AddValue("@Size", 50, item.Size);
                command.Parameters.AddValue("@PosX", item.PosX);
                command.Parameters.AddValue("@PosY", item.PosY);
                command.Parameters.AddValue("@Layer", 50, item.Layer);
                command.Parameters.AddValue("@Perimeter", item.Perimeter);
                command.Parameters.AddValue("@Area", item.Area);
                command.Parameters.AddValue("@Volume", item.Volume);
                command.Parameters.AddValue("@Type", 50, item.Type);
                command.Parameters.AddValue("@Zone", 50, item.Zone);
                command.Parameters.AddValue("@PriceID", item.PriceId);
                command.Parameters.AddValue("@PictureID", item.PictureId);
                command.Parameters.AddValue("@WGKit", item.WGKit);
                // WGLocation is sent with length 8, while Size, Layer, Type and Zone use 50.
                command.Parameters.AddValue("@WGLocation", 8, item.WGLocation);
                command.ExecuteNonQuery();
            }
            // @@Identity is read on the same connection as the insert, which is why both commands
            // share the connection field.
            const string sqlText = "select @@Identity";
            using (OdbcCommand command = new OdbcCommand(sqlText, connection))
            {
                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        // Convert.ToInt32 accepts whatever numeric type the driver reports for the
                        // identity value.
                        item.GreenhouseItemID = Convert.ToInt32(reader.GetValue(0));
                        return item.GreenhouseItemID;
                    }
                }
            }
            // Reached only if the identity query returns no row; the insert itself has already run
            // by then.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Overwrites every stored column of the greenhouse whose id matches
        /// greenHouse.GreenhouseId; an unknown id changes no rows and raises no error.
        /// </summary>
        public void UpdateGreenhouse(IEntityGreenhouse greenHouse)
        {
            string sql = @"update [GreenHouses]
                          set [Name] = ?, 
                          [GeneratedBy] = ?,
                          [ProjectThumbnail] = ?,
                          [ProjectTime] = ?,
                          [LengthLabel] = ?,
                          [AreaLabel] = ?,
                          [VolumeLabel] = ?
                          where [GreenhouseID] = ?";
            using (OdbcCommand command = new OdbcCommand(sql, connection))
            {
                command.Parameters.AddValue("@Name", 255, greenHouse.Name);
                command.Parameters.AddValue("@GeneratedBy", greenHouse.GeneratedBy);
                command.Parameters.AddValue("@ProjectThumbnail", greenHouse.ProjectThumbnail);
                command.Parameters.AddValue("@ProjectTime", greenHouse.ProjectTime);
                command.Parameters.AddValue("@LengthLabel", 12, greenHouse.LengthLabel);
                command.Parameters.AddValue("@AreaLabel", 12, greenHouse.AreaLabel);
                command.Parameters.AddValue("@VolumeLabel", 12, greenHouse.VolumeLabel);
                // The id is added last because its ? sits in the WHERE clause after the seven SET
                // values, and binding is positional.
                command.Parameters.AddValue("@GreenhouseID", greenHouse.GreenhouseId);
                command.ExecuteNonQuery();
            }
        }
        #endregion

        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// The flag makes repeated Dispose calls harmless; the connection is closed only on the
        /// first call with disposing true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // After this close, any query method on this instance will fail because the
                    // shared connection is no longer open.
                    connection.Close();
                }

                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Passes true so the managed connection is closed as well as the flag set.
            Dispose(true);
        }
        #endregion

    }
}
