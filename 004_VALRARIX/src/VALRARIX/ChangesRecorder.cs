/*
 * Captures a snapshot of every editor-exposed object and later compares the scene against it to
 * build a Changes set. BeginRecord clears the state and records all current objects, and the
 * single-object overload adds objects that appear afterwards. GetChanges reports created,
 * destroyed and changed objects, and EndRecord discards the snapshots. Each snapshot is a fixed
 * list of seven records, so records are matched between snapshots by position.
 */
using System.Collections.Generic;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using UnityEngine;

namespace VALRARIX
{
    public class ChangesRecorder
    {
        /// <summary>
        /// Snapshots taken by BeginRecord(); m_createdState holds those added one object at a time
        /// later. Lookups check this map before the other.
        /// </summary>
        private readonly Dictionary<ExposeToEditor, IList<Record>> m_initialState = new Dictionary<ExposeToEditor, IList<Record>>();
        private readonly Dictionary<ExposeToEditor, IList<Record>> m_createdState = new Dictionary<ExposeToEditor, IList<Record>>();

        public void BeginRecord()
        {
            EndRecord();
            IRTE editor = IOC.Resolve<IRTE>();
            IContentMap contentMap = IOC.Resolve<IContentMap>();
            foreach (ExposeToEditor obj in editor.Object.Get(false, true))
            {
                if (obj == null)
                {
                    continue;
                }
                m_initialState.Add(obj, Record(obj.gameObject, contentMap));
            }
        }
        public void BeginRecord(ExposeToEditor obj)
        {
            IContentMap contentMap = IOC.Resolve<IContentMap>();
            // Add throws if this object already has a snapshot here.
            m_createdState.Add(obj, Record(obj.gameObject, contentMap));
        }
        private IList<Record> GetInitialRecords(ExposeToEditor obj)
        {
            if (!m_initialState.TryGetValue(obj, out IList<Record> records) && !m_createdState.TryGetValue(obj, out records))
            {
                return null;
            }
            return records;
        }

        private int IndexOfRecord<T>(ExposeToEditor obj) where T : Record
        {
            IList<Record> records = GetInitialRecords(obj);
            if (records != null)
            {
                for (int i = 0; i < records.Count; ++i)
                {
                    // Exact type match, so a subclass of T is not found; null slots are skipped.
                    if (records[i] != null && records[i].GetType() == typeof(T))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }
        public T GetRecord<T>(ExposeToEditor obj) where T : Record
        {
            int index = IndexOfRecord<T>(obj);
            if (index < 0)
            {
                return null;
            }

            return (T)GetInitialRecords(obj)[index];
        }
        /// <summary>
        /// Does nothing when no record of exactly type T exists, so a null light or terrain slot
        /// cannot be replaced.
        /// </summary>
        public void ReplaceRecord<T>(ExposeToEditor obj, T record) where T : Record
        {
            int index = IndexOfRecord<T>(obj);
            if (index < 0)
            {
                return;
            }

            GetInitialRecords(obj)[index] = record;
        }
        public void EndRecord()
        {
            m_createdState.Clear();
            m_initialState.Clear();
        }
        public Changes GetChanges()
        {
            IList<GameObject> created = new List<GameObject>();
            IList<GameObject> destroyed = new List<GameObject>();
            Dictionary<GameObject, IList<Record>> changed = new Dictionary<GameObject, IList<Record>>();

            IRTE editor = IOC.Resolve<IRTE>();
            IContentMap contentMap = IOC.Resolve<IContentMap>();

            foreach (ExposeToEditor obj in editor.Object.Get(false, true))
            {
                if (obj == null)
                {
                    continue;
                }

                // Objects absent from the initial snapshot count as created and are diffed against
                // their per-object snapshot. With none, initialRecords stays null and Diff records
                // nothing for them.
                if (!m_initialState.TryGetValue(obj, out IList<Record> initialRecords))
                {
                    if (!m_createdState.TryGetValue(obj, out initialRecords))
                    {
                        Debug.LogError("unable to find initial records");
                    }
                    created.Add(obj.gameObject);

                    Diff(changed, contentMap, obj, initialRecords);
                }
                else
                {
                    Diff(changed, contentMap, obj, initialRecords);
                }
            }

            // An initial object counts as destroyed only when its MarkAsDestroyed flag is set;
            // objects already destroyed compare equal to null and are skipped.
            foreach (ExposeToEditor obj in m_initialState.Keys)
            {
                if (obj != null)
                {
                    if (obj.MarkAsDestroyed)
                    {
                        destroyed.Add(obj.gameObject);
                    }
                }
            }

            return new Changes(System.DateTime.UtcNow, created, destroyed, changed, contentMap);
        }

        private static void Diff(Dictionary<GameObject, IList<Record>> changed, IContentMap contentMap, ExposeToEditor obj, IList<Record> initialRecords)
        {
            IList<Record> diffRecords = null;
            IList<Record> currentRecords = Record(obj.gameObject, contentMap);
            // Position i holds the same record type in both lists. Only non-null diffs are kept,
            // and the object gets an entry in changed only if at least one diff exists.
            for (int i = 0; i < currentRecords.Count; ++i)
            {
                if (initialRecords != null && initialRecords.Count >= i)
                {
                    Record initialRecord = initialRecords[i];
                    Record currentRecord = currentRecords[i];
                    if (currentRecord != null)
                    {
                        Record diff = currentRecord.Diff(initialRecord);


                        if (diff != null)
                        {
                            if (diffRecords == null)
                            {
                                diffRecords = new List<Record>();
                            }
                            diffRecords.Add(diff);
                        }

                        // A valid PBMeshRecord stops the comparison, so the UV, light and terrain
                        // records after it are not diffed for that object.
                        if (currentRecord is PBMeshRecord && currentRecord.IsValid)
                        {
                            break;
                        }
                    }
                }
            }
            if (diffRecords != null)
            {
                changed.Add(obj.gameObject, diffRecords);
            }
        }
        private static IList<Record> Record(GameObject go, IContentMap contentMap)
        {
            // Fixed order: transform, hierarchy, renderer, mesh, UV, light, terrain. Invalid light
            // and terrain records become null so positions stay the same for every object.
            List<Record> records = new List<Record>
            {
                new TransformRecord(go),
                new HierachyRecord(go),
                new RendererRecord(go, contentMap),
                new PBMeshRecord(go),
                new UVRecord(go)
            };
            Record record = new LightRecord(go);
            records.Add(record.IsValid ? record : null);
            record = new TerrainRecord(go, contentMap);
            records.Add(record.IsValid ? record : null);
            return records;
        }
    }
}
