using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace VALRARIX.Host.Tests
{
    /// <summary>Each test starts the host example as the README does and tries one job behind the licence check.</summary>
    public class HostJobTests
    {
        /// <summary>Runs the host; a catalogue folder, if given, is where its SQL Server stand-in keeps the catalogs.</summary>
        static string Run(string catalogue, params string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Directory.Build.props"))) dir = Path.GetDirectoryName(dir);
            var psi = new ProcessStartInfo("mono", "VALRARIX.Host.exe " + string.Join(" ", args))
            {
                WorkingDirectory = Path.Combine(dir, "bin"), UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true,
            };
            if (catalogue != null) psi.EnvironmentVariables["SQLCLIENT_DATA_FOLDER"] = catalogue;
            using (Process p = Process.Start(psi))
            {
                var errors = new System.Text.StringBuilder();
                p.ErrorDataReceived += (s, e) => errors.AppendLine(e.Data);
                p.BeginErrorReadLine();
                string output = p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(180000), "the host did not end");
                Assert.True(output.Contains("== The licence check refused; Application.Quit: the editor quits here"), output + errors);
                return output;
            }
        }

        static string Try(string job)
        {
            string output = Run(null, "--try", job);
            Assert.DoesNotContain("job " + job + " failed", output);
            return output.Substring(output.IndexOf("== job " + job));
        }

        [Fact]
        public void StartRunsTheLicenceCheckWhichRefusesAndQuits()
        {
            string output = Run(null);
            Assert.Contains("[MessageBox \"PRO Landscape+\"] Error starting the 3D Editor", output);
            Assert.DoesNotContain("== Tries of the jobs", output);
        }

        [Fact]
        public void StartOpensThePlannerFolderOfTheCommandLineWithItsCataloguePlantsBeforeTheLicenceCheck()
        {
            // A first run's planner job puts its plant in the catalogue and leaves its Planner folder.
            string catalogue = Path.Combine(Path.GetTempPath(), "valrarix-catalogue-" + Guid.NewGuid().ToString("N"));
            string folder = System.Text.RegularExpressions.Regex.Match(Run(catalogue, "--try", "planner"), "MenuFile/Import Planner 3D (.*): ").Groups[1].Value;

            string output = Run(catalogue, "-open", "\"" + folder + "\"");

            string firstScene = output.Substring(output.IndexOf("first scene"));
            Assert.Contains("_buildings.obj at", firstScene);
            Assert.Contains("[terrain 33x33", firstScene);
            Assert.Contains("Red Maple at (0.00, 0.03, 8.89)", firstScene);
        }

        [Fact]
        public void NewSceneDropsTheSceneForTheDefaultTerrainAndSun()
        {
            string output = Try("new-scene");
            Assert.Contains("Bench.obj at", output);
            output = output.Substring(output.IndexOf("MenuFile/New Scene:"));
            Assert.DoesNotContain("Bench.obj", output);
            Assert.Contains("Directional Light at (0.00, 30.00, 0.00) [light Directional]", output);
            Assert.Contains("Terrain at (-100.00, 0.00, -100.00) [terrain 257x257", output);
        }

        [Fact]
        public void SavedSceneOpensAsItWasSaved()
        {
            string output = Try("save-open");
            Assert.Matches(@"garden\.3dscene: [1-9]\d* bytes", output);
            string opened = output.Substring(output.IndexOf("MenuFile/Open garden.3dscene"));
            Assert.Contains("Bench.obj at (0.00, 0.00, 0.00) [mesh 24 vertices 12 triangles; materials wood]", opened);
            Assert.Contains("Terrain at (-100.00, 0.00, -100.00) [terrain 257x257", opened);
            Assert.DoesNotContain("Table.obj", opened);
        }

        [Fact]
        public void PlannerFolderBringsMeshesTerrainAndThePlantFromTheDatabase()
        {
            string output = Try("planner");
            Assert.Contains("_buildings at (-6.35, 0.03, 5.84) [mesh 36 vertices 12 triangles", output);
            Assert.Contains("Terrain at (-41.08, 0.00, -41.08) [terrain 33x33", output);
            Assert.Contains("Red Maple at (0.00, 0.03, 8.89)", output);
            Assert.Contains("Plant Images/maple.png~Red Maple^30", output);
        }

        [Fact]
        public void ExportedChangesAreReplayedByTheNextPlannerImport()
        {
            string output = Try("changes");
            Assert.Contains("records: _buildings.obj: Transform", output);
            Assert.Contains("moving _buildings.obj from (-6.35, 0.03, 5.84) by (5, 0, 2)", output);
            Assert.Contains("after the replay _buildings.obj is at (-1.35, 0.03, 7.84)", output);
        }

        [Fact]
        public void ImageEditorFileBringsItsGroundAndBackgroundImages()
        {
            string output = Try("pl3d");
            Assert.Contains("Background Image at (5.08, 0.00, 7.62)", output);
            Assert.Contains("Ground Level Image at (5.08, 0.00, 3.81)", output);
            Assert.Contains("Red Maple at (2.54, 0.00, 3.81)", output);
        }

        [Fact]
        public void CompanionPlanBuildsWallsRoofAndPavers()
        {
            string output = Try("plcx");
            Assert.Contains("Building at (-7.62, 1.37, -3.81) [mesh 8 vertices 12 triangles", output);
            Assert.Contains("Roof at (2.54, 3.89, 3.81) [mesh 12 vertices 4 triangles", output);
            Assert.Contains("Paver at (0.00, 0.05, 5.08)", output);
        }

        [Fact]
        public void ModelImportAddsTheObjMesh()
        {
            string output = Try("model");
            Assert.Contains("bench.obj at (0.00, 0.00, 0.00) [mesh 24 vertices 12 triangles; materials wood]", output);
            Assert.Contains("planter.glb at (0.00, 0.50, 0.00) [mesh 3 vertices 1 triangles", output);
        }

        [Fact]
        public void SelectionExportedAsGlbImportsAgain()
        {
            string output = Try("glb");
            Assert.Matches(@"bench-export\.glb: [1-9]\d* bytes", output);
            Assert.Contains("bench-export.glb at (0.00, 0.50, 0.00) [mesh 24 vertices 12 triangles; materials wood]", output);
        }

        [Fact]
        public void SelectionWhoseFirstObjectHasNoMeshExportsTheMeshedOnes()
        {
            string output = Try("glb");
            output = output.Substring(output.IndexOf("selected: Directional Light, Bench.obj"));
            Assert.Matches(@"selection-export\.glb: [1-9]\d* bytes", output);
            Assert.Contains("selection-export.glb at (0.00, 1.00, 0.00) [mesh 24 vertices 12 triangles; materials wood]", output);
        }

        [Fact]
        public void AddedContentViewListsTheFolderAndSurvivesClearingTheCache()
        {
            string output = Try("content");
            string added = output.Substring(output.IndexOf("after Add Content View"));
            Assert.Matches(@"Garden Models \([^)]*\): Bench\.obj, Planter\.obj", added);
            string cleared = output.Substring(output.IndexOf("after Clear Content Cache"));
            Assert.Contains("after Clear Content Cache: 2 content views", cleared);
            Assert.Matches(@"Garden Models \([^)]*\): Bench\.obj, Planter\.obj", cleared);
        }

        [Fact]
        public void GroupUngroupDuplicateAndDeleteChangeTheScene()
        {
            string output = Try("edit");
            Assert.Matches(@"Seating at \([^)]*\) children 2", output);
            Assert.Contains("Seating holds Transform, ExposeToEditor, ContentItemInstance, ScaleComponent", output);
            Assert.DoesNotContain("Seating", output.Substring(output.IndexOf("MenuEdit/Grouping/UnGroup:")));
            Assert.Contains("Seat.obj(Clone) at", output);
            Assert.Contains("Table.obj (inactive) at", output);
        }

        [Fact]
        public void TextureCommandsSetTheUnwrapAndTransparency()
        {
            string output = Try("texture");
            Assert.Contains("UV unwrap Tile anchor LowerLeft", output);
            Assert.Contains("UV unwrap Fit anchor LowerLeft", output);
            Assert.Contains("UV unwrap Stretch anchor LowerLeft", output);
            Assert.Contains("colour RGBA(1.000, 1.000, 1.000, 0.100)", output);
        }

        [Fact]
        public void SceneIsExportedAsPng()
        {
            string output = Try("png");
            Assert.Matches(@"scene\.png: [1-9]\d* bytes", output);
        }
    }
}
