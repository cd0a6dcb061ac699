/*
 * Captures GameObject state as XML-serializable records, reduces them to what changed since an
 * initial record, and writes them back onto a GameObject. RendererRecord stores one MaterialRecord
 * per shared material slot. PBMeshRecord compares ProBuilder faces through PBFaceRecord, whose
 * equality and hashing include each face's corner positions and UVs, and stores either changed and
 * removed faces or a full copy of the mesh. The XML helper classes use implicit conversions so
 * that plain arrays and lists are written as one semicolon-delimited or Base64 text node. A record
 * is built from a GameObject and passed to Diff against an initial one; after reading,
 * LoadDependencies returns an enumerator for the caller to run, and Apply writes the record onto a
 * GameObject.
 */
using UnityEngine;
using System;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Battlehub.ProBuilderIntegration;
using System.Globalization;
using TriLibCore.Utils;
namespace VALRARIX
{
    #region Scene

    /// <summary>
    /// These includes let XmlSerializer read and write the derived record types wherever a member
    /// is declared as Record.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransformRecord))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HierachyRecord))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialRecord))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RendererRecord))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PBMeshRecord))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UVRecord))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LightRecord))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TerrainRecord))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TerrainLayerRecord))]
    public class Record
    {
        /// <summary>
        /// Kept out of the XML, so a deserialized record is always valid; the capturing
        /// constructors set it to false when the GameObject lacks the component they read.
        /// </summary>
        [XmlIgnore]
        public bool IsValid
        {
            get { return m_isValid; }
            protected set { m_isValid = value; }
        }

        private bool m_isValid = true;

        /// <summary>
        /// Returns null when the initial record is equal to this one, otherwise this whole record.
        /// Record does not override Equals, so at this level only the same instance counts as
        /// equal; RendererRecord inherits this method and relies on its own Equals.
        /// </summary>
        public virtual Record Diff(Record initialRecord)
        {
            if (initialRecord != null && initialRecord.Equals(this))
            {
                return null;
            }
            return this;
        }

        /// <summary>
        /// The enumerator lets a caller spread loading over several steps; this default yields
        /// nothing.
        /// </summary>
        public virtual IEnumerator LoadDependencies(IContentManager contentManager)
        {
            yield break;
        }

        public virtual void Apply(GameObject go, IContentMap contentMap)
        {

        }
    }

    /// <summary>
    /// Written under the XML type name Renderer.
    /// </summary>
    [XmlType(TypeName = "Renderer")]
    public class RendererRecord : Record
    {
        /// <summary>
        /// Each slot is written as a Material element. A slot stays null when the renderer had no
        /// material there, so later records keep their slot index.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Material")]
        public MaterialRecord[] Materials;


        public RendererRecord()
        { }

        /// <summary>
        /// Reads the renderer's shared materials. A missing Renderer leaves Materials null and
        /// marks the record invalid.
        /// </summary>
        public RendererRecord(GameObject go, IContentMap contentMap)
        {
            var goRenderer = go.GetComponent<Renderer>();
            if(goRenderer == null)
            {
                IsValid = false;
                return;
            }
                                                                           
            Material[] srcMaterials = goRenderer.sharedMaterials;

            Materials = new MaterialRecord[srcMaterials.Length];
            for (int i = 0; i < srcMaterials.Length; ++i)
            {
                Material mat = srcMaterials[i];
                if (mat != null)
                {
                    // The slot index is passed along so the material record knows which slot it
                    // came from.
                    Materials[i] = new MaterialRecord(mat, i, contentMap);
                }
            }   
        }
        /// <summary>
        /// Yields each non-null material's own enumerator in slot order and leaves the stepping of
        /// those enumerators to the caller.
        /// </summary>
        public override IEnumerator LoadDependencies(IContentManager contentManager)
        {
            for (int i = 0; i < Materials.Length; ++i)
            {
                MaterialRecord materialRecord = Materials[i];

                if (materialRecord != null)
                {
                    yield return materialRecord.LoadDependencies(contentManager);
                }
            }
        }

        public override void Apply(GameObject go, IContentMap contentMap)
        {
            for (int i = 0; i < Materials.Length; ++i)
            {
                MaterialRecord materialRecord = Materials[i];
                if (materialRecord != null)
                {
                    // TextureID is checked with File.Exists, so a material that names a texture
                    // path missing on disk is skipped, while one with no texture is always
                    // applied.
                    if(string.IsNullOrEmpty(materialRecord.TextureID) || File.Exists(materialRecord.TextureID))
                    {
                        materialRecord.Apply(go, contentMap);
                    }
                    
                }
            }
        }

        /// <summary>
        /// Two renderer records are equal when their material arrays have the same length and every
        /// slot is either null in both or equal by MaterialRecord.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((object)this == obj)
            {
                return true;
            }

            if (!(obj is RendererRecord))
            {
                return false;
            }


            RendererRecord other = (RendererRecord)obj;

            if (other.Materials == null && Materials == null)
            {
                return true;
            }

            // The case where both arrays are null has already returned, so Length is read only
            // when both arrays exist.
            if (other.Materials == null && Materials != null || other.Materials != null && Materials == null || other.Materials.Length != Materials.Length)
            {
                return false;
            }

            for (int i = 0; i < other.Materials.Length; ++i)
            {
                MaterialRecord otherMat = other.Materials[i];
                MaterialRecord m = Materials[i];

                if (otherMat != null && m == null || otherMat == null && m != null)
                {
                    return false;
                }

                if (otherMat != null && m != null && !otherMat.Equals(m))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Hashes at most the first four slots. For two materials with hashes h0 and h1 the result
        /// is (17*23+h0)*23+h1, and a null slot adds 0. Records that are equal share those slots,
        /// so they hash the same.
        /// </summary>
        public override int GetHashCode()
        {
            if (Materials != null)
            {
                int hashCode = 17;

                for (int i = 0; i < Mathf.Min(4, Materials.Length); ++i)
                {
                    hashCode = hashCode * 23 + (Materials[i] != null ? Materials[i].GetHashCode() : 0);
                }

                return hashCode;
            }

            return 0;
        }
    }

    [XmlType(TypeName = "PBMesh")]
    public class PBMeshRecord : Record
    {
        /// <summary>
        /// These private fields are not written to XML. m_faces is set only by the GameObject
        /// constructor, so a record read from XML has no faces and serves only as data for Apply.
        /// </summary>
        PBFace[] m_faces;
        Vector3[] m_positions;
        Vector2[] m_uv;
        List<int> m_removedFaceIndexes;

        /// <summary>
        /// Written by Diff and read by Apply. When both counts are zero, Apply treats the record as
        /// removing the mesh.
        /// </summary>
        [XmlAttribute("VertexesCount")]
        public int VertexesCount;
        [XmlAttribute("FacesCount")]
        public int FacesCount;

        /// <summary>
        /// The property converts between Vector3[] and XMLVector3Array on each get and set, so the
        /// positions appear in XML as one delimited text value.
        /// </summary>
        [XmlElement("Positions")]
        public XMLVector3Array Positions
        {
            get { return m_positions; }
            set { m_positions = value; }
        }

        [XmlElement("UV")]
        public XMLVector2Array UV
        {
            get { return m_uv; }
            set { m_uv = value; }
        }

        /// <summary>
        /// Converts between List&lt;int&gt; and XMLIntArray. After reading, the parsed array is
        /// copied into a new list.
        /// </summary>
        [XmlElement("RemovedFaces")]
        public XMLIntArray RemovedFaceIndexes
        {
            get { return m_removedFaceIndexes; }
            set { m_removedFaceIndexes = value; }
        }


        List<PBFaceRecord> m_changedFaces;
        /// <summary>
        /// Holds each changed face as a Face element. When it holds as many faces as FacesCount,
        /// Apply treats it as the complete face list.
        /// </summary>
        [XmlArrayItem("Face")]
        public List<PBFaceRecord> ChangedFaces
        {
            get { return m_changedFaces; }
            set { m_changedFaces = value; }
        }

        public PBMeshRecord()
        {

        }

        /// <summary>
        /// Keeps the arrays returned by the PBMesh component's getters. FacesCount and
        /// VertexesCount stay zero here because only Diff sets them.
        /// </summary>
        public PBMeshRecord(GameObject go)
        {
            PBMesh pbMesh = go.GetComponent<PBMesh>();
            if (pbMesh == null)
            {
                IsValid = false;
                return;
            }

            m_faces = pbMesh.Faces;
            m_positions = pbMesh.Positions;
            m_uv = pbMesh.Textures;
        }

        /// <summary>
        /// The argument is cast to PBMeshRecord, so it must be null or a mesh record.
        /// </summary>
        public override Record Diff(Record initialRecord)
        {
            PBMeshRecord initial = (PBMeshRecord)initialRecord;
            // With no initial faces to compare against, every current face becomes a changed face
            // that carries its own positions and UVs, and the full arrays are stored too. The
            // changed count then equals FacesCount, so Apply takes its full-replace path.
            if (initial == null || initial.m_faces == null)
            {
                if (m_faces == null)
                {
                    return null;
                }
                return new PBMeshRecord
                {
                    FacesCount = m_faces.Length,
                    VertexesCount = m_positions.Length,
                    m_changedFaces = m_faces.Select(f => new PBFaceRecord(f, m_positions, m_uv)).ToList(),
                    m_positions = m_positions,
                    m_uv = m_uv,
                };
            }

            // The initial record had faces but this one has none. An empty record with both counts
            // at zero tells Apply to destroy the PBMesh.
            if (m_faces == null)
            {
                return new PBMeshRecord();
            }

            PBMeshRecord diff = new PBMeshRecord();
            diff.FacesCount = m_faces.Length;
            diff.VertexesCount = m_positions.Length;
            diff.m_changedFaces = new List<PBFaceRecord>();
            diff.m_removedFaceIndexes = new List<int>();

            // Faces are wrapped with their corner positions and UVs, so a face whose vertices
            // moved no longer matches its old version.
            List<PBFaceRecord> initialFaces = initial.m_faces.Select(f => new PBFaceRecord(f, initial.m_positions, initial.m_uv)).ToList();
            List<PBFaceRecord> currentFaces = m_faces.Select(f => new PBFaceRecord(f, m_positions, m_uv)).ToList();

            // A current face missing from the initial set is new or modified and is stored whole.
            var initialHS = new HashSet<PBFaceRecord>(initialFaces);
            for (int i = 0; i < currentFaces.Count; ++i)
            {
                PBFaceRecord currentFace = currentFaces[i];
                if (!initialHS.Contains(currentFace))
                {
                    diff.m_changedFaces.Add(currentFace);
                }
            }

            // An initial face missing from the current set is recorded by its index in the initial
            // face list. The loop runs forward, so the indexes come out ascending, which Apply's
            // reverse removal relies on.
            var curentFacesHS = new HashSet<PBFaceRecord>(currentFaces);
            for (int i = 0; i < initialFaces.Count; ++i)
            {
                PBFaceRecord initialFace = initialFaces[i];
                if (!curentFacesHS.Contains(initialFace))
                {
                    // Example: initial faces A, B, C and current faces A, B2, C give changed [B2]
                    // and removed [1]. Apply then yields A, C, B2, so changed faces end up after
                    // the kept ones.
                    diff.m_removedFaceIndexes.Add(i);
                }
            }

            // No new, altered or removed faces means nothing is emitted.
            if (diff.m_changedFaces.Count == 0 && diff.m_removedFaceIndexes.Count == 0)
            {
                return null;
            }

            // When every current face differs, one full copy of the positions and UVs is smaller
            // than per-face copies, so per-face data is dropped and the complete face list is
            // stored.
            if (diff.m_changedFaces.Count == diff.FacesCount)
            {
                //if all faces were changed, faces are stored without their own positions and UVs
                for (int i = 0; i < currentFaces.Count; ++i)
                {
                    currentFaces[i].Positions = null;
                    currentFaces[i].UV = null;
                }

                diff.m_changedFaces = currentFaces;

                //update positions and UVs to current
                diff.m_positions = m_positions;
                diff.m_uv = m_uv;
            }

            return diff;
        }

        /// <summary>
        /// Zero counts mean the mesh was removed. Unity's Destroy takes effect at the end of the
        /// frame, not at once.
        /// </summary>
        public override void Apply(GameObject go, IContentMap contentMap)
        {
            PBMesh pbMesh = go.GetComponent<PBMesh>();

            if(VertexesCount == 0 && FacesCount == 0)
            {
                if(pbMesh != null)
                {
                    GameObject.Destroy(pbMesh);
                }

                return;
            }

            if (pbMesh == null)
            {
                pbMesh = go.AddComponent<PBMesh>();
            }

            // Full path: the stored arrays and faces replace everything on the PBMesh.
            if (m_changedFaces.Count == FacesCount)
            {
                pbMesh.Positions = m_positions;
                pbMesh.Textures = m_uv;
                pbMesh.Faces = m_changedFaces.Select(f =>  f.ToPBFace()).ToArray();
                pbMesh.Refresh();
                return;
            }

            // Incremental path: keeps the existing vertices, resized to VertexesCount. Slots added
            // by the resize start at zero until a changed face writes them.
            Vector3[] oldPositions = pbMesh.Positions;
            Vector2[] oldUV = pbMesh.Textures;

            Array.Resize(ref oldPositions, VertexesCount);
            Array.Resize(ref oldUV, VertexesCount);


            List<PBFace> faces = pbMesh.Faces.ToList();
            // Removes faces from the highest index down, so each removal leaves the lower indexes
            // still pointing at their original faces.
            for (int i = m_removedFaceIndexes.Count - 1; i >= 0; --i)
            {
                faces.RemoveAt(m_removedFaceIndexes[i]);
            }

            // Each changed face is appended. Its corner values are written at its vertex indexes,
            // because the record's Positions[j] and UV[j] belong to Indexes[j].
            for (int i = 0; i < m_changedFaces.Count; ++i)
            {
                PBFaceRecord changedFaceRecrod = m_changedFaces[i];
                faces.Add(changedFaceRecrod.ToPBFace());
                int[] indexes = changedFaceRecrod.Indexes;
                Vector3[] recordPositions = changedFaceRecrod.Positions;
                Vector2[] recrodUV = changedFaceRecrod.UV;
                // The UV property is null unless the face has manual UVs, so auto-unwrapped faces
                // update positions only and keep the existing UV entries.
                if (recrodUV != null)
                {
                    for (int j = 0; j < indexes.Length; ++j)
                    {
                        int recordIndex = indexes[j];
                        oldPositions[recordIndex] = recordPositions[j];
                        oldUV[recordIndex] = recrodUV[j];
                    }
                }
                else
                {
                    for (int j = 0; j < indexes.Length; ++j)
                    {
                        int recordIndex = indexes[j];
                        oldPositions[recordIndex] = recordPositions[j];
                    }
                }
            }

            pbMesh.Positions = oldPositions;
            pbMesh.Textures = oldUV;
            pbMesh.Faces = faces.ToArray();
            pbMesh.Refresh();
        }
    }

    /// <summary>
    /// A flat, serializable copy of a face's auto-unwrap settings, used by PBFaceRecord to compare
    /// faces and to rebuild them.
    /// </summary>
    [XmlType]
    public class PBAutoUnwrapSettingsRecord
    {
        [XmlAttribute("Anchor")]
        public PBAutoUnwrapSettings.Anchor anchor;

        [XmlElement("Offset")]
        public XMLVector2 offset;

        [XmlElement("Rotation")]
        public float rotation;

        [XmlElement("Scale")]
        public XMLVector2 scale;

        [XmlAttribute("Fill")]
        public PBAutoUnwrapSettings.Fill fill;

        [XmlAttribute("SwapUV")]
        public bool swapUV;

        [XmlAttribute("FlipU")]
        public bool flipU;

        [XmlAttribute("FlipV")]
        public bool flipV;

        [XmlAttribute("UseWorldSpace")]
        public bool useWorldSpace;

        public PBAutoUnwrapSettingsRecord()
        { }

        /// <summary>
        /// Copies every setting field by field; ToPBAutoUnwrapSettings copies the same fields back.
        /// </summary>
        public PBAutoUnwrapSettingsRecord(PBAutoUnwrapSettings settings)
        {
            anchor = settings.anchor;
            rotation = settings.rotation;
            offset = settings.offset;
            scale = settings.scale;
            fill = settings.fill;
            swapUV = settings.swapUV;
            flipV = settings.flipV;
            flipU = settings.flipU;
            useWorldSpace = settings.useWorldSpace;
        }

        public PBAutoUnwrapSettings ToPBAutoUnwrapSettings()
        {
            return new PBAutoUnwrapSettings
            {
                anchor = anchor,
                rotation = rotation,
                offset = offset,
                scale = scale,
                fill = fill,
                swapUV = swapUV,
                flipV = flipV,
                flipU = flipU,
                useWorldSpace = useWorldSpace
            };
        }

        /// <summary>
        /// Two records are equal only when all nine settings match. Offset and scale are compared
        /// through their Value members.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((object)this == obj)
            {
                return true;
            }

            if (!(obj is PBAutoUnwrapSettingsRecord))
            {
                return false;
            }

            PBAutoUnwrapSettingsRecord other = (PBAutoUnwrapSettingsRecord)obj;
            if (other.anchor != anchor ||
                other.rotation != rotation ||
                other.offset.Value != offset.Value ||
                other.scale.Value != scale.Value ||
                other.fill != fill ||
                other.swapUV != swapUV ||
                other.flipU != flipU ||
                other.flipV != flipV ||
                other.useWorldSpace != useWorldSpace)
            {
                return false;
            }
            return true;
        }
        public override int GetHashCode()
        {
            // Unrolled form of starting at 17 and, for each field, taking hash*23 plus that
            // field's hash, in the order anchor, rotation, offset, scale, fill, swapUV, flipU,
            // flipV, useWorldSpace. It uses the same fields as Equals.
            return (((((((((17 * 23) + anchor.GetHashCode()) * 23 + rotation.GetHashCode()) * 23 + offset.Value.GetHashCode()) * 23 + scale.Value.GetHashCode()) * 23 + fill.GetHashCode()) * 23 + swapUV.GetHashCode()) * 23 + flipU.GetHashCode()) * 23 + flipV.GetHashCode()) * 23 + useWorldSpace.GetHashCode();
        }
    }

    /// <summary>
    /// One ProBuilder face plus copies of its corner positions and UVs. It serves as a hash-set key
    /// in PBMeshRecord.Diff and as the serialized form of a changed face.
    /// </summary>
    public class PBFaceRecord
    {
        [XmlIgnore]
        private Vector3[] m_positions;
        [XmlIgnore]
        private Vector2[] m_uv;
        [XmlIgnore]
        private int[] m_indexes;

        /// <summary>
        /// SubmeshIndex is written under the attribute name MaterialIndex.
        /// </summary>
        [XmlAttribute("MaterialIndex")]
        public int SubmeshIndex;

        [XmlAttribute("TextureGroup")]
        public int TextureGroup;

        [XmlAttribute("SmoothingGroup")]
        public int SmoothingGroup;

        [XmlElement("Positions")]
        public XMLVector3Array Positions
        {
            get { return m_positions; }
            set { m_positions = value; }
        }

        [XmlAttribute("IsManualUV")]
        public bool IsManualUV;

        [XmlElement("UV")]
        public XMLVector2Array UV
        {
            // UVs are exposed, and so written to XML, only for faces with manual UVs.
            // Auto-unwrapped faces get their UVs from their unwrap settings.
            get { return m_uv != null && IsManualUV ? m_uv : null; }
            set { m_uv = value; }
        }

        [XmlElement("Indexes")]
        public XMLIntArray Indexes
        {
            get { return m_indexes; }
            set { m_indexes = value; }
        }

        [XmlElement("UnwrapSettings")]
        public PBAutoUnwrapSettingsRecord UnwrapSettings;

        public PBFaceRecord()
        { }

        /// <summary>
        /// Collects each corner's values through the face's vertex indexes. For example, Indexes
        /// {4,5,6} give positions {allPositions[4], allPositions[5], allPositions[6]} and the
        /// matching UVs.
        /// </summary>
        public PBFaceRecord(PBFace face, Vector3[] allPositions, Vector2[] allUV)
        {
            m_indexes = face.Indexes;
            m_positions = new Vector3[m_indexes.Length];
            m_uv = new Vector2[m_indexes.Length];
            for (int i = 0; i < m_indexes.Length; ++i)
            {
                m_positions[i] = allPositions[m_indexes[i]];
                m_uv[i] = allUV[m_indexes[i]];
            }

            SubmeshIndex = face.SubmeshIndex;
            TextureGroup = face.TextureGroup;
            SmoothingGroup = face.SmoothingGroup;
            IsManualUV = face.IsManualUV;
            // Unwrap settings are kept only for auto-unwrapped faces, where they decide the UVs.
            if (!IsManualUV)
            {
                UnwrapSettings = new PBAutoUnwrapSettingsRecord(face.UnwrapSettings);
            }
            else
            {
                UnwrapSettings = null;
            }
        }

        /// <summary>
        /// Positions and UVs are not part of a PBFace; PBMeshRecord.Apply writes them into the mesh
        /// arrays. When UnwrapSettings is null, the face keeps whatever default a new PBFace has.
        /// </summary>
        public PBFace ToPBFace()
        {
            PBFace face = new PBFace();
            face.Indexes = m_indexes;
            face.SubmeshIndex = SubmeshIndex;
            face.TextureGroup = TextureGroup;
            face.SmoothingGroup = SmoothingGroup;
            face.IsManualUV = IsManualUV;
            if (UnwrapSettings != null)
            {
                face.UnwrapSettings = UnwrapSettings.ToPBAutoUnwrapSettings();
            }
            return face;
        }

        /// <summary>
        /// Equality covers the face properties, the unwrap settings for auto-unwrapped faces, and
        /// then the indexes, positions and raw UVs corner by corner. Because of this, a moved
        /// vertex makes the face unequal in Diff.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is PBFaceRecord))
            {
                return false;
            }

            PBFaceRecord other = (PBFaceRecord)obj;
            if (other.SubmeshIndex != this.SubmeshIndex ||
                other.TextureGroup != this.TextureGroup ||
                other.SmoothingGroup != this.SmoothingGroup ||
                other.IsManualUV != this.IsManualUV)
            {
                return false;
            }

            if(!IsManualUV)
            {
                if((other.UnwrapSettings == null && UnwrapSettings != null) || (other.UnwrapSettings != null && UnwrapSettings == null))
                {
                    return false;
                }

                if(other.UnwrapSettings != null && UnwrapSettings != null)
                {
                    if(!other.UnwrapSettings.Equals(UnwrapSettings))
                    {
                        return false;
                    }
                }
                
            }

            // If only one side has indexes, the faces differ. If neither has them, the corner data
            // is not compared.
            if ((other.m_indexes == null && m_indexes != null) || (other.m_indexes != null && m_indexes == null))
            {
                return false;
            }

            if (other.m_indexes != null && m_indexes != null)
            {
                if (other.m_indexes.Length != m_indexes.Length)
                {
                    return false;
                }

                for (int i = 0; i < other.m_indexes.Length; ++i)
                {
                    if (other.m_indexes[i] != m_indexes[i])
                    {
                        return false;
                    }
                }

                // The position and UV loops run over the other face's length, which for faces
                // built by the capturing constructor equals the shared index count checked above.
                for (int i = 0; i < other.m_positions.Length; ++i)
                {
                    if (other.m_positions[i] != m_positions[i])
                    {
                        return false;
                    }
                }

                for (int i = 0; i < other.m_uv.Length; ++i)
                {
                    if (other.m_uv[i] != m_uv[i])
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Hashes the same scalar fields as Equals and then at most the first eight corners. A quad
        /// hashes all four corners, while a ten-corner face hashes only eight, which keeps equal
        /// faces hashing the same.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 17;
            hashCode = hashCode * 23 + SubmeshIndex.GetHashCode();
            hashCode = hashCode * 23 + TextureGroup.GetHashCode();
            hashCode = hashCode * 23 + SmoothingGroup.GetHashCode();
            hashCode = hashCode * 23 + IsManualUV.GetHashCode();
            if(!IsManualUV)
            {
                hashCode = hashCode * 23 + (UnwrapSettings != null ? UnwrapSettings.GetHashCode() : 0);
            }
            
            // Corners are hashed only when both indexes and positions exist. Faces whose positions
            // were cleared by Diff's full-replace path hash on their scalar fields alone.
            if (m_indexes != null && m_positions != null)
            {
                if (m_uv != null)
                {
                    // With UVs present, each corner adds its index, position and UV. The branch
                    // below adds only the index and position.
                    for (int i = 0; i < Mathf.Min(8, m_indexes.Length); ++i)
                    {
                        hashCode = hashCode * 23 + m_indexes[i].GetHashCode();
                        if (m_positions != null)
                        {
                            var v = m_positions[i];
                            hashCode = hashCode * 23 + m_positions[i].GetHashCode();
                        }
                        var u = m_uv[i];
                        hashCode = hashCode * 23 + m_uv[i].GetHashCode();
                    }
                }
                else
                {
                    for (int i = 0; i < Mathf.Min(8, m_indexes.Length); ++i)
                    {
                        hashCode = hashCode * 23 + m_indexes[i].GetHashCode();
                        if (m_positions != null)
                        {
                            var v = m_positions[i];
                            hashCode = hashCode * 23 + m_positions[i].GetHashCode();
                        }

                    }
                }
            }

            return hashCode;
        }
    }
    #endregion

    #region XML serialization classes

    /// <summary>
    /// Writes an array of a primitive element type as Base64 of its raw bytes, in the platform's
    /// native byte order. Derived types give the byte size of one element through Size.
    /// </summary>
    public abstract class XMLBase64Array<T>
    {
        protected T[] m_data;

        protected abstract int Size { get; }
        public XMLBase64Array() { }

        public XMLBase64Array(T[] data)
        {
            m_data = data;
        }

        /// <summary>
        /// Returns the wrapped array itself, not a copy.
        /// </summary>
        public static implicit operator T[](XMLBase64Array<T> x)
        {
            if (x == null || x.m_data == null)
            {
                return null;
            }
            return x.m_data;
        }

        [XmlText]
        public virtual string Value
        {
            get
            {
                if (m_data == null || m_data.Length == 0)
                {
                    return null;
                }
                // Example: int[] {1, 2} gives 8 bytes and 12 Base64 characters. Buffer.BlockCopy
                // accepts only arrays of primitive types.
                byte[] bytes = new byte[m_data.Length * Size];
                // Use Buffer.BlockCopy for fast conversion.
                Buffer.BlockCopy(m_data, 0, bytes, 0, bytes.Length);
                return Convert.ToBase64String(bytes);
            }

            // Blank text leaves the data unchanged, which is null for a fresh instance, so an
            // empty array that was written as null reads back as null.
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    return;
                }
                byte[] bytes = Convert.FromBase64String(value);
                // The element count is the byte count divided by Size, so 8 bytes with Size 4 give
                // 2 elements.
                m_data = new T[bytes.Length / Size];
                Buffer.BlockCopy(bytes, 0, m_data, 0, bytes.Length); /// For fast conversion.
            }
        }
    }

    /// <summary>
    /// Writes a list as one text node whose elements are joined by ";". Derived types supply the
    /// text form of one element and parse it back.
    /// </summary>
    public class XMLArray<T>
    {
        protected IList<T> m_data;
        private static readonly string[] m_delim = new[] { ";" };

        /// <summary>
        /// ThreadStatic gives each thread its own builder, and the static field starts null on
        /// every thread. That is why SB creates the builder lazily instead of using a field
        /// initializer.
        /// </summary>
        [ThreadStatic]
        private static StringBuilder s_sb;

        public XMLArray() { }

        public XMLArray(IList<T> data)
        {
            m_data = data;
        }

        /// <summary>
        /// Returns the stored list itself when it is already a List&lt;T&gt;, and a copy otherwise,
        /// which includes data produced by parsing.
        /// </summary>
        public static implicit operator List<T>(XMLArray<T> x)
        {
            if (x == null || x.m_data == null)
            {
                return null;
            }

            if (x.m_data is List<T>)
            {
                return (List<T>)x.m_data;
            }

            return x.m_data.ToList();
        }

        /// <summary>
        /// Returns the stored array itself when it is already a T[], and a copy otherwise.
        /// </summary>
        public static implicit operator T[](XMLArray<T> x)
        {
            if (x == null || x.m_data == null)
            {
                return null;
            }

            if (x.m_data is T[])
            {
                return (T[])x.m_data;
            }

            return x.m_data.ToArray();
        }

        public static implicit operator XMLArray<T>(T[] v)
        {
            if (v == null)
            {
                return null;
            }

            return new XMLArray<T>(v);
        }

        public static implicit operator XMLArray<T>(List<T> v)
        {
            if (v == null)
            {
                return null;
            }

            return new XMLArray<T>(v);
        }

        public static StringBuilder SB
        {
            get
            {
                if (s_sb == null)
                {
                    s_sb = new StringBuilder();
                }

                return s_sb;
            }
        }

        /// <summary>
        /// Example: {1, 2, 3} becomes "1;2;3" with no trailing delimiter, and an empty list becomes
        /// null. The shared builder is cleared after each use, so later calls on the same thread
        /// start empty.
        /// </summary>
        [XmlText]
        public virtual string Value
        {
            get
            {
                if (m_data == null || m_data.Count == 0)
                {
                    return null;
                }

                StringBuilder sb = SB;
                for (int i = 0; i < m_data.Count - 1; ++i)
                {
                    sb.Append(ToString(m_data[i]));
                    sb.Append(m_delim[0]);
                }

                sb.Append(ToString(m_data[m_data.Count - 1]));
                string result = sb.ToString();
                sb.Clear();
                return result;
            }

            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    return;
                }

                // Empty entries are dropped, so "1;;2" gives two elements. Element text that
                // itself contains ";" would be split apart.
                string[] split = value.Split(
                m_delim, StringSplitOptions.RemoveEmptyEntries);

                // The parsed values go into a new array, so the T[] conversion returns it without
                // copying.
                m_data = new T[split.Length];
                for(int i = 0; i < m_data.Count; ++i)
                {
                    m_data[i] = Parse(split[i]);
                }
            }
        }

        protected virtual string ToString(T v)
        {
            return v.ToString();
        }

        /// <summary>
        /// The base version returns default(T) for every element; each derived type overrides it.
        /// </summary>
        protected virtual T Parse(string v)
        {
            return default(T);
        }
    }

    public class XMLBase64IntArray : XMLBase64Array<int>
    {
        public XMLBase64IntArray(int[] v) : base(v)
        {
        }

        public XMLBase64IntArray()
        {
        }

        /// <summary>
        /// Four bytes per int for the Base64 byte math.
        /// </summary>
        protected override int Size
        {
            get { return sizeof(int); }
        }

        public static implicit operator XMLBase64IntArray(int[] v)
        {
            if (v == null)
            {
                return null;
            }

            return new XMLBase64IntArray(v);
        }
    }

    public class XMLIntArray : XMLArray<int>
    {
        protected override string ToString(int v)
        {
            return base.ToString(v);
        }

        /// <summary>
        /// Uses int.Parse without a culture argument, so parsing follows the current culture.
        /// </summary>
        protected override int Parse(string v)
        {
            return int.Parse(v);
        }

        public XMLIntArray() { }

        public XMLIntArray(IList<int> v) : base(v)
        {
        }

        public static implicit operator XMLIntArray(int[] v)
        {
            if (v == null)
            {
                return null;
            }

            return new XMLIntArray(v);
        }

        public static implicit operator XMLIntArray(List<int> v)
        {
            if (v == null)
            {
                return null;
            }

            return new XMLIntArray(v);
        }

    }

    public class XMLBase64FloatArray : XMLBase64Array<float>
    {
        public XMLBase64FloatArray(float[] v) : base(v)
        {
        }

        public XMLBase64FloatArray()
        {
        }

        /// <summary>
        /// Four bytes per float for the Base64 byte math.
        /// </summary>
        protected override int Size
        {
            get { return sizeof(float); }
        }

        public static implicit operator XMLBase64FloatArray(float[] v)
        {
            if (v == null)
            {
                return null;
            }

            return new XMLBase64FloatArray(v);
        }
    }

    /// <summary>
    /// Formats and parses with the invariant culture, so "1.5;2" stays the same text on machines
    /// whose decimal separator is a comma.
    /// </summary>
    public class XMLFloatArray : XMLArray<float>
    {
        protected override string ToString(float v)
        {
            return v.ToString(CultureInfo.InvariantCulture);
        }

        protected override float Parse(string v)
        {
            return float.Parse(v, CultureInfo.InvariantCulture);
        }

        public XMLFloatArray() { }

        public XMLFloatArray(IList<float> v) : base(v)
        {
        }

        public static implicit operator XMLFloatArray(float[] v)
        {
            if (v == null)
            {
                return null;
            }

            return new XMLFloatArray(v);
        }

        public static implicit operator XMLFloatArray(List<float> v)
        {
            if (v == null)
            {
                return null;
            }

            return new XMLFloatArray(v);
        }
    }

    public class XMLVector2Array : XMLArray<Vector2>
    {
        /// <summary>
        /// Each element is formatted through XMLVector2.Value and parsed back through XMLVector2,
        /// then joined with ";" by the base class.
        /// </summary>
        protected override string ToString(Vector2 v)
        {
            return new XMLVector2(v).Value;
        }

        protected override Vector2 Parse(string v)
        {
            return new XMLVector2(v);
        }

        public XMLVector2Array()
        {
        }

        public XMLVector2Array(Vector2[] v) : base(v)
        {
        }

        public static implicit operator XMLVector2Array(Vector2[] v)
        {
            if (v == null)
            {
                return null;
            }

            return new XMLVector2Array(v);
        }

    }

    public class XMLVector3Array : XMLArray<Vector3>
    {
        /// <summary>
        /// Each element is formatted through XMLVector3.Value and parsed back through XMLVector3.
        /// This is the form PBMeshRecord and PBFaceRecord use for positions.
        /// </summary>
        protected override string ToString(Vector3 v)
        {
            return new XMLVector3(v).Value;
        }

        protected override Vector3 Parse(string v)
        {
            return new XMLVector3(v);
        }

        public XMLVector3Array()
        {
        }

        public XMLVector3Array(Vector3[] v) : base(v)
        {
        }

        public static implicit operator XMLVector3Array(Vector3[] v)
        {
            if (v == null)
            {
                return null;
            }

            return new XMLVector3Array(v);
        }
    }
    #endregion
}
