// Stand-in for the services Battlehub Runtime Editor's editor object registers and the VALRARIX code resolves
// through IOC: settings, appearance, editors map, localization, material helpers, outlines, previews, the builder
// (ProBuilder) tool, material palette, mesh editor, placement, context menu, shader info and the asset DB.
// RuntimeEditor registers them (as fallbacks) when it wakes, as the editor prefab does.
using System;
using System.Collections.Generic;
using System.Linq;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTBuilder;
using Battlehub.RTCommon;
using Battlehub.RTEditor.Models;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;
using Battlehub.UIControls.MenuControl;
using Battlehub.Utils;
using UnityEngine;

namespace Battlehub.RTEditor
{
    public class SettingsComponent : ISettingsComponent
    {
        public event EventHandler ResetToDefaultsEvent;
        readonly List<GameObject> m_custom = new List<GameObject>();
        public BuiltInWindowsSettings BuiltInWindowsSettings { get; } = new BuiltInWindowsSettings();
        public float UIScale { get; set; } = 1f;
        public Color LightColor { get; set; } = Color.white;
        public float LightIntensity { get; set; } = 1f;
        public LightShadows ShadowType { get; set; } = LightShadows.Soft;
        public float ShadowStrength { get; set; } = 1f;
        public void RegisterCustomSettings(GameObject prefab) => m_custom.Add(prefab);
        public void UnregsiterCustomSettings(GameObject prefab) => m_custom.Remove(prefab);
        public void ResetToDefaults()
        {
            UIScale = 1f; LightColor = Color.white; LightIntensity = 1f; ShadowType = LightShadows.Soft; ShadowStrength = 1f;
            ResetToDefaultsEvent?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RTEAppearance : IRTEAppearance
    {
        readonly List<GameObject> m_prefabs = new List<GameObject>();
        public float UIScale => 1f;
        public void ApplyColors(GameObject root) { }
        public void RegisterPrefab(GameObject prefab) => m_prefabs.Add(prefab);
    }

    /// <summary>Which inspector editor (component editor type or prefab) edits which type.</summary>
    public class EditorsMap : IEditorsMap
    {
        readonly Dictionary<Type, (Type editorType, GameObject editor, bool enabled, bool isProperty)> m_map = new Dictionary<Type, (Type, GameObject, bool, bool)>();
        public void AddMapping(Type type, Type editorType, bool enabled = true, bool isPropertyEditor = false) => m_map[type] = (editorType, null, enabled, isPropertyEditor);
        public void AddMapping(Type type, GameObject editor, bool enabled = true, bool isPropertyEditor = false) => m_map[type] = (null, editor, enabled, isPropertyEditor);
        public void RemoveMapping(Type type) => m_map.Remove(type);
        bool Find(Type type, bool strict, bool property, out (Type editorType, GameObject editor, bool enabled, bool isProperty) entry)
        {
            for (Type t = type; t != null; t = strict ? null : t.BaseType)
                if (m_map.TryGetValue(t, out entry) && entry.isProperty == property) return true;
            entry = default;
            return false;
        }
        public bool IsPropertyEditorEnabled(Type type, bool strict = false) => Find(type, strict, true, out var e) && e.enabled;
        public GameObject GetPropertyEditor(Type type, bool strict = false) => Find(type, strict, true, out var e) ? e.editor : null;
    }

    public class ContextMenu : IContextMenu
    {
        public MenuItemInfo[] Items { get; private set; } = new MenuItemInfo[0];
        public bool IsOpened { get; private set; }
        public void Open(MenuItemInfo[] items) { Items = items ?? new MenuItemInfo[0]; IsOpened = true; }
        public void Close() => IsOpened = false;
    }

    public class PlacementModel : Battlehub.RTEditor.Models.IPlacementModel { }
}

namespace Battlehub
{
    /// <summary>No string tables here: each key reads as its fallback, or the key itself.</summary>
    public class Localization : ILocalization
    {
        public string GetString(string key, string fallback = null) => fallback ?? key;
    }
}

namespace Battlehub.Utils
{
    /// <summary>Standard-shader keywords from the _Mode property (0 opaque, 1 cutout, 2 fade, 3 transparent).</summary>
    public class MaterialUtil : IMaterialUtil
    {
        public void SetMaterialKeywords(Material material)
        {
            if (material == null || !material.HasProperty("_Mode")) return;
            StandardMaterialUtils.SetupMaterialWithBlendMode(material, (StandardMaterialUtils.BlendMode)(int)material.GetFloat("_Mode"));
        }
    }
}

namespace Battlehub.RTCommon
{
    public class OutlineManager : IOutlineManager
    {
        readonly HashSet<Renderer> m_renderers = new HashSet<Renderer>();
        public bool ContainsRenderer(Renderer renderer) => m_renderers.Contains(renderer);
        public void AddRenderers(Renderer[] renderers) { foreach (Renderer r in renderers) m_renderers.Add(r); }
        public void RemoveRenderers(Renderer[] renderers) { foreach (Renderer r in renderers) m_renderers.Remove(r); }
        public void RecreateCommandBuffer() { }
    }

    /// <summary>Previews: a texture is scaled down to the preview size; other objects (not rendered here) get a plain tile.</summary>
    public class ResourcePreviewUtility : IResourcePreviewUtility
    {
        public float PreviewWidth { get; set; } = 128;
        public float PreviewHeight { get; set; } = 128;
        public Texture2D CreatePreview(object obj)
        {
            int w = Mathf.Max(1, (int)PreviewWidth), h = Mathf.Max(1, (int)PreviewHeight);
            var preview = new Texture2D(w, h);
            if (obj is Texture2D source)
            {
                var pixels = new Color[w * h];
                for (int y = 0; y < h; y++) for (int x = 0; x < w; x++) pixels[y * w + x] = source.GetPixel(x * source.width / w, y * source.height / h);
                preview.SetPixels(pixels);
            }
            return preview;
        }
        public byte[] CreatePreviewData(UnityEngine.Object obj, bool updateSelectionPreview = false) => CreatePreview(obj).EncodeToPNG();
    }

    public class RenderPipelineCameraUtility : IRenderPipelineCameraUtility
    {
        public void EnablePostProcessing(Camera camera, bool enable) { }
    }
}

namespace Battlehub.RTSL
{
    /// <summary>Property list of the shaders the code edits (Standard's colour, textures and sliders).</summary>
    public class RuntimeShaderUtil : IRuntimeShaderUtil
    {
        /// <summary>
        /// Every shader gets the same five Standard-shader properties here, whatever properties it
        /// actually has, whereas the real utility describes the shader it is given.
        /// </summary>
        public Battlehub.RTEditor.RuntimeShaderInfo GetShaderInfo(Shader shader) => new Battlehub.RTEditor.RuntimeShaderInfo
        {
            Name = shader?.name,
            PropertyCount = 5,
            PropertyNames = new[] { "_Color", "_MainTex", "_Glossiness", "_Metallic", "_BumpMap" },
            PropertyDescriptions = new[] { "Color", "Albedo", "Smoothness", "Metallic", "Normal Map" },
            PropertyTypes = new[] { RTShaderPropertyType.Color, RTShaderPropertyType.TexEnv, RTShaderPropertyType.Range, RTShaderPropertyType.Range, RTShaderPropertyType.TexEnv },
            PropertyRangeLimits = new[] { default, default, new Battlehub.RTEditor.RuntimeShaderInfo.RangeLimits(0.5f, 0, 1), new Battlehub.RTEditor.RuntimeShaderInfo.RangeLimits(0, 0, 1), default },
            PropertyTexDims = new[] { Battlehub.RTEditor.TextureDimension.None, Battlehub.RTEditor.TextureDimension.Tex2D, Battlehub.RTEditor.TextureDimension.None, Battlehub.RTEditor.TextureDimension.None, Battlehub.RTEditor.TextureDimension.Tex2D }
        };
    }
}

namespace Battlehub.RTSL.Interface
{
    public class AssetDB : IAssetDB
    {
        public UnityEngine.Object[] GetDynamicResources() => new UnityEngine.Object[0];
        public bool IsMapped(UnityEngine.Object obj) => IOC.Resolve<IProject>()?.ToAssetItem(obj) != null;
    }
}

namespace Battlehub.RTBuilder
{
    /// <summary>The builder tool's state: mode, custom tools by name, and applying materials to the selection.</summary>
    public class ProBuilderTool : IProBuilderTool
    {
        ProBuilderToolMode m_mode = ProBuilderToolMode.Object;
        bool m_uvEditing;
        string m_custom;
        readonly Dictionary<string, (GameObject tool, GameObject ui)> m_tools = new Dictionary<string, (GameObject, GameObject)>();
        public event Action<ProBuilderToolMode> ModeChanged;
        public event Action<bool> UVEditingModeChanged;
        public event Action<string> CustomToolChanged;
        public event Action SelectionChanged;
        public ProBuilderToolMode Mode { get => m_mode; set { if (m_mode == value) return; ProBuilderToolMode old = m_mode; m_mode = value; ModeChanged?.Invoke(old); } }
        public bool UVEditingMode { get => m_uvEditing; set { if (m_uvEditing == value) return; m_uvEditing = value; UVEditingModeChanged?.Invoke(!value); } }
        public string CustomTool { get => m_custom; set { if (m_custom == value) return; string old = m_custom; m_custom = value; CustomToolChanged?.Invoke(old); } }
        public void RegisterCustomTool(string name, GameObject tool, GameObject ui) => m_tools[name] = (tool, ui);
        public void UnregisterCustomTool(string name) => m_tools.Remove(name);
        public IProBuilderCustomTool GetCustomTool(string name) => m_tools.TryGetValue(name, out var t) && t.tool != null ? t.tool.GetComponent<IProBuilderCustomTool>() : null;
        static IEnumerable<Renderer> Selected() => IOC.Resolve<IRTE>()?.Selection.gameObjects.Select(g => g.GetComponent<Renderer>()).Where(r => r != null) ?? new Renderer[0];
        public void ApplyMaterial(Material material) { foreach (Renderer r in Selected()) r.sharedMaterials = r.sharedMaterials.Select(_ => material).DefaultIfEmpty(material).ToArray(); SelectionChanged?.Invoke(); }
        public void ApplyMaterial(Material material, int submeshIndex)
        {
            foreach (Renderer r in Selected())
            {
                Material[] m = r.sharedMaterials;
                if (submeshIndex >= 0 && submeshIndex < m.Length) { m[submeshIndex] = material; r.sharedMaterials = m; }
            }
        }
        public void ApplyMaterial(Material material, Camera camera, Vector3 mousePosition)
        {
            if (camera == null) { ApplyMaterial(material); return; }
            Renderer hit = UnityEngine.Object.FindObjectsOfType<Renderer>().Where(r => r.bounds.IntersectRay(camera.ScreenPointToRay(mousePosition)))
                .OrderBy(r => (r.bounds.center - camera.transform.position).sqrMagnitude).FirstOrDefault();
            if (hit != null) hit.sharedMaterials = hit.sharedMaterials.Select(_ => material).DefaultIfEmpty(material).ToArray();
        }
    }

    public class MaterialPaletteManager : IMaterialPaletteManager
    {
        public event Action<Material> MaterialAdded;
        public MaterialPalette Palette { get; } = ScriptableObject.CreateInstance<MaterialPalette>();
        public bool IsReady => true;
        public void AddMaterial(Material material, bool updateSelection = true) { Palette.Materials.Add(material); MaterialAdded?.Invoke(material); }
    }

    public class MeshEditor : IMeshEditor
    {
        public bool enabled { get; set; }
    }
}
