/*
 * Captures a mesh's UV array, diffs it against an earlier capture, and writes a diff back into the
 * MeshFilter's shared mesh. A diff holds either the whole UV array with no indexes, or only the
 * changed UVs with their indexes, plus the total count UVCount. Equality and hashing look only at
 * the captured array m_uv, which XmlSerializer does not write because it is private.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using Battlehub.RTCommon;
using System;

namespace VALRARIX
{
    [XmlType(TypeName = "UV")]
    public class UVRecord : Record
    {
        /// <summary>
        /// The captured UVs, set only by the GameObject constructor, so diffs and deserialized
        /// records have none.
        /// </summary>
        private Vector2[] m_uv;
        private Vector2[] m_changedUV;
        private int[] m_changedIndexes;

        [XmlAttribute("UVCount")]
        public int UVCount;

        [XmlElement("ChangedUV")]
        public XMLVector2Array ChangedUV
        {
            get { return m_changedUV; }
            set { m_changedUV = value; }
        }

        [XmlElement("ChangedIndexes")]
        public XMLIntArray ChangedIndexes
        {
            get { return m_changedIndexes; }
            set { m_changedIndexes = value; }
        }

        public UVRecord()
        {

        }

        /// <summary>
        /// Without a MeshFilter or a shared mesh the record is invalid. The mesh's uv getter
        /// returns a copy, so later edits to the mesh do not alter the capture.
        /// </summary>
        public UVRecord(GameObject go)
        {
            var mf = go.GetComponent<MeshFilter>();
            if (mf == null || mf.sharedMesh == null)
            {
                IsValid = false;
                return;
            }
            m_uv = mf.sharedMesh.uv;
        }

        public override Record Diff(Record initialRecord)
        {
            UVRecord _initialRecord = (UVRecord)initialRecord;
            // With no earlier UVs, the current array is returned as a full replacement, or null
            // when neither side has any.
            if (_initialRecord == null || _initialRecord.m_uv == null)
            {
                if (m_uv == null)
                {
                    return null;
                }

                return new UVRecord
                {
                    UVCount = m_uv.Length,
                    m_changedUV = m_uv
                };
            }

            // If the UVs are gone since the earlier capture, the result is an empty record, and
            // Apply does nothing with it because ChangedUV is null.
            if (m_uv == null)
            {
                return new UVRecord();
            }

            UVRecord diff = new UVRecord();

            diff.UVCount = m_uv.Length;
            List<Vector2> changes = new List<Vector2>();
            List<int> indexes = new List<int>();
            for (int i = 0; i < m_uv.Length; ++i)
            {
                // UVs past the end of the earlier array are new and always count as changes.
                if (i >= _initialRecord.m_uv.Length)
                {
                    changes.Add(m_uv[i]);
                    indexes.Add(i);
                }
                else
                {
                    // Unity's Vector2 != is an approximate comparison, so tiny float drift is not
                    // reported as a change.
                    if (m_uv[i] != _initialRecord.m_uv[i])
                    {
                        changes.Add(m_uv[i]);
                        indexes.Add(i);
                    }
                }
            }

            if (changes.Count == 0)
            {
                return null;
            }

            // When every UV changed, the array itself is stored with no indexes, and Apply reads
            // that as a full replacement.
            if (changes.Count == UVCount)
            {
                diff.m_changedUV = m_uv;
            }
            else
            {
                // For example, with 4 earlier UVs and 5 now, where index 1 was edited, changes
                // hold UVs 1 and 4, the indexes are [1, 4] and UVCount is 5.
                diff.m_changedUV = changes.ToArray();
                diff.m_changedIndexes = indexes.ToArray();
            }

            return diff;
        }

        public override void Apply(GameObject go, IContentMap contentMap)
        {
            var mf = go.GetComponent<MeshFilter>();

            if (m_changedUV != null)
            {
                if (m_changedIndexes != null)
                {
                    // Starts from the mesh's current UVs, resized to UVCount so new indexes fit
                    // and surplus old entries are dropped. Array.Resize pads with zero vectors.
                    Vector2[] changes = mf.sharedMesh.uv;
                    Array.Resize(ref changes, UVCount);
                    for (int i = 0; i < m_changedIndexes.Length; ++i)
                    {
                        changes[m_changedIndexes[i]] = m_changedUV[i];
                    }

                    mf.sharedMesh.uv = changes;
                }
                else
                {
                    // No indexes means a full array, which is assigned as it is.
                    mf.sharedMesh.uv = m_changedUV;
                }
            }
        }

        /// <summary>
        /// Compares m_uv element by element with exact Vector2.Equals, unlike the approximate check
        /// in Diff. Two records with no captured UVs are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (!(obj is UVRecord))
            {
                return false;
            }

            UVRecord other = (UVRecord)obj;
            if (other.m_uv == null && m_uv == null)
            {
                return true;
            }

            if (other.m_uv == null && m_uv != null || other.m_uv != null && m_uv == null || other.m_uv.Length != m_uv.Length)
            {
                return false;
            }

            for (int i = 0; i < other.m_uv.Length; ++i)
            {
                var otherUV = other.m_uv[i];
                var uv = m_uv[i];

                if (!otherUV.Equals(uv))
                {
                    return false;
                }
            }

            return true;
        }

        public override int GetHashCode()
        {
            if (m_uv != null)
            {
                unchecked
                {
                    int hash = 17;
                    // Hashes at most the first four UVs. Arrays that are equal under Equals share
                    // those, so the hash stays consistent and its cost does not grow with mesh
                    // size.
                    for (int i = 0; i < Mathf.Min(4, m_uv.Length); ++i)
                    {
                        hash = hash * 23 + m_uv[i].GetHashCode();
                    }
                    return hash;
                }
            }
            // Records without captured UVs all hash to 0, matching how Equals treats them as
            // equal.
            return 0;
        }
    }
}
