// The editor's window prefabs that RegisterWindows is given in the scene (assets not in the repo): what each window's
// code reads from its serialized fields, built as prefab assets the way Unity deserializes them (fields set before
// any Awake). Only the Content Explorer's windows are made; the other dialogs stay unset, as RegisterWindows allows.
using System;
using System.Reflection;
using Battlehub.UIControls;
using Battlehub.UIControls.DockPanels;
using Battlehub.UIControls.MenuControl;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace VALRARIX.Host
{
    static class Prefabs
    {
        /// <summary>Sets a serialized field, as the scene or prefab data does.</summary>
        public static void Set(object target, string field, object value) =>
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);

        static GameObject Asset(string name)
        {
            var go = new GameObject(name);
            go.SetActive(false);
            go.MarkAsPrefabAsset();
            return go;
        }

        static T Child<T>(GameObject parent, string name) where T : Component
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform, false);
            return go.AddComponent<T>();
        }

        /// <summary>Sets the window prefabs of RegisterWindows (on its inactive object, before its Awake).</summary>
        public static void SetUp(RegisterWindows registerWindows)
        {
            Set(registerWindows, "m_exploreContentWindow", ExploreContentWindow());
            Set(registerWindows, "m_addContentViewDialog", AddContentViewDialog());
        }

        static GameObject ContentView()
        {
            GameObject go = Asset("ContentView");
            ContentView view = go.AddComponent<ContentView>();
            Set(view, "m_contentList", Child<VirtualizingTreeView>(go, "ContentList"));
            Set(view, "m_menuHeader", Child<Transform>(go, "MenuHeader").gameObject);
            Set(view, "m_menu", Child<Menu>(go, "Menu"));
            Set(view, "m_menuButton", Child<MainMenuButton>(go, "MenuButton"));
            Set(view, "m_directoryNotExistText", Child<TextMeshProUGUI>(go, "DirectoryNotExist"));
            return go;
        }

        static GameObject ExploreContentWindow()
        {
            GameObject go = Asset("ExploreContent");
            ExploreContentView view = go.AddComponent<ExploreContentView>();
            DockPanel dockPanel = Child<DockPanel>(go, "DockPanel");
            dockPanel.TabPrefab = Asset("Tab").AddComponent<Tab>();
            Set(view, "m_dockPanel", dockPanel);
            Set(view, "m_defaultContentViewPrefab", ContentView().GetComponent<ContentView>());
            // The default tab: the 3D models beside the program (StreamingAssets/3D Models).
            Set(view, "m_contentViewInfo", new[] { new ContentViewInfo { Header = "3D Models", Path = "3D Models", SearchPattern = "*.obj|*.fbx|*.glb|*.gltf|*.skp" } });
            return go;
        }

        static GameObject AddContentViewDialog()
        {
            GameObject go = Asset("AddContentViewDialog");
            AddContentViewDialog dialog = go.AddComponent<AddContentViewDialog>();
            Set(dialog, "m_inputFieldPath", Child<TMP_InputField>(go, "Path"));
            TMP_Dropdown patterns = Child<TMP_Dropdown>(go, "SearchPattern");
            foreach (string pattern in new[] { "*.obj|*.fbx|*.glb|*.gltf|*.skp", "*.png|*.jpg" }) patterns.options.Add(new TMP_Dropdown.OptionData(pattern));
            Set(dialog, "m_searchPatternDropDown", patterns);
            Set(dialog, "m_searchPatternReadonly", Child<TextMeshProUGUI>(go, "SearchPatternReadonly"));
            Set(dialog, "m_btnPickPath", Child<Button>(go, "PickPath"));
            return go;
        }
    }
}
