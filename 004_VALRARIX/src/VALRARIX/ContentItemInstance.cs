/*
 * Gives a game object and its descendants paired object and instance IDs and registers them in the
 * IContentMap resolved from IOC. Create assigns the IDs directly, while Start makes a fresh GUID
 * when none was set. Both paths derive descendant IDs by appending '#' and the sibling index.
 * Start registers each object that has this component, and OnDestroy unregisters it.
 */
using Battlehub.RTCommon;
using UnityEngine;


namespace VALRARIX
{
    public class ContentItemInstance : MonoBehaviour
    {
        /// <summary>
        /// Serialized by Unity, unlike m_instanceID, so only the object ID persists with the saved
        /// object.
        /// </summary>
        [SerializeField]
        private string m_objectID;
        private string m_instanceID;
        /// <summary>
        /// Set once Start has registered the object. PrepareChildren checks it to re-register a
        /// child whose IDs it rewrites.
        /// </summary>
        private bool m_isRegistered;
        public string ObjectID
        {
            get { return m_objectID; }
            set { m_objectID = value; }
        }

        public string InstanceID
        {
            get { return m_instanceID; }
            set { m_instanceID = value; }
        }

        private void Start()
        {
            IContentMap map = IOC.Resolve<IContentMap>();
            // An instance ID set earlier, by Create or by a parent's PrepareChildren, is kept, and
            // in that case the children are left as they are.
            if (string.IsNullOrEmpty(InstanceID))
            {

                InstanceID = CreateInstanceID();

                PrepareChildren();
            }

            map.Register(gameObject, ObjectID, InstanceID);
            m_isRegistered = true;
        }

        private void OnDestroy()
        {
            IContentMap map = IOC.Resolve<IContentMap>();
            if(map != null)
            {
                map.Unregister(gameObject);
            }
        }

        public static string CreateInstanceID()
        {
            return System.Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Reuses an existing component instead of adding a second one. A null or empty instanceID
        /// gets a new GUID. The IDs are set here, so a later Start keeps them and only registers
        /// the object.
        /// </summary>
        public static ContentItemInstance Create(GameObject go, string objectID, string instanceID = null)
        {
            if (string.IsNullOrEmpty(instanceID))
            {
                instanceID = CreateInstanceID();
            }

            ContentItemInstance component = go.GetComponent<ContentItemInstance>();
            if (component == null)
            {
                component = go.AddComponent<ContentItemInstance>();
            }
            
            component.ObjectID = objectID;
            component.InstanceID = instanceID;

            component.PrepareChildren();

            return component;
        }

        private void PrepareChildren()
        {
            PrepareChildren(this);
        }

        /// <summary>
        /// Recurses depth-first. For example, with parent IDs obj and inst, the third child gets
        /// obj#2 and inst#2, and that child's first child gets obj#2#0 and inst#2#0.
        /// </summary>
        private void PrepareChildren(ContentItemInstance parent)
        {
            foreach (Transform child in parent.transform)
            {
                ContentItemInstance childCI = child.GetComponent<ContentItemInstance>();
                if (childCI == null)
                {
                    childCI = child.gameObject.AddComponent<ContentItemInstance>();
                }
                childCI.ObjectID = string.Format(string.Format("{0}#{1}", parent.ObjectID, child.GetSiblingIndex()));
                childCI.InstanceID = string.Format(string.Format("{0}#{1}", parent.InstanceID, child.GetSiblingIndex()));
                // A child that has already run Start sits in the map under its old IDs, so it is
                // removed and added again under the new ones.
                if (childCI.m_isRegistered)
                {
                    IContentMap map = IOC.Resolve<IContentMap>();
                    map.Unregister(child.gameObject);
                    map.Register(child.gameObject, childCI.ObjectID, childCI.InstanceID);
                }

                PrepareChildren(childCI);
            }
        }

    }
}
