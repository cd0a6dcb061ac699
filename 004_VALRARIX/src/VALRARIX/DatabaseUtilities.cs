/*
 * Looks up plant and object records in a relational database and builds file paths, display names
 * and table-existence answers from them. The same lookup runs in several copies, each through a
 * different access route: a direct SQLServerDatabase wrapper, an IDBClient resolved from IOC whose
 * connection string comes from RegistryAccess, a plain SqlConnection, or an IDBClient opened on a
 * database file. For each object ID the lookups run in the same order: the 3D table (only when it
 * exists), then Pictures as a fallback file name, then Objects for the subcategory, name and
 * height, then Subcategories for the image folder. The folder and file name are then joined into
 * one path string. The Get, Has and GetRow helpers read rows out of the List<object> results,
 * where each row is an object[] of column values.
 */
using Battlehub.Dialogs;
using Battlehub.Files;
using Battlehub.RTCommon;
using Battlehub.RTHandles;
using Battlehub.RTSaveLoad;
using Battlehub.UIControls;
using Battlehub.UIControls.Dialogs;
using Battlehub.Utils;
using System.Collections.Generic;
using System;
using System.Data.SqlClient;
using UnityEngine;
using System.Threading.Tasks;
using System.IO;
using UnityEngine.Networking;
using System.Diagnostics;
using System.Net.NetworkInformation;
using DBService.Objects;
namespace VALRARIX
{
    public static class DatabaseUtilities
    {

        /// <summary>
        /// Returns item of type T from Data at index 0
        /// </summary>
        /// <typeparam name="T">Type of item</typeparam>
        /// <param name="Data">Data</param>
        /// <returns>Item</returns>
        public static T Get<T>(List<object> Data)
        {
            // Same as Get<T>(Data, 0), so an empty list throws rather than returning a default
            // value.
            return Get<T>(Data, 0);
        }

        /// <summary>
        /// Returns true if item on specified index is of specified type, otherwise returns false
        /// </summary>
        /// <typeparam name="T">Type of item</typeparam>
        /// <param name="Data">Data</param>
        /// <param name="index">Index</param>
        /// <returns>True or false</returns>
        public static bool Has<T>(List<object> Data, int index)
        {
            // Checks the list, the index range and the element type in one step, so a caller can
            // test before calling Get<T> and avoid its exceptions. A null element gives false
            // because the is-test fails for null.
            return Data != null && index >=0 && index < Data.Count && Data[index] is T;
        }

        /// <summary>
        /// Returns item of type T from Data at specified index
        /// </summary>
        /// <typeparam name="T">Type of item</typeparam>
        /// <param name="Data">Data</param>
        /// <param name="index">Required index</param>
        /// <returns>Item</returns>
        public static T Get<T>(List<object> Data, int index)
        {
            // A plain cast with no checks. A null list throws NullReferenceException, an index
            // outside 0..Count-1 throws ArgumentOutOfRangeException, and an element of another
            // type throws InvalidCastException. Unboxing needs the exact type, so a boxed int read
            // as long also throws.
            return (T)Data[index];
        }

        /// <summary>
        /// Slecializaion of Get<object[]>
        /// </summary>
        /// <param name="Data">Data</param>
        /// <param name="index">Required index</param>
        /// <returns>Row</returns>
        public static object[] GetRow(List<object> Data, int index = 0)
        {
            // Each query result element is one row as an object[] of column values, so this
            // returns the columns of a single row, by default the first.
            return Get<object[]>(Data, index);
        }

        private static string QuoteTableName(string tablename)
        {
            // Wraps the name in square brackets and doubles any closing bracket inside it, so the
            // name is read as one identifier. For example "3D" becomes "[3D]" and "a]b" becomes
            // "[a]]b]". A null name becomes "[]".
            return "[" + (tablename ?? string.Empty).Replace("]", "]]") + "]";
        }


        /// <summary>
        /// Builds one descriptor string per object ID, in input order, through a SQLServerDatabase
        /// opened on a fixed instance and database. Each string has the form path, then optionally
        /// "|" and the model info, then optionally "~" and the common name, then optionally "^" and
        /// the height. A null or empty ID list gives an empty list.
        /// </summary>
        static public List<string> SQLGetObjectPathsFromPlants(List<int> nIDs)
        {
            string sPath = string.Empty;
            string sFileName = string.Empty;
            string sImagePath = string.Empty;
            string sModelInfo = string.Empty; //model filename|textures folder|model materials filename
            int nSubCategoryID = -1;
            string sCommonName = string.Empty;
            string sHeight = string.Empty;
            List<string> retPaths = new List<string>();

            // The 3D table check runs once, before the loop and through its own connection, so
            // every ID in the batch takes the same branch.
            bool bHas3D = DatabaseUtilities.SQLTableExists("3D");
            SQLServerDatabase sqldb = null;
            try
            {
                sqldb = new SQLServerDatabase("SQLEXPRESS", "PROLandscape");
                if (sqldb == null)
                    return retPaths;
                if (nIDs != null && nIDs.Count > 0)
                {
                    for (int n = 0; n < nIDs.Count; n++)
                    {
                        bool bHasModelInfo = false;
                        sFileName = string.Empty;
                        sModelInfo = string.Empty;
                        sCommonName = string.Empty;
                        List<object> sqlrows = null;

                        if (bHas3D)
                        {
                            // Column 2 of the 3D row is used as the file name, and columns 6 and 7
                            // are joined with "|" into the model info appended later. Only the
                            // first matching row is read.
                            sqlrows = sqldb.ExecuteQuery("SELECT * FROM " + QuoteTableName("3D") + " WHERE ObjectID = " + nIDs[n].ToString());
                            if (sqlrows != null && sqlrows.Count > 0)
                            {
                                object[] row = GetRow(sqlrows, 0);
                                sFileName = row[2].ToString();
                                sModelInfo = row[6].ToString();
                                sModelInfo = sModelInfo + "|" + row[7].ToString();
                                // Model info is kept only when the 3D row gave a non-empty file
                                // name. Otherwise the path below gets no "|" part and no folder
                                // swap.
                                if (!string.IsNullOrEmpty(sFileName))
                                    bHasModelInfo = true;
                            }
                        }

                        // Falls back to the Pictures table when there is no 3D table, no 3D row,
                        // or an empty file name in it.
                        if (string.IsNullOrEmpty(sFileName))
                        {
                            sqlrows = sqldb.ExecuteQuery("SELECT PictureFileName FROM Pictures WHERE ObjectID = " + nIDs[n].ToString());
                            if (sqlrows != null && sqlrows.Count > 0)
                            {
                                sFileName = GetRow(sqlrows, 0)[0].ToString();
                            }
                        }

                        sqlrows = sqldb.ExecuteQuery("SELECT SubcategoryID, CommonName, TypicalHeight FROM Objects WHERE ObjectID = " + nIDs[n].ToString());
                        if (sqlrows != null && sqlrows.Count > 0)
                        {
                            object[] row = GetRow(sqlrows, 0);
                            // TryParse writes into nSubCategoryID through its out argument. The
                            // ternary then keeps that value on success, or sets -1 when the text
                            // is not an integer.
                            nSubCategoryID = int.TryParse(row[0].ToString(), out nSubCategoryID) ? nSubCategoryID : -1;
                            sCommonName = row[1].ToString();
                            sHeight = row[2].ToString();
                        }

                        // With an ID of -1 this query finds no subcategory unless one has that ID,
                        // and then sImagePath is left unchanged.
                        sqlrows = sqldb.ExecuteQuery("SELECT ImagePath FROM Subcategories WHERE SubcategoryID = " + nSubCategoryID.ToString());
                        
                        if (sqlrows != null && sqlrows.Count > 0)
                        {
                            sImagePath = GetRow(sqlrows, 0)[0].ToString();
                        }

                        // Joins folder and file with the platform separator. For example "Trees"
                        // and "oak.png" give "Trees\oak.png" on Windows. If the file name is
                        // itself a rooted path, Path.Combine returns it unchanged.
                        sPath = Path.Combine(sImagePath, sFileName);
                        if (bHasModelInfo)
                        {
                            // change model path from PROLand-3D to Linked3D folder
                            string model3DPath = Path.Combine(RegistryAccess.Get3DModelPath, "Linked 3D");
                            // Every occurrence of the configured image folder in the path is
                            // replaced with the "Linked 3D" folder under the 3D model path. A path
                            // that does not contain the image folder passes through unchanged.
                            sPath = sPath.Replace(RegistryAccess.ImagePath, model3DPath);
                            sPath = sPath + "|" + sModelInfo;
                        }

                        if (!string.IsNullOrEmpty(sCommonName))
                        {
                            sPath = sPath + "~" + sCommonName;
                        }
                        // The height is appended only after a common name, so "^" never appears
                        // without "~". For example, path "Trees\oak.png", name "Oak" and height
                        // "12" give "Trees\oak.png~Oak^12". With no name the height is dropped,
                        // even when it is present.
                        if (!string.IsNullOrEmpty(sCommonName) && !string.IsNullOrEmpty(sHeight))
                        {
                            sPath = sPath + "^" + sHeight;
                        }
                        retPaths.Add(sPath);
                    }

                }
            }
            catch (Exception e)
            {
                // On any failure the exception is discarded, the connection is closed, and the
                // paths already built for earlier IDs are still returned. The list can therefore
                // be shorter than nIDs.
                e.ToString();

                if (sqldb != null)
                    sqldb.CloseConnection();
                sqldb = null;
            }


            return retPaths;
        }

        /// <summary>
        /// Returns only the image folder joined with the file name for one object. The model info
        /// read from the 3D row is not added to the result. IDs of zero or below skip every query
        /// and give Path.Combine of two empty strings.
        /// </summary>
        static public string SQLGetObjectPathFromObjectID(int nObjectID)
        {
            string sImagePath = string.Empty;
            string sFileName = string.Empty;
            string sModelInfo = string.Empty; //model filename|textures folder|model materials filename
            int nSubCategoryID = -1;
            SQLServerDatabase sqldb = null;
            try
            {
                if (nObjectID > 0)
                {
                    // This table check opens its own SQLServerDatabase before the lookup
                    // connection below is created.
                    bool bHas3D = DatabaseUtilities.SQLTableExists("3D");
                    sqldb = new SQLServerDatabase("SQLEXPRESS", "PROLandscape");
                    if (sqldb == null)
                        return sImagePath;
                    
                    sFileName = string.Empty;
                    string sCommonName = string.Empty;
                    List<object> sqlrows = new List<object>();

                    if (bHas3D)
                    {
                        sqlrows = sqldb.ExecuteQuery("SELECT * FROM " + QuoteTableName("3D") + " WHERE ObjectID = " + nObjectID.ToString());
                        if (sqlrows != null && sqlrows.Count > 0)
                        {
                            object[] row = GetRow(sqlrows, 0);
                            sFileName = row[2].ToString();
                            sModelInfo = row[6].ToString() + "|" + row[7].ToString();
                        }
                    }

                    // Falls back to Pictures when the 3D lookup gave no file name, the same as the
                    // batch method.
                    if (string.IsNullOrEmpty(sFileName))
                    {
                        sqlrows = sqldb.ExecuteQuery("SELECT PictureFileName FROM Pictures WHERE ObjectID = " + nObjectID.ToString());
                        if (sqlrows != null && sqlrows.Count > 0)
                        {
                            sFileName = GetRow(sqlrows, 0)[0].ToString();

                        }
                    }

                    sqlrows = sqldb.ExecuteQuery("SELECT SubcategoryID FROM Objects WHERE ObjectID = " + nObjectID.ToString());
                    if (sqlrows != null && sqlrows.Count > 0)
                    {
                        object[] row = GetRow(sqlrows, 0);
                        nSubCategoryID = int.TryParse(row[0].ToString(), out nSubCategoryID) ? nSubCategoryID : -1;
                    }

                    sqlrows = sqldb.ExecuteQuery("SELECT ImagePath FROM Subcategories WHERE SubcategoryID = " + nSubCategoryID.ToString());
                    if (sqlrows != null && sqlrows.Count > 0)
                    {
                        sImagePath = GetRow(sqlrows, 0)[0].ToString();
                    }
                }

            }
            catch (Exception e)
            {
                e.ToString();
                if (sqldb != null)
                    sqldb.CloseConnection();
                sqldb = null;
            }

            // Runs after the catch, so a failed query still returns whatever folder and file name
            // were read before the failure.
            string sPath = Path.Combine(sImagePath, sFileName);
            return sPath;
        }

        /// <summary>
        /// Returns the Objects.CommonName of one object, or an empty string for IDs of zero or
        /// below, for a missing row, or on any error.
        /// </summary>
        static public string SQLGetCommonNameFromObjectID(int nObjectID)
        {
            string sCommonName = string.Empty;
            SQLServerDatabase sqldb = null;

            try
            {
                if (nObjectID > 0)
                {

                    sqldb = new SQLServerDatabase("SQLEXPRESS", "PROLandscape");
                    if (sqldb == null)
                        return sCommonName;

                    List<object> sqlrows = sqldb.ExecuteQuery("SELECT CommonName FROM Objects WHERE ObjectID = " + nObjectID.ToString());
                    if (sqlrows != null && sqlrows.Count > 0)
                    {
                        object[] row = GetRow(sqlrows, 0);
                        sCommonName = row[0].ToString();
                    }
                }


            }
            catch (Exception e)
            {
                e.ToString();
                if (sqldb != null)
                    sqldb.CloseConnection();
                sqldb = null;
            }
            return sCommonName;
        }

        /// <summary>
        /// Opens a fixed local connection through IDBClient and counts the values in the first row
        /// of the Objects table. The result is therefore the number of columns, not the number of
        /// rows. It returns 0 if the connection cannot open or anything throws.
        /// </summary>
        public static async Task<int> TestRuntimeSQL()
        {
            try
            {
                int nRow = 0;
                String connectionString = "Data Source=.\\SQLEXPRESS;Database=PROLandscape;Trusted_Connection=True;";
                IDBClient client = IOC.Resolve<IDBClient>();
                Message msg = await client.OpenDbConnectionAsync(connectionString);
                if (msg.HasError)
                {
                    return 0;
                }

                msg = await client.ExecuteQueryAsync("select * from [Objects]");
                if (!msg.HasError)
                {
                    // Iterates the column values of row 0 only, so nRow ends equal to that row's
                    // field count.
                    foreach (var val in (object[])msg.GetRow(0))
                    {
                        nRow++;
                    }
                }

                await client.CloseDbConnectionAsync();

                // The rewritten connection string is only shown in a message box. The query above
                // has already used the original string.
                connectionString = SqlConnectionUtil.CreateConnectionStringWithPort(connectionString);
                System.Windows.Forms.MessageBox.Show(connectionString, "SQL Connection String Util");

                return nRow;
            }
            catch (Exception ex)
            {
                // The relative file name resolves against the process working directory, and each
                // failure overwrites the previous message.
                System.IO.File.WriteAllText("SQLlog.txt", ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Asks through IDBClient whether a table exists. Any error while opening or querying gives
        /// false rather than an exception.
        /// </summary>
        public static async Task<bool> DBSQLTableExists(string tablename)
        {
            IDBClient db = null;
            bool is3D = false;
            try
            {
                db = IOC.Resolve<IDBClient>();

                // The 3D-editor connection string is preferred whenever it is non-empty, and the
                // master string is the fallback. The three DBSQL lookup methods below choose their
                // connection string the same way.
                String connectionStringSQL = RegistryAccess.SqlServerMasterConnectionString;
                if (!string.IsNullOrEmpty(RegistryAccess.SqlConnectionString3DEditor))
                {
                    connectionStringSQL = RegistryAccess.SqlConnectionString3DEditor;
                }
                Message msg = await db.OpenDbConnectionAsync(connectionStringSQL);

                // "WHERE 1 = 0" returns no rows, so the query only checks that the table name
                // resolves, without reading any data.
                String sqlQuery = "SELECT * FROM " + QuoteTableName(tablename) + " WHERE 1 = 0";
                Message msgIsSuccess = await db.ExecuteScalarAsync(sqlQuery);
                // A query that runs without error shows that the table exists.
                int success = msgIsSuccess.HasError ? 0 : 1;

                is3D = (success == 1) ? true : false;

                await db.CloseDbConnectionAsync();
            }
            catch
            {
                // Closes on the error path too, then reports false.
                await db.CloseDbConnectionAsync();
                return false;
            }
            return is3D;
        }
        /// <summary>
        /// Synchronous copy of the batch lookup that talks to IDBClient and blocks on each async
        /// call. It produces the same "path|model~name^height" strings as
        /// SQLGetObjectPathsFromPlants.
        /// </summary>
        static public List<string> DBSQLGetObjectPathsFromPlants(List<int> nIDs)
        {

            string sPath = string.Empty;
            string sFileName = string.Empty;
            string sImagePath = string.Empty;
            string sModelInfo = string.Empty; //model filename|textures folder|model materials filename
            int nSubCategoryID = -1;
            string sCommonName = string.Empty;
            string sHeight = string.Empty;
            List<string> retPaths = new List<string>();
            bool bHas3DTable = false;
            // Task.Run moves the async work to the thread pool and GetAwaiter().GetResult() blocks
            // this thread until it finishes. Because of this, the awaited continuations do not
            // need the caller's synchronization context to resume.
            Task.Run(async () =>
            {
                bHas3DTable = await DatabaseUtilities.DBSQLTableExists("3D");
            }).GetAwaiter().GetResult();
            IDBClient db = null;
            try
            {
                db = IOC.Resolve<IDBClient>();

                string connectionString = RegistryAccess.SqlServerMasterConnectionString;
                if (!string.IsNullOrEmpty(RegistryAccess.SqlConnectionString3DEditor))
                {
                    connectionString = RegistryAccess.SqlConnectionString3DEditor;
                }
                // The result of the open call is not inspected. A failed open shows up only when a
                // later query throws or returns an error message.
                Task.Run(async () =>
                {
                    await db.OpenDbConnectionAsync(connectionString);
                }).GetAwaiter().GetResult();

                if (nIDs != null && nIDs.Count > 0)
                {
                    for (int n = 0; n < nIDs.Count; n++)
                    {
                        bool bHasModelInfo = false;
                        sFileName = string.Empty;
                        sModelInfo = string.Empty;
                        sCommonName = string.Empty;
                        Task<DBService.Objects.Message> query = null;
                        if (bHas3DTable)
                        {
                            query = db.ExecuteQueryAsync("SELECT * FROM " + QuoteTableName("3D") + " WHERE ObjectID = " + nIDs[n].ToString());
                            if (query != null)
                                Task.Run<DBService.Objects.Message>(async () => await query).GetAwaiter().GetResult();
                            if (query != null && query.Result != null && query.Result.Count > 0)
                            {
                                object[] row = query.Result.GetRow(0);
                                sFileName = row[2].ToString();
                                sModelInfo = row[6].ToString();
                                sModelInfo = sModelInfo + "|" + row[7].ToString();
                                if (!string.IsNullOrEmpty(sFileName))
                                    bHasModelInfo = true;
                            }
                        }

                        // Same Pictures fallback as the other variants. Unlike the 3D branch, this
                        // result and those below are used without a null check.
                        if (string.IsNullOrEmpty(sFileName))
                        {
                            query = db.ExecuteQueryAsync("SELECT PictureFileName FROM Pictures WHERE ObjectID = " + nIDs[n].ToString());
                            Task.Run<DBService.Objects.Message>(async () => await query).GetAwaiter().GetResult();
                            if (query.Result.Count > 0)
                            {
                                sFileName = ((object[])query.Result.GetRow(0))[0].ToString();
                            }
                        }

                        query = db.ExecuteQueryAsync("SELECT SubcategoryID, CommonName, TypicalHeight FROM Objects WHERE ObjectID = " + nIDs[n].ToString());
                        Task.Run<DBService.Objects.Message>(async () => await query).GetAwaiter().GetResult();
                        if (query.Result.Count > 0)
                        {
                            object[] row = query.Result.GetRow(0);
                            // Non-numeric subcategory text gives -1, as in the other variants.
                            nSubCategoryID = int.TryParse(row[0].ToString(), out nSubCategoryID) ? nSubCategoryID : -1;
                            sCommonName = row[1].ToString();
                            sHeight = row[2].ToString();
                        }

                        query = db.ExecuteQueryAsync("SELECT ImagePath FROM Subcategories WHERE SubcategoryID = " + nSubCategoryID.ToString());
                        Task.Run<DBService.Objects.Message>(async () => await query).GetAwaiter().GetResult();
                        if (query.Result.Count > 0)
                        {
                            sImagePath = ((object[])query.Result.GetRow(0))[0].ToString();
                        }

                        sPath = Path.Combine(sImagePath, sFileName);
                        if (bHasModelInfo)
                        {
                            // change model path from PROLand-3D to Linked3D folder
                            string model3DPathString = "Linked 3D";
                            string model3DPath = Path.Combine(RegistryAccess.Get3DModelPath, model3DPathString);
                            // Same folder swap as in SQLGetObjectPathsFromPlants: the configured
                            // image folder is replaced with the "Linked 3D" folder under the 3D
                            // model path.
                            sPath = sPath.Replace(RegistryAccess.ImagePath, model3DPath);
                            sPath = sPath + "|" + sModelInfo;
                        }

                        if (!string.IsNullOrEmpty(sCommonName))
                        {
                            sPath = sPath + "~" + sCommonName;
                        }
                        if (!string.IsNullOrEmpty(sCommonName) && !string.IsNullOrEmpty(sHeight))
                        {
                            sPath = sPath + "^" + sHeight;
                        }
                        retPaths.Add(sPath);
                    }
                    // The connection is closed after the whole batch, so all IDs share one open
                    // connection.
                    Task.Run<DBService.Objects.Message>(async () => await db.CloseDbConnectionAsync()).GetAwaiter().GetResult();
                }
            }
            catch (Exception e)
            {
                e.ToString();
                // On error the connection is closed synchronously and the strings built so far are
                // returned.
                if (db != null)
                    Task.Run<DBService.Objects.Message>(async () => await db.CloseDbConnectionAsync()).GetAwaiter().GetResult();
                db = null;
            }

            return retPaths;
        }
        /// <summary>
        /// Single-object path lookup through IDBClient, returning the image folder joined with the
        /// file name. The connection is opened before the ID is checked.
        /// </summary>
        static public string DBSQLGetObjectPathFromObjectID(int nObjectID)
        {
            string sFileName = string.Empty;
            string sImagePath = string.Empty;
            string sModelInfo = string.Empty; //model filename|textures folder|model materials filename
            int nSubCategoryID = -1;
            IDBClient db = IOC.Resolve<IDBClient>();
            try
            {
                string connectionString = RegistryAccess.SqlServerMasterConnectionString;
                if (!string.IsNullOrEmpty(RegistryAccess.SqlConnectionString3DEditor))
                {
                    connectionString = RegistryAccess.SqlConnectionString3DEditor;
                }
                Task.Run(async () =>
                {
                    await db.OpenDbConnectionAsync(connectionString);
                }).GetAwaiter().GetResult();

                if (nObjectID > 0)
                {
                    bool bHas3DTable = false;
                    Task.Run(async () =>
                    {
                        // DBSQLTableExists resolves and opens its own IDBClient connection and
                        // closes it before returning, so this check runs beside the connection
                        // opened above.
                        bHas3DTable = await DatabaseUtilities.DBSQLTableExists("3D");
                    }).GetAwaiter().GetResult();

                    if (db == null)
                        return sFileName;

                    sFileName = string.Empty;
                    string sCommonName = string.Empty;
                    Task<DBService.Objects.Message> query = null;
                    if (bHas3DTable)
                    {
                        query = db.ExecuteQueryAsync("SELECT * FROM " + QuoteTableName("3D") + " WHERE ObjectID = " + nObjectID.ToString());
                        if (query != null)
                            Task.Run<DBService.Objects.Message>(async () => await query).GetAwaiter().GetResult();
                        if (query != null && query.Result != null && query.Result.Count > 0)
                        {
                            object[] row = query.Result.GetRow(0);
                            sFileName = row[2].ToString();
                            sModelInfo = row[6].ToString() + "|" + row[7].ToString();
                        }
                    }
                    
                    if (string.IsNullOrEmpty(sFileName))
                    {
                        query = db.ExecuteQueryAsync("SELECT PictureFileName FROM Pictures WHERE ObjectID = " + nObjectID.ToString());
                        Task.Run<DBService.Objects.Message>(async () => await query).GetAwaiter().GetResult();
                        if (query.Result.Count > 0)
                        {
                            sFileName = ((object[])query.Result.GetRow(0))[0].ToString();
                            
                        }
                    }

                    query = db.ExecuteQueryAsync("SELECT SubcategoryID FROM Objects WHERE ObjectID = " + nObjectID.ToString());
                    Task.Run<DBService.Objects.Message>(async () => await query).GetAwaiter().GetResult();
                    if (query.Result.Count > 0)
                    {
                        // Reads column 0 of the first Objects row and keeps -1 when it does not
                        // parse as an integer.
                        nSubCategoryID = int.TryParse(((object[])query.Result.GetRow(0))[0].ToString(), out nSubCategoryID) ? nSubCategoryID : -1;
                    }

                    query = db.ExecuteQueryAsync("SELECT ImagePath FROM Subcategories WHERE SubcategoryID = " + nSubCategoryID.ToString());
                    Task.Run<DBService.Objects.Message>(async () => await query).GetAwaiter().GetResult();
                    if (query.Result.Count > 0)
                    {
                        sImagePath = ((object[])query.Result.GetRow(0))[0].ToString();
                    }
                    // The close is awaited only on the success path for a positive ID.
                    Task.Run<DBService.Objects.Message>(async () => await db.CloseDbConnectionAsync()).GetAwaiter().GetResult();
                }
            }
            catch (Exception e)
            {
                e.ToString();
                if (db != null)
                    db.CloseDbConnectionAsync();
                db = null;
            }
            // Reached on success and after an error alike, so a partial lookup still yields a
            // combined path.
            string sPath = Path.Combine(sImagePath, sFileName);
            return sPath;
        }

        /// <summary>
        /// Name lookup through IDBClient. It returns an empty string for IDs of zero or below, for
        /// a missing row, or on any error.
        /// </summary>
        static public string DBSQLGetCommonNameFromObjectID(int nObjectID)
        {

            string sCommonName = string.Empty;
            IDBClient db = IOC.Resolve<IDBClient>();
            try
            {
                string connectionString = RegistryAccess.SqlServerMasterConnectionString;
                if (!string.IsNullOrEmpty(RegistryAccess.SqlConnectionString3DEditor))
                {
                    connectionString = RegistryAccess.SqlConnectionString3DEditor;
                }
                Task.Run(async () =>
                {
                    await db.OpenDbConnectionAsync(connectionString);
                }).GetAwaiter().GetResult();

                if (nObjectID > 0)
                {
                    Task<DBService.Objects.Message> query = null;

                    if (db == null)
                        return sCommonName;

                    query = db.ExecuteQueryAsync("select CommonName from Objects where ObjectID = " + nObjectID.ToString());
                    Task.Run<DBService.Objects.Message>(async () => await query).GetAwaiter().GetResult();
                    if (query.Result.Count > 0)
                    {
                        // Only the first row's first column is read, so duplicate ObjectID rows
                        // resolve to whichever row the database returns first.
                        sCommonName = ((object[])query.Result.GetRow(0))[0].ToString();
                    }
                    Task.Run<DBService.Objects.Message>(async () => await db.CloseDbConnectionAsync()).GetAwaiter().GetResult();
                }
            }
            catch (Exception e)
            {
                e.ToString();
                if (db != null)
                    db.CloseDbConnectionAsync();
                db = null;
            }
            return sCommonName;
        }

        /// <summary>
        /// Runs netsh to print the dynamic TCP port settings and parses the number that follows the
        /// "Dynamic Port:" label. It returns 0 when that text does not parse as an integer.
        /// </summary>
        static public int GetTCPPort()
        {
            // The following command will list the dynamic TCP port range.
            ProcessStartInfo start = new ProcessStartInfo("netsh", "int ipv4 show dynamicport tcp");

            // Use this if you want to hide the child.
            start.UseShellExecute = false;

            // This setting is required always.
            start.RedirectStandardOutput = true;

            // This setting is optional.
            start.CreateNoWindow = true;

            Process p = new Process { StartInfo = start };

            using (p)
            {
                // The whole output is read before WaitForExit. Otherwise a child that fills the
                // redirected pipe could wait on a reader that is itself waiting for the child to
                // exit.
                p.Start();
                string netstatResults = p.StandardOutput.ReadToEnd();
                p.WaitForExit();

                // 13 is the length of "Dynamic Port:", so startIndex points just past the colon.
                // The number is taken up to the next CRLF.
                int startIndex = netstatResults.IndexOf("Dynamic Port:") + 13;
                int endIndex = netstatResults.IndexOf("\r\n", startIndex);
                int value;
                // TryParse with default settings accepts leading and trailing spaces. For example,
                // the text "Dynamic Port: 49152\r\n" yields 49152.
                if (Int32.TryParse(netstatResults.Substring(startIndex, endIndex - startIndex), out value))
                    return value;
                return 0;
            }
        }

        /// <summary>
        /// Checks for a table through a new SQLServerDatabase on a fixed instance and database. The
        /// batch and single path lookups call it once per call to decide whether to query the 3D
        /// table.
        /// </summary>
        static public bool SQLTableExists(string tablename)
        {
            var dbServer = new SQLServerDatabase("SQLEXPRESS", "PROLandscape");
            // The count gives one row when the table exists. For a missing table the query fails,
            // and ExecuteQuery then returns no rows.
            List<object> data = dbServer.ExecuteQuery("select count(*) from " + QuoteTableName(tablename));
            if (data.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Checks for a table over a direct SqlConnection to the local default server with
        /// integrated authentication. The open is awaited, but the command runs synchronously.
        /// </summary>
        public static async Task<bool> TableExists(string tablename)
        {
            bool is3D = false;
            List<object> data = null;
            SqlConnection connection = null;
            try
            {
                // "." names the local machine's default instance, and Trusted_Connection uses the
                // current Windows account.
                string connectionString = "Server=" + @"." + ";Database=" + @"PROLandscape" + ";Trusted_Connection=True;";
                
                using (connection = new SqlConnection(connectionString))
                {
                    await connection.OpenAsync();
                    // The count gives one row when the table exists, so the loop below reads it. For a
                    // missing table the query fails and this returns false.
                    using (var command = new SqlCommand("SELECT COUNT(*) FROM " + QuoteTableName(tablename), connection))
                    {
                        using (var reader = command.ExecuteReader())
                        {
                            // Every returned row is copied into data, but only whether at least
                            // one row was read decides the result.
                            data = new List<object>();
                            while (reader.Read())
                            {
                                int fieldsCount = reader.FieldCount;
                                object[] row = new object[fieldsCount];
                                for (int i = 0; i < fieldsCount; ++i)
                                {
                                    row[i] = reader[i];
                                }
                                data.Add(row);
                            }
                            if (data.Count > 0)
                                is3D = true;
                            reader.Close();
                        }
                    }
                    connection.Close();
                }
            }
            catch (Exception e)
            {
                e.Message.ToString();
                // The using block has already disposed the connection if the failure happened
                // inside it. Close on a disposed SqlConnection does not throw, so this line is
                // harmless either way.
                if (connection != null)
                    connection.Close();
                return false;
            }
            return is3D;
        }

        /// <summary>
        /// Same existence probe as DBSQLTableExists, but against the object database connection
        /// string from RegistryAccess.
        /// </summary>
        public static async Task<bool> DoesTableExists(string tablename)
        {
            IDBClient db = null;
            bool is3D = false;
            try
            {
                db = IOC.Resolve<IDBClient>();
                // The result of the open call is not checked. An open that fails without throwing
                // surfaces as an error on the probe query, and that gives false.
                await db.OpenDbConnectionAsync(RegistryAccess.ObjectDatabaseConnectionString);

                String sqlQuery = "SELECT * FROM " + QuoteTableName(tablename) + " WHERE 1 = 0";
                Message msgIsSuccess = await db.ExecuteScalarAsync(sqlQuery);
                int success = msgIsSuccess.HasError ? 0 : 1;

                is3D = (success == 1) ? true : false;

                await db.CloseDbConnectionAsync();
            }
            catch
            {
                await db.CloseDbConnectionAsync();
                return false;
            }
            return is3D;
        }



        /// <summary>
        /// Batch lookup with the same output format as the other batch variants. The 3D table check
        /// goes through SQLServerDatabase, while every lookup query goes through IDBClient on the
        /// object database connection string.
        /// </summary>
        static public List<string> GetObjectPathsFromPlants(List<int> nIDs)
        {
            
            string sPath = string.Empty;
            string sFileName = string.Empty;
            string sImagePath = string.Empty;
            string sModelInfo = string.Empty; //model filename|textures folder|model materials filename
            int nSubCategoryID = -1;
            string sCommonName = string.Empty;
            string sHeight = string.Empty;
            List<string> retPaths = new List<string>();

            // The check uses SQLServerDatabase on the fixed instance, not the IDBClient connection
            // opened below, so it can reach a different database from the one that runs the
            // queries.
            bool bHas3D = DatabaseUtilities.SQLTableExists("3D");
            IDBClient db = null;
            try
            {
                db = IOC.Resolve<IDBClient>();
                Task.Run(async () =>
                {
                    await db.OpenDbConnectionAsync(RegistryAccess.ObjectDatabaseConnectionString);
                }).GetAwaiter().GetResult();

                if (nIDs != null && nIDs.Count > 0)
                {
                    for (int n = 0; n < nIDs.Count; n++)
                    {
                        bool bHasModelInfo = false;
                        sFileName = string.Empty;
                        sModelInfo = string.Empty;
                        sCommonName = string.Empty;
                        Task<DBService.Objects.Message> query = null;
                        if (bHas3D)
                        {
                            // The table name is bracketed, as in the existence checks.
                            query = db.ExecuteQueryAsync("select * from " + QuoteTableName("3D") + " where ObjectID = " + nIDs[n].ToString());
                            if (query != null)
                                Task.Run<DBService.Objects.Message>(async () => await query).GetAwaiter().GetResult();
                            if (query != null && query.Result != null && query.Result.Count > 0)
                            {
                                object[] row = query.Result.GetRow(0);
                                sFileName = row[2].ToString();
                                sModelInfo = row[6].ToString();
                                sModelInfo = sModelInfo + "|" + row[7].ToString();
                                if (!string.IsNullOrEmpty(sFileName))
                                    bHasModelInfo = true;
                            }
                        }
                        if (string.IsNullOrEmpty(sFileName))
                        {
                            query = db.ExecuteQueryAsync("select PictureFileName from Pictures where ObjectID = " + nIDs[n].ToString());
                            Task.Run<DBService.Objects.Message>(async () => await query).GetAwaiter().GetResult();
                            if (query.Result.Count > 0)
                            {
                                sFileName = ((object[])query.Result.GetRow(0))[0].ToString();

                            }
                        }

                        query = db.ExecuteQueryAsync("select SubcategoryID, CommonName, TypicalHeight from Objects where ObjectID = " + nIDs[n].ToString());
                        Task.Run<DBService.Objects.Message>(async () => await query).GetAwaiter().GetResult();
                        if (query.Result.Count > 0)
                        {
                            object[] row = query.Result.GetRow(0);
                            // A failed parse sets -1, and the Subcategories query below then finds
                            // no folder unless a subcategory has that ID.
                            nSubCategoryID = int.TryParse(row[0].ToString(), out nSubCategoryID) ? nSubCategoryID : -1;
                            sCommonName = row[1].ToString();
                            sHeight = row[2].ToString();
                        }
                        query = db.ExecuteQueryAsync("select ImagePath from Subcategories where SubcategoryID = " + nSubCategoryID.ToString());
                        Task.Run<DBService.Objects.Message>(async () => await query).GetAwaiter().GetResult();
                        if (query.Result.Count > 0)
                        {
                            sImagePath = ((object[])query.Result.GetRow(0))[0].ToString();
                        }

                        sPath = Path.Combine(sImagePath, sFileName);
                        if (bHasModelInfo)
                        {
                            // change model path from PROLand-3D to Linked3D folder
                            string model3DPath = Path.Combine(RegistryAccess.Get3DModelPath, "Linked 3D");
                            sPath = sPath.Replace(RegistryAccess.ImagePath, model3DPath);
                            sPath = sPath + "|" + sModelInfo;
                        }

                        if (!string.IsNullOrEmpty(sCommonName))
                        {
                            sPath = sPath + "~" + sCommonName;
                        }
                        if (!string.IsNullOrEmpty(sCommonName) && !string.IsNullOrEmpty(sHeight))
                        {
                            sPath = sPath + "^" + sHeight;
                        }
                        // One entry is added per ID even when every query found nothing. In that
                        // case the entry is an empty or partly filled string.
                        retPaths.Add(sPath);
                    }
                    // The shared connection is closed once, after the loop.
                    Task.Run<DBService.Objects.Message>(async () => await db.CloseDbConnectionAsync()).GetAwaiter().GetResult();
                }
            }
            catch (Exception e)
            {
                e.ToString();
                if (db != null)
                    Task.Run<DBService.Objects.Message>(async () => await db.CloseDbConnectionAsync()).GetAwaiter().GetResult();
                db = null;
            }
            return retPaths;
        }

        /// <summary>
        /// Async single-object path lookup over a database file reached through a data source name.
        /// It returns the image folder joined with the file name, and errors give whatever was
        /// gathered before them.
        /// </summary>
        static public async Task<string> GetObjectPathFromObjectID(int nObjectID)
        {
            string sPath = string.Empty;
            string sFileName = string.Empty;
            string sImagePath = string.Empty;
            string sModelInfo = string.Empty; //model filename|textures folder|model materials filename
            int nSubCategoryID = -1;
            try
            {
                IDBClient db = IOC.Resolve<IDBClient>();
                string database = Path.Combine(RegistryAccess.DatabasePath, @"PROLand-Object.accdb");
                // The connection string names an ODBC-style data source and points DBQ at the
                // object database file inside the configured database folder.
                string connectionString = "DSN=NordetroDB64;DBQ=" + database;
                await db.OpenDbConnectionAsync(connectionString);

                if (nObjectID > 0)
                {
                    bool bHas3D = false;
                    // This existence check queries the local SQL Server through TableExists, not
                    // the file-based connection opened above, and blocks this async method until
                    // it answers.
                    Task.Run(async () =>
                    {
                        bHas3D = await DatabaseUtilities.TableExists("3D");
                    }).GetAwaiter().GetResult();
                    sFileName = string.Empty;
                    string sCommonName = string.Empty;
                    Task<DBService.Objects.Message> query = null;
                    if (bHas3D)
                    {
                        query = db.ExecuteQueryAsync("select * from " + QuoteTableName("3D") + " where ObjectID = " + nObjectID.ToString());
                        if (query != null)
                            Task.Run<DBService.Objects.Message>(async () => await query).GetAwaiter().GetResult();
                        if (query != null && query.Result != null && query.Result.Count > 0)
                        {
                            object[] row = query.Result.GetRow(0);
                            sFileName = row[2].ToString();
                            sModelInfo = row[6].ToString() + "|" + row[7].ToString();
                        }
                    }
                    
                    if (string.IsNullOrEmpty(sFileName))
                    {
                        query = db.ExecuteQueryAsync("select PictureFileName from Pictures where ObjectID = " + nObjectID.ToString());
                        Task.Run<DBService.Objects.Message>(async () => await query).GetAwaiter().GetResult();
                        if (query.Result.Count > 0)
                        {
                            object[] row = query.Result.GetRow(0);
                            sFileName = row[0].ToString();
                            
                        }
                    }

                    query = db.ExecuteQueryAsync("select SubcategoryID from Objects where ObjectID = " + nObjectID.ToString());
                    // Earlier steps block on the query task, while from here the method awaits it.
                    // In both cases query.Result is read only after the task has completed.
                    await query;
                    if (query.Result.Count > 0)
                    {
                        string s = ((object[])query.Result.GetRow(0))[0].ToString();
                        nSubCategoryID = int.TryParse(s, out nSubCategoryID) ? nSubCategoryID : -1;
                    }
                    query = db.ExecuteQueryAsync("select ImagePath from Subcategories where SubcategoryID = " + nSubCategoryID.ToString());
                    await query;
                    if (query.Result.Count > 0)
                    {
                        object[] row = query.Result.GetRow(0);
                        sImagePath = row[0].ToString();
                    }
                    // Closed only for positive IDs. For other IDs the method returns Path.Combine
                    // of two empty strings.
                    await db.CloseDbConnectionAsync();
                }
            }
            catch (Exception e)
            {
                // The exception is dropped, and the path below is built from the values set before
                // the failure.
                e.ToString();
            }
            string sWholePath = Path.Combine(sImagePath, sFileName);
            return sWholePath;

        }

        /// <summary>
        /// Async name lookup over the same file-based connection as GetObjectPathFromObjectID. It
        /// returns an empty string for IDs of zero or below, for a missing row, or on error.
        /// </summary>
        static public async Task<string> GetCommonNameFromObjectID(int nObjectID)
        {

            string sCommonName = string.Empty;
            try
            {
                IDBClient db = IOC.Resolve<IDBClient>();
                string database = Path.Combine(RegistryAccess.DatabasePath, @"PROLand-Object.accdb");
                string connectionString = "DSN=NordetroDB64;DBQ=" + database;
                await db.OpenDbConnectionAsync(connectionString);

                if (nObjectID > 0)
                {
                    Task<DBService.Objects.Message> query = null;
                    
                    query = db.ExecuteQueryAsync("select CommonName from Objects where ObjectID = " + nObjectID.ToString());
                    await query;
                    // Only the first row's CommonName is used. When there are no rows, the empty
                    // default stays.
                    if (query.Result.Count > 0)
                    {
                        string s = ((object[])query.Result.GetRow(0))[0].ToString();
                        sCommonName = s;
                    }
                    await db.CloseDbConnectionAsync();
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }
            return sCommonName;

        }
    }
}
