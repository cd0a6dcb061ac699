// The host example of VALRARIX (the PRO Landscape+ 3D Editor). Unity is not here: this program does the engine's
// part with the stand-ins of stubs/Unity. It puts the scene's components on GameObjects in [DefaultExecutionOrder]
// order (AddComponent runs Awake/OnEnable), runs the player loop (Start, Update, coroutines) with a main-thread
// SynchronizationContext as Unity's, and leaves the command line (-open / -iopen <path>) to RuntimeSceneManager.
// RuntimeSceneManager.Start ends with DLLVerifier.CheckDLL(): the licence stand-in refuses and the editor quits.
// With --try <job|all>, the host then tries jobs behind that check, calling MainMenu's [MenuCommand] methods as the
// menu would and answering the file dialogs as a user would; it prints what the classes produced.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTSL;
using Battlehub.RTHandles;
using UnityEngine;
using UnityEngine.SceneManagement;
using Application = UnityEngine.Application;

namespace VALRARIX.Host
{
    /// <summary>Unity runs async continuations of the main thread on the main thread, between frames.</summary>
    class MainThreadContext : SynchronizationContext
    {
        readonly ConcurrentQueue<KeyValuePair<SendOrPostCallback, object>> m_posts = new ConcurrentQueue<KeyValuePair<SendOrPostCallback, object>>();
        public override void Post(SendOrPostCallback d, object state) => m_posts.Enqueue(new KeyValuePair<SendOrPostCallback, object>(d, state));
        public void Run()
        {
            while (m_posts.TryDequeue(out var p)) p.Key(p.Value);
        }
    }

    static class Program
    {
        /// <summary>The components the editor's scenes hold (not in the repo), besides the Battlehub editor prefab.</summary>
        static readonly Type[] s_sceneComponents =
        {
            typeof(DBServiceClient), typeof(FSLayoutStorage), typeof(RenderingSetup), typeof(RegisterWindows),
            typeof(LayoutOverride), typeof(ContentManager), typeof(RuntimeSceneManager), typeof(RecentFilesMenu),
            typeof(AdvancedSettingsComponent), typeof(CameraAnimationTool), typeof(EditorState), typeof(ObjectEditorCustomLoader),
            typeof(RegisterTools), typeof(RegisterEditors), typeof(RegisterSceneViewOverride),
            typeof(ContentMap), typeof(ContentStorageGltFast), typeof(AssetPack3DScene), typeof(ChangesImporter), typeof(ChangesExporter),
            typeof(DesktopCADImporter), typeof(DesktopPL3DImporter), typeof(MobileCADImporter), typeof(DesktopModelImporter),
            typeof(GltFastGLBExporter), typeof(ProBuilderToolMeshEditorSync), typeof(GroupingModelOverride),
        };

        static readonly MainThreadContext s_mainThread = new MainThreadContext();
        static readonly List<string> s_sceneEvents = new List<string>();

        [STAThread]
        static int Main(string[] args)
        {
            // The message boxes must not put WinForms' context (a message queue nobody pumps here) in Unity's place.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(s_mainThread);
            // Each run starts as on a fresh machine: its own player data (PlayerPrefs, layouts, content settings).
            string work = Path.Combine(Path.GetTempPath(), "valrarix-host-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(work);
            Application.persistentDataPath = Path.Combine(work, "PersistentData");
            // DBService.exe (started by DBServiceClient) keeps its SQL Server catalogs as SQLite files here: the user's own
            // folder if SQLCLIENT_DATA_FOLDER names one, else a fresh one.
            Samples.DataFolder = Environment.GetEnvironmentVariable("SQLCLIENT_DATA_FOLDER") ?? Path.Combine(work, "Data");
            Environment.SetEnvironmentVariable("SQLCLIENT_DATA_FOLDER", Samples.DataFolder);
            AnswerMessageBoxes();
            int t = Array.IndexOf(args, "--try");
            string job = t >= 0 && t + 1 < args.Length ? args[t + 1] : null;

            Console.WriteLine("== Unity's part: the scene components, in [DefaultExecutionOrder] order");
            BuildScene();
            Console.WriteLine("== Player loop: Start runs; RuntimeSceneManager.Start makes the first scene, then DLLVerifier.CheckDLL()");
            RunUntil(() => PlayerLoop.HasQuit, 120);
            PrintScene("first scene");
            if (!PlayerLoop.HasQuit)
            {
                Console.WriteLine("The start did not reach the licence check's end");
                return 2;
            }
            Console.WriteLine("== The licence check refused; Application.Quit: the editor quits here (exit code " + PlayerLoop.ExitCode + ")");
            if (job == null) return PlayerLoop.ExitCode;

            Console.WriteLine("== Tries of the jobs, behind the licence check (the host goes on where the editor quit)");
            int failed = 0;
            foreach (var j in s_jobs.Where(j => job == "all" || j.Key == job))
            {
                Console.WriteLine();
                Console.WriteLine("== job " + j.Key);
                SFB.StandaloneFileBrowser.UserChoices.Clear();
                Battlehub.RTEditor.WindowManager.UserAnswers.Clear();
                try { j.Value(work); }
                catch (Exception e) { failed++; Console.WriteLine("job " + j.Key + " failed: " + e); }
            }
            return failed;
        }

        static void BuildScene()
        {
            // The Battlehub editor prefab: RuntimeEditor (with its window manager) and the RTSL project. The editor
            // opens once the scene's components are awake; its window manager then lays out the default windows.
            IRTE editor = Place(typeof(RuntimeEditor), "RuntimeEditor").GetComponent<RuntimeEditor>();
            editor.IsOpened = false;
            Place(typeof(Project), "Project");
            Place(typeof(HostMenuCreator), "MenuCreator");
            WindowManager wm = ((Component)IOC.Resolve<IWindowManager>()).GetComponent<WindowManager>();
            // The scene window's prefab: a RuntimeWindow of type Scene with its RuntimeSceneComponent.
            wm.WindowCreated += content =>
            {
                if (content.name != RuntimeWindowType.Scene.ToString()) return;
                RuntimeWindow window = content.gameObject.AddComponent<RuntimeWindow>();
                window.WindowType = RuntimeWindowType.Scene;
                var camera = new GameObject("SceneCamera") { layer = LayerMask.NameToLayer("StorageIgnore") };
                camera.transform.SetParent(content, false);
                window.Camera = camera.AddComponent<Camera>();
                content.gameObject.AddComponent<RuntimeSceneComponent>();
            };
            foreach (Type type in s_sceneComponents.OrderBy(c => c.GetCustomAttribute<DefaultExecutionOrder>(true)?.order ?? 0))
                Place(type, type.Name);
            editor.IsOpened = true;
            wm.SetDefaultLayout();
            Console.WriteLine("  windows: " + string.Join(", ", wm.GetWindows().Select(w => w.name + "(" + string.Join(",", w.GetComponents<Component>().Select(c => c.GetType().Name).Where(n => n != "Transform")) + ")")));
            IOC.Resolve<IRuntimeSceneManager>().Event += (e, a) => s_sceneEvents.Add(e + (a.IsCompleted ? " completed" : " started") + (a.Error.HasError ? " " + a.Error : ""));
        }

        static GameObject Place(Type component, string name)
        {
            // The app's own objects sit on the StorageIgnore layer, which scene saves and opens leave alone. Their
            // serialized fields are set before Awake (the object is woken once it holds them).
            var go = new GameObject(name) { layer = LayerMask.NameToLayer("StorageIgnore") };
            go.SetActive(false);
            Component c = go.AddComponent(component);
            if (c is RegisterWindows registerWindows) Prefabs.SetUp(registerWindows);
            go.SetActive(true);
            Console.WriteLine("  " + name + " (" + (component.GetCustomAttribute<DefaultExecutionOrder>(true)?.order ?? 0) + ")");
            return go;
        }

        /// <summary>Runs frames (and the main thread's async continuations) until done() or the timeout; true if done.</summary>
        static bool RunUntil(Func<bool> done, double seconds)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.UtcNow > end) return false;
                s_mainThread.Run();
                PlayerLoop.RunFrame();
                s_mainThread.Run();
                Thread.Sleep(2);
            }
            return true;
        }

        static void RunFrames(int count) { int n = 0; RunUntil(() => n++ >= count, 60); }

        /// <summary>WinForms message boxes (DLLVerifier's) wait for a click: the host prints them and presses OK, as a user.</summary>
        static void AnswerMessageBoxes()
        {
            System.Windows.Forms.Application.Idle += (s, e) =>
            {
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToArray())
                {
                    object text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f);
                    Console.WriteLine("  [MessageBox \"" + f.Text + "\"] " + (text ?? "").ToString().Replace("\n", " | "));
                    f.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            };
        }

        static IEnumerable<GameObject> SceneObjects() =>
            SceneManager.GetActiveScene().GetRootGameObjects().Where(g => g.layer != LayerMask.NameToLayer("StorageIgnore"));

        static void PrintScene(string title)
        {
            GameObject[] roots = SceneObjects().ToArray();
            Console.WriteLine("  " + title + ": " + roots.Length + " objects in the scene");
            foreach (GameObject go in roots) PrintObject(go, "    ");
        }

        static void PrintObject(GameObject go, string indent)
        {
            var parts = new List<string>();
            MeshFilter mf = go.GetComponent<MeshFilter>();
            if (mf != null && mf.sharedMesh != null) parts.Add("mesh " + mf.sharedMesh.vertexCount + " vertices " + mf.sharedMesh.triangles.Length / 3 + " triangles");
            Renderer r = go.GetComponent<Renderer>();
            if (r != null) parts.Add("materials " + string.Join(",", r.sharedMaterials.Where(m => m != null).Select(m => m.name)));
            Light l = go.GetComponent<Light>();
            if (l != null) parts.Add("light " + l.type);
            Terrain terrain = go.GetComponent<Terrain>();
            if (terrain != null && terrain.terrainData != null) parts.Add("terrain " + terrain.terrainData.heightmapResolution + "x" + terrain.terrainData.heightmapResolution + " size " + terrain.terrainData.size);
            Console.WriteLine(indent + go.name + (go.activeSelf ? "" : " (inactive)") + " at " + go.transform.position + (parts.Count > 0 ? " [" + string.Join("; ", parts) + "]" : "") + (go.transform.childCount > 0 ? " children " + go.transform.childCount : ""));
            if (indent.Length < 10)
                foreach (Transform child in go.transform) PrintObject(child.gameObject, indent + "  ");
        }

        static void PrintFile(string path) =>
            Console.WriteLine("  file " + path + (File.Exists(path) ? ": " + new FileInfo(path).Length + " bytes" : ": not written"));

        static IRTE Editor => IOC.Resolve<IRTE>();

        /// <summary>Waits until the editor is no longer busy (the commands set IsBusy while they work).</summary>
        static bool WaitIdle(double seconds = 60) { RunFrames(3); return RunUntil(() => !Editor.IsBusy, seconds); }

        static readonly List<KeyValuePair<string, Action<string>>> s_jobs = new List<KeyValuePair<string, Action<string>>>
        {
            Job("new-scene", NewScene), Job("save-open", SaveOpen), Job("planner", Planner), Job("changes", Changes),
            Job("pl3d", Pl3d), Job("plcx", Plcx), Job("model", Model), Job("glb", Glb),
            Job("content", Content), Job("edit", Edit), Job("texture", Texture), Job("png", Png),
        };
        static KeyValuePair<string, Action<string>> Job(string name, Action<string> run) => new KeyValuePair<string, Action<string>>(name, run);

        /// <summary>Runs a File/Import command on a path the user picks, until the scene manager reports the import done.</summary>
        static void Import(string menuItem, string path)
        {
            int before = s_sceneEvents.Count;
            SFB.StandaloneFileBrowser.UserChoices.Enqueue(path);
            // Asked about unsaved changes of the scene the import replaces, the user does not save them.
            Battlehub.RTEditor.WindowManager.UserAnswers.Enqueue("Don't Save");
            Click(menuItem);
            Battlehub.RTEditor.WindowManager.UserAnswers.Clear();
            bool done = RunUntil(() => s_sceneEvents.Skip(before).Any(e => e.StartsWith("ImportCAD completed")) && !Editor.IsBusy, 60);
            RunFrames(10);
            Console.WriteLine("  scene manager events: " + string.Join(", ", s_sceneEvents.Skip(before)) + (done ? "" : " (no completion within 60 s)"));
        }

        static void Click(string path) => HostMenuCreator.Click(path);

        static GameObject Find(string name) => SceneObjects().LastOrDefault(g => g.name == name);

        static void NewScene(string work)
        {
            Import("MenuFile/Import 3D Model", Samples.Obj(Path.Combine(work, "Bench.obj"), "Bench", 2, 0.5f, 1));
            PrintScene("before New Scene");
            Battlehub.RTEditor.WindowManager.UserAnswers.Enqueue("Don't Save");
            Click("MenuFile/New Scene");
            Battlehub.RTEditor.WindowManager.UserAnswers.Clear();
            WaitIdle();
            PrintScene("MenuFile/New Scene");
        }

        static void SaveOpen(string work)
        {
            Import("MenuFile/Import 3D Model", Samples.Obj(Path.Combine(work, "Bench.obj"), "Bench", 2, 0.5f, 1));
            string path = Path.Combine(work, "garden.3dscene");
            SFB.StandaloneFileBrowser.UserChoices.Enqueue(path);
            Click("MenuFile/Save");
            WaitIdle();
            PrintFile(path);
            // Changes after the save, which opening the saved scene drops.
            Find("Bench.obj").transform.position += new Vector3(3, 0, 0);
            Import("MenuFile/Import 3D Model", Samples.Obj(Path.Combine(work, "Table.obj"), "Table", 1, 1, 1));
            PrintScene("changed after the save");
            // A user who is asked about unsaved changes does not save them.
            Battlehub.RTEditor.WindowManager.UserAnswers.Enqueue("Don't Save");
            SFB.StandaloneFileBrowser.UserChoices.Enqueue(path);
            Click("MenuFile/Open");
            WaitIdle();
            PrintScene("MenuFile/Open " + Path.GetFileName(path));
        }

        static string PlannerFolder(string work)
        {
            string folder = Samples.PlannerFolder(Path.Combine(work, "Planner Design"));
            Samples.SeedPlants(folder);
            return folder;
        }

        static void Planner(string work)
        {
            string folder = PlannerFolder(work);
            Import("MenuFile/Import Planner 3D", folder);
            PrintScene("MenuFile/Import Planner 3D " + folder);
            Console.WriteLine("  plant paths read through DBServiceClient and DBService: " + string.Join(", ", DatabaseUtilities.DBSQLGetObjectPathsFromPlants(new List<int> { 501 })));
        }

        static void Changes(string work)
        {
            string folder = PlannerFolder(work);
            Import("MenuFile/Import Planner 3D", folder);
            GameObject moved = Find("_buildings.obj");
            Console.WriteLine("  moving " + moved.name + " from " + moved.transform.position + " by (5, 0, 2)");
            moved.transform.position += new Vector3(5, 0, 2);
            string path = Path.Combine(folder, "3dchanges.xml");
            SFB.StandaloneFileBrowser.UserChoices.Enqueue(path);
            Click("MenuFile/Export 3D Changes");
            RunFrames(5);
            PrintFile(path);
            System.Xml.Linq.XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            Console.WriteLine("  records: " + string.Join("; ", System.Xml.Linq.XDocument.Parse(File.ReadAllText(path)).Descendants("Object")
                .Select(o => o.Attribute("Name")?.Value + ": " + string.Join(", ", o.Descendants("Record").Select(r => r.Attribute(xsi + "type")?.Value)))));
            // Replay: importing the Planner folder again applies its 3dchanges.xml (ChangesImporter).
            Import("MenuFile/Import Planner 3D", folder);
            Console.WriteLine("  after the replay _buildings.obj is at " + Find("_buildings.obj").transform.position);
        }

        static void Pl3d(string work)
        {
            string path = Samples.Pl3d(Path.Combine(work, "photo.pl3d"));
            Samples.SeedPlants(Path.Combine(work, "pl3d"));
            Import("MenuFile/Import ImageEditor 3D", path);
            PrintScene("MenuFile/Import ImageEditor 3D " + Path.GetFileName(path));
        }

        static void Plcx(string work)
        {
            string path = Samples.Plcx(Path.Combine(work, "yard.plcx"));
            Import("MenuFile/Import Companion 3D", path);
            PrintScene("MenuFile/Import Companion 3D " + Path.GetFileName(path));
        }

        static void Model(string work)
        {
            string path = Samples.Obj(Path.Combine(work, "bench.obj"), "Bench", 2, 0.5f, 1);
            Import("MenuFile/Import 3D Model", path);
            PrintScene("MenuFile/Import 3D Model " + Path.GetFileName(path));
            path = Samples.Glb(Path.Combine(work, "planter.glb"));
            Import("MenuFile/Import 3D Model", path);
            PrintScene("MenuFile/Import 3D Model " + Path.GetFileName(path));
        }

        static void SelectModel(string work, string name)
        {
            if (Find(name + ".obj") == null) Import("MenuFile/Import 3D Model", Samples.Obj(Path.Combine(work, name + ".obj"), name, 2, 0.5f, 1));
            Editor.Selection.activeGameObject = Find(name + ".obj");
            Console.WriteLine("  selected: " + string.Join(", ", Editor.Selection.gameObjects.Select(g => g.name)));
        }

        static void Glb(string work)
        {
            SelectModel(work, "Bench");
            string path = Path.Combine(work, "bench-export.glb");
            SFB.StandaloneFileBrowser.UserChoices.Enqueue(path);
            Click("MenuEdit/Export As GLB");
            WaitIdle();
            RunFrames(10);
            PrintFile(path);
            Import("MenuFile/Import 3D Model", path);
            PrintScene("MenuFile/Import 3D Model " + Path.GetFileName(path));
            // A selection whose first object has no mesh: the bench is exported.
            Editor.Selection.objects = new UnityEngine.Object[] { Find("Directional Light"), Find("Bench.obj") };
            Console.WriteLine("  selected: " + string.Join(", ", Editor.Selection.gameObjects.Select(g => g.name)));
            path = Path.Combine(work, "selection-export.glb");
            SFB.StandaloneFileBrowser.UserChoices.Enqueue(path);
            Click("MenuEdit/Export As GLB");
            SFB.StandaloneFileBrowser.UserChoices.Clear();
            WaitIdle();
            RunFrames(10);
            PrintFile(path);
            if (!File.Exists(path)) return;
            Import("MenuFile/Import 3D Model", path);
            PrintScene("MenuFile/Import 3D Model " + Path.GetFileName(path));
        }

        static void Content(string work)
        {
            string folder = Samples.ContentFolder(Path.Combine(work, "Garden Models"));
            PrintContentViews("Content Explorer at start");
            Click("Content Explorer/Add Content View");
            RunFrames(3);
            // In the dialog the user picks the folder with the path button, then presses Open.
            AddContentViewDialog dialog = UnityEngine.Object.FindObjectOfType<AddContentViewDialog>();
            SFB.StandaloneFileBrowser.UserChoices.Enqueue(folder);
            dialog.GetComponentInChildren<UnityEngine.UI.Button>().onClick.Invoke();
            dialog.GetComponentInParent<Battlehub.UIControls.Dialogs.Dialog>().Close(true);
            WaitIdle();
            RunFrames(10);
            PrintContentViews("after Add Content View " + folder);
            Battlehub.RTEditor.WindowManager.UserAnswers.Enqueue("Yes");
            Click("Content Explorer/Clear Content Cache");
            WaitIdle();
            RunFrames(10);
            PrintContentViews("after Clear Content Cache");
        }

        static void PrintContentViews(string title)
        {
            ContentView[] views = UnityEngine.Object.FindObjectsOfType<ContentView>();
            Console.WriteLine("  " + title + ": " + views.Length + " content views");
            foreach (ContentView view in views)
            {
                var list = view.GetComponentInChildren<Battlehub.UIControls.VirtualizingTreeView>(true);
                string notFound = view.GetComponentInChildren<TMPro.TextMeshProUGUI>(true)?.text;
                Console.WriteLine("    " + Battlehub.UIControls.DockPanels.Region.FindTab(view.transform)?.Text + " (" + view.Path + "): " +
                    (list.gameObject.activeSelf ? string.Join(", ", list.Items.Cast<ContentItem>().Select(i => i.Name)) : notFound));
            }
        }

        static void Edit(string work)
        {
            SelectModel(work, "Seat");
            SelectModel(work, "Table");
            Editor.Selection.objects = new UnityEngine.Object[] { Find("Seat.obj"), Find("Table.obj") };
            Console.WriteLine("  selected: " + string.Join(", ", Editor.Selection.gameObjects.Select(g => g.name)));
            Battlehub.RTEditor.WindowManager.UserAnswers.Enqueue("Seating");
            Click("MenuEdit/Grouping/Group");
            WaitIdle();
            PrintScene("MenuEdit/Grouping/Group");
            Console.WriteLine("  Seating holds " + string.Join(", ", Find("Seating").GetComponents<Component>().Select(c => c.GetType().Name)));
            Editor.Selection.activeGameObject = Find("Seating");
            Click("MenuEdit/Grouping/UnGroup");
            WaitIdle();
            PrintScene("MenuEdit/Grouping/UnGroup");
            // Duplicate and Delete of the scene view's context menu.
            Editor.Selection.activeGameObject = Find("Seat.obj");
            Editor.Duplicate(Editor.Selection.gameObjects);
            WaitIdle();
            PrintScene("Duplicate");
            Editor.Selection.activeGameObject = Find("Table.obj");
            Editor.Delete(Editor.Selection.gameObjects);
            WaitIdle();
            PrintScene("Delete");
        }

        static void Texture(string work)
        {
            SelectModel(work, "Bench");
            Click("MenuEdit/Builder/Builder Enable");
            WaitIdle();
            Renderer r = Find("Bench.obj").GetComponentInChildren<Renderer>();
            foreach (string command in new[] { "MenuEdit/Texture/Tile Texture", "MenuEdit/Texture/Fit Texture", "MenuEdit/Texture/Stretch Texture", "MenuEdit/Transparency/Make Transparent", "MenuEdit/Transparency/Make Opaque" })
            {
                Click(command);
                WaitIdle();
                Material m = r.sharedMaterial;
                var unwrap = r.GetComponent<Battlehub.ProBuilderIntegration.PBMesh>().Faces.Select(f => f.UnwrapSettings).First();
                Console.WriteLine("    faces' UV unwrap " + unwrap.fill + " anchor " + unwrap.anchor + "; material " + m.name + " colour " + m.color);
            }
        }

        static void Png(string work)
        {
            string path = Path.Combine(work, "scene.png");
            SFB.StandaloneFileBrowser.UserChoices.Enqueue(path);
            Click("Tools/Export Scene as PNG");
            RunFrames(10);
            PrintFile(path);
        }
    }
}
