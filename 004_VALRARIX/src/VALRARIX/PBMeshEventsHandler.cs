/*
 * While an editor is open, keeps an EditableMesh and a PBMesh from sitting on the same object.
 * When a PBMesh initializes, its EditableMesh is removed; when a PBMesh is destroyed, an
 * EditableMesh is added back if none is present. The static PBMesh events are subscribed when the
 * editor exists and released when it closes or this component is destroyed.
 */
using Battlehub.ProBuilderIntegration;
using Battlehub.RTEditor;
using Battlehub.MeshTools;

namespace VALRARIX
{
    public class PBMeshEventsHandler : EditorOverride
    {
        protected override void OnEditorExist()
        {
            base.OnEditorExist();
            PBMesh.Initialized += OnPBMeshInitialized;
            PBMesh.Destroyed += OnPBMeshDestroyed;
        }

        protected override void OnEditorClosed()
        {
            base.OnEditorClosed();
            PBMesh.Initialized -= OnPBMeshInitialized;
            PBMesh.Destroyed -= OnPBMeshDestroyed;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            PBMesh.Initialized -= OnPBMeshInitialized;
            PBMesh.Destroyed -= OnPBMeshDestroyed;
        }

        private void OnPBMeshInitialized(PBMesh pbMesh)
        {
            Battlehub.MeshTools.EditableMesh editableMesh = pbMesh.GetComponent<Battlehub.MeshTools.EditableMesh>();
            if (editableMesh != null)
            {
                Destroy(editableMesh);
            }
        }

        private void OnPBMeshDestroyed(PBMesh pbMesh)
        {
            // Skips meshes that are missing or already destroyed.
            if (pbMesh == null)
            {
                return;
            }

            if (pbMesh.GetComponent<Battlehub.MeshTools.EditableMesh>() == null)
            {
                pbMesh.gameObject.AddComponent<Battlehub.MeshTools.EditableMesh>();
            }
        }

      
    }
}
