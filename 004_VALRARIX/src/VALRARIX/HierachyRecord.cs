/*
 * Records and restores where an object sits in the hierarchy: its parent's ContentItemInstance
 * ObjectID and its sibling index, serialized under the XML name Hierarchy.
 */
using System.Xml.Serialization;
using UnityEngine;

namespace VALRARIX
{
    [XmlType("Hierarchy")]
    public class HierachyRecord : Record
    {   
        [XmlElement("ParentID")]
        public string ParentID;
        [XmlElement("SiblingIndex")]
        public int SiblingIndex;

        /// <summary>
        /// Parameterless constructor needed for XML deserialization.
        /// </summary>
        public HierachyRecord()
        {

        }
        public HierachyRecord(GameObject go)
        {
            SiblingIndex = go.transform.GetSiblingIndex();
            Transform parentTransform = go.transform.parent;
            // A root object stores an empty ParentID. A parent without ContentItemInstance also
            // stores an empty ID but marks the record invalid.
            if (parentTransform == null)
            {
                ParentID = string.Empty;
            }
            else
            {
                ContentItemInstance ci = parentTransform.GetComponent<ContentItemInstance>();
                if (ci == null)
                {
                    ParentID = string.Empty;

                    IsValid = false;
                    Debug.LogWarning("ContentItemInstance component was not found");
                }
                else
                {
                    ParentID = ci.ObjectID;
                }
            }
        }

        public override void Apply(GameObject go, IContentMap contentMap)
        {
            GameObject parentGo = contentMap.GetObject(ParentID) as GameObject;
            // When the ID resolves to nothing, the object moves to the root and keeps its world
            // position; the warning is logged only for a non-empty ID.
            if (parentGo == null)
            {
                if (!string.IsNullOrEmpty(ParentID))
                {
                    Debug.LogWarning("GameObject with " + ParentID + " was not found");
                }
                go.transform.SetParent(null, true);
            }
            else
            {
                go.transform.SetParent(parentGo.transform, true);
            }

            // Set after reparenting because the index counts among the new parent's children.
            go.transform.SetSiblingIndex(SiblingIndex);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (!(obj is HierachyRecord))
            {
                return false;
            }

            HierachyRecord other = (HierachyRecord)obj;
            return other.SiblingIndex == SiblingIndex &&
                   other.ParentID == ParentID;
        }
        public override int GetHashCode()
        {
            return (((17 * 23) + SiblingIndex.GetHashCode()) * 23) + ParentID.GetHashCode();
        }
    }
}
