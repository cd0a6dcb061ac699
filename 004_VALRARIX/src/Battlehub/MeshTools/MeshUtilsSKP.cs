/*
 * Merges the render meshes and collider meshes of several GameObjects into one new GameObject
 * cloned from a target. CombineSKP clones the target and strips the clone's children and
 * colliders. It then merges all collider meshes into one MeshCollider mesh and all render meshes
 * into one UInt32-indexed mesh, both in the clone's local space with the target's rotation and
 * scale baked into the vertices. Finally it resets the clone's rotation and scale, deactivates the
 * sources and gives the clone a MeshFilter and MeshRenderer holding the result. The mesh-building
 * steps are delegated to MeshUtils helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Battlehub.MeshTools
{
    public static class MeshUtilsSKP
    {
        /// <summary>
        /// A null array throws and an empty one returns null. When target is null the first element
        /// is used; target need not be in gameObjects, because it is deactivated separately below.
        /// </summary>
        public static CombineResult CombineSKP(GameObject[] gameObjects, GameObject target = null)
        {
            if (gameObjects == null)
            {
                throw new ArgumentNullException("gameObjects");
            }

            if (gameObjects.Length == 0)
            {
                return null;
            }

            if (target == null)
            {
                target = gameObjects[0];
            }

            GameObject combinedGO = GameObject.Instantiate(target);
            // The clone starts as a full copy of target, so its children and colliders are
            // removed. A MeshCollider is added back below only when collider meshes were found.
            MeshUtils.DestroyChildren(combinedGO);

            foreach (Collider coll in combinedGO.GetComponents<Collider>())
            {
                // Destroy is deferred and meant for play mode, so outside play mode the component
                // is removed at once with DestroyImmediate.
                if (Application.isPlaying)
                {
                    GameObject.Destroy(coll);
                }
                else
                {
                    GameObject.DestroyImmediate(coll);
                }
            }

            // Holds only rotation and scale, with no translation. It is baked into both combined
            // meshes, which is what lets the clone later use identity rotation and unit scale
            // without changing how the result looks.
            Matrix4x4 targetToWorldSpace = Matrix4x4.TRS(Vector3.zero, target.transform.rotation, target.transform.localScale);
            // Read while the clone still carries target's copied transform. Multiplying it by a
            // source's localToWorldMatrix maps that source's vertices into the clone's local
            // space.
            Matrix4x4 worldToTargetLocalSpace = combinedGO.transform.worldToLocalMatrix;
            List<MeshFilter> filters = new List<MeshFilter>();
            List<SkinnedMeshRenderer> renderers = new List<SkinnedMeshRenderer>();
            foreach (var go in gameObjects)
            {
                // GetComponents reads only this object's own components, not those on its
                // children.
                MeshFilter[] meshFilters = go.GetComponents<MeshFilter>();
                filters.AddRange(meshFilters);

                SkinnedMeshRenderer[] skinnedMeshRenderers = go.GetComponents<SkinnedMeshRenderer>();
                renderers.AddRange(skinnedMeshRenderers);
            }

            target.SetActive(false);

            List<CombineInstance> colliderCombine = new List<CombineInstance>();
            foreach (var go in gameObjects)
            {
                var colliderMeshes = MeshUtils.GetColliderMeshes(go);
                for (int i = 0; i < colliderMeshes.Count; ++i)
                {
                    Mesh mesh = colliderMeshes[i];

                    CombineInstance combine = new CombineInstance();
                    combine.mesh = mesh;
                    // Source local space goes to world space, then into the clone's local space.
                    combine.transform = worldToTargetLocalSpace * go.transform.localToWorldMatrix;
                    colliderCombine.Add(combine);
                }
            }

            var name = target.name;
            combinedGO.name = name;

            if (colliderCombine.Count > 0)
            {
                Mesh parentMesh = new Mesh();
                parentMesh.CombineMeshes(colliderCombine.ToArray());
                for (int i = 0; i < colliderCombine.Count; ++i)
                {
                    // The per-object collider meshes are no longer needed once merged into
                    // parentMesh.
                    GameObject.Destroy(colliderCombine[i].mesh);
                }

                // A second combine with a single instance bakes targetToWorldSpace into the
                // collider mesh, so it matches the render mesh after the clone's transform is
                // reset.
                CombineInstance[] combineInstances = new CombineInstance[1];
                combineInstances[0].mesh = parentMesh;
                combineInstances[0].transform = targetToWorldSpace;

                Mesh newMesh = new Mesh();
                newMesh.name = name + "Collider";
                newMesh.CombineMeshes(combineInstances);
                GameObject.Destroy(parentMesh);

                MeshCollider meshCollider = combinedGO.AddComponent<MeshCollider>();

                // Unity does not support non-convex MeshColliders on non-kinematic Rigidbodies, so
                // convex is set only in that case. A kinematic body, or no Rigidbody at all, keeps
                // the exact mesh.
                Rigidbody rb = combinedGO.GetComponent<Rigidbody>();
                if (rb != null)
                {
                    meshCollider.sharedMesh = newMesh;
                    if (!rb.isKinematic)
                    {
                        meshCollider.convex = true;
                    }
                }
                else
                {
                    meshCollider.sharedMesh = newMesh;
                }
            }

            bool keepMaterialSubMeshes = MeshUtils.BuildCombineInstance(worldToTargetLocalSpace, filters, renderers, out CombineInstance[] combineList, out Material[] materials);

            Mesh combinedMesh = new Mesh();
            combinedMesh.name = name;
            // 32-bit indices let the merged mesh address more than 65535 vertices, which the
            // 16-bit format cannot.
            combinedMesh.indexFormat = UnityEngine.Rendering.IndexFormat.UInt32;
            // keepMaterialSubMeshes, returned by BuildCombineInstance, decides whether each
            // instance becomes its own submesh or all are merged into one.
            combinedMesh.CombineMeshes(combineList, keepMaterialSubMeshes);

            for (int i = 0; i < combineList.Length; ++i)
            {
                GameObject.Destroy(combineList[i].mesh);
            }

            // Bakes rotation and scale into the vertices. For example, a target scale of (2,2,2)
            // doubles every vertex position; with the clone's scale reset to one below, the size
            // seen in the world is unchanged.
            Mesh removeRotation = MeshUtils.RemoveRotation(combinedMesh, targetToWorldSpace, keepMaterialSubMeshes);
            removeRotation.name = name;
            GameObject.Destroy(combinedMesh);

            combinedGO.transform.rotation = Quaternion.identity;
            combinedGO.transform.localScale = Vector3.one;

            // Hides the sources so only the combined clone remains visible; target was already
            // deactivated above.
            for (int i = 0; i < gameObjects.Length; ++i)
            {
                gameObjects[i].SetActive(false);
            }

            // The clone is reparented only under an existing, active parent; otherwise it stays
            // where Instantiate placed it.
            if (target.transform.parent != null && target.transform.parent.gameObject.activeInHierarchy)
            {
                combinedGO.transform.SetParent(target.transform.parent);
            }

            // The result is drawn through MeshFilter and MeshRenderer, so a SkinnedMeshRenderer
            // copied from target is removed.
            var skinnedMeshRenderer = combinedGO.GetComponent<SkinnedMeshRenderer>();
            if (skinnedMeshRenderer != null)
            {
                if (Application.isPlaying)
                {
                    GameObject.Destroy(skinnedMeshRenderer);
                }
                else
                {
                    GameObject.DestroyImmediate(skinnedMeshRenderer);
                }
            }

            var mf = combinedGO.GetComponent<MeshFilter>();
            if (mf == null)
            {
                mf = combinedGO.AddComponent<MeshFilter>();
            }
            mf.sharedMesh = removeRotation;

            var mr = combinedGO.GetComponent<MeshRenderer>();
            if (mr == null)
            {
                mr = combinedGO.AddComponent<MeshRenderer>();
            }

            // materials is the array produced together with combineList by BuildCombineInstance.
            mr.sharedMaterials = materials;

            return new CombineResult(combinedGO, removeRotation);
        }
    }
}
