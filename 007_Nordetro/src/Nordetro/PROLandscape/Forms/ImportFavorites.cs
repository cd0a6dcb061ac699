/*
 * Imports favorite folders and items into the current database, either from an XML export file or
 * from another database read over ODBC. The two radio buttons decide which file picker is enabled,
 * and the OK handler uses that choice to pick the import path. Both paths end in ImportItem, which
 * finds or creates each folder by name and records how source folder ids map to ids in the target
 * database. A child folder can only be created after its parent is in that map, so parents must
 * come before their children. The database path first walks the folder tree depth-first into a
 * flat list, closes the connection, and then imports the list in order.
 */
using Nordetro.PROLandscape.Properties;
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Nordetro.PROLandscape.Utilities;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Data.Odbc;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Ninject.Parameters;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Models;
using System.Drawing;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Utilities;

namespace Nordetro.PROLandscape.Forms
{
    /// <summary>
    /// Dialog form for importing favorites
    /// </summary>
    public partial class ImportFavorites : Form
    {
        /// <summary>
        /// Single-shot timer shared by both picker handlers. It is started just before a file
        /// dialog opens and fires while that dialog is showing.
        /// </summary>
        private System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();

        /// <summary>
        /// Constructor
        /// </summary>
        public ImportFavorites()
        {
            // Builds the controls and wires the designer events before the timer is set up.
            // OnLoad, the radio handlers and the picker handlers all depend on that wiring.
            InitializeComponent();
            // A 100 ms delay gives the modal file dialog time to appear and take focus before the
            // keys are sent.
            t.Interval = 100;

            // ShowDialog keeps pumping messages while the dialog is open, so this Tick still runs
            // while the dialog blocks the caller.
            t.Tick += new EventHandler((s, e) =>
            {
                // Home, then Shift+End, selects the whole line in the focused box of the active
                // file dialog. Typing then replaces the preset file name.
                System.Windows.Forms.SendKeys.Send("{HOME}+{END}");
                // Stopping here makes each Start give exactly one Tick.
                t.Stop();
            });
        }

        #region Events

        /// <summary>
        /// Occurs when the form loads
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Raises OnFavoritesSelected, which enables the favorites picker and disables the
            // database picker. This sets the dialog's starting state.
            favoritesRB.Checked = true;

            // The default export file sits in the folder last saved by OnFileSelectionChanged.
            favoritesFilePicker.Text = Path.Combine(Settings.FavoritesExportPath, "Favorites.fex");
            // The default source database is a fixed file name inside the configured database
            // folder.
            databaseFilePicker.Text = Path.Combine(Settings.DatabasePath, "PROLand-Object.accdb");
        }

        /// <summary>
        /// Occurs when the file picker selection changes
        /// </summary>
        private void OnFileSelectionChanged(object sender, EventArgs e)
        {
            // The dialog opens in the folder of the current picker text, with its file name
            // preset.
            openFileDialog.InitialDirectory = Path.GetDirectoryName(favoritesFilePicker.Text);
            openFileDialog.FileName = Path.GetFileName(favoritesFilePicker.Text);
            // The first filter entry limits the list to .fex files; the second shows all files.
            openFileDialog.Filter = "Favorite Export File (*.fex)|*.fex|All Files (*.*)|*.*";
            openFileDialog.FilterIndex = 0;
            // Both checks make the dialog refuse a path or file that does not exist. A returned
            // name therefore points at an existing file.
            openFileDialog.CheckPathExists = true;
            openFileDialog.CheckFileExists = true;

            // The timer must start before ShowDialog, because ShowDialog does not return until the
            // dialog closes.
            t.Start();

            // On Cancel, the picker text and the saved folder stay unchanged.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                favoritesFilePicker.Text = openFileDialog.FileName;
                // Saves the chosen folder so OnLoad offers it the next time the dialog opens.
                Settings.FavoritesExportPath = Path.GetDirectoryName(favoritesFilePicker.Text);
            }
        }

        /// <summary>
        /// Occurs when the OK button is clicked
        /// </summary>
        private void OnOkClick(object sender, EventArgs e)
        {
            // The import runs on the UI thread, so the form stays busy until it returns.
            this.Cursor = Cursors.WaitCursor;

            // The file import runs only when the favorites option is checked and its picker is
            // enabled. Any other state falls through to the database import.
            if (favoritesRB.Checked && favoritesFilePicker.Enabled)
            {
                ImportFromFile();
            }
            else
            {
                ImportFromDatabase();
            }
            // This is the default value.  We place it here as an assurance.
            this.DialogResult = DialogResult.OK;
            // The cursor is restored and the form closed only after the import returns. An
            // exception thrown by the import leaves this handler before these lines run.
            this.Cursor = Cursors.Arrow;
            this.Close();
        }

        /// <summary>
        /// Occurs when the favoritesRB is selected
        /// </summary>
        private void OnFavoritesSelected(object sender, EventArgs e)
        {
            // CheckedChanged fires on both checking and unchecking, so only the checked case acts.
            if (favoritesRB.Checked)
            {
                // Unchecking databaseRB raises its own CheckedChanged, which its Checked guard
                // then ignores.
                databaseRB.Checked = false;
                favoritesFilePicker.Enabled = true;
                databaseFilePicker.Enabled = false;
            }
        }

        /// <summary>
        /// Occurs when the databaseRB is selected
        /// </summary>
        private void OnDatabaseSelected(object sender, EventArgs e)
        {
            // Mirrors OnFavoritesSelected: acts only when this button becomes checked.
            if (databaseRB.Checked)
            {
                // Setting favoritesRB false raises OnFavoritesSelected, which does nothing because
                // it is no longer checked.
                favoritesRB.Checked = false;
                favoritesFilePicker.Enabled = false;
                databaseFilePicker.Enabled = true;
            }
        }

        /// <summary>
        /// Occurs when the database selection changes
        /// </summary>
        private void OnDatabaseSelectionChanged(object sender, EventArgs e)
        {
            // Works like the favorites picker, except no filter index is set and the folder is not
            // saved to Settings.
            openFileDialog.InitialDirectory = Path.GetDirectoryName(databaseFilePicker.Text);
            openFileDialog.FileName = Path.GetFileName(databaseFilePicker.Text);
            openFileDialog.Filter = "Database (*.accdb)|*.accdb|All Files (*.*)|*.*";
            openFileDialog.CheckPathExists = true;
            openFileDialog.CheckFileExists = true;

            // Selects the preset name once the dialog has focus, as in the favorites picker.
            t.Start();

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result replaces the path the database import will open.
                databaseFilePicker.Text = openFileDialog.FileName;
            }

        }

        #endregion

        #region Methods

        /// <summary>
        /// Imports the favorites contained in the file
        /// </summary>
        private void ImportFromFile()
        {
            // Maps folder ids found in the file to folder ids in the target database. ImportItem
            // fills it as folders are found or created.
            Dictionary<int, int> folderTranslation = new Dictionary<int, int>();

            XmlDocument xdoc = new XmlDocument();
            // Loads the whole file into memory. A missing or malformed file throws here, before
            // any data is written.
            xdoc.Load(favoritesFilePicker.Text);

            // Only the first Favorites element is read. Each of its children is one favorite that
            // also carries its folder data; an empty folder with subfolders comes as a blank one.
            XmlElement xelement = xdoc.GetElementsByTagName("Favorites")[0] as XmlElement;

            // One service instance serves every item and is disposed after the loop, including
            // when the loop exits early.
            using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
            {
                // Each child node is cast to XmlElement, and the entries are imported in file
                // order. A parent folder must therefore appear in the file before its children.
                foreach (XmlElement node in xelement.ChildNodes)
                {
                    // Each field is the first descendant element with that tag. A missing tag
                    // makes the list indexer return null, and reading InnerText on it throws.
                    int folderId = Convert.ToInt32(node.GetElementsByTagName("FolderID")[0].InnerText);
                    int parentId = Convert.ToInt32(node.GetElementsByTagName("ParentID")[0].InnerText);
                    string folderName = node.GetElementsByTagName("FolderName")[0].InnerText;
                    // Parses with the current culture, so the dates must be in a format that
                    // culture accepts.
                    DateTime folderDate = DateTime.Parse(node.GetElementsByTagName("FolderDate")[0].InnerText);
                    string commonName = node.GetElementsByTagName("CommonName")[0].InnerText;
                    string pictureFileName = node.GetElementsByTagName("PictureFileName")[0].InnerText;
                    DateTime favoriteDate = DateTime.Parse(node.GetElementsByTagName("FavoriteDate")[0].InnerText);
                    string plpId = node.GetElementsByTagName("PLPID")[0].InnerText;
                    string ploId = node.GetElementsByTagName("PLOID")[0].InnerText;

                    // The first failed item ends the whole import. Folders and items written
                    // before it stay in the database.
                    if (!ImportItem(ref folderTranslation, service, folderId, parentId, folderName, folderDate, commonName, pictureFileName))
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Imports a favorite item
        /// </summary>
        private bool ImportItem(ref Dictionary<int, int> folderTranslation, IFavoriteService service, int folderId, int parentId, string folderName, DateTime folderDate, string commonName, string pictureFileName)
        {
            // Check if folder exist within the database
            IServiceResult<IFavoriteFolder> folderResult = service.GetFavoriteFolderByName(folderName);

            // A folder counts as present only when the lookup succeeds with code OK. Any other
            // result leads to an insert.
            if (folderResult.Success && folderResult.Code == ResultCode.OK)
            {
                // It exist.  Do we need to create a translation for it?
                IFavoriteFolder dbfolder = folderResult.Result;
                // The first mapping for a source id is kept. For example, if file folder 7 matches
                // database folder 42, later entries from folder 7 reuse 7→42.
                if (!folderTranslation.Keys.Contains(folderId))
                {
                    // Yes - keep track of translation available when inserting the favorite detail which may also be the same folder.
                    folderTranslation.Add(folderId, dbfolder.FolderId);
                }
            }
            else
            {
                // We need to insert the folder
                IFavoriteFolder favoriteFolder = DataFactory.Get<IFavoriteFolder>();
                // Folders are matched by name alone, so a folder with this name anywhere in the
                // target is reused instead of created.
                favoriteFolder.Name = folderName;
                // The parent id is looked up, not copied. This needs the parent folder to have
                // been imported earlier in the same run; a top-level folder (-1) has none.
                favoriteFolder.ParentId = parentId == -1 ? (int?)null : folderTranslation[parentId];

                // Insert the folder and keep track of database FolderId to be equal to the one just inserted.
                IServiceResult<IFavoriteFolder> insertFolderResult = service.InsertFavoriteFolder(favoriteFolder);
                if (insertFolderResult.Success)
                {
                    // Records the new id. For example, if file folder 9 is inserted as 57, its
                    // items and child folders in the file then map to 57.
                    folderTranslation.Add(folderId, insertFolderResult.Result.FolderId);
                    favoriteFolder = insertFolderResult.Result;
                    folderDate = insertFolderResult.Result.CreateDate;
                }
                // Well, we bubble it up to the user.  
                else if (!insertFolderResult.Success)
                {
                    // A failed folder insert stops the import through the false return.
                    MessageBox.Show(ErrorStrings.Error_DatabaseWriteError, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // An entry with no item (an empty folder) imports only its folder.
            if (string.IsNullOrEmpty(commonName))
            {
                // Returning true lets the caller move on to the next entry.
                return true;
            }

            // Check if the favorite exist
            IServiceResult<IFavoriteDetail> favoriteResult = service.GetFavoriteDetailByName(commonName, pictureFileName);

            // Inserts only when the lookup by name and picture fails or finds nothing. An existing
            // favorite is left as is, so re-importing does not duplicate it.
            if (!favoriteResult.Success || favoriteResult.Code == ResultCode.NoRecordsFound)
            {
                // We need to insert the item
                IFavoriteDetail favoriteDetail = DataFactory.Get<IFavoriteDetail>();
                // The key is always present here: the branch above either added it or returned
                // false.
                favoriteDetail.FolderId = folderTranslation[folderId];

                // The product is looked up by common name. A failed lookup aborts the import.
                IServiceResult<int> productResult = service.GetProductIdByName(commonName);
                if (productResult.Success)
                {
                    favoriteDetail.ObjectId = productResult.Result;
                }
                else
                {
                    MessageBox.Show(ErrorStrings.Error_DatabaseWriteError, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The picture is looked up by file name, and a failed lookup aborts in the same
                // way.
                IServiceResult<int> pictureResult = service.GetPictureIdByName(pictureFileName);
                if (pictureResult.Success)
                {
                    favoriteDetail.PictureId = pictureResult.Result;
                }
                else
                {
                    MessageBox.Show(ErrorStrings.Error_DatabaseWriteError, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // Only the insert's Success flag is checked; its result value is not used.
                if (!service.InsertFavoriteDetail(favoriteDetail).Success)
                {
                    MessageBox.Show(ErrorStrings.Error_DatabaseWriteError, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Also reached when the favorite already existed and nothing was inserted.
            return true;
        }

        /// <summary>
        /// Imports the favorites contained in the database
        /// </summary>
        private void ImportFromDatabase()
        {
            // The chosen file path becomes the DBQ value of an ODBC DSN connection string.
            string connectionString = string.Format(CultureInfo.CurrentCulture, "DSN=NordetroDb64;DBQ={0};ExtendedAnsiSQL=1;", databaseFilePicker.Text);
            // Shared between collecting and importing. It starts empty, and ImportItem fills it.
            Dictionary<int, int> folderTranslation = new Dictionary<int, int>();
            // Flat list of entries in parent-before-child order, built while the connection is
            // open.
            List<FavoriteImport> importList = new List<FavoriteImport>();

            using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
            {
                using (OdbcConnection connection = new OdbcConnection(connectionString))
                {
                    // Opening fails if the DSN or the file is unavailable, and the exception
                    // leaves the method.
                    connection.Open();
                    int parentId = -1;
                    // Stays 0.0 if the Version table has no row, which the check below then
                    // rejects.
                    double version = 0.0;

                    string versionSql = "select MajorVersion, MinorVersion from Version";
                    using (OdbcCommand command = new OdbcCommand(versionSql, connection))
                    {
                        using (OdbcDataReader reader = command.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                int major = reader.GetInt32(0);
                                int minor = reader.GetInt32(1);

                                // Joins the two numbers as text and parses with the invariant
                                // culture. For example, major 13 and minor 2 give "13.2", which
                                // parses to 13.2.
                                version = Convert.ToDouble(string.Format(CultureInfo.InvariantCulture, "{0}.{1}", major, minor), CultureInfo.InvariantCulture);
                            }
                        }
                    }

                    // Source databases below 13.0 are refused with an exception. The message shows
                    // the version as, for example, 12.40 for 12.4.
                    if (version < 13.0)
                    {
                        throw new Exception(string.Format("The database you are attempting to import favorites from is version {0:##0.00}. Version {0:##0.00} did not contain the favorites feature, therefore, favorites cannot be imported from this database.", version));
                    }

                    // Pre-build the list
                    Populate(parentId, connection, service, ref folderTranslation, ref importList);
                }

                // Runs after the ODBC connection has been disposed. Only the in-memory list and
                // the target service are used from here on.
                foreach (FavoriteImport item in importList)
                {
                    // ParentId is always set by CollectFavoriteInfo (-1 for top level), so .Value
                    // has a value here.
                    ImportItem(ref folderTranslation, service, item.FolderId, item.ParentId.Value, item.FolderName, item.FolderDate, item.CommonName, item.PictureFileName);
                }
            }
        }

        /// <summary>
        /// Gets the root favorites in the database
        /// </summary>
        public List<IFavoriteFolder> GetRootFavorites(OdbcConnection connection)
        {
            // Folders with a NULL parent are the roots of the source tree.
            List<IFavoriteFolder> favoriteList = new List<IFavoriteFolder>();

            using (OdbcCommand command = new OdbcCommand("select [FolderId], [ParentId], [Name], [CreateDate] from [Favorites] where [ParentId] is NULL", connection))
            {
                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        List<KeyValuePair<string, object>> valueList = new List<KeyValuePair<string, object>>();

                        valueList.Add(new KeyValuePair<string, object>("FolderId", reader.GetInt32(reader.GetOrdinal("FolderId"))));

                        // A NULL parent is stored as -1, the top-level marker that ImportItem
                        // checks.
                        if (reader.IsDBNull(reader.GetOrdinal("ParentId")))
                        {
                            valueList.Add(new KeyValuePair<string, object>("ParentId", -1));
                        }
                        else
                        {
                            valueList.Add(new KeyValuePair<string, object>("ParentId", reader.GetInt32(reader.GetOrdinal("ParentId"))));
                        }

                        valueList.Add(new KeyValuePair<string, object>("Name", reader.GetString(reader.GetOrdinal("Name"))));
                        valueList.Add(new KeyValuePair<string, object>("CreateDate", reader.GetDateTime(reader.GetOrdinal("CreateDate"))));

                        // The factory receives the column values through the constructor argument
                        // named "args".
                        IFavoriteFolder favorite = DataFactory.Get<IFavoriteFolder>(new ConstructorArgument("args", valueList));
                        favoriteList.Add(favorite);
                    }
                }
            }
            return favoriteList;
        }

        /// <summary>
        /// Pupluate the favorite list
        /// </summary>
        private void Populate(int parent, OdbcConnection connection, IFavoriteService service, ref Dictionary<int, int> folderTranslation, ref List<FavoriteImport> importList)
        {
            // Start with the root's favorites
            foreach (IFavoriteFolder favorite in this.GetRootFavorites(connection))
            {
                // Each root is walked depth-first, with its own entries added before its
                // subfolders'. This gives the parent-first order the import needs.
                this.CollectFavoriteInfo(importList, favorite, service, connection);
            }
        }

        /// <summary>
        /// Gets the favorite detail information based on the folder
        /// </summary>
        private List<IFavoriteDetail> GetDetailsForFolder(OdbcConnection connection, int folderId)
        {
            List<IFavoriteDetail> detail = new List<IFavoriteDetail>();
            // The version is read again for each folder, so the query chosen below matches the
            // source schema.
            double version = 0.0;

            string versionSql = "select MajorVersion, MinorVersion from Version";
            using (OdbcCommand command = new OdbcCommand(versionSql, connection))
            {
                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        int major = reader.GetInt32(0);
                        int minor = reader.GetInt32(1);

                        version = Convert.ToDouble(string.Format(CultureInfo.InvariantCulture, "{0}.{1}", major, minor), CultureInfo.InvariantCulture);
                    }
                }
            }

            // Repeats the below-13.0 refusal used by ImportFromDatabase.
            if (version < 13.0)
            {
                throw new Exception(string.Format("The database you are attempting to import favorites from is version {0:##0.00}. Version {0:##0.00} did not contain the favorites feature, therefore, favorites cannot be imported from this database.", version));
            }
            else if ((version >= 13.0) && (version < 20.0))
            {
                // For versions 13.x up to below 20.0, the query does not read PLOID or PLPID. They
                // are looked up per row through the product service further down.
                using (OdbcCommand command = new OdbcCommand(@"select fd.[ItemId], 
                                     fd.[FolderId], 
                                     fd.[ObjectId], 
                                     fd.[PictureId], 
                                     fd.[CreateDate], 
                                      o.[CommonName], 
                                      p.[PictureFileName], 
                                      s.[ImagePath], 
                                      o.[BotanicalName], 
                                      o.[Classification]
                          from ((([FavoritesDetail] as fd
                          inner join [Objects] as o on o.ObjectId = fd.ObjectId)
                          inner join [Pictures] as p on p.PictureId = fd.PictureId)
                          inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId)
                          where [FolderId] = ?
                          order by [CommonName]", connection))
                {
                    // ODBC binds parameters by position to the ? marker, so this value fills the
                    // FolderId filter.
                    command.Parameters.AddWithValue("@FolderId", folderId);

                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string path = string.Empty;

                            // A name containing ':' or '\' is treated as a full path. Any other
                            // name is combined with the subcategory's ImagePath; for example,
                            // "rose.jpg" under "C:\Img" becomes "C:\Img\rose.jpg".
                            if (!reader.IsDBNull(reader.GetOrdinal("PictureFileName")))
                            {
                                string fname = reader.GetString(reader.GetOrdinal("PictureFileName"));
                                if (fname.Contains(":") || fname.Contains("\\"))
                                {
                                    path = fname;
                                }
                                else
                                {
                                    path = Path.Combine(reader.GetString(reader.GetOrdinal("ImagePath")), fname);
                                }
                                
                                // A failure to load the image is caught here, so one unreadable
                                // picture does not stop the read.
                                try
                                {
                                    Image.FromFile(path).Dispose();
                                }
                                catch (Exception)
                                {
                                    Resources.NoImageAvailable.Dispose();
                                }
                            }

                            List<KeyValuePair<string, object>> valueList = new List<KeyValuePair<string, object>>();
                            // Kept as a nullable value for the positive-id check that decides
                            // whether to look up the product.
                            int? objectId = reader.GetInt32(reader.GetOrdinal("ObjectId"));
                            int pictureId = reader.GetInt32(reader.GetOrdinal("PictureId"));

                            valueList.Add(new KeyValuePair<string, object>("ItemId", reader.GetInt32(reader.GetOrdinal("ItemId"))));
                            valueList.Add(new KeyValuePair<string, object>("FolderId", reader.GetInt32(reader.GetOrdinal("FolderId"))));
                            valueList.Add(new KeyValuePair<string, object>("ObjectId", reader.GetInt32(reader.GetOrdinal("ObjectId"))));
                            valueList.Add(new KeyValuePair<string, object>("PictureId", reader.GetInt32(reader.GetOrdinal("PictureId"))));
                            valueList.Add(new KeyValuePair<string, object>("CreateDate", reader.GetDateTime(reader.GetOrdinal("CreateDate"))));
                            valueList.Add(new KeyValuePair<string, object>("CommonName", reader.GetString(reader.GetOrdinal("CommonName"))));
                            valueList.Add(new KeyValuePair<string, object>("ItemImage", null));
                            valueList.Add(new KeyValuePair<string, object>("BotanicalName", string.Empty));
                            valueList.Add(new KeyValuePair<string, object>("Classification", string.Empty));
                            valueList.Add(new KeyValuePair<string, object>("PictureFileName", reader.GetString(reader.GetOrdinal("PictureFileName"))));

                            // Only a positive object id is looked up. Otherwise, or when the
                            // lookup finds nothing, PLOID is 0.
                            if (objectId.HasValue && objectId > 0)
                            {
                                // A new product service is created and disposed for each row.
                                using (IProductService productService = ServiceLocator.Current.Get<IProductService>())
                                {
                                    IServiceResult<Nordetro.PROLandscape.Repositories.Models.IProduct> productResult = productService.GetProduct(objectId);

                                    if (productResult.Success && productResult.Code != ResultCode.NoRecordsFound)
                                    {
                                        valueList.Add(new KeyValuePair<string, object>("PLOID", productResult.Result.PLOID));
                                    }
                                    else
                                    {
                                        valueList.Add(new KeyValuePair<string, object>("PLOID", 0));
                                    }
                                }
                            }
                            else
                            {
                                valueList.Add(new KeyValuePair<string, object>("PLOID", 0));
                            }

                            // The same rule applies to pictures: PLPID comes from the service
                            // lookup, or 0 when none is found.
                            if (pictureId > 0)
                            {
                                using (IProductService productService = ServiceLocator.Current.Get<IProductService>())
                                {
                                    IServiceResult<INordetroPicture> pictureResult = productService.GetPicture(pictureId);

                                    if (pictureResult.Success && pictureResult.Code != ResultCode.NoRecordsFound)
                                    {
                                        valueList.Add(new KeyValuePair<string, object>("PLPID", pictureResult.Result.PLPID));
                                    }
                                    else
                                    {
                                        valueList.Add(new KeyValuePair<string, object>("PLPID", 0));
                                    }
                                }
                            }
                            else
                            {
                                valueList.Add(new KeyValuePair<string, object>("PLPID", 0));
                            }

                            // Builds the detail from the collected key/value pairs, as the folder
                            // readers do.
                            IFavoriteDetail favorite = DataFactory.Get<IFavoriteDetail>(new ConstructorArgument("args", valueList));
                            detail.Add(favorite);
                        }
                    }
                }
            }
            else
            {
                // From version 20.0 on, PLOID and PLPID are read straight from the joined tables,
                // with no service lookups.
                using (OdbcCommand command = new OdbcCommand(@"select fd.[ItemId], [FolderId], fd.[ObjectId], fd.[PictureId], [CreateDate], [CommonName], p.[PictureFileName], s.[ImagePath], o.[BotanicalName], o.[Classification], o.[PLOID], p.[PLPID]
                          from ((([FavoritesDetail] as fd
                          inner join [Objects] as o on o.ObjectId = fd.ObjectId)
                          inner join [Pictures] as p on p.PictureId = fd.PictureId)
                          inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId)
                          where [FolderId] = ?
                          order by [CommonName]", connection))
                {
                    command.Parameters.AddWithValue("@FolderId", folderId);

                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string path = string.Empty;

                            if (!reader.IsDBNull(reader.GetOrdinal("PictureFileName")))
                            {
                                string fname = reader.GetString(reader.GetOrdinal("PictureFileName"));
                                if (fname.Contains(":") || fname.Contains("\\"))
                                {
                                    path = fname;
                                }
                                else
                                {
                                    path = Path.Combine(reader.GetString(reader.GetOrdinal("ImagePath")), fname);
                                }
                                
                                try
                                {
                                    Image.FromFile(path).Dispose();
                                }
                                catch (Exception)
                                {
                                    Resources.NoImageAvailable.Dispose();
                                }
                            }

                            List<KeyValuePair<string, object>> valueList = new List<KeyValuePair<string, object>>();
                            valueList.Add(new KeyValuePair<string, object>("ItemId", reader.GetInt32(reader.GetOrdinal("ItemId"))));
                            valueList.Add(new KeyValuePair<string, object>("FolderId", reader.GetInt32(reader.GetOrdinal("FolderId"))));
                            valueList.Add(new KeyValuePair<string, object>("ObjectId", reader.GetInt32(reader.GetOrdinal("ObjectId"))));
                            valueList.Add(new KeyValuePair<string, object>("PictureId", reader.GetInt32(reader.GetOrdinal("PictureId"))));
                            valueList.Add(new KeyValuePair<string, object>("CreateDate", reader.GetDateTime(reader.GetOrdinal("CreateDate"))));
                            valueList.Add(new KeyValuePair<string, object>("CommonName", reader.GetString(reader.GetOrdinal("CommonName"))));
                            valueList.Add(new KeyValuePair<string, object>("ItemImage", null));
                            valueList.Add(new KeyValuePair<string, object>("BotanicalName", string.Empty));
                            valueList.Add(new KeyValuePair<string, object>("Classification", string.Empty));
                            valueList.Add(new KeyValuePair<string, object>("PictureFileName", reader.GetString(reader.GetOrdinal("PictureFileName"))));
                            // A picture or product added by the user has no PLPID or PLOID: 0, as
                            // in the query above.
                            valueList.Add(new KeyValuePair<string, object>("PLPID", reader.ReadInt32("PLPID")));
                            // PLOID is read through the same ReadInt32 helper as PLPID.
                            valueList.Add(new KeyValuePair<string, object>("PLOID", reader.ReadInt32("PLOID")));

                            IFavoriteDetail favorite = DataFactory.Get<IFavoriteDetail>(new ConstructorArgument("args", valueList));
                            detail.Add(favorite);
                        }
                    }
                }
            }
            // The list is empty when the folder has no details.
            return detail;
        }

        /// <summary>
        /// Collects the favorite import information
        /// </summary>
        private void CollectFavoriteInfo(List<FavoriteImport> importList, IFavoriteFolder folder, IFavoriteService service, OdbcConnection connection)
        {
            // The details of this folder set how many entries it adds to the list.
            List<IFavoriteDetail> detailed = this.GetDetailsForFolder(connection, folder.FolderId);

            foreach (IFavoriteDetail detail in detailed)
            {
                // One entry per favorite item. It carries both the item and its folder data, which
                // is what ImportItem expects.
                FavoriteImport import = new FavoriteImport();
                import.FolderId = detail.FolderId;
                import.FolderName = folder.Name;
                import.FolderDate = folder.CreateDate;
                import.CommonName = detail.CommonName;
                import.PictureFileName = detail.PictureFileName;
                import.FavoriteDate = detail.CreateDate;
                import.PLPID = detail.PLPID;
                import.PLOID = detail.PLOID;

                // A null parent becomes -1, the value ImportItem reads as a top-level folder.
                if (folder.ParentId.HasValue)
                {
                    import.ParentId = folder.ParentId;
                }
                else
                {
                    import.ParentId = -1;
                }
                // Each item adds an entry. An empty folder is listed below only when it has
                // subfolders.
                importList.Add(import);
            }

            // Get the sub-folders
            List<IFavoriteFolder> folders = GetChildFavoritesFolders(folder.FolderId, connection);

            // An empty folder with subfolders gets one entry with no item, so that it is imported
            // before them as their parent.
            if (detailed.Count == 0 && folders.Count > 0)
            {
                // An entry with no common name makes ImportItem create the folder and return. For
                // example, an empty folder A with subfolder B yields A's entry first, then B's
                // items.
                importList.Add(new FavoriteImport { FolderId = folder.FolderId, ParentId = folder.ParentId ?? -1, FolderName = folder.Name, FolderDate = folder.CreateDate });
            }

            // Recurse the list
            foreach (IFavoriteFolder favorite in folders)
            {
                // Recursing after the parent's own entries keeps every parent ahead of its
                // subfolders in the list.
                this.CollectFavoriteInfo(importList, favorite, service, connection);
            }
        }

        /// <summary>
        /// Gets the children favorites
        /// </summary>
        private List<IFavoriteFolder> GetChildFavoritesFolders(int folderId, OdbcConnection connection)
        {
            List<IFavoriteFolder> favoriteList = new List<IFavoriteFolder>();

            // Selects only the direct children of the given folder; deeper levels come from the
            // recursion in CollectFavoriteInfo.
            string data = "select [FolderId], [ParentId], [Name], [CreateDate] from [Favorites] where [ParentId] = ?";
            using (OdbcCommand command = new OdbcCommand(data, connection))
            {
                // Fills the single ? marker with the parent's folder id.
                command.Parameters.AddWithValue("@ParentId", folderId);

                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        List<KeyValuePair<string, object>> valueList = new List<KeyValuePair<string, object>>();
                        valueList.Add(new KeyValuePair<string, object>("FolderId", reader.GetInt32(reader.GetOrdinal("FolderId"))));

                        if (reader.IsDBNull(reader.GetOrdinal("ParentId")))
                        {
                            valueList.Add(new KeyValuePair<string, object>("ParentId", -1));
                        }
                        else
                        {
                            valueList.Add(new KeyValuePair<string, object>("ParentId", reader.GetInt32(reader.GetOrdinal("ParentId"))));
                        }

                        valueList.Add(new KeyValuePair<string, object>("Name", reader.GetString(reader.GetOrdinal("Name"))));
                        valueList.Add(new KeyValuePair<string, object>("CreateDate", reader.GetDateTime(reader.GetOrdinal("CreateDate"))));

                        // Built the same way as in GetRootFavorites, so both readers give folders
                        // the same shape.
                        IFavoriteFolder favorite = DataFactory.Get<IFavoriteFolder>(new ConstructorArgument("args", valueList));
                        favoriteList.Add(favorite);
                    }
                }
            }
            // An empty list ends the recursion for this branch.
            return favoriteList;
        }

        #endregion
    }
}
