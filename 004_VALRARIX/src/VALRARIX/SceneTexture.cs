/*
 * Shows a texture in the scene either as a billboard or as a flat quad, swapping mesh, material
 * and collider mesh between the two setups. The meshes and default materials are static: they are
 * loaded from Resources once and shared by all instances, and the flat material depends on whether
 * URP is active. Initialize runs from Awake and before each mode change. It finds or adds the
 * MeshFilter and MeshRenderer, picks up an existing texture, then applies the current mode through
 * SetIsBillboard. Create builds an object sized from the texture's aspect ratio and registered
 * with the editor.
 */
using Battlehub.RTCommon;
using UnityEngine;

namespace VALRARIX
{
    public class SceneTexture : MonoBehaviour
    {
        private static Mesh m_billboardMesh;
        private static Material m_billboardMaterial;

        private static Mesh m_flatMesh;
        private static Material m_flatMaterial;

        private Texture m_texture;
        private MeshFilter m_meshFilter;
        private MeshRenderer m_meshRenderer;
        private MeshCollider m_collider;
        private Mesh m_billboardColliderMesh;

        public Material BillboardMaterial { get; set; }
        public Material FlatMaterial { get; set; }
        public bool IsHorizontal { get; set; }

        private bool m_isBillboard = true;
        public bool IsBillboard
        {
            get { return m_isBillboard; }
            set
            {
                // Initialize first re-applies the old mode so the components exist, then
                // SetIsBillboard switches to the new one.
                if(m_isBillboard != value)
                {
                    Initialize();
                    SetIsBillboard(value);
                }
            }
        }

        private void SetIsBillboard(bool value)
        {
            // Horizontal textures are always flat, whatever value is requested.
            if (IsHorizontal)
            {
                value = false;
            }

            m_isBillboard = value;
            if (m_isBillboard)
            {
                // With no BillboardMaterial assigned, each call instantiates a copy of the shared
                // material, so setting its texture leaves the loaded resource material untouched.
                m_meshRenderer.sharedMaterial = BillboardMaterial != null ? BillboardMaterial : Instantiate(m_billboardMaterial);
                m_meshFilter.sharedMesh = m_billboardMesh;
                if(m_collider != null)
                {
                    // Restores a collider mesh saved when switching to flat; if none was saved,
                    // the collider keeps its current mesh.
                    if(m_billboardColliderMesh != null)
                    {
                        m_collider.sharedMesh = m_billboardColliderMesh;
                    }
                }

            }
            else
            {
                m_meshRenderer.sharedMaterial = FlatMaterial != null ? FlatMaterial : Instantiate(m_flatMaterial);
                m_meshFilter.sharedMesh = m_flatMesh;
                if (m_collider != null)
                {
                    // Saves the collider's own mesh before replacing it. The check skips this when
                    // the collider already holds the flat mesh, so a repeated flat call cannot
                    // overwrite the saved mesh.
                    if (m_collider.sharedMesh != m_flatMesh)
                    {
                        m_billboardColliderMesh = m_collider.sharedMesh;
                    }
                    m_collider.sharedMesh = m_flatMesh;
                }
            }
            // Both branches leave a material on the renderer, so the texture goes to whichever
            // material is now in use.
            m_meshRenderer.sharedMaterial.MainTexture(m_texture);

            ExposeToEditor ee = GetComponent<ExposeToEditor>();
            if (ee != null)
            {
                // The selection gizmo is shown only in flat mode.
                ee.ShowSelectionGizmo = !m_isBillboard;
            }
        }

        public Texture Texture
        {
            set
            {
                // Before Awake the renderer is not yet known, so the texture is only stored;
                // SetIsBillboard applies it during Initialize.
                m_texture = value;
                if (m_meshRenderer != null && m_meshRenderer.sharedMaterial != null)
                {
                    m_meshRenderer.sharedMaterial.MainTexture(m_texture);
                }
            }
        }

        public MeshRenderer Renderer
        {
            get { return m_meshRenderer; }
        }

        private void Initialize()
        {    
            m_collider = GetComponent<MeshCollider>();
            // Shared resources load on first use. The check covers only the meshes; the materials
            // load in the same pass.
            if (m_billboardMesh == null || m_flatMesh == null)
            {
                m_billboardMesh = Resources.Load<Mesh>("SceneTextureBillboardMesh");
                m_billboardMaterial = Resources.Load<Material>("SceneTextureBillboardMaterial");
                
                m_flatMesh = Resources.Load<Mesh>("SceneTextureFlatMesh");
                if (RenderPipelineInfo.Type == RPType.URP)
                {
                    m_flatMaterial = Resources.Load<Material>("SceneTextureFlatMaterialURP");
                }
                else
                {
                    m_flatMaterial = Resources.Load<Material>("SceneTextureFlatMaterial");  
                }
            }

            m_meshFilter = GetComponent<MeshFilter>();
            if (m_meshFilter == null)
            {
                m_meshFilter = gameObject.AddComponent<MeshFilter>();
            }

            m_meshRenderer = GetComponent<MeshRenderer>();
            if (m_meshRenderer == null)
            {
                m_meshRenderer = gameObject.AddComponent<MeshRenderer>();
            }

            // An existing material's texture replaces the stored one, so a renderer set up
            // beforehand keeps its texture.
            if(m_meshRenderer.sharedMaterial != null)
            {
                m_texture = m_meshRenderer.sharedMaterial.MainTexture();
            }

            if(IsHorizontal)
            {
                // Happens only if IsHorizontal is already true when Initialize runs.
                gameObject.AddComponent<ProjectedPlane>();
            }

            SetIsBillboard(m_isBillboard);
        }

        private void Awake()
        {
            Initialize();
        }

        public static SceneTexture Create(Vector3 position, Quaternion rotation, Texture2D texture, bool addColliders = true)
        {
            GameObject sceneTextureGO = new GameObject("Billboard");
            // The object stays inactive while the component is set up, so Awake runs on
            // activation, after the texture is stored.
            sceneTextureGO.SetActive(false);
            SceneTexture sceneTexture = sceneTextureGO.AddComponent<SceneTexture>();
            sceneTexture.Texture = texture;
            sceneTexture.transform.position = position;
            sceneTexture.transform.rotation = rotation;
            sceneTextureGO.SetActive(true);

            // Example: a 512 by 256 texture gives ratio 2 and scale (4, 2, 4); the height is
            // always 2.
            float ratio = (float)texture.width / texture.height;
            sceneTexture.transform.localScale = new Vector3(2 * ratio, 2, 2 * ratio);

            // Deactivated again so ExposeToEditor is fully configured before its Awake runs on
            // reactivation. The setup is custom bounds of size 1 centred half a unit up, colliders
            // as requested, and no gizmo.
            sceneTexture.gameObject.SetActive(false);
        
            ExposeToEditor ee = sceneTexture.gameObject.AddComponent<ExposeToEditor>();
            ee.BoundsType = BoundsType.Custom;
            ee.CustomBounds = new Bounds(Vector3.up * .5f, Vector3.one);
            ee.AddColliders = addColliders;
            ee.ShowSelectionGizmo = false;
            sceneTexture.gameObject.SetActive(true);
            return sceneTexture;
        }

    }
}
