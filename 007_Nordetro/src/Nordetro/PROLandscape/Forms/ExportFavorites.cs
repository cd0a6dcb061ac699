using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using Nordetro.PROLandscape.UserControls;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Utilities;
using DataLayerModels = Nordetro.PROLandscape.DataLayer.Services.Models;
using System.Xml;

namespace Nordetro.PROLandscape.Forms
{
    /// <summary>
    /// This dialog is used to select the file into which all favorites will be exported.
    /// Cancel can be clicked to stop the process.
    /// </summary>
    public partial class ExportFavorites : Form
    {
        #region Constructors ********************
        public ExportFavorites()
        {
            InitializeComponent();
        }
        #endregion ******************************
        #region Events **************************
        /// <summary>
        /// The default export target is always a file named Favorites.fex inside the configured
        /// favorites export folder.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // set the path using the Settings.
            exportFolderPicker.Text = Path.Combine(Settings.FavoritesExportPath, "Favorites.fex");

        }
        /// <summary>
        /// Runs when the picker asks for a selection. The picker text changes only when the user
        /// confirms with OK, so cancelling keeps the previous path.
        /// </summary>
        private void OnFolderChanged(object sender, EventArgs e)
        {
           
            // The dialog opens in the folder of the current path, with that path preselected.
            this.openFileDialog.InitialDirectory = Path.GetDirectoryName(this.exportFolderPicker.Text);
            this.openFileDialog.FileName = this.exportFolderPicker.Text;
            this.openFileDialog.Filter = "Favorite Export File (*.fex)|*.fex|All Files (*.*)|*.*";
            this.openFileDialog.CheckPathExists = true;
            // Off, so a new, not yet existing export file can be chosen.
            this.openFileDialog.CheckFileExists = false;
           
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                exportFolderPicker.Text = openFileDialog.FileName;
            }
        }
        /// <summary>
        /// Writes every favorite to a single flat XML file, one Favorite element per favorite
        /// entry and a blank one for an empty folder with subfolders. The folder tree can be
        /// rebuilt from the FolderID and ParentID values.
        /// </summary>
        private void OnOkClick(object sender, EventArgs e)
        {
            // check parameters
            if (string.IsNullOrWhiteSpace(exportFolderPicker.Text))
            {
                MessageBox.Show(Properties.ErrorStrings.Error_NoFolderSelected,
                    Properties.ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // collect and store the favorite folders and details
            this.Cursor = Cursors.WaitCursor;
            using (IFavoriteService fvService = ServiceLocator.Current.Get<IFavoriteService>())
            {
                string path = exportFolderPicker.Text;
                // Creates any missing folders on the chosen path so that Save can write the file.
                // If the folder already exists, this does nothing.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // collect all of the favorites and store them in the directory
                XmlDocument myFile = new XmlDocument();
                // The declaration must be added before the root so it is written at the top of the
                // file.
                myFile.AppendChild(myFile.CreateXmlDeclaration("1.0", "utf-8", "yes"));
                XmlElement myRoot = myFile.CreateElement("Favorites");
                myFile.AppendChild(myRoot);
                IServiceResult<List<DataLayerModels.IFavoriteFolder>> _folders = fvService.GetRootFavoritesFolders();
                // If the root folders can't be read, the file is still saved with an empty
                // Favorites element.
                if (_folders.Success)
                {
                    foreach (DataLayerModels.IFavoriteFolder folder in _folders.Result)
                    {
                        CollectFavoriteInfo(myFile, folder, fvService);
                    }
                }
                // Replaces any existing file at the same path.
                myFile.Save(path);
                this.Cursor = Cursors.Arrow;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// Walks one folder and all of its subfolders depth-first. The folder's own entries are
        /// added before its subfolders are visited. A folder with no entries adds no element of its
        /// own unless it has subfolders. Recursion depth equals how deeply the folders are nested.
        /// </summary>
        private void CollectFavoriteInfo(XmlDocument myFile, DataLayerModels.IFavoriteFolder folder, IFavoriteService service)
        {
            IServiceResult<List<DataLayerModels.IFavoriteDetail>> _details = service.GetDetailsForFolder(folder.FolderId);
            IServiceResult<List<DataLayerModels.IFavoriteFolder>> subFolders = service.GetChildFavoritesFolders(folder.FolderId);
            if (_details.Success)
            {
                // Only one element is named Favorites, the root, so the first match is always the
                // root.
                XmlElement myRoot = myFile.GetElementsByTagName("Favorites")[0]
                    as XmlElement;
                // An empty folder with subfolders is written once with a blank favorite, so that
                // an import adds it as their parent.
                if (_details.Result.Count == 0 && subFolders.Success && subFolders.Result.Count > 0)
                {
                    _details.Result.Add(DataFactory.Get<DataLayerModels.IFavoriteDetail>());
                }
                foreach (DataLayerModels.IFavoriteDetail detail in _details.Result)
                {
                    XmlElement myFavorite = myFile.CreateElement("Favorite");
                    XmlElement myID = myFile.CreateElement("FolderID");
                    myID.InnerText = folder.FolderId.ToString();
                    myFavorite.AppendChild(myID);
                    if (folder.ParentId.HasValue)
                    {
                        XmlElement myParentID = myFile.CreateElement("ParentID");
                        myParentID.InnerText = folder.ParentId.ToString();
                        myFavorite.AppendChild(myParentID);
                    }
                    else
                    {
                        XmlElement myParentID = myFile.CreateElement("ParentID");
                        // -1 marks a top-level folder, which has no parent.
                        myParentID.InnerText = "-1";
                        myFavorite.AppendChild(myParentID);
                    }
                    XmlElement myFolderName = myFile.CreateElement("FolderName");
                    myFolderName.InnerText = folder.Name;
                    myFavorite.AppendChild(myFolderName);
                    XmlElement myFolderDate = myFile.CreateElement("FolderDate");
                    // Written with the current culture's short date and time formats. The text
                    // therefore depends on the machine's culture, and seconds are dropped.
                    myFolderDate.InnerText = folder.CreateDate.ToShortDateString() + " " + folder.CreateDate.ToShortTimeString();
                    myFavorite.AppendChild(myFolderDate);
                    XmlElement myCommonName = myFile.CreateElement("CommonName");
                    myCommonName.InnerText = detail.CommonName;
                    myFavorite.AppendChild(myCommonName);
                    XmlElement myFileName = myFile.CreateElement("PictureFileName");
                    myFileName.InnerText = detail.PictureFileName;
                    myFavorite.AppendChild(myFileName);
                    XmlElement myAddDate = myFile.CreateElement("FavoriteDate");
                    myAddDate.InnerText = detail.CreateDate.ToShortDateString() + " " + detail.CreateDate.ToShortTimeString();
                    myFavorite.AppendChild(myAddDate);
                    XmlElement myPLPID = myFile.CreateElement("PLPID");
                    myPLPID.InnerText = detail.PLPID.ToString();
                    myFavorite.AppendChild(myPLPID);
                    XmlElement myPLOID = myFile.CreateElement("PLOID");
                    myPLOID.InnerText = detail.PLOID.ToString() ;
                    myFavorite.AppendChild(myPLOID);
                    myRoot.AppendChild(myFavorite);
                }
            }
            if (subFolders.Success)
            {
                foreach (DataLayerModels.IFavoriteFolder subFolder in subFolders.Result)
                {
                    CollectFavoriteInfo(myFile, subFolder, service);
                }
            }
        }
        #endregion ******************************
    }
}
