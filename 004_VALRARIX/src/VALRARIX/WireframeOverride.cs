/*
 * Extends Wireframe so that objects carrying an EditableMesh, and deformed segments, get an
 * ObjectWireframe component instead of the base wireframe. Colours come from an InstanceIDToColor
 * component added to this object, keyed by the owning object's instance ID. Selection state is
 * mirrored onto the ObjectWireframes under selected objects. Static PBMesh, Segment and Deformer
 * events keep wireframes in step. PBMesh initialization hands an object to the base wireframe, and
 * PBMesh destruction hands it back to ObjectWireframe. Segment deformation refreshes or creates
 * segment wireframes, and deformer events show or hide them.
 */
using Battlehub.MeshDeformer3;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTBuilder;
using Battlehub.RTCommon;
using Battlehub.Wireframe;
using System.Linq;
using UnityEngine;

namespace VALRARIX
{
    public class WireframeOverride : Wireframe
    {
        private InstanceIDToColor m_instanceIdToColor;
        protected override void Awake()
        {
            // Added before base.Awake, so m_instanceIdToColor is set before any base setup runs.
            m_instanceIdToColor = gameObject.AddComponent<InstanceIDToColor>();
            base.Awake();

            // These are static events; OnDestroy removes each subscription so a destroyed instance
            // is not called.
            PBMesh.Initialized += OnPBMeshInitialized;
            PBMesh.Destroyed += OnPBMeshDestroyed;

            Segment.Deformed += OnSegmentDeformed;
            Deformer.Created += OnDeformerCreated;
            Deformer.Destroyed += OnDeformerDestroyed;
            Deformer.OriginalMeshVisibilityChanged += OnDeformerOriginalMeshVisibilityChanged;
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (m_instanceIdToColor != null)
            {
                Destroy(m_instanceIdToColor);
            }

            PBMesh.Initialized -= OnPBMeshInitialized;
            PBMesh.Destroyed -= OnPBMeshDestroyed;

            Segment.Deformed -= OnSegmentDeformed;
            Deformer.Created -= OnDeformerCreated;
            Deformer.Destroyed -= OnDeformerDestroyed;
            Deformer.OriginalMeshVisibilityChanged -= OnDeformerOriginalMeshVisibilityChanged;
        }

        protected override void TryCreateWireframe(ExposeToEditor obj)
        {
            // Objects with an EditableMesh take the ObjectWireframe path; everything else keeps
            // the base behaviour.
            if (obj.GetComponent<Battlehub.MeshTools.EditableMesh>())
            {
                TryCreateObjectWireframe(obj);
            }
            else
            {
                base.TryCreateWireframe(obj);
            }
        }

        private void TryCreateObjectWireframe(ExposeToEditor obj)
        {
            ObjectWireframe wireframe = obj.gameObject.AddComponent<ObjectWireframe>();
            wireframe.WireframeLayer = Editor.CameraLayerSettings.ExtraLayer;
            // The colour is whatever InstanceIDToColor maps this object's instance ID to.
            wireframe.Color = m_instanceIdToColor.Convert(obj.gameObject.GetInstanceID());

            // A wireframe created for an object that is already selected starts selected, since it
            // missed the earlier selection change.
            if (IsSelected(wireframe.gameObject))
            {
                wireframe.IsSelected = true;
            }

            // Segments under a deformer get their wireframes right away, without waiting for their
            // next deformation.
            Deformer deformer = obj.GetComponent<Deformer>();
            if (deformer != null)
            {
                foreach (Segment segment in obj.GetComponentsInChildren<Segment>())
                {
                    SegmentDeformed(deformer, segment);
                }
            }
        }

        protected override void TryDestroyWireframe(ExposeToEditor obj)
        {
            var mesh = obj.GetComponent<Battlehub.MeshTools.EditableMesh>();
            if (mesh != null)
            {
                // Includes inactive children, so every ObjectWireframe under the mesh is removed
                // before the base cleanup.
                ObjectWireframe[] wireframes = mesh.GetComponentsInChildren<ObjectWireframe>(true);
                for (int i = 0; i < wireframes.Length; ++i)
                {
                    Destroy(wireframes[i]);
                }
            }
            base.TryDestroyWireframe(obj);
        }

        protected override void OnSelectionChanged(Object[] unselectedObjects)
        {
            base.OnSelectionChanged(unselectedObjects);

            // Entries that are not GameObjects are skipped. ToArray takes a snapshot before any
            // flags change.
            if (unselectedObjects != null)
            {
                foreach(ObjectWireframe wireframe in unselectedObjects
                        .Select(go => go as GameObject)
                        .Where(go => go != null)
                        .SelectMany(go => go.GetComponentsInChildren<ObjectWireframe>(true))
                        .ToArray())
                {
                    wireframe.IsSelected = false;
                }
            }

            // Deselection runs first, so an object that is both unselected and selected again ends
            // up selected.
            TryToSelectObjectWireframes();
        }

        protected void TryToSelectObjectWireframes()
        {
            if (Editor.Selection.gameObjects != null)
            {
                foreach(ObjectWireframe wireframe in Editor.Selection.gameObjects
                        .Where(go => go != null)
                        .SelectMany(go => go.GetComponentsInChildren<ObjectWireframe>(true))
                        .ToArray())
                {
                    wireframe.IsSelected = true;
                }
            }
        }
     
        private void OnPBMeshInitialized(PBMesh mesh)
        {
            // Only the PBMesh's own GameObject is searched, not its children. Calling
            // base.TryCreateWireframe bypasses the EditableMesh check in the override.
            ObjectWireframe[] wireframes = mesh.GetComponents<ObjectWireframe>();
            foreach (ObjectWireframe wireframe in wireframes)
            {
                Destroy(wireframe);
            }

            ExposeToEditor obj = mesh.GetComponent<ExposeToEditor>();
            if (obj)
            {
                base.TryCreateWireframe(obj);
            }
        }

        private void OnPBMeshDestroyed(PBMesh mesh)
        {
            ExposeToEditor obj = mesh.GetComponent<ExposeToEditor>();
            if (obj)
            {
                TryDestroyWireframe(obj);
                // TryDestroyWireframe removes both kinds of wireframe before the ObjectWireframe
                // is added, whether or not an EditableMesh is present.
                TryCreateObjectWireframe(obj);
            }
        }

        private void OnSegmentDeformed(Deformer deformer, Segment segment)
        {
            SegmentDeformed(deformer, segment);
        }

        private void SegmentDeformed(Deformer deformer, Segment segment)
        {
            ObjectWireframe wireframe = segment.GetComponent<ObjectWireframe>();
            // On a segment's first deformation this adds an EditableMesh and an ObjectWireframe.
            // The colour comes from the deformer's instance ID, so all its segments share one
            // colour; later calls only refresh.
            if (wireframe == null)
            {
                segment.gameObject.AddComponent<Battlehub.MeshTools.EditableMesh>();
                wireframe = segment.gameObject.AddComponent<ObjectWireframe>();
                wireframe.WireframeLayer = Editor.CameraLayerSettings.ExtraLayer;
                wireframe.Color = m_instanceIdToColor.Convert(deformer.gameObject.GetInstanceID());

                if (IsSelected(wireframe.gameObject))
                {
                    wireframe.IsSelected = true;
                }
            }

            if (wireframe != null)
            {
                // Refresh takes the segment's current mesh so the wireframe follows the deformed
                // shape.
                wireframe.Refresh(segment.Mesh);
            }
        }

        private void OnDeformerCreated(Deformer deformer)
        {
            SetWireframeVisibility(deformer, deformer.IsOriginalMeshVisible);
        }
        private void OnDeformerDestroyed(Deformer deformer)
        {
            // Destroying a deformer makes its wireframes visible again.
            SetWireframeVisibility(deformer, true);
        }
        private void OnDeformerOriginalMeshVisibilityChanged(Deformer deformer)
        {
            SetWireframeVisibility(deformer, deformer.IsOriginalMeshVisible);
            deformer.Refresh(true, -1);
        }


        private static void SetWireframeVisibility(Deformer deformer, bool visible)
        {
            // Only the first ObjectWireframe found is toggled, by enabling or disabling the
            // component.
            ObjectWireframe editableMeshWireframe = deformer.GetComponentInChildren<ObjectWireframe>();
            if (editableMeshWireframe != null)
            {
                editableMeshWireframe.enabled = visible;
            }

            // Inactive objects are included so that wireframe meshes hidden earlier can be shown
            // again.
            WireframeMesh[] wireframeMeshComponents = deformer.GetComponentsInChildren<WireframeMesh>(true);
            foreach (WireframeMesh wireframeMeshComponent in wireframeMeshComponents)
            {
                wireframeMeshComponent.gameObject.SetActive(visible);
            }
        }
    }
}
