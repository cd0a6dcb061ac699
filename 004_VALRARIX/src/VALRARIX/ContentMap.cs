/*
 * Keeps lookups between scene objects, their ContentItem and a pair of string IDs, and serves them
 * as the fallback IContentMap service. Register and Unregister keep m_idToObj and m_objToId as
 * inverses, so an instance ID maps to at most one object and an object to at most one instance ID.
 * SetContentItem links the content-item table to these ID tables, using the item's ObjectID as
 * both the object ID and the instance ID. All tables are emptied when a project finishes opening
 * and when the component is destroyed.
 */
using Battlehub.RTCommon;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;
using System.Collections.Generic;
using UnityEngine;

namespace VALRARIX
{
    public class ContentMap : MonoBehaviour, IContentMap
    {
        /// <summary>
        /// Content item per object. Unregister leaves this table untouched; only SetContentItem
        /// with null removes an entry.
        /// </summary>
        private readonly Dictionary<Object, ContentItem> m_objToContentItem = new Dictionary<Object, ContentItem>();
        /// <summary>
        /// Maps an instance ID to the registered object and the object ID it came with.
        /// </summary>
        private readonly Dictionary<string, (Object, string)> m_idToObj = new Dictionary<string, (Object, string)>();
        private readonly Dictionary<Object, string> m_objToId = new Dictionary<Object, string>();

        private IProjectAsync m_project;

        private void Awake()
        {
            // Registering in Awake lets other components resolve IContentMap to this instance;
            // OnDestroy undoes both the registration and the event subscription.
            IOC.RegisterFallback<IContentMap>(this);

            m_project = IOC.Resolve<IProjectAsync>();
            m_project.Events.OpenProjectCompleted += OnOpenProjectCompleted;
        }

        private void OnDestroy()
        {
            Clear();
            IOC.UnregisterFallback<IContentMap>(this);

            m_project.Events.OpenProjectCompleted -= OnOpenProjectCompleted;
            m_project = null;
        }

        public ContentItem GetContentItem(Object obj)
        {
            if(!m_objToContentItem.ContainsKey(obj))
            {
                return null;
            }

            return m_objToContentItem[obj];
        }

        public void SetContentItem(Object obj, ContentItem contentItem)
        {
            // Null clears both the item and the object's ID registration.
            if(contentItem == null)
            {
                m_objToContentItem.Remove(obj);
                Unregister(obj);
                return;
            }

            m_objToContentItem[obj] = contentItem;
            Register(obj, contentItem.ObjectID, contentItem.ObjectID);
        }

        public void Register(Object obj, string objectID, string instanceID)
        {
            // The object currently holding this instance ID is evicted first, then obj's own
            // earlier ID, so the Add below cannot hit a duplicate key.
            if(m_idToObj.TryGetValue(instanceID, out var obj2id))
            {
                Unregister(obj2id.Item1);
            }
            Unregister(obj);

            m_idToObj.Add(instanceID, (obj, objectID));
            // Re-registering the same object under a new ID replaces this entry; its old ID was
            // removed from m_idToObj above.
            m_objToId[obj] = instanceID;
        }

        /// <summary>
        /// Removes both directions of the ID mapping together; an object that was never registered
        /// is ignored.
        /// </summary>
        public void Unregister(Object obj)
        {
            if(m_objToId.TryGetValue(obj, out var id))
            {
                m_objToId.Remove(obj);
                m_idToObj.Remove(id);
            }
        }

        public string GetInstanceID(Object obj)
        {
            if(obj == null)
            {
                return null;
            }

            if(m_objToId.ContainsKey(obj))
            {
                return m_objToId[obj];
            }

            return null;
        }

        public Object GetObject(string instanceID)
        {
            if(string.IsNullOrEmpty(instanceID))
            {
                return null;
            }

            if(m_idToObj.ContainsKey(instanceID))
            {
                return m_idToObj[instanceID].Item1;
            }

            return null;
        }

        public string GetObjectID(string instanceID)
        {
            if(m_idToObj.ContainsKey(instanceID))
            {
                return m_idToObj[instanceID].Item2;
            }
            
            return null;
        }

        public void Clear()
        {
            m_objToContentItem.Clear();
            m_idToObj.Clear();
            m_objToId.Clear();
        }

        /// <summary>
        /// Every completed project open resets all three tables.
        /// </summary>
        private void OnOpenProjectCompleted(object sender, global::Battlehub.RTSL.Interface.ProjectEventArgs<ProjectInfo> e)
        {
            Clear();
        }
    }
}
