/*
 * Registers every type the storage serializer handles, all in one Initialize override. Surrogate
 * classes come first: Unity value types, components and assets, then Battlehub editor, spline,
 * terrain and ProBuilder types, then VALRARIX project types. Plain data types and
 * SerializableArray and SerializableList wrappers over primitives and Unity structs follow. Each
 * surrogate is closed over TID, the object id type, which ModuleDependencies sets to Guid, with
 * string as TFID. The type map given to the constructor goes straight to SerializerBase.
 */
using Battlehub.Storage.Surrogates;
using System;

namespace Battlehub.Storage
{
    /// <summary>
    /// A derived generic class must restate its base's constraints, so TID and TFID both keep the
    /// IEquatable requirement. TFID is not used in this class body.
    /// </summary>
    public class Serializer<TID, TFID> : SerializerBase<TID, TFID> where TID : IEquatable<TID> where TFID : IEquatable<TFID>
    {

        /// <summary>
        /// The type map is passed to the base unchanged; this class adds only the registration
        /// list.
        /// </summary>
        public Serializer(ITypeMap typeMap) : base(typeMap)
        {
        }

        /// <summary>
        /// Overrides the base hook with the full list: every RegisterSurrogate call comes first,
        /// then the plain Register calls.
        /// </summary>
        protected override void Initialize()
        {
            // The surrogate list is ordered by surrogate class name, not grouped by namespace,
            // which is why BoundsIntSurrogate comes before BoundsSurrogate.
            RegisterSurrogate<Surrogates.UnityEngine.BoneWeightSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.BoundsIntSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.BoundsSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.BoxColliderSurrogate<TID>>();
            // These VALRARIX camera animation and position types have surrogates but no entry in
            // ObjectEnumeratorFactory. Adding a surrogate here does not by itself give a type an
            // enumerator.
            RegisterSurrogate<Surrogates.VALRARIX.CameraAnimationSplineRendererSurrogate<TID>>();
            RegisterSurrogate<Surrogates.VALRARIX.CameraAnimationSplineSurrogate<TID>>();
            RegisterSurrogate<Surrogates.VALRARIX.CameraPositionSetterSurrogate<TID>>();
            // Camera, Canvas and CapsuleCollider are also paired with enumerators in
            // ObjectEnumeratorFactory; CameraEnumerator, for example, visits targetTexture.
            RegisterSurrogate<Surrogates.UnityEngine.CameraSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.CanvasGroupSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.CanvasSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.CapsuleColliderSurrogate<TID>>();
            RegisterSurrogate<Surrogates.Battlehub.Spline3.CatmullRomSplineSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.ColliderSurrogate<TID>>();
            // Color32 and Color get surrogates here and are also registered below as element types
            // of SerializableArray and SerializableList.
            RegisterSurrogate<Surrogates.UnityEngine.Color32Surrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.ColorSurrogate<TID>>();
            // VALRARIX content cache, preview, import metadata and item instance surrogates.
            RegisterSurrogate<Surrogates.VALRARIX.ContentCacheInfoSurrogate<TID>>();
            RegisterSurrogate<Surrogates.VALRARIX.ContentCachePreviewSurrogate<TID>>();
            RegisterSurrogate<Surrogates.VALRARIX.ContentImportMetadataSurrogate<TID>>();
            RegisterSurrogate<Surrogates.VALRARIX.ContentItemInstanceSurrogate<TID>>();
            RegisterSurrogate<Surrogates.Battlehub.Spline3.ControlPointSettingsSurrogate<TID>>();
            RegisterSurrogate<Surrogates.Battlehub.Spline3.ControlPointValueSurrogate<TID>>();
            // Deformer from MeshDeformer3 and the VALRARIX PBDeformer are registered as separate
            // surrogates.
            RegisterSurrogate<Surrogates.Battlehub.MeshDeformer3.DeformerSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.DetailPrototypeSurrogate<TID>>();
            RegisterSurrogate<Surrogates.Battlehub.RTCommon.ExposeToEditorSurrogate<TID>>();
            RegisterSurrogate<Surrogates.Battlehub.RTCommon.ExposeToEditorUnityEventSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.FlareSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.Hash128Surrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.LightBakingOutputSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.LightSurrogate<TID>>();
            RegisterSurrogate<Surrogates.Battlehub.RTBuilder.MaterialPaletteSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.MaterialSurrogate<TID>>();
            // Matrix4x4 has a surrogate here as well as array and list wrappers below.
            RegisterSurrogate<Surrogates.UnityEngine.Matrix4x4Surrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.MeshColliderSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.MeshFilterSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.MeshRendererSurrogate<TID>>();
            // MeshSurrogate sits beside the MeshCollider, MeshFilter and MeshRenderer surrogates.
            // MeshIndexGroup, from the same surrogate namespace, is registered at the end together
            // with its array and list forms.
            RegisterSurrogate<Surrogates.UnityEngine.MeshSurrogate<TID>>();
            // ProBuilderIntegration surrogates are interleaved by name with the VALRARIX
            // PBDeformer and PBWall surrogates.
            RegisterSurrogate<Surrogates.Battlehub.ProBuilderIntegration.PBAutoUnwrapSettingsSurrogate<TID>>();
            RegisterSurrogate<Surrogates.Battlehub.ProBuilderIntegration.PBComplexShapeSurrogate<TID>>();
            RegisterSurrogate<Surrogates.VALRARIX.PBDeformerSurrogate<TID>>();
            RegisterSurrogate<Surrogates.Battlehub.ProBuilderIntegration.PBFaceSurrogate<TID>>();
            RegisterSurrogate<Surrogates.Battlehub.ProBuilderIntegration.PBMeshSurrogate<TID>>();
            RegisterSurrogate<Surrogates.Battlehub.ProBuilderIntegration.PBPolyShapeSurrogate<TID>>();
            RegisterSurrogate<Surrogates.VALRARIX.PBWallSurrogate<TID>>();
            // PhysicMaterial gets a surrogate; the collider enumerators visit the sharedMaterial
            // and material references.
            RegisterSurrogate<Surrogates.UnityEngine.PhysicMaterialSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.PlaneSurrogate<TID>>();
            RegisterSurrogate<Surrogates.VALRARIX.ProjectedPlaneSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.QuaternionSurrogate<TID>>();
            // Ray and raycast-hit structs, in both 2D and 3D forms.
            RegisterSurrogate<Surrogates.UnityEngine.Ray2DSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.RaycastHit2DSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.RaycastHitSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.RaySurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.RectIntSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.RectSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.RectTransformSurrogate<TID>>();
            // RenderTexture and its descriptor; the Camera enumerator visits targetTexture.
            RegisterSurrogate<Surrogates.UnityEngine.RenderTextureDescriptorSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.RenderTextureSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.RigidbodySurrogate<TID>>();
            RegisterSurrogate<Surrogates.Battlehub.RTEditor.RuntimeAnimationClipSurrogate<TID>>();
            RegisterSurrogate<Surrogates.Battlehub.RTEditor.RuntimeAnimationPropertySurrogate<TID>>();
            RegisterSurrogate<Surrogates.Battlehub.RTEditor.RuntimeAnimationSurrogate<TID>>();
            // The Scene surrogate corresponds to the SceneEnumerator entry in
            // ObjectEnumeratorFactory.
            RegisterSurrogate<Surrogates.UnityEngine.SceneManagement.SceneSurrogate<TID>>();
            RegisterSurrogate<Surrogates.VALRARIX.SceneTextureSurrogate<TID>>();
            RegisterSurrogate<Surrogates.VALRARIX.SegmentSettingsSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.ShaderSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.SkinnedMeshRendererSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.SkyboxSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.SphereColliderSurrogate<TID>>();
            RegisterSurrogate<Surrogates.Battlehub.RTTerrain.TerrainBrushSourceSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.TerrainColliderSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.TerrainDataSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.TerrainLayerSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.TerrainSurrogate<TID>>();
            RegisterSurrogate<Surrogates.VALRARIX.TerrainTextureBrushToLayerSurrogate<TID>>();
            RegisterSurrogate<Surrogates.Battlehub.RTTerrain.TerrainToolStateSurrogate<TID>>();
            // Texture2D and Texture have surrogates; TextureData, from the surrogate namespace, is
            // registered below.
            RegisterSurrogate<Surrogates.UnityEngine.Texture2DSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.TextureSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.TransformSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.TreeInstanceSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.TreePrototypeSurrogate<TID>>();
            // Vector2Int and Vector3Int get surrogates only. Vector2, Vector3 and Vector4 also get
            // array and list wrappers below.
            RegisterSurrogate<Surrogates.UnityEngine.Vector2IntSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.Vector2Surrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.Vector3IntSurrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.Vector3Surrogate<TID>>();
            RegisterSurrogate<Surrogates.UnityEngine.Vector4Surrogate<TID>>();

            // From here on, Register takes the data types themselves rather than surrogate
            // classes. MeshIndexGroup and TextureData are each registered alone and as the element
            // type of both SerializableArray and SerializableList.
            Register<Surrogates.UnityEngine.MeshIndexGroup>();
            Register<SerializableArray<Surrogates.UnityEngine.MeshIndexGroup>>();
            Register<SerializableList<Surrogates.UnityEngine.MeshIndexGroup>>();
            
            Register<Surrogates.UnityEngine.TextureData>();
            Register<SerializableArray<Surrogates.UnityEngine.TextureData>>();
            Register<SerializableList<Surrogates.UnityEngine.TextureData>>();

            // The remaining calls register only array and list wrappers, always as an array-list
            // pair, for string, Unity structs and C# primitive types. The element types themselves
            // are not passed to Register.
            Register<SerializableArray<string>>();
            Register<SerializableList<string>>();

            // Matrix4x4 and the vector and colour structs that follow also have surrogates above.
            Register<SerializableArray<UnityEngine.Matrix4x4>>();
            Register<SerializableList<UnityEngine.Matrix4x4>>();

            Register<SerializableArray<UnityEngine.Vector3>>();
            Register<SerializableList<UnityEngine.Vector3>>();

            Register<SerializableArray<UnityEngine.Vector4>>();
            Register<SerializableList<UnityEngine.Vector4>>();

            Register<SerializableArray<UnityEngine.Vector2>>();
            Register<SerializableList<UnityEngine.Vector2>>();

            Register<SerializableArray<UnityEngine.Color>>();
            Register<SerializableList<UnityEngine.Color>>();

            Register<SerializableArray<UnityEngine.Color32>>();
            Register<SerializableList<UnityEngine.Color32>>();

            Register<SerializableArray<int>>();
            Register<SerializableList<int>>();

            // BoneWeight has a surrogate above; MeshTopology has none in this list.
            Register<SerializableArray<UnityEngine.BoneWeight>>();
            Register<SerializableList<UnityEngine.BoneWeight>>();

            Register<SerializableArray<UnityEngine.MeshTopology>>();
            Register<SerializableList<UnityEngine.MeshTopology>>();

            // Wrappers for the C# primitive types begin here, starting with float and bool.
            Register<SerializableArray<float>>();
            Register<SerializableList<float>>();

            Register<SerializableArray<bool>>();
            Register<SerializableList<bool>>();

            Register<SerializableArray<byte>>();
            Register<SerializableList<byte>>();

            Register<SerializableArray<sbyte>>();
            Register<SerializableList<sbyte>>();

            Register<SerializableArray<char>>();
            Register<SerializableList<char>>();

            // Both decimal and double get array and list wrappers.
            Register<SerializableArray<decimal>>();
            Register<SerializableList<decimal>>();

            Register<SerializableArray<double>>();
            Register<SerializableList<double>>();

            // uint, long, ulong, short and ushort complete the integer types, alongside int, byte
            // and sbyte above.
            Register<SerializableArray<uint>>();
            Register<SerializableList<uint>>();

            Register<SerializableArray<long>>();
            Register<SerializableList<long>>();

            Register<SerializableArray<ulong>>();
            Register<SerializableList<ulong>>();

            Register<SerializableArray<short>>();
            Register<SerializableList<short>>();

            Register<SerializableArray<ushort>>();
            Register<SerializableList<ushort>>();
        }
    }
}
