/*
 * Replays recorded scene changes from a chain of XML files onto the objects in the scene. A
 * coroutine reads every file in the chain and merges their removed, created and changed entries
 * into dictionaries keyed by instance ID. It then runs removal, creation and property changes, in
 * that order. The three stages share one map from instance ID to ContentItemInstance: removal
 * shrinks it, creation grows it, and the change stage applies records only to objects in it. The
 * callback runs once at the end, or at once for an empty path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Battlehub.MeshTools;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTSL.Interface;
using Battlehub.Utils;
using UnityEngine;

namespace VALRARIX
{
    public class ChangesImporter : EditorExtension, IChangesImporter
    {
        protected override void Awake()
        {
            base.Awake();
            // Registered as a fallback; OnDestroy unregisters this same instance.
            IOC.RegisterFallback<IChangesImporter>(this);
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
            IOC.UnregisterFallback<IChangesImporter>(this);
        }
        public void ImportChanges(string path, Action callback)
        {
            StartCoroutine(CoImportChanges(path, callback));
        }
        private IEnumerator CoImportChanges(string path, Action callback)
        {
            if (string.IsNullOrEmpty(path))
            {
                if (callback != null)
                {
                    callback();
                }
                yield break;
            }

            List<Changes> changes = new List<Changes>();
            string directory = Path.GetDirectoryName(path);
            string file = Path.GetFileNameWithoutExtension(path);
            string ext = Path.GetExtension(path);
            // Reads the given file, then the same name with 2, 3 and so on before the extension,
            // and stops at the first missing name. For example it reads changes.xml, changes2.xml
            // and changes3.xml, and if changes3.xml is missing, changes4.xml is never read. If the
            // first file is missing, nothing changes and the callback still runs.
            int i = 2;
            while (File.Exists(Path.Combine(directory, file + ext)))
            {
                using (FileStream fs = File.OpenRead(Path.Combine(directory, file + ext)))
                {
                    ChangesGroup group = XmlUtility.FromXml<ChangesGroup>(fs);
                    foreach (Changes change in group.Group)
                    {
                        changes.Add(change);
                    }
                }
                file = string.Format("{0}{1}", Path.GetFileNameWithoutExtension(path), i);
                i++;
            }

            // Removals are gathered from every file first so the next two passes can drop any
            // object removed anywhere in the chain. Add throws if the same instance ID is removed
            // twice.
            Dictionary<string, ObjectRecord> removed = new Dictionary<string, ObjectRecord>();
            for (int c = 0; c < changes.Count; c++)
            {
                Changes change = changes[c];
                if (change.Removed != null)
                {
                    for (int j = 0; j < change.Removed.Length; ++j)
                    {
                        ObjectRecord o = change.Removed[j];
                        removed.Add(o.InstanceID, o);
                    }
                }
            }

            // An object both created and removed within the chain is skipped entirely; a repeated
            // created instance ID throws from Add.
            Dictionary<string, ObjectRecord> created = new Dictionary<string, ObjectRecord>();
            for (int c = 0; c < changes.Count; c++)
            {
                Changes change = changes[c];
                if (change.Created != null)
                {
                    for (int j = 0; j < change.Created.Length; ++j)
                    {
                        ObjectRecord obj = change.Created[j];

                        if (!removed.ContainsKey(obj.InstanceID))
                        {
                            created.Add(obj.InstanceID, obj);
                        }
                    }
                }
            }

            // Per-object lists keep file order, so later edits are applied after earlier ones for
            // the same object.
            Dictionary<string, List<ChangeRecord>> changed = new Dictionary<string, List<ChangeRecord>>();
            for (int c = 0; c < changes.Count; c++)
            {
                Changes change = changes[c];
                if (change.Changed != null)
                {
                    for (int j = 0; j < change.Changed.Length; ++j)
                    {
                        ChangeRecord change1 = change.Changed[j];
                        if (!removed.ContainsKey(change1.InstanceID))
                        {
                            if (!changed.TryGetValue(change1.InstanceID, out List<ChangeRecord> lst))
                            {
                                lst = new List<ChangeRecord>();
                                changed.Add(change1.InstanceID, lst);
                            }
                            lst.Add(change1);
                        }
                    }
                }
            }

            // Keyed by instance ID; ToDictionary throws if two scene instances share one.
            Dictionary<string, ContentItemInstance> loadedObjects = FindObjectsOfType<ContentItemInstance>().ToDictionary(o => o.InstanceID);
            // Each stage is yielded and finishes before the next starts. Removed objects leave the
            // map before creation checks it, and created objects are in it before their changes
            // are applied.
            yield return ProcessRemoved(loadedObjects, removed);
            List<GameObject> objectsToActivate = new List<GameObject>();
            yield return ProcessCreated(loadedObjects, created, objectsToActivate);
            yield return ProcessChanged(loadedObjects, changed);


            // Created objects are activated only after every recorded change has been applied.
            foreach (GameObject go in objectsToActivate)
            {
                go.name = go.name.Replace("(Clone)", "");
                go.SetActive(true);
            }

            if (callback != null)
            {
                callback();
            }
        }

        private IEnumerator ProcessRemoved(Dictionary<string, ContentItemInstance> loadedObjects, Dictionary<string, ObjectRecord> removed)
        {
            foreach (ObjectRecord removedObject in removed.Values)
            {
                // Removing the map entry keeps the later stages from touching an object that is
                // being destroyed.
                if (loadedObjects.TryGetValue(removedObject.InstanceID, out ContentItemInstance removedObject1))
                {
                    Destroy(removedObject1.gameObject);
                    loadedObjects.Remove(removedObject.InstanceID);
                }
            }
            yield break;
        }
        private IEnumerator ProcessCreated(Dictionary<string, ContentItemInstance> loadedObjects, Dictionary<string, ObjectRecord> created, List<GameObject> objectsToActivate)
        {
            IContentManager contentManager = IOC.Resolve<IContentManager>();
            foreach (ObjectRecord createdObject in created.Values)
            {
                if (!loadedObjects.TryGetValue(createdObject.InstanceID, out ContentItemInstance createdObject1))
                {
                    string objectId = createdObject.ObjectID;
                    int objId = 0;
                    // A numeric ObjectID that is not an existing file is looked up as a database
                    // ID, and the returned path becomes the load key. An empty result leaves the
                    // numeric text as the key. The task is polled once per frame rather than
                    // blocking.
                    bool Isnumeric = int.TryParse(createdObject.ObjectID, out objId);

                    if (!File.Exists(createdObject.ObjectID))
                    {
                        if (Isnumeric)
                        {
                            string objectPath = createdObject.ObjectID;
                            Task<string> getObjectPathTask = DatabaseUtilities.GetObjectPathFromObjectID(Convert.ToInt32(createdObject.ObjectID));
                            while (!getObjectPathTask.IsCompleted)
                            {
                                yield return null;
                            }
                            objectPath = getObjectPathTask.Result;

                            if (!string.IsNullOrEmpty(objectPath))
                            {
                                objectId = objectPath;
                            }
                        }
                    }

                    Type objType = typeof(GameObject);
                    string ext = Path.GetExtension(objectId);
                    if (!string.IsNullOrEmpty(ext))
                    {
                        // Extensions pli, png, jpg and jpeg load as Texture2D, in any letter case;
                        // anything else, or no extension, loads as a GameObject.
                        if (ext.ToLower().Contains("pli") || ext.ToLower().Contains("png") || ext.ToLower().Contains("jpg") || ext.ToLower().Contains("jpeg"))
                        {
                            objType = typeof(Texture2D);
                        }
                    }
                    ProjectAsyncOperation<UnityEngine.Object> loadAo = contentManager.LoadBypassCache(objectId, objectId, objType, false);
                    yield return loadAo;
                    // On a load error the error is logged and the object is skipped. It is neither
                    // registered nor activated, so its recorded changes are not applied either.
                    if (loadAo != null)
                    {
                        if (loadAo.HasError)
                        {
                            Debug.LogError(loadAo.Error.ToString());
                        }
                        else
                        {
                            GameObject createdObjectGo = (GameObject)loadAo.Result;
                            createdObjectGo = Instantiate(createdObjectGo);
                            createdObjectGo.name = createdObjectGo.name.Replace("(Clone)", "");
                            // Names starting with an underscore and containing .obj, such as
                            // _part.obj, get their faces split. Other models, such as chair, are
                            // merged by MeshUtils.Combine into a new object that replaces the
                            // instantiated copy.
                            if (!(createdObjectGo.name[0] == '_' && createdObjectGo.name.ToLower().Contains(".obj")))
                            {
                                CombineResult combineResult = MeshUtils.Combine(createdObjectGo.GetComponentsInChildren<Transform>().Select(t => t.gameObject).ToArray(), null);
                                Destroy(createdObjectGo);
                                createdObjectGo = combineResult.GameObject;
                                // When the combined object has children, the pivot moves to the
                                // bottom centre of its bounds. For localScale (-2, 1, 3), toFlip
                                // is (-1, 1, 1). A bounds centre of (0.5, 1, 0) with extents.y 1
                                // then becomes (-0.5, 1, 0), and the pivot lands at (-0.5, 0, 0).
                                if(createdObjectGo != null && createdObjectGo.transform.childCount > 0)
                                {
                                    Vector3 toFlip = new Vector3(Mathf.Sign(createdObjectGo.transform.localScale.x), 1, Mathf.Sign(createdObjectGo.transform.localScale.z));
                                    Bounds bounds = ContentMeshUtil.CalculateBounds(createdObjectGo, 0.1f);
                                    bounds.center = Vector3.Scale(bounds.center, toFlip);
                                    ContentMeshUtil.SetPivotPoint(createdObjectGo, bounds.center + Vector3.down * bounds.extents.y);
                                }
                            }
                            else
                            {
                                DesktopCADImporter.SplitModelFaces(createdObjectGo);
                            }

                            // Registered under the recorded ObjectID, not the resolved path, and
                            // added to the map so ProcessChanged finds it by instance ID.
                            loadedObjects.Add(createdObject.InstanceID, ContentItemInstance.Create(createdObjectGo, createdObject.ObjectID, createdObject.InstanceID));
                            objectsToActivate.Add(createdObjectGo);
                        }
                    }

                }
            }
        }
        private IEnumerator ProcessChanged(Dictionary<string, ContentItemInstance> loadedObjects, Dictionary<string, List<ChangeRecord>> changed)
        {
            IContentManager contentManager = IOC.Resolve<IContentManager>();
            IContentMap contentMap = IOC.Resolve<IContentMap>();
            foreach (List<ChangeRecord> changedObject in changed.Values)
            {
                foreach (ChangeRecord changedObject1 in changedObject)
                {
                    // Records for instance IDs missing from the map are skipped.
                    if (loadedObjects.TryGetValue(changedObject1.InstanceID, out ContentItemInstance instance))
                    {
                        Record[] records = changedObject1.Records;
                        foreach (Record record in records)
                        {
                            // Dependencies such as textures are loaded before Apply so it can find
                            // them through the content map.
                            yield return record.LoadDependencies(contentManager);
                            record.Apply(instance.gameObject, contentMap);
                        }
                    }
                    instance = null;
                }
            }
        }
    }
}
