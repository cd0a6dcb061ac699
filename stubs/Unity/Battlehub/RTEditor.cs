// Stand-in for Battlehub Runtime Editor's RTEditor (window manager, inspector editors, menu attributes, settings,
// scene/hierarchy views and their view models, grouping and layout storage) and UIControls (tree view, dialogs,
// menus, dock panels). Window and UI work is engine work: windows are plain GameObjects, dialogs are not shown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Battlehub.RTCommon;
using Battlehub.RTHandles;
using Battlehub.UIControls;
using Battlehub.UIControls.Dialogs;
using Battlehub.UIControls.DockPanels;
using Battlehub.UIControls.MenuControl;
using UnityEngine;
using UnityEngine.EventSystems;
using Object = UnityEngine.Object;

namespace Battlehub.RTEditor
{
    public interface IRuntimeEditor : IRTE
    {
        void NewScene(bool confirm = true);
        void SaveScene();
        void SaveSceneAs();
        void OpenScene();
    }

    /// <summary>The runtime editor object; registers itself as IRTE and IRuntimeEditor.</summary>
    public class RuntimeEditor : RTEBase, IRuntimeEditor, IRuntimeEditorMarker
    {
        protected override void RegisterAsRuntimeEditor()
        {
            IOC.Register<IRuntimeEditor>(this);
            // The services the editor prefab brings, as fallbacks that a scene's own registrations override.
            IOC.RegisterFallback<ISettingsComponent>(new SettingsComponent());
            IOC.RegisterFallback<IRTEAppearance>(new RTEAppearance());
            IOC.RegisterFallback<IEditorsMap>(new EditorsMap());
            IOC.RegisterFallback<IContextMenu>(new ContextMenu());
            IOC.RegisterFallback<Battlehub.RTEditor.Models.IPlacementModel>(new PlacementModel());
            IOC.RegisterFallback<Battlehub.ILocalization>(new Battlehub.Localization());
            IOC.RegisterFallback<Battlehub.Utils.IMaterialUtil>(new Battlehub.Utils.MaterialUtil());
            IOC.RegisterFallback<IOutlineManager>(new OutlineManager());
            IOC.RegisterFallback<IResourcePreviewUtility>(new ResourcePreviewUtility());
            IOC.RegisterFallback<IRenderPipelineCameraUtility>(new RenderPipelineCameraUtility());
            IOC.RegisterFallback<Battlehub.RTSL.IRuntimeShaderUtil>(new Battlehub.RTSL.RuntimeShaderUtil());
            IOC.RegisterFallback<Battlehub.RTSL.Interface.IAssetDB>(new Battlehub.RTSL.Interface.AssetDB());
            IOC.RegisterFallback<Battlehub.RTBuilder.IProBuilderTool>(new Battlehub.RTBuilder.ProBuilderTool());
            IOC.RegisterFallback<Battlehub.RTBuilder.IMaterialPaletteManager>(new Battlehub.RTBuilder.MaterialPaletteManager());
            IOC.RegisterFallback<Battlehub.RTBuilder.IMeshEditor>(new Battlehub.RTBuilder.MeshEditor());
            if (GetComponent<WindowManager>() == null) gameObject.AddComponent<WindowManager>();
            if (GetComponent<Battlehub.RTEditor.Models.GroupingModel>() == null) gameObject.AddComponent<Battlehub.RTEditor.Models.GroupingModel>();
        }
        protected override void OnDestroy() { IOC.Unregister<IRuntimeEditor>(this); base.OnDestroy(); }
        /// <summary>
        /// The scene commands have empty bodies in this stub. In Battlehub's runtime editor they
        /// create, save or open a scene, and Save As and Open show dialogs first.
        /// </summary>
        public void NewScene(bool confirm = true) { }
        public void SaveScene() { }
        public void SaveSceneAs() { }
        public void OpenScene() { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class MenuDefinitionAttribute : Attribute
    {
        public int Order; public string SortingGroup;
        public MenuDefinitionAttribute(int order = 0, string sortingGroup = null) { Order = order; SortingGroup = sortingGroup; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class MenuCommandAttribute : Attribute
    {
        public string Path; public bool Validate; public bool Hide; public int Priority; public string Icon;
        public MenuCommandAttribute(string path, bool isValidate = false, bool hide = false, int priority = int.MaxValue) { Path = path; Validate = isValidate; Hide = hide; Priority = priority; }
        public MenuCommandAttribute(string path, string icon) : this(path) { Icon = icon; }
    }

    public class WindowDescriptor
    {
        public Sprite Icon; public string Header; public GameObject TabPrefab; public GameObject ContentPrefab; public int MaxWindows = 1; public int Created;
    }
    public class CustomWindowDescriptor { public string TypeName; public bool IsDialog; public WindowDescriptor Descriptor; }

    public delegate void WindowManagerEvent(IWindowManager windowManager);

    public interface IWindowManager
    {
        event WindowManagerEvent AfterLayout;
        event Action<Transform> WindowCreated;
        event Action<Transform> WindowDestroyed;
        bool RegisterWindow(CustomWindowDescriptor desc);
        void OverrideDefaultLayout(Func<IWindowManager, LayoutInfo> buildLayoutCallback, string activateWindowOfType = null);
        void OverrideWindow(string windowTypeName, WindowDescriptor descriptor);
        void OverrideTools(Transform contentPrefab);
        void SetLayout(Func<IWindowManager, LayoutInfo> buildLayoutCallback, string activateWindowOfType = null);
        void SetLeftBar(Transform tools);
        void SetRightBar(Transform tools);
        void SetBottomBar(Transform tools);
        LayoutInfo GetLayout();
        LayoutInfo CreateLayoutInfo(Transform content, WindowDescriptor desc);
        bool ValidateLayout(LayoutInfo layout);
        Transform GetWindow(string windowTypeName);
        Transform[] GetWindows();
        Transform[] GetWindows(string windowTypeName);
        Transform FindPointerOverWindow();
        bool ActivateWindow(string windowTypeName);
        bool ActivateWindow(Transform content);
        Transform CreateWindow(string windowTypeName, bool isFree = true, RegionSplitType splitType = RegionSplitType.None, float flexibleSize = 0.3f, Transform parentWindow = null);
        Transform CreateWindow(string windowTypeName, out WindowDescriptor wd);
        void DestroyWindow(Transform content);
        T CreateDialogWindow<T>(string windowTypeName, string header, DialogAction<DialogCancelArgs> okAction, DialogAction<DialogCancelArgs> cancelAction = null, float minWidth = 250, float minHeight = 250, float preferredWidth = 700, float preferredHeight = 400, bool canResize = true) where T : Component;
        Transform CreateDialogWindow(string windowTypeName, string header, DialogAction<DialogCancelArgs> okAction, DialogAction<DialogCancelArgs> cancelAction = null, float minWidth = 250, float minHeight = 250, float preferredWidth = 700, float preferredHeight = 400, bool canResize = true);
        void MessageBox(string header, string text, DialogAction<DialogCancelArgs> ok = null);
        void MessageBox(Sprite icon, string header, string text, DialogAction<DialogCancelArgs> ok = null);
        void Confirmation(string header, string text, DialogAction<DialogCancelArgs> ok, DialogAction<DialogCancelArgs> cancel, string okText = "OK", string cancelText = "Cancel");
        void Confirmation(string header, string text, DialogAction<DialogCancelArgs> ok, DialogAction<DialogCancelArgs> cancel, DialogAction<DialogCancelArgs> alt, string okText = "OK", string cancelText = "Cancel", string altText = "Close");
        void Prompt(string header, string text, DialogAction<DialogCancelArgs> ok = null, DialogAction<DialogCancelArgs> cancel = null, string okText = "OK", string cancelText = "Cancel");
        void ForceLayoutUpdate();
    }

    /// <summary>Windows are GameObjects made from the registered content prefab; dialogs answer nothing.</summary>
    public class WindowManager : MonoBehaviour, IWindowManager
    {
        readonly Dictionary<string, CustomWindowDescriptor> m_descriptors = new Dictionary<string, CustomWindowDescriptor>(StringComparer.OrdinalIgnoreCase);
        readonly List<KeyValuePair<string, Transform>> m_windows = new List<KeyValuePair<string, Transform>>();
        public event WindowManagerEvent AfterLayout;
        public event Action<Transform> WindowCreated, WindowDestroyed;
        protected virtual void Awake() => IOC.Register<IWindowManager>(this);
        protected virtual void OnDestroy() => IOC.Unregister<IWindowManager>(this);
        public bool RegisterWindow(CustomWindowDescriptor desc) { if (m_descriptors.ContainsKey(desc.TypeName)) return false; m_descriptors[desc.TypeName] = desc; return true; }
        Func<IWindowManager, LayoutInfo> m_defaultLayout; string m_defaultActivate;
        public void OverrideDefaultLayout(Func<IWindowManager, LayoutInfo> build, string activate = null) { m_defaultLayout = build; m_defaultActivate = activate; }
        /// <summary>Lays out the default windows (as overridden), as the editor does when it opens.</summary>
        public void SetDefaultLayout() => SetLayout(m_defaultLayout ?? (wm => wm.CreateLayoutInfo(wm.CreateWindow(RuntimeWindowType.Scene.ToString()), null)), m_defaultActivate);
        public void OverrideWindow(string name, WindowDescriptor d) => m_descriptors[name] = new CustomWindowDescriptor { TypeName = name, Descriptor = d };
        public void OverrideTools(Transform contentPrefab) { }
        /// <summary>
        /// This stub only runs the callback and raises AfterLayout, so the LayoutInfo it returns is
        /// never docked. Battlehub's window manager builds the dock panels from that layout and
        /// activates the named window.
        /// </summary>
        public void SetLayout(Func<IWindowManager, LayoutInfo> build, string activate = null) { build?.Invoke(this); AfterLayout?.Invoke(this); }
        /// <summary>
        /// The side and bottom bars are not placed in this stub. In Battlehub these methods put the
        /// given tools beside the dock panel.
        /// </summary>
        public void SetLeftBar(Transform tools) { }
        public void SetRightBar(Transform tools) { }
        public void SetBottomBar(Transform tools) { }
        public LayoutInfo GetLayout() => new LayoutInfo(m_windows.Select(w => new LayoutInfo(w.Value, new Tab(), false, true, true)).ToArray());
        public LayoutInfo CreateLayoutInfo(Transform content, WindowDescriptor desc) => new LayoutInfo(content, new Tab { Text = desc?.Header }, false, true, true);
        public bool ValidateLayout(LayoutInfo layout) => layout != null;
        public Transform GetWindow(string name) => m_windows.FirstOrDefault(w => string.Equals(w.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
        public Transform[] GetWindows() => m_windows.Select(w => w.Value).ToArray();
        public Transform[] GetWindows(string name) => m_windows.Where(w => string.Equals(w.Key, name, StringComparison.OrdinalIgnoreCase)).Select(w => w.Value).ToArray();
        /// <summary>
        /// This stub always returns null. Battlehub returns the window under the pointer.
        /// </summary>
        public Transform FindPointerOverWindow() => null;
        public bool ActivateWindow(string name) => ActivateWindow(GetWindow(name));
        public bool ActivateWindow(Transform content)
        {
            RuntimeWindow w = content != null ? content.GetComponentInChildren<RuntimeWindow>(true) : null;
            if (w != null) IOC.Resolve<IRTE>()?.ActivateWindow(w);
            return content != null;
        }
        /// <summary>
        /// This stub ignores isFree, the split type, the flexible size and the parent window.
        /// Battlehub uses them to dock the new window or leave it floating.
        /// </summary>
        public Transform CreateWindow(string name, bool isFree = true, RegionSplitType split = RegionSplitType.None, float size = 0.3f, Transform parent = null) => CreateWindow(name, out _);
        public Transform CreateWindow(string name, out WindowDescriptor wd)
        {
            m_descriptors.TryGetValue(name, out CustomWindowDescriptor d);
            wd = d?.Descriptor ?? new WindowDescriptor { Header = name };
            GameObject go = wd.ContentPrefab != null ? Instantiate(wd.ContentPrefab, transform) : new GameObject(name);
            go.transform.SetParent(transform, false);
            m_windows.Add(new KeyValuePair<string, Transform>(name, go.transform));
            WindowCreated?.Invoke(go.transform);
            return go.transform;
        }
        public void DestroyWindow(Transform content)
        {
            if (m_windows.RemoveAll(w => w.Value == content) == 0) return;
            WindowDestroyed?.Invoke(content);
            Destroy(content.gameObject);
        }
        public T CreateDialogWindow<T>(string name, string header, DialogAction<DialogCancelArgs> ok, DialogAction<DialogCancelArgs> cancel = null, float minWidth = 250, float minHeight = 250, float pw = 700, float ph = 400, bool canResize = true) where T : Component =>
            CreateDialogWindow(name, header, ok, cancel, minWidth, minHeight, pw, ph, canResize).GetComponentInChildren<T>(true);
        /// <summary>A dialog holding the window: its OK and Cancel run the actions given (Dialog.Close).</summary>
        public Transform CreateDialogWindow(string name, string header, DialogAction<DialogCancelArgs> ok, DialogAction<DialogCancelArgs> cancel = null, float minWidth = 250, float minHeight = 250, float pw = 700, float ph = 400, bool canResize = true)
        {
            var dialog = new GameObject(header).AddComponent<Dialog>();
            dialog.transform.SetParent(transform, false);
            dialog.OkAction = ok;
            dialog.CancelAction = cancel;
            Transform content = CreateWindow(name, out _);
            content.SetParent(dialog.transform, false);
            dialog.Content = content;
            return content;
        }
        /// <summary>No dialogs are drawn: each is logged, and the user's answers are taken from UserAnswers in turn
        /// (a host example puts them there: the text typed into a prompt, or the caption of the button pressed);
        /// with none left the dialog stays unanswered. A message box is closed with OK.</summary>
        public static readonly Queue<string> UserAnswers = new Queue<string>();
        static void Answer(string header, string text, params KeyValuePair<string, DialogAction<DialogCancelArgs>>[] buttons)
        {
            Debug.Log(header + ": " + text);
            if (UserAnswers.Count == 0) return;
            string answer = UserAnswers.Dequeue();
            var pressed = buttons.FirstOrDefault(b => b.Key == answer);
            Debug.Log(header + ": " + (pressed.Key != null ? "[" + answer + "]" : "typed \"" + answer + "\", [" + buttons[0].Key + "]"));
            (pressed.Value ?? (pressed.Key != null ? null : buttons[0].Value))?.Invoke(null, new DialogCancelArgs { Text = pressed.Key != null ? null : answer });
        }
        static KeyValuePair<string, DialogAction<DialogCancelArgs>> B(string text, DialogAction<DialogCancelArgs> action) => new KeyValuePair<string, DialogAction<DialogCancelArgs>>(text, action);
        /// <summary>
        /// This stub logs the message box and runs ok at once, without waiting. Battlehub shows a
        /// dialog and runs ok only when the user closes it.
        /// </summary>
        public void MessageBox(string header, string text, DialogAction<DialogCancelArgs> ok = null) { Debug.Log(header + ": " + text); ok?.Invoke(null, new DialogCancelArgs()); }
        public void MessageBox(Sprite icon, string header, string text, DialogAction<DialogCancelArgs> ok = null) => MessageBox(header, text, ok);
        public void Confirmation(string header, string text, DialogAction<DialogCancelArgs> ok, DialogAction<DialogCancelArgs> cancel, string okText = "OK", string cancelText = "Cancel") => Answer(header, text, B(okText, ok), B(cancelText, cancel));
        public void Confirmation(string header, string text, DialogAction<DialogCancelArgs> ok, DialogAction<DialogCancelArgs> cancel, DialogAction<DialogCancelArgs> alt, string okText = "OK", string cancelText = "Cancel", string altText = "Close") => Answer(header, text, B(okText, ok), B(cancelText, cancel), B(altText, alt));
        public void Prompt(string header, string text, DialogAction<DialogCancelArgs> ok = null, DialogAction<DialogCancelArgs> cancel = null, string okText = "OK", string cancelText = "Cancel") => Answer(header, text, B(okText, ok), B(cancelText, cancel));
        /// <summary>
        /// This stub does nothing here. Battlehub rebuilds the dock panel layout at once.
        /// </summary>
        public void ForceLayoutUpdate() { }
    }

    public interface IRTEAppearance
    {
        float UIScale { get; }
        void ApplyColors(GameObject root);
        void RegisterPrefab(GameObject prefab);
    }

    public interface IContextMenu
    {
        bool IsOpened { get; }
        void Open(MenuItemInfo[] items);
        void Close();
    }

    public interface IEditorsMap
    {
        void AddMapping(Type type, Type editorType, bool enabled = true, bool isPropertyEditor = false);
        void AddMapping(Type type, GameObject editor, bool enabled = true, bool isPropertyEditor = false);
        void RemoveMapping(Type type);
        bool IsPropertyEditorEnabled(Type type, bool strict = false);
        GameObject GetPropertyEditor(Type type, bool strict = false);
    }

    public interface IObjectEditorLoader
    {
        Type GetObjectType(object obj, Type memberInfoType);
        void Load(object obj, Type memberInfoType, Action<UnityEngine.Object> callback);
    }

    public interface ISettingsComponent
    {
        BuiltInWindowsSettings BuiltInWindowsSettings { get; }
        float UIScale { get; set; }
        Color LightColor { get; set; }
        float LightIntensity { get; set; }
        LightShadows ShadowType { get; set; }
        float ShadowStrength { get; set; }
        event EventHandler ResetToDefaultsEvent;
        void RegisterCustomSettings(GameObject prefab);
        void UnregsiterCustomSettings(GameObject prefab);
        void ResetToDefaults();
    }

    public class BuiltInWindowsSettings { public InspectorSettings Inspector = new InspectorSettings(); }
    public class InspectorSettings
    {
        public struct ComponentEditorSettings { public bool ShowResetButton, ShowExpander, ShowEnableButton, ShowRemoveButton, IsExpandedByDefault; }
        public struct GameObjectEditorSettings { public bool ShowAddComponentButton, ShowEnableButton, ShowLayers, ShowTag, IsStaticVisible; }
        public GameObjectEditorSettings GameObjectEditor = new GameObjectEditorSettings { ShowAddComponentButton = true, ShowEnableButton = true, ShowLayers = true, ShowTag = true };
        public bool ShowAddComponentButton = true;
        public ComponentEditorSettings ComponentEditor = new ComponentEditorSettings { ShowResetButton = true, ShowExpander = true, ShowEnableButton = true, ShowRemoveButton = true, IsExpandedByDefault = true };
    }


    public class SelectObjectDialog : RuntimeWindow { }
    public interface ISelectObjectDialog
    {
        Type ObjectType { get; set; }
        bool IsNoneSelected { get; }
        UnityEngine.Object SelectedObject { get; }
    }

    public class HeaderDescriptor
    {
        public string DisplayName; public bool ShowExpander, ShowResetButton, ShowEnableButton, ShowRemoveButton, ShowIcon; public Sprite Icon;
        public HeaderDescriptor(string displayName, bool showExpander = true, bool showResetButton = true, bool showEnableButton = true, bool showRemoveButton = true, bool showIcon = true, Sprite icon = null)
        { DisplayName = displayName; ShowExpander = showExpander; ShowResetButton = showResetButton; ShowEnableButton = showEnableButton; ShowRemoveButton = showRemoveButton; ShowIcon = showIcon; Icon = icon; }
    }

    public class PropertyDescriptor
    {
        public string Label; public object Target; public object[] Targets; public MemberInfo MemberInfo; public MemberInfo ComponentMemberInfo; public Action<object, object> ValueChangedCallback; public Action EndEditCallback; public object Range; public PropertyDescriptor[] ChildDesciptors; public string AnimationPropertyName; public object Converter;
        public object[] Accessors; public Type MemberType => MemberInfo is PropertyInfo p ? p.PropertyType : MemberInfo is FieldInfo f ? f.FieldType : null;
        public PropertyDescriptor(string label, object target, MemberInfo memberInfo) : this(label, new[] { target }, memberInfo, memberInfo) { }
        public PropertyDescriptor(string label, object target, MemberInfo memberInfo, MemberInfo componentMemberInfo) : this(label, new[] { target }, memberInfo, componentMemberInfo) { }
        public PropertyDescriptor(string label, object[] targets, MemberInfo memberInfo) : this(label, targets, memberInfo, memberInfo) { }
        public PropertyDescriptor(string label, object[] targets, MemberInfo memberInfo, MemberInfo componentMemberInfo, Action<object, object> valueChangedCallback = null) : this(label, targets, memberInfo, componentMemberInfo, valueChangedCallback, (Action)null) { }
        public PropertyDescriptor(string label, object[] targets, MemberInfo memberInfo, MemberInfo componentMemberInfo, Action valueChangedCallback, Range range) : this(label, targets, memberInfo, componentMemberInfo, (a, b) => valueChangedCallback?.Invoke(), (Action)null) { Range = range; }
        public PropertyDescriptor(string label, object[] targets, MemberInfo memberInfo, MemberInfo componentMemberInfo, Action<object, object> valueChangedCallback, Action endEditCallback)
        {
            Label = label; Targets = targets; Target = targets != null && targets.Length > 0 ? targets[0] : null; MemberInfo = memberInfo; ComponentMemberInfo = componentMemberInfo; ValueChangedCallback = valueChangedCallback; EndEditCallback = endEditCallback;
        }
    }

    public interface IComponentDescriptor
    {
        HeaderDescriptor GetHeaderDescriptor(IRTE editor);
        PropertyDescriptor[] GetProperties(ComponentEditor editor, object converter);
    }

    public abstract class ComponentDescriptorBase<TComponent> : IComponentDescriptor
    {
        public virtual HeaderDescriptor GetHeaderDescriptor(IRTE editor) => new HeaderDescriptor(typeof(TComponent).Name);
        public abstract PropertyDescriptor[] GetProperties(ComponentEditor editor, object converter);
    }

    /// <summary>Inspector editor of one component type.</summary>
    public class ComponentEditor : MonoBehaviour
    {
        public Component[] Components { get; set; } = new Component[0];
        public Component Component => Components != null && Components.Length > 0 ? Components[0] : null;
        protected IRTE Editor => IOC.Resolve<IRTE>();
        public bool IsExpanded { get; set; }
        protected bool IsComponentExpanded => IsExpanded;
        protected Transform EditorsPanel => transform;
        protected PropertyInfo EnabledProperty => typeof(Behaviour).GetProperty(nameof(Behaviour.enabled));
        protected virtual void TryCreateGizmos(IComponentDescriptor componentDescriptor) { }
        protected virtual void InitEditor(PropertyEditor editor, PropertyDescriptor descriptor) => editor.Init(descriptor.Targets, descriptor.Targets, descriptor.MemberInfo, null, descriptor.Label, descriptor.ChildDesciptors, descriptor.ValueChangedCallback, descriptor.EndEditCallback);
        protected virtual void BuildPropertyEditor(PropertyDescriptor descriptor) { }
        protected virtual void Awake() { }
        protected virtual void OnDestroy() { }
        public virtual void BuildEditor() => BuildEditor(null, new PropertyDescriptor[0]);
        protected virtual void BuildEditor(IComponentDescriptor componentDescriptor, PropertyDescriptor[] descriptors) { }
        protected virtual void OnExpanded(bool expanded) { IsExpanded = expanded; }
        protected virtual void DestroyEditor() { foreach (Transform t in EditorsPanel) Destroy(t.gameObject); }
        public void Init(Component[] components) { Components = components; BuildEditor(); }
    }

    /// <summary>Inspector editor of one property: keeps the targets and the member it edits.</summary>
    public class PropertyEditor : MonoBehaviour
    {
        protected object[] Targets { get; private set; }
        protected object Target => Targets != null && Targets.Length > 0 ? Targets[0] : null;
        protected object[] Accessors { get; private set; }
        protected object Accessor => Accessors != null && Accessors.Length > 0 ? Accessors[0] : null;
        protected MemberInfo MemberInfo { get; private set; }
        protected IRTE Editor => IOC.Resolve<IRTE>();
        public virtual string Label { get; set; }
        protected virtual void Awake() => AwakeOverride();
        protected virtual void AwakeOverride() { }
        protected virtual void OnDestroy() => OnDestroyOverride();
        protected virtual void OnDestroyOverride() { }
        protected virtual void SetIndent(float indent) { }
        protected Action<object, object> ValueChangedCallback { get; private set; }
        protected Action EndEditCallback { get; private set; }
        protected Action BeginRecordCallback { get; private set; }
        protected Action EndRecordCallback { get; private set; }
        public bool EnableUndo { get; set; } = true;
        public void Init(object target, MemberInfo memberInfo, string label = null, bool enableUndo = true, Action beginRecordCallback = null, Action endRecordCallback = null, bool useDevotedWindow = false)
        {
            EnableUndo = enableUndo; BeginRecordCallback = beginRecordCallback; EndRecordCallback = endRecordCallback;
            Init(new[] { target }, new[] { target }, memberInfo, null, label);
        }
        public void Init(object target, object accessor, MemberInfo memberInfo, Action<object, object> eraseTargetCallback = null, string label = null) => Init(new[] { target }, new[] { accessor }, memberInfo, eraseTargetCallback, label);
        public void Init(object[] targets, object[] accessors, MemberInfo memberInfo, Action<object, object> eraseTargetCallback = null, string label = null, PropertyDescriptor[] childDescriptors = null, Action<object, object> valueChangedCallback = null, Action endEditCallback = null)
        {
            ValueChangedCallback = valueChangedCallback; EndEditCallback = endEditCallback;
            InitOverride(targets, accessors, memberInfo, eraseTargetCallback, label);
        }
        /// <summary>True when the targets do not all give the same value.</summary>
        protected bool HasMixedValues(Func<object, object, object> getValue, Func<object, object, bool> equals)
        {
            if (Targets == null || Targets.Length == 0) return false;
            object first = getValue(Targets[0], Accessors?[0]);
            for (int i = 1; i < Targets.Length; i++) if (!equals(first, getValue(Targets[i], Accessors?[i]))) return true;
            return false;
        }
        protected Transform Panel => transform;
        protected virtual void InitOverride(object[] targets, object[] accessors, MemberInfo memberInfo, Action<object, object> eraseTargetCallback = null, string label = null)
        { Targets = targets; Accessors = accessors; MemberInfo = memberInfo; Label = label ?? memberInfo?.Name; }
        protected object GetValue(int index = 0) { object a = Accessors[index]; return MemberInfo is PropertyInfo p ? p.GetValue(a) : MemberInfo is FieldInfo f ? f.GetValue(a) : null; }
        protected void SetValue(object value) { foreach (object a in Accessors) { if (MemberInfo is PropertyInfo p) p.SetValue(a, value); else if (MemberInfo is FieldInfo f) f.SetValue(a, value); } }
    }

    public class PropertyEditor<T> : PropertyEditor
    {
        protected T CurrentValue { get; set; }
        protected new T GetValue(int index = 0) => (T)base.GetValue(index);
        public void SetValue(T value) => base.SetValue(value);
        protected virtual void BeginEdit() { }
        protected virtual void EndEdit() { }
    }

    public class BoolEditor : PropertyEditor<bool> { }
    public class FloatEditor : PropertyEditor<float> { }
    public class IntEditor : PropertyEditor<int> { }
    public class StringEditor : PropertyEditor<string> { }
    public class Vector2Editor : PropertyEditor<Vector2> { }
    public class Vector3Editor : PropertyEditor<Vector3> { }
    public class ColorEditor : PropertyEditor<Color> { }
    public class EnumEditor : PropertyEditor<Enum> { }
    public class RangeEditor : FloatEditor { public float Min { get; set; } public float Max { get; set; } = 1f; }
    public class OptionsEditor : PropertyEditor<int> { public RangeOptions.Option[] Options { get; set; } = new RangeOptions.Option[0]; }
    public class OptionsEditorFloat : PropertyEditor<float> { public RangeOptions.Option[] Options { get; set; } = new RangeOptions.Option[0]; }
    public class HeaderLabel : MonoBehaviour { public string Text { get; set; } public void Init(string text) => Text = text; }

    public interface IListEditor { }
    public class IListElementAccessor
    {
        protected readonly IListEditor m_editor;
        public int Index { get; }
        public IListElementAccessor(IListEditor editor, int listIndex, int index, string name) { m_editor = editor; Index = index; Name = name; }
        public virtual string Name { get; }
        public object Value { get; set; }
    }
    public class ArrayEditor : PropertyEditor<IList>, IListEditor
    {
        protected GameObject SizeEditor { get; set; }
        protected virtual IListElementAccessor CreateAccessor(int listIndex, int i) => new IListElementAccessor(this, listIndex, i, "Element " + i);
        protected virtual void OnExpanded(bool isExpanded) { }
    }

    public class MaterialPropertyDescriptor
    {
        public object Target; public object Accessor; public string Label; public object[] Targets => Target as object[] ?? new[] { Target }; public object[] Accessors => Accessor as object[] ?? new[] { Accessor }; public Action<object, object> ValueChangedCallback; public Battlehub.RTSL.RTShaderPropertyType Type; public RuntimeShaderInfo.RangeLimits Limits; public TextureDimension TexDims; public PropertyEditorCallback Callback; public Action<object, object> EraseTargetCallback;
        public MaterialPropertyDescriptor(object target, object acessor, string label, Battlehub.RTSL.RTShaderPropertyType type, PropertyInfo propertyInfo, RuntimeShaderInfo.RangeLimits limits, TextureDimension dims, PropertyEditorCallback callback, Action<object, object> eraseTargetCallback)
        { Target = target; Accessor = acessor; Label = label; Type = type; PropertyInfo = propertyInfo; Limits = limits; TexDims = dims; Callback = callback; EraseTargetCallback = eraseTargetCallback; }
        public PropertyInfo PropertyInfo;
    }
    public delegate void PropertyEditorCallback();
    public enum TextureDimension { Unknown = -1, None, Any, Tex2D, Tex3D, Cube, Tex2DArray, CubeArray }
    public class RuntimeShaderInfo
    {
        public struct RangeLimits { public float Def, Min, Max; public RangeLimits(float def, float min, float max) { Def = def; Min = min; Max = max; } }
        public string Name; public int PropertyCount;
        public string[] PropertyDescriptions = new string[0], PropertyNames = new string[0];
        public Battlehub.RTSL.RTShaderPropertyType[] PropertyTypes = new Battlehub.RTSL.RTShaderPropertyType[0];
        public RangeLimits[] PropertyRangeLimits = new RangeLimits[0];
        public TextureDimension[] PropertyTexDims = new TextureDimension[0];
    }

    /// <summary>Builds inspector descriptors of material properties.</summary>
    public static class MaterialDescriptor
    {
        public static PropertyInfo GetPropertyInfo(Battlehub.RTSL.RTShaderPropertyType type, TextureDimension dims)
        {
            switch (type)
            {
                case Battlehub.RTSL.RTShaderPropertyType.Color: return typeof(MaterialPropertyAccessor).GetProperty(nameof(MaterialPropertyAccessor.Color));
                case Battlehub.RTSL.RTShaderPropertyType.Float: case Battlehub.RTSL.RTShaderPropertyType.Range: return typeof(MaterialPropertyAccessor).GetProperty(nameof(MaterialPropertyAccessor.Float));
                case Battlehub.RTSL.RTShaderPropertyType.Vector: return typeof(MaterialPropertyAccessor).GetProperty(nameof(MaterialPropertyAccessor.Vector));
                case Battlehub.RTSL.RTShaderPropertyType.TexEnv: return typeof(MaterialPropertyAccessor).GetProperty(nameof(MaterialPropertyAccessor.Texture));
                default: return null;
            }
        }
        public static MaterialPropertyDescriptor CreatePropertyDescriptor(Material[] materials, PropertyInfo propertyInfo, string label, string propertyName, Battlehub.RTSL.RTShaderPropertyType type, TextureDimension dims, RuntimeShaderInfo.RangeLimits limits)
        {
            object[] accessors = materials.Select(m => (object)new MaterialPropertyAccessor(m, propertyName)).ToArray();
            return new MaterialPropertyDescriptor(materials, accessors, label, type, propertyInfo, limits, dims, null, null);
        }
    }

    public class MaterialPropertyAccessor
    {
        readonly Material m_material; readonly string m_name;
        public MaterialPropertyAccessor(Material material, string propertyName) { m_material = material; m_name = propertyName; }
        public Color Color { get => m_material.GetColor(m_name); set => m_material.SetColor(m_name, value); }
        public float Float { get => m_material.GetFloat(m_name); set => m_material.SetFloat(m_name, value); }
        public Vector4 Vector { get => m_material.GetVector(m_name); set => m_material.SetVector(m_name, value); }
        public Texture Texture { get => m_material.GetTexture(m_name); set => m_material.SetTexture(m_name, value); }
    }

    /// <summary>Hooks into one kind of window when it is created (Extend) and destroyed (Cleanup).</summary>
    public class RuntimeWindowExtension : MonoBehaviour
    {
        public virtual string WindowTypeName => null;
        protected virtual void Awake()
        {
            IWindowManager wm = IOC.Resolve<IWindowManager>();
            if (wm == null) return;
            wm.WindowCreated += OnWindowCreated;
            wm.WindowDestroyed += OnWindowDestroyed;
            foreach (Transform w in wm.GetWindows(WindowTypeName)) Extend(w.GetComponentInChildren<RuntimeWindow>(true));
        }
        protected virtual void OnDestroy()
        {
            IWindowManager wm = IOC.Resolve<IWindowManager>();
            if (wm == null) return;
            wm.WindowCreated -= OnWindowCreated;
            wm.WindowDestroyed -= OnWindowDestroyed;
        }
        void OnWindowCreated(Transform w) { RuntimeWindow rw = w.GetComponentInChildren<RuntimeWindow>(true); if (rw != null && (WindowTypeName == null || rw.WindowType.ToString() == WindowTypeName)) Extend(rw); }
        void OnWindowDestroyed(Transform w) { RuntimeWindow rw = w.GetComponentInChildren<RuntimeWindow>(true); if (rw != null) Cleanup(rw); }
        protected virtual void Extend(RuntimeWindow window) { }
        protected virtual void Cleanup(RuntimeWindow window) { }
    }

    /// <summary>An EditorExtension that overrides part of the editor.</summary>
    public class EditorOverride : EditorExtension { }

    public class LayoutOverrideBase : EditorExtension { }

    public static class BuiltInWindowNames
    {
        public const string Scene = "scene", Game = "game", Hierarchy = "hierarchy", Inspector = "inspector", Project = "project", Console = "console";
    }
}

namespace Battlehub.RTEditor.Models
{
    using Battlehub.RTEditor;

    public interface IPlacementModel { }

    public interface IGroupingModel
    {
        bool CanGroup(GameObject[] gameObjects);
        bool CanUngroup(GameObject[] gameObjects);
        bool CanMerge(GameObject[] gameObjects);
        bool CanSeparate(GameObject[] gameObjects);
        void GroupAndRecord(GameObject[] gameObjects, string groupName, bool local = false);
        void UngroupAndRecord(GameObject[] gameObjects);
        void MergeAndRecord(GameObject[] gameObjects);
        void MergeOptimizedAndRecord(GameObject[] gameObjects);
        void SeparateAndRecord(GameObject[] gameObjects);
    }

    /// <summary>Group, ungroup (the emptied group goes), merge and separate the selection (merge combines the meshes under one object).</summary>
    public class GroupingModel : MonoBehaviour, IGroupingModel
    {
        protected IRTE Editor => IOC.Resolve<IRTE>();
        protected virtual void Awake() => IOC.RegisterFallback<IGroupingModel>(this);
        protected virtual void OnDestroy() => IOC.UnregisterFallback<IGroupingModel>(this);
        public virtual bool CanGroup(GameObject[] gos) => gos != null && gos.Length > 0;
        public virtual bool CanUngroup(GameObject[] gos) => gos != null && gos.Any(CanUngroup);
        protected virtual bool CanUngroup(GameObject go) => go.transform.childCount > 0;
        public virtual bool CanMerge(GameObject[] gos) => gos != null && gos.Length > 0;
        public virtual bool CanSeparate(GameObject[] gos) => gos != null && gos.Length > 0;
        /// <summary>
        /// The "AndRecord" methods make no undo record in this stub. In Battlehub they record the
        /// change so that Undo reverses it.
        /// </summary>
        public void GroupAndRecord(GameObject[] gos, string groupName, bool local = false) => Group(gos, groupName, null, local && gos.Length > 0 ? gos[0].transform.parent : null);
        public void UngroupAndRecord(GameObject[] gos) { foreach (GameObject g in gos.Where(CanUngroup)) { foreach (Transform c in g.transform.Cast<Transform>().ToArray()) c.SetParent(g.transform.parent, true); Destroy(g); } }
        public void MergeAndRecord(GameObject[] gos) => Merge(gos);
        public void MergeOptimizedAndRecord(GameObject[] gos) => Merge(gos);
        public void SeparateAndRecord(GameObject[] gos) => Separate(gos, true);
        protected virtual GameObject Group(GameObject[] gameObjects, string groupName, Transform center, Transform parent)
        {
            var group = new GameObject(groupName);
            group.AddComponent<ExposeToEditor>();
            group.transform.SetParent(parent, false);
            if (gameObjects.Length > 0) group.transform.position = center != null ? center.position : gameObjects.Aggregate(Vector3.zero, (s, g) => s + g.transform.position) / gameObjects.Length;
            foreach (GameObject g in gameObjects) g.transform.SetParent(group.transform, true);
            return group;
        }
        protected virtual GameObject Merge(GameObject[] gameObjects, GameObject center = null)
        {
            Battlehub.MeshTools.CombineResult r = Battlehub.MeshTools.MeshUtils.Combine(gameObjects, center);
            if (r == null) return null;
            r.GameObject.AddComponent<ExposeToEditor>();
            foreach (GameObject go in gameObjects) Destroy(go);
            return r.GameObject;
        }
        protected virtual GameObject[] Separate(GameObject[] targets, bool activate) => Battlehub.MeshTools.MeshUtils.Separate(targets);
    }

    public interface ILayoutStorageModel
    {
        string DefaultLayoutName { get; }
        bool LayoutExists(string path);
        void SaveLayout(string path, LayoutInfo layout);
        LayoutInfo LoadLayout(string path);
        void DeleteLayout(string path);
        string[] GetLayouts();
    }

    public abstract class BaseLayoutStorageModel : MonoBehaviour, ILayoutStorageModel
    {
        public virtual string DefaultLayoutName => "Default";
        public abstract bool LayoutExists(string path);
        public abstract void SaveLayout(string path, LayoutInfo layout);
        public abstract LayoutInfo LoadLayout(string path);
        public abstract void DeleteLayout(string path);
        public abstract string[] GetLayouts();
        /// <summary>Layout as data: the window type of each content, split and tab group structure.</summary>
        protected PersistentLayoutInfo ToPersistentLayout(LayoutInfo layout)
        {
            if (layout == null) return null;
            return new PersistentLayoutInfo
            {
                WindowType = layout.Content != null ? layout.Content.name : layout.Header, IsVertical = layout.IsVertical, Ratio = layout.Ratio, IsHeaderVisible = layout.IsHeaderVisible, CanDrag = layout.CanDrag, CanClose = layout.CanClose,
                Child0 = ToPersistentLayout(layout.Child0), Child1 = ToPersistentLayout(layout.Child1), TabGroup = layout.TabGroup?.Select(ToPersistentLayout).ToArray()
            };
        }
        protected LayoutInfo ToLayout(PersistentLayoutInfo p)
        {
            if (p == null) return null;
            IWindowManager wm = IOC.Resolve<IWindowManager>();
            LayoutInfo l;
            if (p.TabGroup != null && p.TabGroup.Length > 0) l = new LayoutInfo(p.TabGroup.Select(ToLayout).ToArray());
            else if (p.Child0 != null || p.Child1 != null) l = new LayoutInfo(p.IsVertical, ToLayout(p.Child0), ToLayout(p.Child1), p.Ratio);
            else { Transform content = wm?.CreateWindow(p.WindowType, out WindowDescriptor wd); l = new LayoutInfo(content, p.WindowType); }
            l.IsHeaderVisible = p.IsHeaderVisible; l.CanDrag = p.CanDrag; l.CanClose = p.CanClose;
            return l;
        }
        protected byte[] SerializeLayout(LayoutInfo layout) => System.Text.Encoding.UTF8.GetBytes(string.Join("\n", layout.Flatten().Select(l => l.Tab?.Text ?? "")));
        protected LayoutInfo DeserializeLayout(byte[] data) => new LayoutInfo(System.Text.Encoding.UTF8.GetString(data).Split('\n').Select(t => new LayoutInfo(null, new Tab { Text = t }, false, true, true)).ToArray());
    }
}
