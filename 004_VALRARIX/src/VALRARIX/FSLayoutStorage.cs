/*
 * Stores dock-panel layouts as indented XML files, one per layout name, in a "Layouts" folder
 * under Unity's persistent data path. Awake creates the folder and registers the component as the
 * ILayoutStorageModel; OnDestroy unregisters it. Saving converts a LayoutInfo to its persistent
 * form with the base ToPersistentLayout and serializes it. Loading deserializes a
 * PersistentLayoutInfo and converts it back with ToLayout.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor.Models;
using Battlehub.UIControls.DockPanels;
using Battlehub.Utils;
using System.IO;
using System.Linq;
using UnityEngine;

namespace VALRARIX
{
    /// <summary>
    /// An order of -100 makes the registration happen before default-order scripts run their Awake.
    /// </summary>
    [DefaultExecutionOrder(-100)]
    public class FSLayoutStorage : BaseLayoutStorageModel
    {
        private void Awake()
        {
            string path = Application.persistentDataPath + "/Layouts";

            Directory.CreateDirectory(path);
            Debug.Log("Layouts are saved in " + path);

            IOC.Register<ILayoutStorageModel>(this);
        }

        private void OnDestroy()
        {
            IOC.Unregister<ILayoutStorageModel>(this);
        }

        /// <summary>
        /// Maps a layout name to its file. For example, "Layout" becomes persistentDataPath +
        /// "/Layouts/Layout.layout".
        /// </summary>
        private string ToAbsolutePath(string path)
        {
            return Application.persistentDataPath + "/Layouts/" + path + ".layout";
        }

        public override string DefaultLayoutName
        {
            get { return "Layout"; }
        }

        public override string[] GetLayouts()
        {
            // The extension is stripped, so each returned name round-trips through ToAbsolutePath
            // and LayoutExists.
            return Directory.GetFiles(Application.persistentDataPath + "/Layouts", "*.layout").Select(fileName => Path.GetFileNameWithoutExtension(fileName)).ToArray();
        }

        public override bool LayoutExists(string path)
        {
            return File.Exists(ToAbsolutePath(path));
        }

        public override void SaveLayout(string path, LayoutInfo layout)
        {
            string root = Application.persistentDataPath + "/Layouts";
            // The folder is created again in case it was removed after Awake; otherwise
            // WriteAllText would fail on the missing directory.
            if (!Directory.Exists(root))
            {
                Directory.CreateDirectory(root);
            }

            if (Directory.Exists(root))
            {
                string data = XmlUtility.ToXml(ToPersistentLayout(layout), System.Xml.Formatting.Indented);                
                File.WriteAllText(ToAbsolutePath(path), data);
            }
        }

        public override LayoutInfo LoadLayout(string path)
        {
            string root = Application.persistentDataPath + "/Layouts";
            // Creating the folder does not create the file. If the named layout is missing,
            // ReadAllText throws FileNotFoundException, so callers can check LayoutExists first.
            if (!Directory.Exists(root))
            {
                Directory.CreateDirectory(root);
            }

            string ConfigXmlData = File.ReadAllText(ToAbsolutePath(path));
            var lay = XmlUtility.FromXml<PersistentLayoutInfo>(ConfigXmlData);
            return ToLayout(lay);
        }

        public override void DeleteLayout(string path)
        {
            // File.Delete does not throw when the file is already absent.
            File.Delete(ToAbsolutePath(path));
        }
    }
}
