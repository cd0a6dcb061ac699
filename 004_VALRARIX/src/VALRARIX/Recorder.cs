/*
 * Defines XML-serializable records of scene edits and an editor extension that appends them to a
 * file. When a scene-manager operation completes, ChangesExporter restarts the recorder one frame
 * later. It also subscribes to the object-started and component-added events, so new objects get
 * transform, hierarchy and ProBuilder mesh records. ExportChanges appends the recorder's
 * accumulated Changes to the ChangesGroup stored at the path, or to a new group, rewrites the file
 * and begins a fresh recording. Changes converts GameObjects into records keyed by the content
 * map's instance and object IDs.
 */
using System.Xml.Serialization;
using UnityEngine;
using System.IO;
using Battlehub.RTEditor;
using Battlehub.RTCommon;
using System.Linq;
using Battlehub.Utils;
using System.Collections.Generic;
using System;

namespace VALRARIX
{
    /// <summary>
    /// Identifies one object by its object ID, instance ID and name, all written as XML attributes.
    /// </summary>
    public class ObjectRecord
    {
        [XmlAttribute]
        public string ObjectID;

        [XmlAttribute]
        public string InstanceID;

        [XmlAttribute]
        public string Name;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to deserialize.
        /// </summary>
        public ObjectRecord()
        {

        }

        public ObjectRecord(string objectID, string instanceID, string name)
        {
            ObjectID = objectID;
            InstanceID = instanceID;
            Name = name;
        }
    }

    public class ChangeRecord : ObjectRecord
    {
        /// <summary>
        /// The recorded property changes for this object. They are serialized as child elements.
        /// </summary>
        public Record[] Records;

        public ChangeRecord()
        {

        }

        public ChangeRecord(string objectID, string instanceID, string name) : base(objectID, instanceID, name)
        {
            Name = name;
        }

        public ChangeRecord(string objectID, string instanceID, string name, Record[] records) : base(objectID, instanceID, name)
        {
            ObjectID = objectID;
            InstanceID = instanceID;
            Name = name;
            Records = records;
        }
    }

    public class ChangesGroup
    {
        public Changes[] Group;

        /// <summary>
        /// Group starts as an empty array rather than null. ExportChanges reads Group.Length, and
        /// also uses this constructor for a new file.
        /// </summary>
        public ChangesGroup()
        {
            Group = new Changes[] { };
        }

        public ChangesGroup(Changes[] group)
        {
            Group = group;
        }
    }

    [XmlType("Changes")]
    public class Changes
    {
        [XmlAttribute]
        public DateTime DateTime;

        [XmlArrayItem(ElementName = "Object")]
        public ObjectRecord[] Created;

        [XmlArrayItem(ElementName = "Object")]
        public ObjectRecord[] Removed;

        [XmlArrayItem("Object")]
        public ChangeRecord[] Changed;

        /// <summary>
        /// True when all three arrays are null or empty. The constructor leaves an array null when
        /// nothing qualifies, so both cases are checked. For example, one created object gives
        /// Created with length 1, and IsEmpty is false.
        /// </summary>
        public bool IsEmpty
        {
            get { return (Created == null || Created.Length == 0) && (Removed == null || Removed.Length == 0) && (Changed == null || Changed.Length == 0); }
        }

        public Changes()
        {

        }

        public Changes(DateTime dateTime, IList<GameObject> created, IList<GameObject> removed, IDictionary<GameObject, IList<Record>> changes, IContentMap contentMap)
        {
            DateTime = dateTime;
            List<ObjectRecord> newObjectRecords = new List<ObjectRecord>();
            for(int i = 0; i < created.Count; ++i)
            {
                // Objects that the content map gives no instance ID are dropped from all three
                // lists.
                string instanceID = contentMap.GetInstanceID(created[i]);
                if(!string.IsNullOrEmpty(instanceID))
                {
                    string objectID = contentMap.GetObjectID(instanceID);
                    newObjectRecords.Add(new ObjectRecord(objectID, instanceID, created[i].name));
                }
            }
            // Empty lists leave the array null, so the serialized XML has no element for that
            // category.
            if (newObjectRecords.Count > 0)
            {
                Created = newObjectRecords.ToArray();
            }

            List<ObjectRecord> removedObjectRecords = new List<ObjectRecord>();
            for (int i = 0; i < removed.Count; ++i)
            {
                string instanceID = contentMap.GetInstanceID(removed[i]);
                if (!string.IsNullOrEmpty(instanceID))
                {
                    string objectID = contentMap.GetObjectID(instanceID);
                    removedObjectRecords.Add(new ObjectRecord(objectID, instanceID, removed[i].name));
                }
            }
            if (removedObjectRecords.Count > 0)
            {
                Removed = removedObjectRecords.ToArray();
            }

            List<ChangeRecord> changeRecords = new List<ChangeRecord>();
            foreach (KeyValuePair<GameObject, IList<Record>> kvp in changes)
            {
                string instanceID = contentMap.GetInstanceID(kvp.Key);
                if(!string.IsNullOrEmpty(instanceID))
                {
                    string objectID = contentMap.GetObjectID(instanceID);
                    changeRecords.Add(new ChangeRecord(objectID, instanceID, kvp.Key.name, kvp.Value.ToArray()));
                }
            }
            if(changeRecords.Count > 0)
            {
                Changed = changeRecords.ToArray();
            }
        }
    }

    
    
    public class ChangesExporter : EditorExtension, IChangesExporter
    {
        /// <summary>
        /// The recorder accumulates changes between BeginRecord calls. Each export reads those
        /// changes and then restarts it.
        /// </summary>
        private ChangesRecorder m_recorder = new ChangesRecorder();
        private IRTE m_editor;
        private IRuntimeSceneManager m_sceneManager;

        public void ExportChanges(string path)
        {
            Changes changes = m_recorder.GetChanges();

            // When nothing changed, the file is left alone and recording is not restarted.
            if(changes.IsEmpty)
            {
                Debug.LogWarning("No changes");
                return;
            }

            ChangesGroup changesGroup;
            if (File.Exists(path))
            {
                using (FileStream fileStream = File.OpenRead(path))
                {
                    changesGroup = fileStream.FromXml<ChangesGroup>();
                }
            }
            else
            {
                changesGroup = new ChangesGroup();            
            }

            // Grows the array by one and appends the new entry. For example, a file holding 3
            // Changes becomes 4, with the new entry at index 3.
            Array.Resize(ref changesGroup.Group, changesGroup.Group.Length + 1);
            changesGroup.Group[changesGroup.Group.Length - 1] = changes;
            
            string xml = changesGroup.ToXml(System.Xml.Formatting.Indented);

            // File.Exists returns false for an empty path, so an empty path builds the XML but
            // writes nothing. Recording is still restarted.
            if(!string.IsNullOrEmpty(path))
            {
                File.WriteAllText(path, xml);
            }

            m_recorder.BeginRecord();
        }

        protected override void Awake()
        {
            base.Awake();
            // Registers as a fallback, so IOC.Resolve<IChangesExporter>() finds this instance
            // unless another one is registered normally.
            IOC.RegisterFallback<IChangesExporter>(this);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            IOC.UnregisterFallback<IChangesExporter>(this);
        }

        protected override void OnInit()
        {
            base.OnInit();

            m_editor = IOC.Resolve<IRTE>();
            m_sceneManager = IOC.Resolve<IRuntimeSceneManager>();
            m_sceneManager.Event += OnSceneManagerEvent;
        }

        protected override void OnCleanup()
        {
            base.OnCleanup();

            m_sceneManager.Event -= OnSceneManagerEvent;
            m_sceneManager = null;

            // The handlers are removed only when the editor's object registry exists.
            if(m_editor.Object != null)
            {
                m_editor.Object.Started -= OnStarted;
                m_editor.Object.ComponentAdded -= OnComponentAdded;
            }
            m_editor = null;
        }

        private void OnSceneManagerEvent(SceneManagerEvent evnt, SceneManagerEventArgs args)
        {
            // Import events tagged "DesktopModelImporter" are ignored completely. They neither
            // pause nor restart recording.
            if (evnt == SceneManagerEvent.ImportCAD)
            {
                if (args.Data is string)
                {
                    string name = (string)args.Data;
                    if(name == "DesktopModelImporter")
                    {
                        return;
                    }
                }
            }

            if (args.IsCompleted)
            {
                // Any pending restart is cancelled, so only one CoBeginRecord runs at a time.
                if(m_coBeginRecord != null)
                {
                    m_editor.StopCoroutine(m_coBeginRecord);
                }
                m_coBeginRecord = CoBeginRecord();
                m_editor.StartCoroutine(m_coBeginRecord);
            }
            else
            {
                // While an operation is still in progress, objects it starts or modifies are not
                // recorded.
                m_editor.Object.Started -= OnStarted;
                m_editor.Object.ComponentAdded -= OnComponentAdded;
            }
        }

        private System.Collections.IEnumerator m_coBeginRecord;
        private System.Collections.IEnumerator CoBeginRecord()
        {
            // Waits one frame, so the recording baseline is taken after the frame in which the
            // operation completed.
            yield return null;
            m_recorder.BeginRecord();
            // Removing before adding keeps the handlers from being attached twice when the
            // coroutine runs repeatedly.
            m_editor.Object.Started -= OnStarted;
            m_editor.Object.ComponentAdded -= OnComponentAdded;
            m_editor.Object.Started += OnStarted;
            m_editor.Object.ComponentAdded += OnComponentAdded;
            m_coBeginRecord = null;
        }

        private void OnStarted(ExposeToEditor obj)
        {
            // Starts tracking each object as soon as it starts in the editor.
            m_recorder.BeginRecord(obj);
            
            m_recorder.ReplaceRecord<TransformRecord>(obj, null); //Make sure transform record exists            
            m_recorder.ReplaceRecord<HierachyRecord>(obj, null); //Make sure hierarchy record exists
        }

        private void OnComponentAdded(ExposeToEditor obj, Component component)
        {
            // A ProBuilder mesh added to an object gets a mesh record built from its GameObject,
            // unless a valid record already exists.
            if (component is Battlehub.ProBuilderIntegration.PBMesh)
            {
                PBMeshRecord record = m_recorder.GetRecord<PBMeshRecord>(obj);
                if (record.IsValid == false)
                {
                    m_recorder.ReplaceRecord(obj, new PBMeshRecord(obj.gameObject)); //Make sure pb mesh record exists
                }
            }
        }
    }
}
