/*
 * Bends copies of a template mesh along a spline. ReadDataFromTemplate captures the template's
 * vertices, faces and UVs from a given object, from this object or from a generated cube,
 * optionally subdivides them, and measures the template's length along the chosen axis. Rebuild
 * lays m_segmentsCount copies end to end into the target ProBuilder mesh, groups their vertices
 * into slices along that axis, and gives them to one PBWallSegment per segment. Deform lets each
 * segment move vertices in a shared array and pushes that array to the target. Property setters
 * repeat these steps only after Start has set m_initialized, and CreateShape does nothing until
 * then.
 */
using System.Collections.Generic;
using Battlehub.ProBuilderIntegration;
using UnityEngine;
using UnityEngine.ProBuilder;
using UnityEngine.ProBuilder.MeshOperations;
using System.Linq;
using Battlehub.RTCommon;

namespace VALRARIX
{
    /// <summary>
    /// The axis along which template copies are stacked and vertices are grouped into slices.
    /// </summary>
    public enum PBDeformerAxis
    {
        X,
        Y,
        Z
    }

    public class PBDeformer : PBSpline
    {
        /// <summary>
        /// Stays Z unless the axis detection in ReadDataFromTemplate finds X or Y strictly longest.
        /// </summary>
        private PBDeformerAxis m_axis = PBDeformerAxis.Z;
        public virtual PBDeformerAxis Axis
        {
            get { return m_axis; }
            set
            {
                if (m_axis != value)
                {
                    m_axis = value;
                    if (m_initialized)
                    {
                        // Only the template offset is recomputed, from the stored bounds, so the
                        // template data does not have to be read again before rebuilding.
                        Vector3 from, to;
                        Bounds bounds = m_templateBounds;
                        bounds.GetEdges(Axis, out from, out to);
                        m_templateOffset = to - from;
                        RebuildAndDeform();
                    }
                }
            }
        }

        private GameObject m_template;
        public virtual GameObject Template
        {
            get { return m_template; }
            set
            {
                if (m_template != value)
                {
                    m_template = value;
                    if (m_initialized)
                    {
                        // Clearing the stored data makes a null template fall back to a plain
                        // generated cube instead of rebuilding the previous shape.
                        m_templateVertices = null;
                        m_templateFaces = null;
                        m_templateUVs = null;
                        
                        // Materials follow the new template; with no template, the built-in
                        // default material is used.
                        if(m_template != null)
                        {
                            Renderer templateRenderer = m_template.GetComponent<Renderer>();
                            Renderer thisRenderer = GetComponent<Renderer>();
                            if(templateRenderer != null && thisRenderer != null)
                            {
                                thisRenderer.sharedMaterials = templateRenderer.sharedMaterials;
                            }
                        }
                        else
                        {
                            Renderer thisRenderer = GetComponent<Renderer>();
                            if (thisRenderer != null)
                            {
                                thisRenderer.sharedMaterials = new Material[] { PBBuiltinMaterials.DefaultMaterial };
                            }
                        }

                        ReadDataFromTemplate(m_template);
                        RebuildAndDeform();
                    }
                }
            }
        }
        
        private int m_subdivisions;
        public virtual int Subdivisions
        {
            get { return m_subdivisions; }
            set
            {
                if (m_subdivisions != value)
                {
                    m_subdivisions = value;
                    if (m_initialized)
                    {
                        // Passing null rebuilds a fresh cube from the stored, unsubdivided
                        // template vertices, so a new count subdivides the original shape rather
                        // than an already subdivided mesh.
                        ReadDataFromTemplate(null);
                        RebuildAndDeform();
                    }
                }
            }
        }

        /// <summary>
        /// Number of slices each segment is cut into along the axis; two by default.
        /// </summary>
        private int slicesPerSegment = 2;
        public virtual int SlicesPerSegment
        {
            get { return slicesPerSegment; }
            set
            {
                if (slicesPerSegment != value)
                {
                    slicesPerSegment = value;
                    if (m_initialized)
                    {
                        // The slice count only changes how vertices are grouped, so the template
                        // is not read again.
                        RebuildAndDeform();
                    }
                }
            }
        }

        private int m_segmentsCount;
        public virtual int SegmentsCount
        {
            get { return m_segmentsCount; }
            set
            {
                // Stores the value without rebuilding; CreateShape compares it with the count
                // derived from Positions and rebuilds when they differ.
                m_segmentsCount = value;
            }
        }

        /// <summary>
        /// A loop gives one segment per control point once it has at least three. An open spline
        /// gives Positions.Count minus three: four points give one segment, six give three, and
        /// fewer than four give zero.
        /// </summary>
        private int GetSegmentsCount()
        {
            if (Loop)
            {
                return Positions.Count >= 3 ? Positions.Count : 0;
            }

            return Mathf.Max(0, Positions.Count - 3);
        }

        private bool m_loop;
        public virtual bool Loop
        {
            get { return m_loop; }
            set
            {
                if(m_loop != value)
                {
                    m_loop = value;
                    if (m_initialized)
                    {
                        // With no segments there is nothing to deform, so the target is cleared
                        // instead of rebuilt.
                        m_segmentsCount = GetSegmentsCount();
                        if(m_segmentsCount == 0)
                        {
                            Target.Clear();
                        }
                        else
                        {
                            RebuildAndDeform();
                        }
                        
                        // The selection handles are updated to match the new loop state.
                        Selection.Loop = value;

                        Selection.Refersh();

                    }
                }
            }
        }

        /// <summary>
        /// Bounds of the template mesh as read before subdivision; the Axis setter derives the
        /// offset from them.
        /// </summary>
        private Bounds m_templateBounds;

        public Bounds TemplateBounds
        {
            get { return m_templateBounds; }
        }
 
        /// <summary>
        /// Template data captured before subdivision; this is what a reread with a null template
        /// rebuilds from.
        /// </summary>
        private Vector3[] m_templateVertices;
        public Vector3[] TemplateVertices
        {
            get { return m_templateVertices; }
            set { m_templateVertices = value; }
        }

        private Face[] m_templateFaces;
        /// <summary>
        /// Faces are returned as new PBFace objects and converted back to Face when assigned, so
        /// the stored array is never handed out directly.
        /// </summary>
        public PBFace[] TemplateFaces
        {
            get { return m_templateFaces != null ? m_templateFaces.Select(f => new PBFace(f, true)).ToArray() : null; }
            set { m_templateFaces = value != null ? value.Select(f => f.ToFace()).ToArray() : null; }
        }

        private Vector2[] m_templateUVs;
        public Vector2[] TemplateUVs
        {
            get { return m_templateUVs; }
            set { m_templateUVs = value; }
        }
        
        /// <summary>
        /// Full length of the template along Axis. For bounds spanning z -2 to 2 this is (0,0,4),
        /// and each stacked copy is shifted by one more of these.
        /// </summary>
        private Vector3 m_templateOffset;

        /// <summary>
        /// Template data after subdivision; BuildCombinedMesh copies these arrays once per segment.
        /// </summary>
        private Vector3[] m_subdividedVertices;
        private Face[] m_subdividedFaces;
        private Vector2[] m_subdividedUVs;
        
        /// <summary>
        /// A shared buffer that every segment writes into during Deform before it is assigned to
        /// the target.
        /// </summary>
        private Vector3[] m_deformedVertices;
        
        /// <summary>
        /// One PBWallSegment per segment, refilled by each Rebuild.
        /// </summary>
        private List<PBWallSegment> m_segments = new List<PBWallSegment>();

        /// <summary>
        /// Set only at the end of Start. Until then, setters store values without rebuilding and
        /// CreateShape returns at once.
        /// </summary>
        private bool m_initialized;

        protected override void Awake()
        {
            // Existing children are removed. Destroy is deferred to the end of the frame, so they
            // still exist during the rest of Awake.
            foreach (Transform child in transform)
            {
                Destroy(child.gameObject);
            }

            // A ProBuilder object with no assigned template deforms its own mesh.
            if (m_template == null && GetComponent<ProBuilderMesh>() != null)
            {
                m_template = gameObject;
            }

            Target = GetComponent<PBMesh>();
            if (Target == null)
            {
                Target = gameObject.AddComponent<PBMesh>();
                GetComponent<MeshRenderer>().sharedMaterial = PBBuiltinMaterials.DefaultMaterial;
            }

            // A collider is added if missing, so the object has one.
            if(GetComponent<MeshCollider>() == null)
            {
                gameObject.AddComponent<MeshCollider>();
            }

            // Stored template vertices take priority over the template object and are rebuilt on a
            // generated cube. In both paths the longest bounds axis is chosen.
            if (m_templateVertices != null)
            {
                ReadDataFromTemplate(null, true);
                return;
            }
            
            ReadDataFromTemplate(m_template, true);
        }
        
        private void Start()
        {
            // The first rebuild runs before m_initialized is set. Rebuild and Deform do not check
            // the flag, so this works even though CreateShape would return early at this point.
            TargetMesh = Target.GetComponent<ProBuilderMesh>();
            RebuildAndDeform();

            if(IsEditing)
            {
                BeginEdit();
            }
            m_initialized = true;
        }

        /// <summary>
        /// The selection object starts with this deformer's loop state.
        /// </summary>
        protected override PBComplexShapeSelection CreateSelectionObject()
        {
            PBComplexShapeSelection selection = base.CreateSelectionObject();
            selection.Loop = Loop;
            return selection;
        }

        /// <summary>
        /// Splits the span from boundsFrom to boundsTo into segmentsCount * slicesPerSegment + 1
        /// evenly spaced points and assigns each mesh vertex to the nearest one. Both ends have
        /// only their axis component set, so the other components add the same amount to every
        /// distance, and the choice depends only on the vertex's position along the axis.
        /// </summary>
        protected virtual PBSlice[] CreateSlices(ProBuilderMesh mesh, Vector3 boundsFrom, Vector3 boundsTo, int segmentsCount, int slicesPerSegment)
        {
            int slicesCount = (segmentsCount * slicesPerSegment) + 1;

            PBSlice[] slices = new PBSlice[slicesCount];

            IList<Vector3> meshVertices = mesh.positions;

            List<int>[] sliceIndices = new List<int>[slicesCount];
            for(int i = 0; i < slicesCount; ++i)
            {
                // Each list starts with capacity for an even share of the vertices.
                sliceIndices[i] = new List<int>(meshVertices.Count / slicesCount);
            }

            for(int i = 0; i < meshVertices.Count; ++i)
            {
                Vector3 vertex = meshVertices[i];
                int closestSliceIndex = -1;
                float minDist = float.MaxValue;
                for(int j = 0; j < slicesCount; ++j)
                {
                    // t runs from 0 to 1 across the slices; with five slices it is 0, 0.25, 0.5,
                    // 0.75 and 1.
                    Vector3 slicePoint = Vector3.Lerp(boundsFrom, boundsTo, (float)j / (slicesCount - 1));

                    float dist = (vertex - slicePoint).sqrMagnitude;
                    // Because the comparison is strict, a vertex lying exactly halfway between two
                    // slices goes to the lower one.
                    if(dist < minDist)
                    {
                        minDist = dist;
                        closestSliceIndex = j;
                    }
                }

                sliceIndices[closestSliceIndex].Add(i);

            }

            // Example with two segments and two slices per segment. Slices 0 to 4 get (segment 1,
            // 0), (1, 0.5), (2, 0), (2, 0.5) and (3, 0), so the last slice starts a segment index
            // one past the count, at position 0.
            int segmentIndex = 1;
            float slicePosBetweenPoints = 0; 

            for(int i = 0; i < slicesCount; ++i)
            {
                Vector3 slicePoint = Vector3.Lerp(boundsFrom, boundsTo, (float)i / (slicesCount - 1));
                slices[i] = new PBSlice(slicePoint, segmentIndex, slicePosBetweenPoints, sliceIndices[i].ToArray());

                slicePosBetweenPoints += 1.0f / slicesPerSegment;
                if ((i + 1) % slicesPerSegment == 0)
                {
                    segmentIndex++;
                    slicePosBetweenPoints = 0;
                }
            }

            return slices;
        }

        /// <summary>
        /// With a null object, a generated cube is used and rebuilt from the stored template data
        /// when there is any. Any object other than this one is cloned, while this object's own
        /// mesh is used in place. Afterwards the cube or clone is destroyed; when the template is
        /// this object, the spline control points are reset to span it.
        /// </summary>
        private void ReadDataFromTemplate(GameObject templateGo, bool findBestAxis = false)
        {
            ProBuilderMesh templateMesh;
            if (templateGo == null)
            {
                templateMesh = PBShapeGenerator.CreateShape(PBShapeType.Cube).GetComponent<ProBuilderMesh>();
                templateMesh.gameObject.AddComponent<PBMesh>();
                templateMesh.transform.SetParent(transform, false);
                // Moves the pivot to half a unit below this object's origin, in world space.
                MeshTransform.SetPivot(templateMesh, transform.TransformPoint(Vector3.down * 0.5f));
                
                templateGo = templateMesh.gameObject;

                if (m_templateVertices != null)
                {
                    templateMesh.Rebuild(m_templateVertices, m_templateFaces, m_templateUVs);
                }
            }
            else
            {
                if(templateGo != this.gameObject)
                {
                    // The source is deactivated while cloning so the clone starts inactive. The
                    // clone's ExposeToEditor is then removed and the source's active state is
                    // restored.
                    bool isActive = templateGo.activeSelf;
                    templateGo.SetActive(false);
                    GameObject instantiated = Instantiate(templateGo);
                    DestroyImmediate(instantiated.GetComponent<ExposeToEditor>());
                    templateGo.SetActive(isActive);

                    templateGo = instantiated;
                    templateGo.transform.SetParent(transform, false);
                }

                templateMesh = templateGo.GetComponent<ProBuilderMesh>();
                if (templateMesh == null)
                {
                    // An object without a ProBuilder mesh is converted so its mesh can be read the
                    // same way.
                    templateMesh = PBMesh.ProBuilderize(templateGo, true, false).GetComponent<ProBuilderMesh>();
                }
            }

            m_templateBounds = templateMesh.GetBounds();
            if (findBestAxis)
            {
                //Find wall direction

                Vector3 extents = m_templateBounds.extents;
                // The comparisons are strict, so ties such as a cube keep the current axis, which
                // is Z by default.
                if (extents.x > extents.y && extents.x > extents.z)
                {
                    m_axis = PBDeformerAxis.X;
                }
                else if(extents.y > extents.x && extents.y > extents.z)
                {
                    m_axis = PBDeformerAxis.Y;
                }
            }

            Vector3 from, to;
            m_templateBounds.GetEdges(Axis, out from, out to);

            m_templateOffset = to - from;

            m_templateVertices = templateMesh.positions.ToArray();
            // Faces are copied and marked for manual UVs, so ProBuilder does not project its own
            // UVs over the stored ones.
            m_templateFaces = templateMesh.faces.Select(f => new Face(f)).ToArray();
            foreach(var f in m_templateFaces)
            {
                f.manualUV = true;
            }

            m_templateUVs = templateMesh.textures.ToArray();

            // Subdivision runs after the unsubdivided arrays have been captured, so those arrays
            // stay intact.
            if (Subdivisions > 0)
            {
                PBMesh pbMesh = templateMesh.GetComponent<PBMesh>();
                for (int i = 0; i < Subdivisions; ++i)
                {
                    pbMesh.Subdivide();
                }
            }

            m_subdividedVertices = templateMesh.positions.ToArray();
            m_subdividedFaces = templateMesh.faces.Select(f => new Face(f)).ToArray();
            m_subdividedUVs = templateMesh.textures.ToArray();
            
            // The deform buffer starts as an undeformed copy.
            m_deformedVertices = m_subdividedVertices.ToArray();
            if (templateGo != this.gameObject)
            {
                if (m_templateVertices == null)
                {
                    Renderer templateRenderer = templateGo.GetComponent<Renderer>();
                    Renderer thisRenderer = GetComponent<Renderer>();
                    if (templateRenderer != null && thisRenderer != null)
                    {
                        thisRenderer.sharedMaterials = templateRenderer.sharedMaterials;
                    }
                }

                // Only the generated cube or the clone is destroyed here.
                Destroy(templateMesh.gameObject);
                
                m_segmentsCount = GetSegmentsCount();
            }
            else
            {
                // Control points extended past both ends give an open spline with exactly one
                // segment from `from` to `to`. For from (0,0,-2) and to (0,0,2), the points are at
                // z -6, -2, 2 and 6.
                Positions = new List<Vector3> { from + (from - to), from, to, to + (to - from) };
                m_segmentsCount = GetSegmentsCount();
            }
        }

        protected virtual SegmentSettings CreateSegmentSettings()
        {
            SegmentSettings segmentCSettings = new SegmentSettings();
            return segmentCSettings;
        }

        protected override void CreateShape()
        {
            if(!m_initialized)
            {
                return;
            }

            // Stops when there are too few points for even one segment: three for a loop, four for
            // an open spline.
            if (Positions.Count < (Loop ? 3 : 4))
            {
                return;
            }
            
            // Settings are created once, one per control point.
            if (Settings == null)
            {
                Settings = new List<SegmentSettings>();
                for (int i = 0; i < Positions.Count; ++i)
                {
                    Settings.Add(CreateSegmentSettings());
                }
            }

            int segmentsCount = GetSegmentsCount();
            // The combined mesh is rebuilt only when the segment count changes; otherwise only
            // vertex positions are updated.
            if (segmentsCount != m_segmentsCount)
            {
                m_segmentsCount = segmentsCount;
                Rebuild();
            }
           
            Deform();
        }

        /// <summary>
        /// Appends one copy of the subdivided template per segment. Copy i is shifted by i times
        /// the template offset, and its face indexes are shifted by the number of vertices already
        /// added; with an 8-vertex template and three segments, the copies start at indexes 0, 8
        /// and 16. UVs are repeated unchanged for each copy.
        /// </summary>
        private void BuildCombinedMesh(ProBuilderMesh target)
        {
            List<Vector3> positions = new List<Vector3>(m_segmentsCount * m_subdividedVertices.Length);
            List<Face> faces = new List<Face>(m_segmentsCount * m_subdividedFaces.Length);
            List<Vector2> uvs = new List<Vector2>(m_segmentsCount * m_subdividedUVs.Length);

            Vector3 offset = Vector3.zero;
            for(int i = 0; i < m_segmentsCount; ++i)
            {
                // A fresh array per copy keeps m_subdividedVertices unshifted.
                IList<Vector3> vertices = m_subdividedVertices.ToArray();
                IList<Vector2> textures;
                for (int j = 0; j < vertices.Count; ++j)
                {
                    vertices[j] += offset;
                }

                Face[] srcFaces = m_subdividedFaces;
                textures = m_subdividedUVs;
                int iOffset = positions.Count;
                positions.AddRange(vertices);
                uvs.AddRange(textures);
                foreach(Face srcFace in srcFaces)
                {
                    Face face = new Face(srcFace);
                    face.ShiftIndexes(iOffset);
                    faces.Add(face);
                }

                offset += m_templateOffset;
            }
            target.Rebuild(positions, faces, uvs);
        }

        /// <summary>
        /// Slices span the whole combined mesh, and every segment receives the same vertex array,
        /// axis and full slice list.
        /// </summary>
        private void Rebuild()
        {
            if (m_segmentsCount == 0)
            {
                return;
            }

            BuildCombinedMesh(TargetMesh);

            Vector3 from, to;
            TargetMesh.GetBounds(Axis, out from, out to);

            m_segments.Clear();

            Vector3[] vertices = TargetMesh.positions.ToArray();
            PBSlice[] slices = CreateSlices(TargetMesh, from, to, m_segmentsCount, SlicesPerSegment);
            for(int i = 0; i < m_segmentsCount; ++i)
            {
                PBWallSegment segment = new PBWallSegment();
                segment.Init(vertices, Axis, slices);
                m_segments.Add(segment);
            }

            // The deform buffer starts from the undeformed combined positions.
            m_deformedVertices = TargetMesh.positions.ToArray();
        }
        
        /// <summary>
        /// Every segment writes into the same buffer, which is then sent to the target in a single
        /// assignment.
        /// </summary>
        private void Deform()
        {
            if (m_segmentsCount == 0)
            {
                return;
            }

            for (int i = 0; i < m_segments.Count; ++i)
            {
                m_segments[i].Deform(this, m_deformedVertices);
            }
            
            Target.Positions = m_deformedVertices;
            Target.Refresh(false);
        }

        private void RebuildAndDeform()
        {
            Rebuild();
            Deform();
        }
    }

    /// <summary>
    /// Bounds helpers reduced to a single axis, used by the deformer.
    /// </summary>
    public static class PBMeshExtensions
    {
        public static float GetSize(this PBMesh pbMesh, PBDeformerAxis axis)
        {
            return GetSize(pbMesh.GetComponent<ProBuilderMesh>(), axis);
        }

        public static float GetSize(this ProBuilderMesh pbMesh, PBDeformerAxis axis)
        {
            Vector3 min, max;
            pbMesh.GetBounds(axis, out min, out max);
            // Length of the mesh bounds along the axis, since the two endpoints differ only in
            // that component.
            return (max - min).magnitude;
        }

        public static Bounds GetBounds(this PBMesh pbMesh)
        {
            return GetBounds(pbMesh.GetComponent<ProBuilderMesh>());
        }

        public static Bounds GetBounds(this ProBuilderMesh pbMesh)
        {
            // A missing mesh gives a unit box at the origin.
            if (pbMesh == null)
            {
                return new Bounds(Vector3.zero, Vector3.one);
            }
            // Local-space bounds of the shared mesh.
            return pbMesh.GetComponent<MeshFilter>().sharedMesh.bounds;
        }

        /// <summary>
        /// Returns the minimum and maximum corners with every non-axis component zeroed. For center
        /// (1,2,3), extents (1,1,1) and axis Y, this gives (0,1,0) and (0,3,0).
        /// </summary>
        public static void GetEdges(this Bounds bounds, PBDeformerAxis axis, out Vector3 from, out Vector3 to)
        {
            from = bounds.center - bounds.extents;
            to = bounds.center + bounds.extents;
            if (axis == PBDeformerAxis.X)
            {
                from.y = to.y = 0;
                from.z = to.z = 0;
            }
            else if (axis == PBDeformerAxis.Y)
            {
                from.x = to.x = 0;
                from.z = to.z = 0;
            }
            else if (axis == PBDeformerAxis.Z)
            {
                from.x = to.x = 0;
                from.y = to.y = 0;
            }
        }

        public static void GetBounds(this PBMesh pbMesh, PBDeformerAxis axis, out Vector3 from, out Vector3 to)
        {
            pbMesh.GetComponent<ProBuilderMesh>().GetBounds(axis, out from, out to);
        }

        public static void GetBounds(this ProBuilderMesh pbMesh, PBDeformerAxis axis, out Vector3 from, out Vector3 to)
        {
            GetEdges(pbMesh.GetBounds(), axis, out from, out to);
        }
    }
}
