/*
 * Holds one loadable content entry: its type, display name, path and object ID, plus import
 * options that the constructor presets from the name. The constructor first fills Name from Path
 * when Name is empty. It then picks scale and combine settings by whether the name looks like a
 * CAD object, and turns probuilderize off for skp names. Replacing the preview bytes raises an
 * event. A folder type alongside can be flattened into a list of all its descendants.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Battlehub.RTSL;
using UnityEngine;

namespace VALRARIX
{
    //the object to be loaded from the explore content controls
    [Serializable]
    public class ContentItem
    {
        /// <summary>
        /// Sentinel for an empty choice: "None" has no extension, so it takes the non-CAD defaults
        /// with Combine on and AutoProbuilderize off.
        /// </summary>
        public static readonly ContentItem None = new ContentItem(typeof(UnityEngine.Object), "None", string.Empty, string.Empty, false);

        public Type Type;
        public string Name;
        public string Path;
        public string ObjectID;
        public bool AutoProbuilderize;
        public bool Combine;
        public bool RotateBoundingBoxes;
        public bool ResetColors;
        public bool ModelBypassCache;
        public bool BillboardBypassCache;
        public bool ForceBypassCache;
        
        public float Scale = 1f;

        private byte[] m_previewData;

        public ContentItem(Type type, string name, string path, string objectID, bool autoProbuilderize = true)
        {
            Type = type;
            Name = name;
            Path = path;
            ObjectID = objectID;
            AutoProbuilderize = autoProbuilderize;

            //if SKP model then we set the autoprobuilderize off
            string extension = string.Empty;
            // Name falls back to Path, so that items built from a path alone still get classified
            // below.
            if (string.IsNullOrEmpty(Name) && !string.IsNullOrEmpty(Path))
            {
                Name = Path;
            }
            // The extension is read only from names that have no characters invalid in file names;
            // otherwise it stays empty and the skp rule below is skipped.
            if (!string.IsNullOrEmpty(Name) && Name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0)
            {
                extension = System.IO.Path.GetExtension(Name).ToLower();
            }

            // IsCADObject reads Name as set above. For example, "_chair.obj" starts with '_' and
            // contains ".obj", so it takes this branch with Scale 0.0254 and Combine off, while
            // "chair.obj" keeps Scale 1 and Combine on.
            if (IsCADObject)
            {
                Scale = 0.0254f;
                Combine = false;
                RotateBoundingBoxes = false;
                ResetColors = false;
            }
            else
            {
                Combine = true;
                RotateBoundingBoxes = false;
                ResetColors = false;
            }

            // Runs last, so it overrides the autoProbuilderize argument. The match is by
            // substring, so any extension containing "skp" counts, unlike the exact test in IsSkp.
            if (!string.IsNullOrEmpty(extension) && extension.ToLower().Contains("skp"))
            {
                AutoProbuilderize = false;
                ResetColors = false;
            }
        }

        public event EventHandler PreviewDataChanged;
        public byte[] PreviewData
        {
            get { return m_previewData; }
            set
            {
                // Compares references, so assigning the same array again, or editing its bytes in
                // place, raises no event.
                if (m_previewData != value)
                {
                    m_previewData = value;
                    if (PreviewDataChanged != null)
                    {
                        PreviewDataChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public bool IsCADObject
        {
            get
            {
                // Names shorter than five characters are never CAD. The underscore must be the
                // very first character, and only the ".obj" test ignores case.
                if (string.IsNullOrEmpty(Name) || Name.Length < 5)
                {
                    return false;
                }
                return Name[0] == '_' && Name.ToLower().Contains(".obj");
            }
        }

        public bool IsTerrainTree => Name.Contains("ter_");

        public bool IsSkp =>  System.IO.Path.GetExtension(Name).ToLower() == ".skp";

        public bool IsGLB => System.IO.Path.GetExtension(Name).ToLower() == ".glb";
        public bool IsGLTF => System.IO.Path.GetExtension(Name).ToLower() == ".gltf";

        public bool IsJPG => System.IO.Path.GetExtension(Name).ToLower() == ".jpg";

        public bool IsPNG => System.IO.Path.GetExtension(Name).ToLower() == ".png";

        public bool IsPLI => System.IO.Path.GetExtension(Name).ToLower() == ".pli";


        /// <summary>
        /// ModelBypassCache and BillboardBypassCache do not feed into this result.
        /// </summary>
        public bool BypassCache => IsCADObject || ForceBypassCache;
    }

    public class ContentFolder
    {
        public string Name;
        public string Path;
        public ContentFolder[] Subfolders;

        public ContentFolder(ContentFolder[] subfolders)
        {
            Subfolders = subfolders;
        }

        public ContentFolder()
        {
            // An empty array rather than null lets Flatten recurse over leaf folders without a
            // check.
            Subfolders = new ContentFolder[0];
        }

        /// <summary>
        /// Returns every descendant in post-order, children before their parent, and leaves this
        /// folder out. For example, a root holding A (which holds A1) and B gives [A1, A, B].
        /// </summary>
        public ContentFolder[] Flatten()
        {
            var folders = new List<ContentFolder>();
            Flatten(this, folders);
            return folders.ToArray();
        }

        private void Flatten(ContentFolder folder, List<ContentFolder> folders)
        {
            for (var i = 0; i < folder.Subfolders.Length; i++)
            {
                Flatten(folder.Subfolders[i], folders);
                folders.Add(folder.Subfolders[i]);
            }
        }
    }
}
