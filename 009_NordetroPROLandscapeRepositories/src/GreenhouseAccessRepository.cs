/*
 * Reads and writes a greenhouse database over ODBC. The Greenhouses table holds one row per
 * greenhouse, and GreenhouseItems holds the items placed in each one, linked by GreenhouseID.
 * Every data method builds its own OdbcConnection from
 * Settings.GreenhouseDatabaseConnectionString, runs parameterised SQL, maps rows onto entities
 * from ServiceLocator, and closes the connection in a finally block. No connection or other state
 * carries between calls, so the methods can run in any order. Rows with GeneratedBy 3 are handled
 * as assemblies. Backup and Restore copy the database file directly instead of going through SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Data.OleDb;
using System.Linq;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;

namespace Nordetro.PROLandscape.Repositories
{
    /// <summary>
    /// Repository with no fields except the dispose flag. Each public method is self-contained and
    /// opens and closes its own connection, so an instance can be reused for any number of calls.
    /// </summary>
    public class GreenhouseAccessRepository : IGreenhouseRepository, IDisposable
    {
        #region IGreenhouseRepository Implementation

        /// <summary>
        /// Returns every greenhouse row with all eight columns, including the thumbnail bytes, in
        /// whatever order the database yields them since the query has no ORDER BY. An empty table
        /// gives an empty list, not null.
        /// </summary>
        public List<IEntityGreenhouse> GetGreenhouses()
        {
            // The connection is created outside the try so the finally block can inspect it. If
            // Open throws, the state is not Open and the finally block does nothing.
            OdbcConnection connection = new OdbcConnection(Settings.GreenhouseDatabaseConnectionString);
            try
            {
                connection.Open();

                LogHolder.Information("GreenhouseAccessRepository.GetGreenhouses()");
                List<IEntityGreenhouse> Returns = new List<IEntityGreenhouse>();
                string Select = "select [GreenhouseID], [Name], [GeneratedBy], [ProjectThumbnail], [ProjectTime], [LengthLabel], [AreaLabel], [VolumeLabel] from Greenhouses";

                LogHolder.Verbose("GreenhouseAccessRepository.GetGreenhouses Build OdbcCommand");
                using (OdbcCommand cmd = new OdbcCommand(Select, connection))
                {
                    LogHolder.Verbose("GreenhouseAccessRepository.GetGreenhouses ExecuteReader");
                    using (OdbcDataReader rd = cmd.ExecuteReader())
                    {
                        LogHolder.Verbose("GreenhouseAccessRepository.GetGreenhouses Reading Data");
                        while (rd.Read())
                        {
                            // Each row asks the service locator for an entity and fills it by
                            // column name, so the column order in the SELECT does not matter to
                            // the mapping.
                            IEntityGreenhouse entityGreenHouse = ServiceLocator.Current.Get<IEntityGreenhouse>();

                            entityGreenHouse.GreenhouseId = rd.ReadInt32("GreenhouseID");
                            entityGreenHouse.Name = rd.ReadString("Name");
                            entityGreenHouse.GeneratedBy = rd.ReadInt32("GeneratedBy");
                            entityGreenHouse.ProjectThumbnail = rd.ReadBytes("ProjectThumbnail");
                            entityGreenHouse.ProjectTime = rd.ReadInt32("ProjectTime");
                            entityGreenHouse.LengthLabel = rd.ReadString("LengthLabel");
                            entityGreenHouse.AreaLabel = rd.ReadString("AreaLabel");
                            entityGreenHouse.VolumeLabel = rd.ReadString("VolumeLabel");
    
                            Returns.Add(entityGreenHouse);
                        }
                    }
                }

                LogHolder.Information("GreenhouseAccessRepository.GetGreenhouses: Done");

                return Returns;
            }
            finally
            {
                // Closing only when the state is Open covers both a failed Open and the normal
                // path. The return value above is computed before this runs.
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }
        #endregion IGreenhouseRepository


        /// <summary>
        /// Construction only writes two log entries. No connection is opened here; each method
        /// opens its own.
        /// </summary>
        public GreenhouseAccessRepository()
        {
            LogHolder.Information("GreenhouseAccessRepository");

            LogHolder.Information("GreenhouseAccessRepository: Done");
        }

        /// <summary>
        /// Copies the file at source to destination, overwriting any existing file. Errors from the
        /// directory or copy calls propagate to the caller, so the true result is only reached when
        /// both steps succeed.
        /// </summary>
        public bool Backup(string source, string destination)
        {
            // Create the change order path if it doesn't exist yet
            Directory.CreateDirectory(Path.GetDirectoryName(destination));

            // The overwrite flag true lets a repeated backup to the same path replace the earlier
            // copy instead of throwing.
            File.Copy(source, destination, true);
            return true;
        }

        /// <summary>
        /// Restores by copying the file named PROLand-Greenhouse.accdb from the folder backupPath
        /// into Settings.DatabasePath, replacing the live database file. The class keeps no
        /// connection open between calls, so there is nothing of its own to close before the copy.
        /// Later calls read the restored file when they open a new connection.
        /// </summary>
        public bool Restore(string backupPath)
        {
            LogHolder.Information("GreenhouseAccessRepository.Restore(" + backupPath + ")");

            LogHolder.Verbose("GreenhouseAccessRepository.Restore Closing Connection");

            // Resolve the backup path for the different files
            string greenhouseBackupFolder = Path.Combine(backupPath, "PROLand-Greenhouse.accdb");
            // Both sides use the same file name, so backupPath must be a folder that holds a file
            // with exactly that name. For example, backupPath C:\B gives the source
            // C:\B\PROLand-Greenhouse.accdb.
            string databaseFolder = Path.Combine(Settings.DatabasePath, "PROLand-Greenhouse.accdb");

            LogHolder.Verbose("GreenhouseAccessRepository.Restore Copying files from (" + greenhouseBackupFolder + ") to (" + databaseFolder + ")");
            // An overwrite copy: a missing backup file throws here and leaves the current database
            // untouched.
            File.Copy(greenhouseBackupFolder, databaseFolder, true);

            LogHolder.Verbose("GreenhouseAccessRepository.Restore Opening connection");       

            LogHolder.Information("GreenhouseAccessRepository.Restore: Done");

            return true;
        }


        /// <summary>
        /// Returns id and name summaries filtered by the GeneratedBy column. A greenhouseType of 2
        /// returns both the GeneratedBy 0 and GeneratedBy 1 sets with a label appended to each
        /// name. Any other value returns a single set. Rows with GeneratedBy 3 never appear in
        /// either branch.
        /// </summary>
        public List<IEntityGreenhouseSummary> GetGreenhouseList(int greenhouseType)
        {
            List<IEntityGreenhouseSummary> greenhouseList = new List<IEntityGreenhouseSummary>();
            OdbcConnection connection = new OdbcConnection(Settings.GreenhouseDatabaseConnectionString);
            try
            {
                connection.Open();
                
                LogHolder.Information($"GreenhouseAccessRepository.GetGreenhouseList({greenhouseType})");

                // Any value other than 2 takes this branch, including negative or unexpected
                // values.
                if (greenhouseType != 2)
                {
                    string greenhouseSelect = "select GreenhouseID, Name from Greenhouses where GeneratedBy = ? order by Name";

                    LogHolder.Verbose($"GreenhouseAccessRepository.GetGreenhouseList Build OdbcCommand({greenhouseSelect})");
                    using (OdbcCommand cmdGreenhouse = new OdbcCommand(greenhouseSelect, connection))
                    {
                        // The mapping is inverted: greenhouseType 0 queries GeneratedBy 1, and any
                        // other non-2 value, such as 1 or 5, queries GeneratedBy 0. ODBC binds
                        // parameters by position to the single ?, so the parameter name is
                        // informational.
                        cmdGreenhouse.Parameters.AddValue("@GeneratedBy", greenhouseType == 0 ? 1 : 0);

                        LogHolder.Verbose("GreenhouseAccessRepository.GetGreenhouseList Execute Reader");
                        using (OdbcDataReader readerGreenhouse = cmdGreenhouse.ExecuteReader())
                        {
                            LogHolder.Verbose("GreenhouseAccessRepository.GetGreenhouseList Reading Data");
                            while (readerGreenhouse.Read())
                            {
                                IEntityGreenhouseSummary model = ServiceLocator.Current.Get<IEntityGreenhouseSummary>();
                                model.GreenhouseId = readerGreenhouse.ReadInt32("GreenhouseID");
                                model.Name = readerGreenhouse.ReadString("Name");

                                greenhouseList.Add(model);
                            }
                        }
                    }
                }
                else
                {
                    // If this was called from a form embedded inside TD we want to get both the generated and the user generated
                    // plants and indicate in the title which was which
                    string greenhouseSelect = "select GreenhouseID, Name from Greenhouses where GeneratedBy = ? order by Name";
                    // Runs the same query twice, first with GeneratedBy 0 and then 1, on one open
                    // connection. The result holds all GeneratedBy 0 rows sorted by name, followed
                    // by all GeneratedBy 1 rows sorted by name; it is not sorted as a whole.
                    for (int generatedCtr = 0; generatedCtr < 2; generatedCtr++)
                    {
                        LogHolder.Verbose($"GreenhouseAccessRepository.GetGreenhouseList Build OdbcCommand({greenhouseSelect})");
                        using (OdbcCommand cmdGreenhouse = new OdbcCommand(greenhouseSelect, connection))
                        {
                            cmdGreenhouse.Parameters.AddValue("@GeneratedBy", generatedCtr);

                            LogHolder.Verbose("GreenhouseAccessRepository.GetGreenhouseList Execute Reader");
                            using (OdbcDataReader readerGreenhouse = cmdGreenhouse.ExecuteReader())
                            {
                                LogHolder.Verbose("GreenhouseAccessRepository.GetGreenhouseList Reading Data");

                                while (readerGreenhouse.Read())
                                {
                                    // Pass 0 tags names with Label_BoxedPlanner and pass 1 with
                                    // Label_BoxedImageEditor, so the same name can appear twice
                                    // and still be told apart.
                                    string Greenhouse = generatedCtr == 0 ? ErrorStrings.Label_BoxedPlanner : ErrorStrings.Label_BoxedImageEditor;

                                    IEntityGreenhouseSummary model = ServiceLocator.Current.Get<IEntityGreenhouseSummary>();

                                    model.GreenhouseId = readerGreenhouse.ReadInt32("GreenhouseID");
                                    // The label is joined with a single space. For example, a row
                                    // named Shed in pass 0 becomes "Shed " followed by the
                                    // Label_BoxedPlanner text.
                                    model.Name = readerGreenhouse.ReadString("Name") + " " + Greenhouse;

                                    greenhouseList.Add(model);
                                }
                            }
                        }
                    }
                }

                LogHolder.Information("GreenhouseAccessRepository.GetGreenhouseList: Done");

                return greenhouseList;
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Looks up one greenhouse by id and throws NordetroRecordNotFoundException when no row
        /// matches, so it never returns null.
        /// </summary>
        public IEntityGreenhouse GetGreenhouse(int greenhouseId)
        {
            LogHolder.Information($"GreenhouseAccessRepository.GetGreenhouse({greenhouseId})");
            // The lookup loads every greenhouse, including every thumbnail, and filters in memory.
            // Find returns the first match, so duplicate ids would yield only the earliest row
            // read.
            IEntityGreenhouse returnEntity = GetGreenhouses().Find(g => g.GreenhouseId == greenhouseId);

            if (returnEntity != null)
            {
                LogHolder.Information("GreenhouseAccessRepository.GetGreenhouse: Done)");

                return returnEntity;
            }
            else
            {
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_GreenhouseNotFound);
            }
        }

        /// <summary>
        /// Returns each distinct Layer value used by the items of one greenhouse. An id with no
        /// items, or one that does not exist, gives an empty list. The order is not specified
        /// because the query has no ORDER BY.
        /// </summary>
        public List<string> GetDistinctLayers(int greenhouseId)
        {
            OdbcConnection connection = new OdbcConnection(Settings.GreenhouseDatabaseConnectionString);
            try
            {
                connection.Open();

                LogHolder.Information($"GreenhouseAccessRepository.GetDistinctLayers({greenhouseId})");

                List<string> greenhouseList = new List<string>();

                // DISTINCT collapses repeated layer names, so each layer appears once however many
                // items use it.
                string select = "select distinct Layer from GreenhouseItems where GreenhouseID = ?";

                LogHolder.Verbose($"GreenhouseAccessRepository.GetDistinctLayers Build OdbcCommand({select})");
                using (OdbcCommand cmd = new OdbcCommand(select, connection))
                {
                    cmd.Parameters.AddValue("@GreenhouseID", greenhouseId);

                    LogHolder.Verbose("GreenhouseAccessRepository.GetDistinctLayers Executing Reader");
                    using (OdbcDataReader reader = cmd.ExecuteReader())
                    {
                        LogHolder.Verbose("GreenhouseAccessRepository.GetDistinctLayers Reading Data");
                        // The counter only feeds the verbose log line after the loop and equals
                        // greenhouseList.Count.
                        int ctr = 0;
                        while (reader.Read())
                        {
                            greenhouseList.Add(reader.ReadString("Layer"));
                            ctr++;
                        }
                        LogHolder.Verbose($"GreenhouseAccessRepository.GetDistinctLayers Returning {ctr} Records");
                    }
                }

                LogHolder.Information("GreenhouseAccessRepository.GetDistinctLayers: Done");

                return greenhouseList;
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Returns all items of one greenhouse, grouped by Layer and then ordered by ObjectId,
        /// PriceId and Size within each layer. An unknown id gives an empty list.
        /// </summary>
        public List<IEntityGreenhouseItem> GetGreenhouseItems(int greenhouseId)
        {
            OdbcConnection connection = new OdbcConnection(Settings.GreenhouseDatabaseConnectionString);
            try
            {
                connection.Open();

                LogHolder.Information($"GreenhouseAccessRepository.GetGreenhouseItems({greenhouseId})");

                List<IEntityGreenhouseItem> entityGreenhouse = new List<IEntityGreenhouseItem>();

                // Every column of GreenhouseItems is selected, matching the fields
                // InsertGreenhouseItem writes plus the GreenhouseItemID key. The single ? is the
                // greenhouse id bound below.
                string Select = @"SELECT [GreenhouseItemID]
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

                LogHolder.Verbose($"GreenhouseAccessRepository.GetGreenhouseItems Build OdbcCommand({Select})");
                using (OdbcCommand cmd = new OdbcCommand(Select, connection))
                {
                    cmd.Parameters.AddValue("@GreenhouseId", greenhouseId);

                    LogHolder.Verbose("GreenhouseAccessRepository.GetGreenhouseItems Executing Reader");
                    using (OdbcDataReader rd = cmd.ExecuteReader())
                    {
                        int ctr = 0;
                        LogHolder.Verbose("GreenhouseAccessRepository.GetGreenhouseItems Reading Data");
                        while (rd.Read())
                        {
                            IEntityGreenhouseItem model = ServiceLocator.Current.Get<IEntityGreenhouseItem>();

                            model.GreenhouseItemID = rd.ReadInt32("GreenhouseItemID");
                            model.GreenhouseId = rd.ReadInt32("GreenhouseId");
                            // ObjectId, the two positions, the three measures, PriceId, PictureId
                            // and WGKit use the Nullable readers. The two ids and the text columns
                            // use the plain readers.
                            model.ObjectId = rd.ReadNullableInt32("ObjectId");
                            model.Size = rd.ReadString("Size");
                            model.PosX = rd.ReadNullableDouble("PosX");
                            model.PosY = rd.ReadNullableDouble("PosY");
                            model.Layer = rd.ReadString("Layer");
                            model.Perimeter = rd.ReadNullableDouble("Perimeter");
                            model.Area = rd.ReadNullableDouble("Area");
                            model.Volume = rd.ReadNullableDouble("Volume");
                            model.Type = rd.ReadString("Type");
                            model.Zone = rd.ReadString("Zone");
                            model.PriceId = rd.ReadNullableInt32("PriceId");
                            model.PictureId = rd.ReadNullableInt32("PictureId");
                            model.WGKit = rd.ReadNullableInt32("WGKit");
                            model.WGLocation = rd.ReadString("WGLocation");

                            entityGreenhouse.Add(model);
                            ctr++;
                        }
                        LogHolder.Verbose($"GreenhouseAccessRepository.GetGreenhouseItems Returing {ctr} Records");
                    }
                }

                LogHolder.Information("GreenhouseAccessRepository.GetGreenhouseItems: Done)");

                return entityGreenhouse;
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Lists id and name for every row with GeneratedBy 3, sorted by name. These are the rows
        /// that AddGreenhouseAssembly creates.
        /// </summary>
        public List<IEntityGreenhouseSummary> GetAssemblyList()
        {
            OdbcConnection connection = new OdbcConnection(Settings.GreenhouseDatabaseConnectionString);
            try
            {
                connection.Open();
                LogHolder.Information("GreenhouseAccessRepository.GetAssemblyList()");

                List<IEntityGreenhouseSummary> greenhouseList = new List<IEntityGreenhouseSummary>();
                // The value 3 is written into the SQL itself rather than bound, and must stay
                // equal to the 3 used in AddGreenhouseAssembly's insert so new assemblies show up
                // here.
                string select = @"select [GreenhouseID], [Name] 
                                 from [Greenhouses] 
                                 where [GeneratedBy] = 3 
                                 order by [Name]";

                LogHolder.Verbose($"GreenhouseAccessRepository.GetAssemblyList Build OdbcCommand({select})");
                using (OdbcCommand cmd = new OdbcCommand(select, connection))
                {
                    LogHolder.Verbose("GreenhouseAccessRepository.GetAssemblyList Executing Reader)");
                    using (OdbcDataReader reader = cmd.ExecuteReader())
                    {
                        int ctr = 0;
                        LogHolder.Verbose("GreenhouseAccessRepository.GetAssemblyList Reading Data");
                        while (reader.Read())
                        {
                            IEntityGreenhouseSummary model = ServiceLocator.Current.Get<IEntityGreenhouseSummary>();

                            model.GreenhouseId = reader.ReadInt32("GreenhouseID");
                            model.Name = reader.ReadString("Name");

                            greenhouseList.Add(model);
                            ctr++;
                        }

                        LogHolder.Verbose($"GreenhouseAccessRepository.GetAssemblyList Returing {ctr} Records");
                    }
                }

                LogHolder.Information("GreenhouseAccessRepository.GetAssemblyList: Done");

                return greenhouseList;
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Inserts a new Greenhouses row with the given name, GeneratedBy 3 and ProjectTime 0. The
        /// other columns are left to the database. The new id is not returned; GetAssemblyList can
        /// be used to find it by name.
        /// </summary>
        public void AddGreenhouseAssembly(string name)
        {
            OdbcConnection connection = new OdbcConnection(Settings.GreenhouseDatabaseConnectionString);
            try
            {
                connection.Open();
                LogHolder.Information($"GreenhouseAccessRepository.AddGreenhouseAssembly({name})");

                // Only Name is bound. The constants 3 and 0 are fixed, so every row added here is
                // an assembly with a zero project time.
                string insert = @"insert into [Greenhouses] 
                          (Name, GeneratedBy, ProjectTime) 
                          values(?, 3, 0)";

                LogHolder.Verbose($"GreenhouseAccessRepository.AddGreenhouseAssembly Build OdbcCommand({insert})");
                using (OdbcCommand cmd = new OdbcCommand(insert, connection))
                {
                    LogHolder.Verbose($"GreenhouseAccessRepository.AddGreenhouseAssembly ExecuteNonQuery");
                    // This is the string overload with a length argument, used here and in the
                    // other methods for text columns. The same 255 appears for Name in
                    // UpdateGreenhouse.
                    cmd.Parameters.AddValue("@Name", 255, name);

                    cmd.ExecuteNonQuery();
                }

                LogHolder.Information("GreenhouseAccessRepository.AddGreenhouseAssembly: Done");
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Deletes one greenhouse and all of its items by id. The method does not check
        /// GeneratedBy, so it removes any greenhouse whose id it is given, not only assemblies.
        /// </summary>
        public void DeleteGreenhouseAssembly(int greenhouseId)
        {
            OdbcConnection connection = new OdbcConnection(Settings.GreenhouseDatabaseConnectionString);
            try
            {
                connection.Open();
                LogHolder.Information($"GreenhouseAccessRepository.DeleteGreenhouseAssembly({greenhouseId})");

                // Items go first so that no GreenhouseItems row is left pointing at a removed
                // greenhouse. The two deletes are separate statements with no transaction, so if
                // the second fails the items are already gone.
                string sql = @"delete
                          from [GreenhouseItems]
                          where [GreenhouseID] = ?";

                LogHolder.Verbose($"GreenhouseAccessRepository.DeleteGreenhouseAssembly Build OdbcCommand({sql})");
                using (OdbcCommand cmd = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose("GreenhouseAccessRepository.DeleteGreenhouseAssembly ExecuteNonQuery");
                    cmd.Parameters.AddValue("@GreenhouseID", greenhouseId);

                    cmd.ExecuteNonQuery();
                }

                // Reusing the sql variable, the second command removes the greenhouse row itself.
                // An id with no rows makes both deletes affect zero rows without error.
                sql = @"delete
                      from [Greenhouses]
                      where [GreenhouseID] = ?";

                LogHolder.Verbose($"GreenhouseAccessRepository.DeleteGreenhouseAssembly Build OdbcCommand({sql})");
                using (OdbcCommand cmd = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose("GreenhouseAccessRepository.DeleteGreenhouseAssembly ExecuteNonQuery");
                    cmd.Parameters.AddValue("@GreenhouseID", greenhouseId); 
                    
                    cmd.ExecuteNonQuery();
                }

                LogHolder.Information("GreenhouseAccessRepository.DeleteGreenhouseAssembly: Done");
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Removes a single item by its own GreenhouseItemID. A missing id affects zero rows and
        /// raises nothing.
        /// </summary>
        public void DeleteGreenhouseItem(int greenhouseItemId)
        {
            OdbcConnection connection = new OdbcConnection(Settings.GreenhouseDatabaseConnectionString);
            try
            {
                connection.Open();                
                LogHolder.Information($"GreenhouseAccessRepository.DeleteGreenhouseItem({greenhouseItemId})");

                string delete = @"delete
                      from [GreenhouseItems]
                      where [GreenhouseItemID] = ?";

                LogHolder.Verbose($"GreenhouseAccessRepository.DeleteGreenhouseItem Build OdbcCommand({delete})");
                using (OdbcCommand cmd = new OdbcCommand(delete, connection))
                {
                    LogHolder.Verbose("GreenhouseAccessRepository.DeleteGreenhouseItem ExecuteNonQuery)");
                    cmd.Parameters.AddValue("@GreenhouseItemID", greenhouseItemId);

                    cmd.ExecuteNonQuery();
                }

                LogHolder.Information("GreenhouseAccessRepository.DeleteGreenhouseItem: Done)");
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Inserts one item and returns its new GreenhouseItemID. The same value is also written
        /// back into item.GreenhouseItemID, so the caller's object is updated in place. Any
        /// existing GreenhouseItemID on the item is ignored by the insert.
        /// </summary>
        public int InsertGreenhouseItem(IEntityGreenhouseItem item)
        {
            OdbcConnection connection = new OdbcConnection(Settings.GreenhouseDatabaseConnectionString);
            try
            {
                connection.Open();
    			LogHolder.Information($"GreenhouseAccessRepository.InsertGreenhouseItem({item})");

                // Fifteen columns, fifteen placeholders. GreenhouseItemID is left out so the
                // database assigns it, and the @@Identity query below reads that value back.
                string sql = @"insert into [GreenhouseItems]
                          (GreenhouseID, ObjectID, [Size], PosX, PosY, Layer, Perimeter, [Area], [Volume], [Type], [Zone], PriceID, PictureID, WGKit, WGLocation)
                           values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                LogHolder.Verbose($"GreenhouseAccessRepository.InsertGreenhouseItem Build OdbcCommand({sql})");
                using (OdbcCommand cmd = new OdbcCommand(sql, connection))
                {
                    LogHolder.Verbose("GreenhouseAccessRepository.InsertGreenhouseItem ExecuteNonQuery");
                    // The parameters must be added in exactly the column order of the INSERT,
                    // because ODBC matches them to the ? marks by position, not by name. Moving
                    // one line would put values into the wrong columns.
                    cmd.Parameters.AddValue("@GreenhouseID", item.GreenhouseId);
                    cmd.Parameters.AddValue("@ObjectID", item.ObjectId);
                    cmd.Parameters.AddValue("@Size", 50, item.Size);
                    cmd.Parameters.AddValue("@PosX", item.PosX);
                    cmd.Parameters.AddValue("@PosY", item.PosY);
                    cmd.Parameters.AddValue("@Layer", 50, item.Layer);
                    cmd.Parameters.AddValue("@Perimeter", item.Perimeter);
                    cmd.Parameters.AddValue("@Area", item.Area);
                    cmd.Parameters.AddValue("@Volume", item.Volume);
                    cmd.Parameters.AddValue("@Type", 50, item.Type);
                    cmd.Parameters.AddValue("@Zone", 50, item.Zone);
                    cmd.Parameters.AddValue("@PriceID", item.PriceId);
                    cmd.Parameters.AddValue("@PictureID", item.PictureId);
                    cmd.Parameters.AddValue("@WGKit", item.WGKit);
                    cmd.Parameters.AddValue("@WGLocation", 8, item.WGLocation);

                    cmd.ExecuteNonQuery();
                }

                // Get the current identity
                LogHolder.Verbose("GreenhouseAccessRepository.InsertGreenhouseItem Build OdbcCommand select @@Identity");
                // @@Identity returns the last identity created on this connection. It must run on
                // the same still-open connection right after the insert, which is why both
                // commands share it.
                using (OdbcCommand cmd = new OdbcCommand("select @@Identity", connection))
                {
                    LogHolder.Verbose("GreenhouseAccessRepository.InsertGreenhouseItem ExecuteReader");
                    using (OdbcDataReader rd = cmd.ExecuteReader())
                    {
                        if (rd.Read())
                        {
                            LogHolder.Information("GreenhouseAccessRepository.InsertGreenhouseItem: Done");
                            // Convert.ToInt32 is used because the type of the identity value is
                            // not fixed by the reader. For example, a new key of 57 returns 57 and
                            // sets item.GreenhouseItemID to 57.
                            item.GreenhouseItemID = Convert.ToInt32(rd.GetValue(0));
                            return item.GreenhouseItemID;
                        }
                    }
                }
                // This is reached only when the identity query yields no row. The insert has
                // already run, so the row exists even though this exception is thrown.
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Overwrites all seven data columns of the greenhouse row matching GreenhouseId, including
        /// the thumbnail, with the entity's current values. A non-matching id updates nothing and
        /// throws nothing.
        /// </summary>
        public void UpdateGreenhouse(IEntityGreenhouse greenHouse)
        {
            OdbcConnection connection = new OdbcConnection(Settings.GreenhouseDatabaseConnectionString);
            try
            {
                connection.Open();
				LogHolder.Information($"GreenhouseAccessRepository.UpdateGreenhouse({greenHouse})");

                // Eight placeholders: the seven SET values in order, then the id for the WHERE
                // clause.
                string update = @"update [GreenHouses]
                          set [Name] = ?, 
                          [GeneratedBy] = ?,
                          [ProjectThumbnail] = ?,
                          [ProjectTime] = ?,
                          [LengthLabel] = ?,
                          [AreaLabel] = ?,
                          [VolumeLabel] = ?
                          where [GreenhouseID] = ?";

                LogHolder.Verbose($"GreenhouseAccessRepository.UpdateGreenhouse Build OdbcCommand({update})");
                using (OdbcCommand cmd = new OdbcCommand(update, connection))
                {
                    LogHolder.Information("GreenhouseAccessRepository.UpdateGreenhouse ExecuteNonQuery: Done");
                    // The AddValue order mirrors the SET list, with GreenhouseID added last for
                    // the WHERE ?. Changing the SQL column order requires the same change here.
                    cmd.Parameters.AddValue("@Name", 255, greenHouse.Name);
                    cmd.Parameters.AddValue("@GeneratedBy", greenHouse.GeneratedBy);
                    cmd.Parameters.AddValue("@ProjectThumbnail", greenHouse.ProjectThumbnail);
                    cmd.Parameters.AddValue("@ProjectTime", greenHouse.ProjectTime);
                    cmd.Parameters.AddValue("@LengthLabel", 12, greenHouse.LengthLabel);
                    cmd.Parameters.AddValue("@AreaLabel", 12, greenHouse.AreaLabel);
                    cmd.Parameters.AddValue("@VolumeLabel", 12, greenHouse.VolumeLabel);
                    // Bound last because its placeholder is the final one in the statement.
                    cmd.Parameters.AddValue("@GreenhouseID", greenHouse.GreenhouseId);

                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /***********************************************************************
        Deletes the greenhouse items with the specified price from the greenhouse
        ************************************************************************/
        public void DeletePriceFromGreenhouse(int? PriceId)
        {
            // The ? is bound to the given PriceId, and every GreenhouseItems row with that value
            // is removed across all greenhouses, not just one. This method and
            // DeleteGreenhouseAssembly are the only ones here that can remove more than one item
            // in a single call.
            OdbcConnection connection = new OdbcConnection(Settings.GreenhouseDatabaseConnectionString);
            try
            {
                connection.Open();
                LogHolder.Information($"GreenhouseAccessRepository.DeletePriceFromGreenhouse({PriceId})");

                // A single statement, so the matching rows are all removed together or the call
                // throws.
                string sql = @"delete from [Greenhouseitems] where [PriceId] = ?";

                LogHolder.Verbose($"GreenhouseAccessRepository.DeletePriceFromGreenhouse Build OdbcCommand({sql})");
                using (OdbcCommand cmd = new OdbcCommand(sql, connection))
                {
                    LogHolder.Information("GreenhouseAccessRepository.DeletePriceFromGreenhouse ExecuteNonQuery");
                    cmd.Parameters.AddValue("@PriceId", PriceId);
                    cmd.ExecuteNonQuery();
                }

                LogHolder.Information("GreenhouseAccessRepository.DeletePriceFromGreenhouse: Done");
			}
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        #region IDisposable Support
            
    	/// <summary>
    	/// Set on the first Dispose call. The only code that reads it is the check in
    	/// Dispose(bool).
    	/// </summary>
    	private bool disposedValue = false;

        /// <summary>
        /// Follows the standard dispose pattern. The only effect beyond logging is setting
        /// disposedValue once; repeat calls change nothing. The class holds no connection between
        /// calls, so there is nothing further to release.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            LogHolder.Information($"GreenhouseAccessRepository.Dipose({disposing})");

            if (!disposedValue)
            {
                disposedValue = true;
            }
            LogHolder.Information("GreenhouseAccessRepository.Dipose: Done");
        }

        /// <summary>
        /// Public entry point that calls Dispose(true). No finalizer exists, so there is no
        /// GC.SuppressFinalize step.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        #endregion IDisposable Support
    }
}
