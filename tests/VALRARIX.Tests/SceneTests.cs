using System;
using System.IO;
using System.Linq;
using Battlehub.RTCommon;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTEditor;
using Battlehub.RTSL;
using Battlehub.Utils;
using UnityEngine;
using UnityEngine.SceneManagement;
using VALRARIX;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VALRARIX.Tests
{
    /// <summary>Each test gets the editor services the scene components resolve, and an empty scene afterwards.</summary>
    public abstract class SceneTest : IDisposable
    {
        protected readonly ContentMap Map;

        protected SceneTest()
        {
            new GameObject("Editor").AddComponent<RuntimeEditor>();
            new GameObject("Project").AddComponent<Project>();
            Map = new GameObject("ContentMap").AddComponent<ContentMap>();
        }

        public void Dispose()
        {
            // Destroying every root, the editor service objects included, and clearing IOC leaves
            // the next test an empty scene. Tests share the active scene and IOC, which is why
            // parallel runs are disabled.
            foreach (GameObject go in SceneManager.GetActiveScene().GetRootGameObjects()) UnityEngine.Object.DestroyImmediate(go);
            IOC.ClearAll();
        }

        protected GameObject Exposed(string name, string objectId, string instanceId)
        {
            var go = new GameObject(name);
            go.AddComponent<ExposeToEditor>();
            Map.Register(go, objectId, instanceId);
            return go;
        }
    }

    public class SceneTests : SceneTest
    {
        [Fact]
        public void ContentMapKeepsOneObjectPerInstanceId()
        {
            GameObject bench = Exposed("Bench", "42", "a");
            GameObject tree = Exposed("Tree", "7", "a");

            // Registering a second object under instance id "a" replaces the first, and the bench
            // loses its id.
            Assert.Same(tree, Map.GetObject("a"));
            Assert.Equal("7", Map.GetObjectID("a"));
            Assert.Null(Map.GetInstanceID(bench));

            Map.Unregister(tree);
            // Unregistering the tree frees "a" without giving it back to the bench.
            Assert.Null(Map.GetObject("a"));
        }

        [Fact]
        public void RecordedTransformChangeGoesToXmlAndBack()
        {
            GameObject bench = Exposed("Bench", "42", "bench-1");
            var recorder = new ChangesRecorder();
            recorder.BeginRecord();
            bench.transform.localPosition = new Vector3(2.5f, 0, -1);

            Changes changes = recorder.GetChanges();
            string xml = new ChangesGroup(new[] { changes }).ToXml();
            // The position is written in the same invariant comma form as XMLVector3.
            Assert.Contains("<Position>2.5,0,-1</Position>", xml);
            Assert.Contains("InstanceID=\"bench-1\"", xml);

            ChangesGroup read = xml.FromXml<ChangesGroup>();
            ChangeRecord change = read.Group.Single().Changed.Single();
            Assert.Equal("42", change.ObjectID);
            // Resetting to zero makes the replay, not the earlier move, set the position.
            bench.transform.localPosition = Vector3.zero;
            change.Records.OfType<TransformRecord>().Single().Apply(bench, Map);
            Assert.Equal(new Vector3(2.5f, 0, -1), bench.transform.localPosition);
        }

        /// <summary>
        /// The change goes through XML and back, so replay uses only what was serialised. Single()
        /// fails unless exactly one group and one changed object were recorded.
        /// </summary>
        static ChangeRecord RecordedChange(ChangesRecorder recorder) =>
            new ChangesGroup(new[] { recorder.GetChanges() }).ToXml().FromXml<ChangesGroup>().Group.Single().Changed.Single();

        [Fact]
        public void MeshMadeEditableWhileRecordingIsReplayedWhole()
        {
            GameObject bench = Exposed("Bench", "42", "bench-1");
            var quad = new Mesh { vertices = new[] { Vector3.zero, Vector3.right, new Vector3(1, 0, 1), Vector3.forward }, triangles = new[] { 0, 2, 1, 0, 3, 2 } };
            bench.AddComponent<MeshFilter>().sharedMesh = quad;
            var recorder = new ChangesRecorder();
            recorder.BeginRecord();
            // The mesh becomes editable only after recording began, so the record carries the
            // whole mesh rather than a change to one.
            PBMesh.ProBuilderize(bench);

            GameObject replayed = new GameObject("Bench");
            RecordedChange(recorder).Records.OfType<PBMeshRecord>().Single().Apply(replayed, Map);
            Assert.Equal(quad.vertices, replayed.GetComponent<PBMesh>().Positions);
            Assert.Equal(2, replayed.GetComponent<PBMesh>().Faces.Length);
        }

        [Fact]
        public void RemovedFaceIsReplayed()
        {
            GameObject bench = Exposed("Bench", "42", "bench-1");
            var quad = new Mesh { vertices = new[] { Vector3.zero, Vector3.right, new Vector3(1, 0, 1), Vector3.forward }, triangles = new[] { 0, 2, 1, 0, 3, 2 } };
            bench.AddComponent<MeshFilter>().sharedMesh = quad;
            PBMesh editable = PBMesh.ProBuilderize(bench);
            // The copy is taken before recording, so the replay target starts with both faces and
            // the record has to remove one.
            GameObject replayed = UnityEngine.Object.Instantiate(bench);
            var recorder = new ChangesRecorder();
            recorder.BeginRecord();
            editable.Faces = editable.Faces.Take(1).ToArray();

            RecordedChange(recorder).Records.OfType<PBMeshRecord>().Single().Apply(replayed, Map);
            Assert.Equal(new[] { 0, 2, 1 }, replayed.GetComponent<PBMesh>().Faces.Single().Indexes);
        }

        [Fact]
        public void TerrainWithAFinerGridAndTwoNewLayersIsReplayed()
        {
            GameObject ground = Exposed("Terrain", "1", "terrain-1");
            TerrainData data = ground.AddComponent<Terrain>().terrainData = new TerrainData();
            var recorder = new ChangesRecorder();
            recorder.BeginRecord();
            // The grid, the height and both layers change after recording starts. The replay
            // target is a fresh TerrainData that has none of them.
            data.heightmapResolution = 65;
            data.SetHeights(0, 0, new float[,] { { 0.5f } });
            data.terrainLayers = new[] { new TerrainLayer(), new TerrainLayer() };

            GameObject target = new GameObject("Terrain");
            TerrainData replayed = target.AddComponent<Terrain>().terrainData = new TerrainData();
            RecordedChange(recorder).Records.OfType<TerrainRecord>().Single().Apply(target, Map);
            Assert.Equal(65, replayed.heightmapResolution);
            Assert.Equal(0.5f, replayed.GetHeights(0, 0, 1, 1)[0, 0]);
            // Replayed layers must be real objects, not null placeholders.
            Assert.All(replayed.terrainLayers, Assert.NotNull);
            Assert.Equal(2, replayed.terrainLayers.Length);
        }

        [Fact]
        public void UnchangedObjectsAreNotRecorded()
        {
            Exposed("Bench", "42", "bench-1");
            var recorder = new ChangesRecorder();
            recorder.BeginRecord();
            // Nothing moved after BeginRecord, so nothing is recorded.
            Assert.True(recorder.GetChanges().IsEmpty);
        }

        [Fact]
        public void FlattenedModelKeepsItsPartsWhereTheyStoodAroundItsRoot()
        {
            var model = new GameObject("Bench");
            model.transform.position = new Vector3(4, 0, 0);
            model.transform.localScale = new Vector3(2, 2, 2);
            foreach (Vector3 local in new[] { new Vector3(1, 0, 0), new Vector3(0, 0, 1) })
            {
                var part = new GameObject("Part");
                part.transform.SetParent(model.transform, false);
                part.transform.localPosition = local;
                part.AddComponent<MeshFilter>().sharedMesh = new Mesh { vertices = new[] { Vector3.zero } };
            }

            // The root's position is dropped but its scale of 2 is kept: the parts at local
            // (1,0,0) and (0,0,1) end at (2,0,0) and (0,0,2), not at world (6,0,0) and (4,0,2).
            GameObject flat = ContentMeshUtil.FlattenHierarchy(model, false, Vector3.one, true);

            Vector3[] points = flat.GetComponentsInChildren<MeshFilter>(true).Select(f => f.transform.TransformPoint(f.sharedMesh.vertices[0])).ToArray();
            Assert.Equal(new[] { new Vector3(2, 0, 0), new Vector3(0, 0, 2) }, points);
        }

        [Fact]
        public void FolderListedWithoutAPatternShowsItsModelsBesideTheirMaterialLibraries()
        {
            string folder = Path.Combine(Path.GetTempPath(), "valrarix-content-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Bench.obj"), "v 0 0 0\n");
            File.WriteAllText(Path.Combine(folder, "Bench.mtl"), "newmtl wood\n");
            ContentItem[] listed = null;
            try
            {
                // The list is read after the folder is gone, so the asserts rely on the callback
                // having run before GetContent returns.
                new GameObject("Storage").AddComponent<ContentStorage>().GetContent(folder, null, items => listed = items);
            }
            finally
            {
                Directory.Delete(folder, true);
            }

            // The material library is not listed as an item of its own.
            Assert.Equal(new[] { "Bench.obj" }, listed.Select(item => item.Name));
        }
    }
}
