/*
 * Drapes a flat grid mesh over the terrain below the object and keeps it there. Start builds an
 * evenly spaced local grid in InitializeMesh and keeps it in m_vertices as the flat reference.
 * Project then casts one ray per vertex down onto the terrain collider found under the object's
 * position, and lifts each hit vertex m_offset above the surface. Project runs again when any
 * terrain is modified or this object's transform changes through the editor. UpdateMesh gives the
 * result to both the MeshFilter and the MeshCollider, so rendering and picking share one mesh.
 */
using Battlehub.RTCommon;
using Battlehub.RTTerrain;
using UnityEngine;

namespace VALRARIX
{
    /// <summary>
    /// Order -1 makes Awake and Start run ahead of components with the default order 0. The
    /// MeshCollider requirement means adding this component also adds a collider if none exists.
    /// </summary>
    [DefaultExecutionOrder(-1), RequireComponent(typeof(MeshFilter)), RequireComponent(typeof(MeshCollider))]
    public class ProjectedPlane : MonoBehaviour
    {
        private Terrain m_terrain;
        private TerrainCollider m_terrainCollider;

        [SerializeField]
        private float m_width = 1f;

        [SerializeField]
        private float m_length = 1f;

        [SerializeField]
        private float m_resolution = 50;

        [SerializeField]
        private float m_offset = .15f;

        private Vector3[] m_vertices;
        private Mesh m_mesh;
        private MeshFilter m_filter;
        private MeshCollider m_meshCollider;
        /// <summary>
        /// Length of every downward ray in Project; each ray starts 5000 units above its reference
        /// height, so it reaches about 5000 units below it.
        /// </summary>
        private const float k_maxDistance = 10000;
        private int m_layerMask;
        private void Awake()
        {
            // The first raycast in Project only finds colliders on the "Terrain" layer.
            m_layerMask = LayerMask.GetMask("Terrain");
            m_filter = GetComponent<MeshFilter>();
            m_meshCollider = GetComponent<MeshCollider>();
            // Both events are static, so OnDestroy must unsubscribe to keep a destroyed instance
            // from being called.
            TerrainDataExt.TerrainModified += OnTerrainModified;
            ExposeToEditor._TransformChanged += OnTransformChanged; 
        }

        private void OnDestroy()
        {
            TerrainDataExt.TerrainModified -= OnTerrainModified;
            ExposeToEditor._TransformChanged -= OnTransformChanged;
        }

        private void Start()
        {
            m_mesh = new Mesh();
            m_mesh.name = "ProjectedPlane";
            m_mesh.MarkDynamic();
            InitializeMesh();
        }

        private void OnTransformChanged(ExposeToEditor obj)
        {
            // The event carries the object that changed; only changes to this object re-project
            // the plane.
            if(obj.gameObject == gameObject)
            {
                Project();
            }
        }

        private void OnTerrainModified(Terrain terrain)
        {
            // Any terrain modification re-projects the plane, even one to a terrain that is not
            // under it.
            Project();
        }


        private void InitializeMesh()
        {
            Vector2 center = Vector2.zero;

            // The 512 cap keeps vertices at or below 513*513; meshes above the 16-bit index
            // limit of 65535 use 32-bit indices.
            int width = Mathf.Min(512, Mathf.Max(1, Mathf.RoundToInt(m_width * m_resolution)));
            int height = Mathf.Min(512, Mathf.Max(1, Mathf.RoundToInt(m_length * m_resolution)));

            int xcount = width + 1;
            int zcount = height + 1;

            // Each cell needs six indices for two triangles. Example: m_width 1 and resolution 50
            // give width 50, xcount 51, 2601 vertices and 15000 indices, with vertices 0.02 apart
            // from -0.5 to 0.5.
            int triangleCount = width * height * 6;
            int vertexCount = xcount * zcount;


            Vector3[] vertices = new Vector3[vertexCount];
            Vector2[] uv = new Vector2[vertexCount];
            int[] triangles = new int[triangleCount];

            int index = 0;

            float xstep = 1.0f / width;
            float zstep = 1.0f / height;
            // stepx and stepz are the local spacing; xstep and zstep are the UV spacing, so UVs
            // run from 0 to 1 across the grid whatever its size.
            float stepx = m_width / width;
            float stepz = m_length / height;

            for (int j = 0; j < zcount; j++)
            {
                for (int i = 0; i < xcount; i++)
                {
                    // Subtracting half the size centres the grid on the local origin. Vertices are
                    // laid out row by row along x, so vertex (i, j) sits at index j * xcount + i.
                    vertices[index] = new Vector3((i * stepx) - m_width / 2 - center.x, 0, (j * stepz) - m_length / 2 - center.y);
                    uv[index] = new Vector2(i * xstep, j * zstep);
                    index++;
                }
            }

            index = 0;

            for (int j = 0; j < height; j++)
            {
                for (int i = 0; i < width; i++)
                {
                    // Cell (i, j) uses its corners in rows j and j+1 and is split along the
                    // diagonal from (i, j+1) to (i+1, j).
                    triangles[index] = j * xcount + i;
                    triangles[index + 1] = (j + 1) * xcount + i;
                    triangles[index + 2] = j * xcount + i + 1;

                    triangles[index + 3] = (j + 1) * xcount + i;
                    triangles[index + 4] = (j + 1) * xcount + i + 1;
                    triangles[index + 5] = j * xcount + i + 1;

                    index += 6;
                }
            }

            // The flat grid is kept unchanged as the source of world x and z for projection, and
            // for restoring the plane when no terrain is found.
            m_vertices = vertices;

            // Set before the triangles are assigned so indices above 65535 are accepted. Example:
            // 256 by 256 cells give 66049 vertices and switch to 32-bit indices.
            m_mesh.indexFormat = vertexCount > 65535 ? UnityEngine.Rendering.IndexFormat.UInt32 : UnityEngine.Rendering.IndexFormat.UInt16;
            m_mesh.vertices = vertices;
            m_mesh.uv = uv;
            m_mesh.triangles = triangles;

            Project();
        }

        private void Project()
        {
            // The ray starts half the maximum distance above the object and spans the full
            // distance, so it finds terrain within 5000 units above or below the object's
            // position.
            if(Physics.Raycast(new Ray(transform.position + Vector3.up * k_maxDistance / 2, Vector3.down), out RaycastHit hit, k_maxDistance, m_layerMask))
            {
                // The cast requires the collider hit on the Terrain layer to be a TerrainCollider.
                m_terrainCollider = (TerrainCollider)hit.collider;
                m_terrain = m_terrainCollider.GetComponent<Terrain>();

                // Starts from the mesh's current vertices, so a vertex whose ray misses keeps its
                // previous position instead of returning to the flat grid.
                Vector3[] vertices = m_mesh.vertices;
                for (int i = 0; i < m_vertices.Length; ++i)
                {
                    Vector3 worldVertex = transform.TransformPoint(m_vertices[i]);
                    // Vertex rays start at world height 5000 whatever the object's height, and
                    // reach down to -5000. World x and z come from the transform, so rotation and
                    // scale are respected.
                    worldVertex.y = 5000;

                    Ray ray = new Ray(worldVertex, Vector3.down);

                    if (m_terrainCollider.Raycast(ray, out RaycastHit hitInfo, k_maxDistance))
                    {
                        // The hit height plus m_offset (0.15 by default) is converted back to
                        // local space. Example: terrain at y 12 gives a vertex at world y 12.15.
                        worldVertex.y = hitInfo.point.y + m_offset;
                        vertices[i] = transform.InverseTransformPoint(worldVertex);
                    }
                }

                UpdateMesh(vertices);
            }
            else
            {
                // Restores the flat grid only on the first miss after a terrain was found.
                // Clearing m_terrainCollider stops later misses from assigning the grid again.
                if (m_terrainCollider != null)
                {
                    UpdateMesh(m_vertices);
                    m_terrainCollider = null;
                }
            }
        }

        private void UpdateMesh(Vector3[] vertices)
        {
            m_mesh.vertices = vertices;
            // Normals, tangents and bounds are recomputed because vertex heights changed. Without
            // new bounds, culling would still use the old extent.
            m_mesh.RecalculateNormals();
            m_mesh.RecalculateTangents();
            m_mesh.RecalculateBounds();

            m_filter.sharedMesh = m_mesh;
            // Assigning sharedMesh again makes the collider rebuild from the changed vertices.
            m_meshCollider.sharedMesh = m_mesh;
        }
    }
}
