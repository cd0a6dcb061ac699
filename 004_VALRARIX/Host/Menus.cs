// The main menu of the Battlehub editor prefab, as its MenuCreator builds it: one MainMenuButton (with its Menu) per
// top-level name, holding an item per [MenuCommand] method of the [MenuDefinition] classes; hidden paths are dropped,
// validation methods enable or disable their item. Click() is the user choosing an item.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Battlehub.RTEditor;
using Battlehub.UIControls.MenuControl;
using UnityEngine;

namespace VALRARIX.Host
{
    class HostMenuCreator : MenuCreator
    {
        void Awake()
        {
            var commands = typeof(MainMenu).Assembly.GetTypes().Where(t => t.GetCustomAttribute<MenuDefinitionAttribute>() != null)
                .SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                .SelectMany(m => m.GetCustomAttributes<MenuCommandAttribute>().Select(a => new { a, m })).ToList();
            var hidden = new HashSet<string>(commands.Where(c => c.a.Hide).Select(c => c.a.Path));
            foreach (var menu in commands.Where(c => !c.a.Hide && !c.a.Validate && !hidden.Contains(c.a.Path)).GroupBy(c => c.a.Path.Split('/')[0]))
            {
                var items = new List<MenuItemInfo>();
                foreach (var c in menu)
                {
                    var item = new MenuItemInfo { Path = c.a.Path.Substring(menu.Key.Length + 1), Command = c.a.Path, Action = new MenuItemEvent(), Validate = new MenuItemValidationEvent() };
                    MethodInfo action = c.m;
                    item.Action.AddListener(cmd => action.Invoke(null, null));
                    MethodInfo validate = commands.FirstOrDefault(v => v.a.Validate && v.a.Path == c.a.Path)?.m;
                    if (validate != null) item.Validate.AddListener(args => args.IsValid = (bool)validate.Invoke(null, null));
                    items.Add(item);
                }
                var e = new MenuCreatingEventArgs { MenuName = menu.Key, MenuItems = items };
                RaiseMenuCreating(e);
                var go = new GameObject(menu.Key) { layer = LayerMask.NameToLayer("StorageIgnore") };
                go.transform.SetParent(transform, false);
                MainMenuButton button = go.AddComponent<MainMenuButton>();
                button.Text = menu.Key;
                button.Menu = go.AddComponent<Menu>();
                button.Menu.SetMenuItems(e.MenuItems.ToArray());
            }
        }

        /// <summary>The user picks the item at path ("MenuFile/New Scene"): it runs if its validation lets it.</summary>
        public static void Click(string path)
        {
            string menuName = path.Split('/')[0];
            Menu menu = FindObjectsOfType<MainMenuButton>().First(b => b.name == menuName).Menu;
            MenuItemInfo item = menu.Items.FirstOrDefault(i => menuName + "/" + i.Path == path) ?? throw new ArgumentException("No menu item " + path);
            var args = new MenuItemValidationArgs(item.Command, false);
            item.Validate?.Invoke(args);
            Console.WriteLine("  menu " + path + (args.IsValid ? "" : " (disabled)"));
            if (args.IsValid) item.Action.Invoke(item.Command);
        }
    }
}
