/*
 * Maps runtime types to the enumerator classes that walk their references, registering 32 pairs
 * whenever the factory is built or reset. The constructor calls Reset, so a new instance is
 * already populated, and a later Reset runs the base reset before adding the same list again. The
 * list covers Unity components and assets alongside Spline3, RTCommon, RTBuilder, RTEditor,
 * RTTerrain and VALRARIX types.
 */
using Battlehub.Storage.Enumerators;
using Battlehub.Storage.Surrogates;

namespace Battlehub.Storage
{
    public class ObjectEnumeratorFactory : ObjectEnumeratorFactoryBase
    {
        public ObjectEnumeratorFactory()
        {
            // Calling Reset here gives a new factory the same registrations it would have after
            // any later reset.
            Reset();
        }

        public override void Reset()
        {
            // The base reset runs before the Register calls, so on every reset these pairs are
            // added after it.
            base.Reset();

            // Each call pairs a type with the enumerator class whose MoveNext walks that type's
            // references; for example, BoxColliderEnumerator visits a BoxCollider's
            // sharedMaterial.
            Register(typeof(UnityEngine.BoxCollider), typeof(Enumerators.UnityEngine.BoxColliderEnumerator));
            Register(typeof(UnityEngine.Camera), typeof(Enumerators.UnityEngine.CameraEnumerator));
            Register(typeof(UnityEngine.Canvas), typeof(Enumerators.UnityEngine.CanvasEnumerator));
            Register(typeof(UnityEngine.CapsuleCollider), typeof(Enumerators.UnityEngine.CapsuleColliderEnumerator));
            Register(typeof(Battlehub.Spline3.CatmullRomSpline), typeof(Enumerators.Battlehub.Spline3.CatmullRomSplineEnumerator));
            // The base Collider type has its own entry, in addition to the BoxCollider,
            // CapsuleCollider, MeshCollider, SphereCollider and TerrainCollider entries.
            Register(typeof(UnityEngine.Collider), typeof(Enumerators.UnityEngine.ColliderEnumerator));
            Register(typeof(Battlehub.Spline3.ControlPointSettings), typeof(Enumerators.Battlehub.Spline3.ControlPointSettingsEnumerator));
            // DetailPrototype, and TreePrototype at the end, are terrain data classes registered
            // alongside Terrain, TerrainData and TerrainLayer.
            Register(typeof(UnityEngine.DetailPrototype), typeof(Enumerators.UnityEngine.DetailPrototypeEnumerator));
            Register(typeof(Battlehub.RTCommon.ExposeToEditor), typeof(Enumerators.Battlehub.RTCommon.ExposeToEditorEnumerator));
            Register(typeof(UnityEngine.Light), typeof(Enumerators.UnityEngine.LightEnumerator));
            Register(typeof(UnityEngine.Material), typeof(Enumerators.UnityEngine.MaterialEnumerator));
            Register(typeof(Battlehub.RTBuilder.MaterialPalette), typeof(Enumerators.Battlehub.RTBuilder.MaterialPaletteEnumerator));
            Register(typeof(UnityEngine.MeshCollider), typeof(Enumerators.UnityEngine.MeshColliderEnumerator));
            Register(typeof(UnityEngine.MeshFilter), typeof(Enumerators.UnityEngine.MeshFilterEnumerator));
            Register(typeof(UnityEngine.MeshRenderer), typeof(Enumerators.UnityEngine.MeshRendererEnumerator));
            // Project-specific VALRARIX types sit in the same sorted list as the Unity and
            // Battlehub types.
            Register(typeof(VALRARIX.PBDeformer), typeof(Enumerators.VALRARIX.PBDeformerEnumerator));
            Register(typeof(VALRARIX.PBWall), typeof(Enumerators.VALRARIX.PBWallEnumerator));
            Register(typeof(Battlehub.RTEditor.RuntimeAnimation), typeof(Enumerators.Battlehub.RTEditor.RuntimeAnimationEnumerator));
            Register(typeof(Battlehub.RTEditor.RuntimeAnimationClip), typeof(Enumerators.Battlehub.RTEditor.RuntimeAnimationClipEnumerator));
            Register(typeof(Battlehub.RTEditor.RuntimeAnimationProperty), typeof(Enumerators.Battlehub.RTEditor.RuntimeAnimationPropertyEnumerator));
            // Scene from SceneManagement is a struct rather than a Unity object, yet it is
            // registered the same way.
            Register(typeof(UnityEngine.SceneManagement.Scene), typeof(Enumerators.UnityEngine.SceneManagement.SceneEnumerator));
            Register(typeof(VALRARIX.SceneTexture), typeof(Enumerators.VALRARIX.SceneTextureEnumerator));
            Register(typeof(UnityEngine.SkinnedMeshRenderer), typeof(Enumerators.UnityEngine.SkinnedMeshRendererEnumerator));
            Register(typeof(UnityEngine.Skybox), typeof(Enumerators.UnityEngine.SkyboxEnumerator));
            Register(typeof(UnityEngine.SphereCollider), typeof(Enumerators.UnityEngine.SphereColliderEnumerator));
            Register(typeof(UnityEngine.Terrain), typeof(Enumerators.UnityEngine.TerrainEnumerator));
            Register(typeof(Battlehub.RTTerrain.TerrainBrushSource), typeof(Enumerators.Battlehub.RTTerrain.TerrainBrushSourceEnumerator));
            Register(typeof(UnityEngine.TerrainCollider), typeof(Enumerators.UnityEngine.TerrainColliderEnumerator));
            Register(typeof(UnityEngine.TerrainData), typeof(Enumerators.UnityEngine.TerrainDataEnumerator));
            Register(typeof(UnityEngine.TerrainLayer), typeof(Enumerators.UnityEngine.TerrainLayerEnumerator));
            Register(typeof(Battlehub.RTTerrain.TerrainToolState), typeof(Enumerators.Battlehub.RTTerrain.TerrainToolStateEnumerator));
            Register(typeof(UnityEngine.TreePrototype), typeof(Enumerators.UnityEngine.TreePrototypeEnumerator));
        }
    }
}
