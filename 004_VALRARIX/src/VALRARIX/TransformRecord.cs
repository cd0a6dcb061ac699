/*
 * Captures a GameObject's local position, rotation and scale in XML-serializable wrappers and
 * writes them back with Apply. The implicit conversions of XMLVector3 and XMLQuaternion do the
 * wrapping in both directions.
 */
using Battlehub.RTCommon;
using System.Xml.Serialization;
using UnityEngine;

namespace VALRARIX
{

    [XmlType(TypeName = "Transform")]
    public class TransformRecord : Record
    {
        [XmlElement("Position")]
        public XMLVector3 LocalPosition;

        [XmlElement("Rotation")]
        public XMLQuaternion LocalRotation;

        [XmlElement("Scale")]
        public XMLVector3 LocalScale;
        public TransformRecord()
        {

        }

        public TransformRecord(GameObject go)
        {
            Transform tr = go.transform;
            LocalPosition = tr.localPosition;
            LocalRotation = tr.localRotation;
            LocalScale = tr.localScale;
        }

        public override void Apply(GameObject go, IContentMap contentMap)
        {
            Transform tr = go.transform;

            tr.localPosition = LocalPosition;
            tr.localRotation = LocalRotation;
            tr.localScale = LocalScale;
        }

        /// <summary>
        /// Compares the wrappers' Value strings, the invariant-culture text of each component, so
        /// two records are equal exactly when their serialized text matches.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if(!(obj is TransformRecord))
            {
                return false;
            }

            TransformRecord other = (TransformRecord)obj;
            return other.LocalPosition.Value == LocalPosition.Value &&
                other.LocalRotation.Value == LocalRotation.Value &&
                other.LocalScale.Value == LocalScale.Value;
        }

        /// <summary>
        /// Hashes the same three strings that Equals compares, so equal records always share a
        /// hash. unchecked lets the multiply-add wrap on overflow instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 23 + LocalPosition.Value.GetHashCode();
                hash = hash * 23 + LocalRotation.Value.GetHashCode();
                hash = hash * 23 + LocalScale.Value.GetHashCode();
                return hash;
            }
        }
    }
}
