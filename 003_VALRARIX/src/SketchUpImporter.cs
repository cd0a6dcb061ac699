using ExLumina.SketchUp.API;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering;
using static ExLumina.SketchUp.API.SU;
using Color = ExLumina.SketchUp.API.SU.Color;
using Object = UnityEngine.Object;

namespace VALRARIX
{
    /// <summary>
    /// Loads a model file through the SketchUp C API into an intermediate SUModel tree, then builds
    /// a GameObject hierarchy from it, one mesh per group with a submesh per distinct material.
    /// </summary>
    public class SketchUpImporter
    {
        /// <summary>
        /// Per-import settings. Import copies them first, so the internal face flags it toggles
        /// never change the caller's instance or Default.
        /// </summary>
        [Serializable]
        public class Options
        {
            public static readonly Options Default = new Options();

            public bool UseModelUnits;
            /// <summary>
            /// Default scale converts inches to meters: 2.54 * 0.01 = 0.0254, so a 100-inch edge
            /// becomes 2.54 units.
            /// </summary>
            public float Scale = 2.54f * 0.01f;
            public Material Material;
            public Material TransparentMaterial;
            public bool ImportDerrick;
            public bool ImportHelen;
            public bool SeparateFrontAndBackfaces = true;

            /// <summary>
            /// Set by Import when splitting faces; with both true, each face contributes a front
            /// copy and a reversed back copy to one mesh.
            /// </summary>
            internal bool FrontFaces = true;
            internal bool BackFaces = true;

            public Options()
            {
            }

            /// <summary>
            /// Copy constructor; every field must be listed here or a copied instance silently
            /// falls back to its default.
            /// </summary>
            public Options(Options options)
            {
                UseModelUnits = options.UseModelUnits;
                Scale = options.Scale;
                Material = options.Material;
                TransparentMaterial = options.TransparentMaterial;
                SeparateFrontAndBackfaces = options.SeparateFrontAndBackfaces;
                FrontFaces = options.FrontFaces;
                BackFaces = options.BackFaces;
                ImportDerrick = options.ImportDerrick;
                ImportHelen = options.ImportHelen;
            }
        }

        public GameObject Import(string? path)
        {
            return Import(path, Options.Default);
        }

        public GameObject Import(string? path, Options options)
        {
            // Copy so the FrontFaces and BackFaces toggles below stay local to this call.
            options = new Options(options);
            var model = GetModel(path, options);

            // Create a transparent material to use for "slots" that don't have
            // a corresponding material asset.  Makes it so no material is actually used for those cases.
            var voidMaterial = Object.Instantiate(Resources.Load<Material?>("SketchUpImporterVoidMaterial"))!;

            GameObject gameObject;

            // The model tree is built once and walked twice, first emitting only front faces and
            // then only back faces, under a shared parent.
            if (options.SeparateFrontAndBackfaces)
            {
                gameObject = new GameObject();
                options.FrontFaces = true;
                options.BackFaces = false;
                var frontGameObject = Import(model, (SUMesh) model, options, voidMaterial)!;
                frontGameObject.name = "Font";
                options.FrontFaces = false;
                options.BackFaces = true;
                var backGameObject = Import(model, (SUMesh) model, options, voidMaterial)!;
                backGameObject.name = "Back";
                frontGameObject.transform.SetParent(gameObject.transform, false);
                backGameObject.transform.SetParent(gameObject.transform, false);
            }
            else
                gameObject = Import(model, (SUMesh) model, options, voidMaterial)!;

            // The root takes the file name without extension, replacing the name of whichever
            // object was built above.
            gameObject.name = Path.GetFileNameWithoutExtension(path);
            return gameObject;
        }

        /// <summary>
        /// Recursively builds one GameObject per SUMesh node; children come first and the node's
        /// own faces are merged into a single mesh on this object.
        /// </summary>
        private static GameObject Import(SUModel model, SUMesh group, Options options, Material voidMaterial)
        {
            var groupGameObject = new GameObject();

            for (var i = 0; i < group.Children!.Length; i++)
            {
                var child = group.Children[i];
                var childGameObject = Import(model, child, options, voidMaterial)!;
                childGameObject.transform.SetParent(groupGameObject.transform, false);
                childGameObject.name = child.Name;

                // Child matrices hold a translation already scaled to scene units, plus rotation
                // and scale, decomposed into the local transform.
                var position = MatrixExtensions.ExtractPosition(child.Matrix);
                var scale = child.Matrix.lossyScale;
                var rotation = child.Matrix.rotation;

                childGameObject.transform.localPosition = position;
                childGameObject.transform.localRotation = rotation;
                childGameObject.transform.localScale = scale;
            }

            // Running base added to each face's local indices, because all faces of this group
            // share one vertex list.
            var vertexIndexOffset = 0;
            var groupFaces = group.Faces;

            if (groupFaces is {Length: > 0})
            {
                var meshFilter = groupGameObject.AddComponent<MeshFilter>()!;
                var meshRenderer = groupGameObject.AddComponent<MeshRenderer>()!;
                // Materials are numbered in order of first use, and that number is both the
                // submesh index and the slot in sharedMaterials.
                var materialToIndex = new Dictionary<Material, int>();
                var modelVertices = new List<Vector3>();
                var modelNormals = new List<Vector3>();
                var modelUvs = new List<Vector2>();
                var indicesOfSubMeshesIndices = new Dictionary<int, List<int>>();
                // 32-bit indices, so a group with more than 65535 vertices still fits in one mesh.
                var indexFormat = IndexFormat.UInt32;

                for (var j = 0; j < groupFaces.Length; j++)
                {
                    var subMesh = groupFaces[j];

                    if (subMesh.Vertices == null)
                    {
                        continue;
                    }

                    int indexOfSubMeshMaterials;
                    List<int> subMeshIndices;

                    // Vertices, normals and UVs are appended per face in equal counts, keeping the
                    // lists aligned with vertexIndexOffset.
                    if (options.FrontFaces)
                    {
                        for (var k = 0; k < subMesh.Vertices!.Length; k++)
                        {
                            modelVertices!.Add(subMesh.Vertices[k]);
                        }

                        for (var k = 0; k < subMesh.Normals!.Length; k++)
                        {
                            modelNormals!.Add(subMesh.Normals[k]);
                        }

                        // STQ coordinates are homogeneous: divide by q to get s,t, then scale by
                        // the texture's size factor, e.g. (2,4,2) with scale (0.5,0.5) gives
                        // (0.5,1).
                        for (var k = 0; k < subMesh.FrontSTQ!.Length; k++)
                        {
                            var st = subMesh.FrontSTQ[k];
                            st.x /= st.z;
                            st.y /= st.z;
                            st.x *= subMesh.FrontScale.x;
                            st.y *= subMesh.FrontScale.y;
                            modelUvs.Add(st);
                        }

                        // Faces with no material go into a void-material submesh, so they still
                        // need a valid slot.
                        if (subMesh.FrontMaterial == null)
                        {
                            subMesh.FrontMaterial = voidMaterial;
                        }

                        if (!materialToIndex.TryGetValue(subMesh.FrontMaterial, out indexOfSubMeshMaterials))
                        {
                            indexOfSubMeshMaterials = materialToIndex.Count;
                            materialToIndex.Add(subMesh.FrontMaterial, indexOfSubMeshMaterials);
                        }

                        if (!indicesOfSubMeshesIndices!.TryGetValue(indexOfSubMeshMaterials, out subMeshIndices))
                        {
                            subMeshIndices = new List<int>();
                            indicesOfSubMeshesIndices.Add(indexOfSubMeshMaterials, subMeshIndices);
                        }

                        // Front indices are added in reverse to flip the winding to match the axis
                        // swap from the Y/Z exchange; the back copy below keeps the source order
                        // and negates normals, so it faces the other way.
                        for (var k = subMesh.Indices!.Length - 1; k >= 0; k--)
                        {
                            subMeshIndices!.Add(vertexIndexOffset + subMesh.Indices[k]);
                        }

                        vertexIndexOffset += subMesh.Vertices.Length;
                    }

                    // The back pass appends its own vertex copy, so when both flags are set the
                    // same face occupies two vertex ranges.
                    if (options.BackFaces)
                    {
                        for (var k = 0; k < subMesh.Vertices!.Length; k++)
                        {
                            modelVertices!.Add(subMesh.Vertices[k]);
                        }

                        for (var k = 0; k < subMesh.Normals!.Length; k++)
                        {
                            modelNormals!.Add(-subMesh.Normals[k]);
                        }

                        for (var k = 0; k < subMesh.BackSTQ!.Length; k++)
                        {
                            var st = subMesh.BackSTQ[k];
                            st.x /= st.z;
                            st.y /= st.z;
                            st.x *= subMesh.BackScale.x;
                            st.y *= subMesh.BackScale.y;
                            modelUvs.Add(st);
                        }

                        if (subMesh.BackMaterial == null)
                        {
                            subMesh.BackMaterial = voidMaterial;
                        }

                        if (!materialToIndex.TryGetValue(subMesh.BackMaterial, out indexOfSubMeshMaterials))
                        {
                            indexOfSubMeshMaterials = materialToIndex.Count;
                            materialToIndex.Add(subMesh.BackMaterial, materialToIndex.Count);
                        }

                        if (!indicesOfSubMeshesIndices!.TryGetValue(indexOfSubMeshMaterials, out subMeshIndices))
                        {
                            subMeshIndices = new List<int>();
                            indicesOfSubMeshesIndices.Add(indexOfSubMeshMaterials, subMeshIndices);
                        }

                        for (var k = 0; k < subMesh.Indices!.Length; k++)
                        {
                            subMeshIndices!.Add(vertexIndexOffset + subMesh.Indices[k]);
                        }

                        vertexIndexOffset += subMesh.Vertices.Length;
                    }
                }

                // Sort by assigned index so each material lands in the renderer slot matching its
                // submesh number.
                meshRenderer.sharedMaterials = materialToIndex.OrderBy(kvp => kvp.Value).Select(kvp => kvp.Key).ToArray();

                var mesh = new Mesh();
                mesh.indexFormat = indexFormat;
                // subMeshCount must be set before SetTriangles, and vertices assigned before
                // indices that refer to them.
                mesh.subMeshCount = indicesOfSubMeshesIndices.Count;
                mesh.vertices = modelVertices.ToArray();

                foreach (var (subMesh, indices) in indicesOfSubMeshesIndices)
                {
                    mesh.SetTriangles(indices.ToArray(), (int) subMesh);
                }

                mesh.normals = modelNormals.ToArray();
                mesh.uv = modelUvs.ToArray();
                meshFilter.sharedMesh = mesh;
            }

            return groupGameObject;
        }

        /// <summary>
        /// Opens the file through the SDK and fills an SUModel; Initialize and Terminate bracket
        /// every load, and ModelRelease runs even when parsing throws.
        /// </summary>
        public SUModel GetModel(string? path, Options options)
        {
            ModelUnits units = default;
            var model = new SUModel();

            SU.Initialize();

            var modelRef = new ModelRef();

            try
            {
                SU.ModelCreateFromFile(modelRef, path);

                try
                {
                    if (options.UseModelUnits)
                    {
                        SU.ModelGetUnits(modelRef, ref units);
                        // Without UseModelUnits, UnitScale keeps its initial value and only
                        // options.Scale is applied.
                        model.UnitScale = UnitsToScale(units);
                    }

                    model.UnitScale *= options.Scale;
                    model.Matrix = Matrix4x4.identity;

                    var entitiesRef = new EntitiesRef();
                    SU.ModelGetEntities(modelRef, entitiesRef);
                    var context = new Context(options);
                    GetGroup(model, context, entitiesRef);
                }
                finally
                {
                    SU.ModelRelease(modelRef);
                }
            }
            finally
            {
                SU.Terminate();
            }

            return model;
        }

        /// <summary>
        /// Turns component instances into child SUModel nodes, each with its definition's geometry
        /// and the instance's transform.
        /// </summary>
        private static List<SUMesh> GetComponents(SUMesh model, float unitScale, Context context,
            ComponentInstanceRef?[]? componentInstanceRefs)
        {
            var retVal = new List<SUMesh>();

            for (var i = 0; i < componentInstanceRefs!.Length; i++)
            {
                var componentInstanceRef = componentInstanceRefs[i];
                var componentRef = new ComponentDefinitionRef();
                SU.ComponentInstanceGetDefinition(componentInstanceRef!, componentRef);
                var entitiesRef = new EntitiesRef();
                SU.ComponentDefinitionGetEntities(componentRef, entitiesRef);

                var componentMesh = new SUModel();

                using (var newComponentName = new SUString())
                {
                    SU.ComponentDefinitionGetName(componentRef, newComponentName.Ref);

                    if (string.IsNullOrEmpty(newComponentName.ToString()))
                    {
                        // Unnamed definitions get a counter-based name shared with groups, so
                        // generated names stay unique within one load.
                        componentMesh.Name = "Component " + context.Counter++;
                    }
                    else
                    {
                        componentMesh.Name = newComponentName.ToString();
                    }
                }

                //skip helen
                if (!context.Options.ImportHelen && componentMesh.Name == "Helen")
                    continue;
                //skip derrick
                if (!context.Options.ImportDerrick && componentMesh.Name == "Derrick")
                    continue;

                var drawingElementRef = SU.ComponentInstanceToDrawingElement(componentInstanceRef);
                // The instance's own material becomes the default for faces inside the definition
                // that have none.
                var material = GetMaterial(context, drawingElementRef);

                componentMesh.UnitScale = unitScale;
                GetGroup(componentMesh, context, entitiesRef, null, material);

                var transformation = default(Transformation);
                SU.ComponentInstanceGetTransform(componentInstanceRef!, ref transformation);
                ToMatrix(model, unitScale, ref transformation, out var matrix);
                componentMesh.Matrix = matrix;
                retVal.Add(componentMesh);
            }

            return retVal.ToList();
        }

        /// <summary>
        /// Fills a node from an entities collection. Without groupRef it writes into the model root
        /// itself; with one it makes a new child node named, materialed and transformed from that
        /// group.
        /// </summary>
        private static SUMesh GetGroup(SUModel model, Context context, EntitiesRef entitiesRef,
            GroupRef? groupRef = null, Material? defaultMaterial = null)
        {
            var mesh = (SUMesh) model;

            if (groupRef != null)
            {
                mesh = new SUMesh();

                using (var newSubName = new SUString())
                {
                    SU.GroupGetName(groupRef, newSubName.Ref);

                    if (string.IsNullOrEmpty(newSubName.ToString()))
                    {
                        mesh.Name = "Group " + context.Counter++;
                    }
                    else
                    {
                        mesh.Name = newSubName.ToString();
                    }
                }

                var drawingElementRef = SU.GroupToDrawingElement(groupRef);

                // A group's material overrides the inherited default only when the group has one
                // set.
                if (GetMaterial(context, drawingElementRef) is { } material)
                {
                    defaultMaterial = material;
                }

                var transformation = default(Transformation);
                SU.GroupGetTransform(groupRef, ref transformation);
                ToMatrix(model, model.UnitScale, ref transformation, out var matrix);
                mesh.Matrix = matrix;
            }

            SU.EntitiesGetNumGroups(entitiesRef, out var numSubGroups);
            // Sized to the group count; component instances are appended later by rebuilding the
            // array.
            mesh.Children = new SUMesh[numSubGroups];

            if (numSubGroups > 0)
            {
                var groupRefs = new GroupRef[numSubGroups];
                SU.EntitiesGetGroups(entitiesRef, numSubGroups, groupRefs, ref numSubGroups);

                for (var i = 0; i < numSubGroups; i++)
                {
                    var subGroupRef = groupRefs[i];
                    var subEntitiesRef = new EntitiesRef();
                    SU.GroupGetEntities(subGroupRef, subEntitiesRef);
                    var subMesh = GetGroup(model, context, subEntitiesRef, subGroupRef!, defaultMaterial);
                    subMesh.Parent = mesh;
                    mesh.Children[i] = subMesh;
                }
            }

            SU.EntitiesGetNumFaces(entitiesRef, out var numFaces);
            mesh.Faces = new SUFace[numFaces];

            if (numFaces > 0)
            {
                long vertexCount = 0;
                var faces = new FaceRef[numFaces];
                SU.EntitiesGetFaces(entitiesRef, numFaces, faces, ref numFaces);
                var frontMaterial = new MaterialRef();
                var backMaterial = new MaterialRef();

                for (long i = 0; i < numFaces; i++)
                {
                    var subMesh = new SUFace();
                    mesh.Faces[i] = subMesh;
                    subMesh.FrontScale = Vector2.one;

                    // A face's own material wins; otherwise the inherited default applies with its
                    // texture scale, while the face's own material keeps scale 1.
                    if (SU.FaceGetFrontMaterial(faces[i], frontMaterial))
                    {
                        subMesh.FrontMaterial = GetMaterial(context, frontMaterial);
                    }
                    else
                    {
                        subMesh.FrontMaterial = defaultMaterial;

                        if (defaultMaterial != null &&
                            context.MaterialToScale.TryGetValue(defaultMaterial, out var scale))
                        {
                            subMesh.FrontScale = scale;
                        }
                    }

                    subMesh.BackScale = Vector2.one;

                    if (SU.FaceGetBackMaterial(faces[i], backMaterial))
                    {
                        subMesh.BackMaterial = GetMaterial(context, backMaterial);
                    }
                    else
                    {
                        subMesh.BackMaterial = defaultMaterial;

                        if (defaultMaterial != null &&
                            context.MaterialToScale.TryGetValue(defaultMaterial, out var scale))
                        {
                            subMesh.BackScale = scale;
                        }
                    }

                    var meshHelperRef = new MeshHelperRef();
                    SU.MeshHelperCreate(meshHelperRef, faces[i]);

                    // Triangulation comes from the SDK mesh helper; faces with zero vertices leave
                    // their arrays null.
                    SU.MeshHelperGetNumVertices(meshHelperRef, ref vertexCount);

                    if (vertexCount > 0)
                    {
                        var vertices = new Point3D[vertexCount];
                        SU.MeshHelperGetVertices(meshHelperRef, vertexCount, vertices, ref vertexCount);
                        subMesh.Vertices = new Vector3[vertexCount];

                        for (var j = 0; j < vertices.Length; j++)
                        {
                            // Vertices get the unit scale here, while normals and STQ stay
                            // unscaled.
                            subMesh.Vertices[j] = ToVector3(vertices[j]) * model.UnitScale;
                        }

                        var normals = new Vector3D[vertexCount];
                        SU.MeshHelperGetNormals(meshHelperRef, vertexCount, normals, ref vertexCount);
                        subMesh.Normals = new Vector3[vertexCount];

                        for (var j = 0; j < normals.Length; j++)
                        {
                            subMesh.Normals[j] = ToVector3(normals[j]);
                        }

                        var st = new Point3D[vertexCount];
                        SU.MeshHelperGetFrontSTQCoords(meshHelperRef, vertexCount, st, ref vertexCount);
                        subMesh.FrontSTQ = new Vector3[vertexCount];

                        for (var j = 0; j < st.Length; j++)
                        {
                            subMesh.FrontSTQ[j] = ToVector3AsIs(st[j]);
                        }

                        SU.MeshHelperGetBackSTQCoords(meshHelperRef, vertexCount, st, ref vertexCount);
                        subMesh.BackSTQ = new Vector3[vertexCount];

                        for (var j = 0; j < st.Length; j++)
                        {
                            subMesh.BackSTQ[j] = ToVector3AsIs(st[j]);
                        }

                        long numTriangles = 0;
                        SU.MeshHelperGetNumTriangles(meshHelperRef, ref numTriangles);
                        var indexCount = numTriangles * 3;
                        var indices = new long[indexCount];
                        SU.MeshHelperGetVertexIndices(meshHelperRef, indexCount, indices, ref indexCount);
                        subMesh.Indices = new int[indexCount];

                        for (var j = 0; j < indices.Length; j++)
                        {
                            // checked makes an index beyond int range throw instead of wrapping.
                            subMesh.Indices[j] = checked((int) indices[j]);
                        }
                    }

                    // Released per face; the helper is created anew for each.
                    SU.MeshHelperRelease(meshHelperRef);

                    var outerLoopRef = new LoopRef();
                    SU.FaceGetOuterLoop(faces[i], outerLoopRef);
                    SU.LoopGetNumVertices(outerLoopRef, ref vertexCount);
                    subMesh.Loop = GetVertices(outerLoopRef, vertexCount);

                    long loopCount = 0;
                    SU.FaceGetNumInnerLoops(faces[i], ref loopCount);
                    subMesh.InnerLoops = new Vector3[loopCount][];

                    if (loopCount > 0)
                    {
                        var loops = new LoopRef[loopCount];
                        SU.FaceGetInnerLoops(faces[i], loopCount, loops, ref loopCount);

                        for (var j = 0; j < loopCount; j++)
                        {
                            SU.LoopGetNumVertices(loops[j], ref vertexCount);
                            subMesh.InnerLoops[j] = GetVertices(loops[j], vertexCount);
                        }
                    }
                }
            }

            SU.EntitiesGetNumInstances(entitiesRef, out var numInstances);

            if (numInstances > 0)
            {
                var instanceRefs = new ComponentInstanceRef[numInstances];
                SU.EntitiesGetInstances(entitiesRef, numInstances, instanceRefs, ref numInstances);
                var list = mesh.Children!.ToList();
                list.AddRange(GetComponents(mesh, model.UnitScale, context, instanceRefs));
                mesh.Children = list.ToArray();
            }

            return mesh;
        }

        /// <summary>
        /// Returns null when the drawing element has no material assigned.
        /// </summary>
        private static Material? GetMaterial(Context context, DrawingElementRef drawningElement)
        {
            Material? material = null;
            var materialRef = new MaterialRef();

            if (SU.DrawingElementGetMaterial(drawningElement, materialRef))
            {
                material = GetMaterial(context, materialRef);
            }

            return material;
        }

        /// <summary>
        /// Materials are cached by native pointer, so faces sharing one SDK material share one
        /// Unity material and one texture.
        /// </summary>
        private static Material GetMaterial(Context context, MaterialRef materialRef)
        {
            if (!context.PtrToMaterial.TryGetValue(materialRef.IntPtr, out var material))
            {
                Texture2D? texture = null;
                var useAlpha = false;
                double s = 0.0d;
                double t = 0.0d;
                var textureRef = new TextureRef();

                if (SU.MaterialGetTexture(materialRef, textureRef))
                {
                    SU.TextureGetImageDataSize(textureRef, out var dataSize, out var d);
                    // Bits per pixel to bytes per pixel, e.g. 32 becomes 4.
                    d /= 8;
                    var data = new byte[dataSize];
                    SU.TextureGetImageData(textureRef, dataSize, data);

                    long width = 0, height = 0;
                    SU.TextureGetDimensions(textureRef, ref width, ref height, ref s, ref t);
                    SU.TextureGetUseAlphaChannel(textureRef, out var hasAlphaChannel);

                    var colorOrder = SU.GetColorOrder();
                    var format = hasAlphaChannel ? TextureFormat.RGBA32 : TextureFormat.RGB24;
                    texture = new Texture2D((int) width, (int) height, format, false);
                    var scanline = width * d;

                    int colorsIndex = 0;

                    Color32[] colors = new Color32[(int) (width * height)];
                    // Rows are read from the end of the buffer backwards, so the last stored row
                    // becomes Unity's bottom row.
                    for (long h = 1; h <= height; h++)
                    {
                        var rowStart = dataSize - scanline * h;

                        for (long w = 0; w < scanline; w +=
                        d
                       )
                        {
                            var color = new Color32(data[rowStart + w + colorOrder.redIndex],
                                data[rowStart + w + colorOrder.greenIndex],
                                data[rowStart + w + colorOrder.blueIndex],
                                     (byte) 0xff);

                            if (hasAlphaChannel)
                            {
                                color.a = data[rowStart + w + colorOrder.alphaIndex];
                                // Transparent material is chosen only if some pixel is really
                                // below full alpha, not just because a channel exists.
                                useAlpha |= color.a < 255;
                            }

                            colors[colorsIndex] = color;
                            colorsIndex++;
                        }
                    }

                    texture.SetPixels32(colors);

                    texture.Apply();
                    texture.mipMapBias = 0.0f;
                    texture.anisoLevel = 9;
                    texture.filterMode = FilterMode.Trilinear;
                }

                using (var materialName = new SUString())
                {
                    SU.MaterialGetNameLegacyBehavior(materialRef, materialName.Ref);

                    var color = default(Color);
                    SU.MaterialGetColor(materialRef, ref color);

                    if (useAlpha)
                    {
                        material = context.Options.TransparentMaterial != null
                            ? new Material(context.Options.TransparentMaterial)
                            : new Material(Shader.Find("Unlit/Texture"));
                    }
                    else
                    {
                        material = context.Options.Material != null
                            ? new Material(context.Options.Material)
                            : new Material(Shader.Find("Unlit/Texture"));
                    }

                    material.name = materialName.ToString();
                    material.color = ToColor(color);

                    if (texture)
                    {
                        if (material.HasProperty("_BaseMap"))
                        {
                            material.SetTexture("_BaseMap", texture);
                        }
                        else if (material.HasProperty("_MainTex"))
                        {
                            material.SetTexture("_MainTex", texture);
                        }

                        // s and t from TextureGetDimensions become this material's UV scale,
                        // applied to faces that inherit it as a default.
                        context.MaterialToScale.Add(material, new Vector2((float) s, (float) t));
                    }

                    context.PtrToMaterial.Add(materialRef.IntPtr, material);
                }
            }

            return material;
        }

        private static Vector3[] GetVertices(LoopRef loopRef, long vertexCount)
        {
            var vertices = new Vector3[vertexCount];

            if (vertexCount > 0)
            {
                var outerVerts = new VertexRef[vertexCount];
                SU.LoopGetVertices(loopRef, vertexCount, outerVerts, ref vertexCount);

                for (var j = 0; j < vertexCount; j++)
                {
                    var position = default(Point3D);
                    SU.VertexGetPosition(outerVerts[j], ref position);
                    vertices[j] = ToVector3(position);
                }
            }

            return vertices;
        }

        private static Color32 ToColor(Color color)
        {
            return new Color32(color.red, color.green, color.blue, color.alpha);
        }

        private static Vector3 ToVector3(Point3D pt)
        {
            // Swaps Y and Z to turn the source Z-up axes into Unity's Y-up.
            return new Vector3((float) pt.x, (float) pt.z, (float) pt.y);
        }

        private static Vector3 ToVector3(Vector3D v)
        {
            return new Vector3((float) v.x, (float) v.z, (float) v.y);
        }

        private static Vector3 ToVector3AsIs(Point3D pt)
        {
            return new Vector3((float) pt.x, (float) pt.y, (float) pt.z);
        }

        /// <summary>
        /// Converts an SDK transform by swapping rows and columns 1 and 2 for the Y/Z exchange,
        /// then scales only the translation, since vertices are scaled separately.
        /// </summary>
        private static void ToMatrix(SUMesh model, float unitScale, ref Transformation transform, out Matrix4x4 matrix)
        {
            matrix = new Matrix4x4();

            matrix.SetRow(0, new Vector4((float) transform.m00, (float) transform.m02, (float) transform.m01,
                (float) transform.m03));

            matrix.SetRow(1, new Vector4((float) transform.m20, (float) transform.m22, (float) transform.m21,
                (float) transform.m23));

            matrix.SetRow(2, new Vector4((float) transform.m10, (float) transform.m12, (float) transform.m11,
                (float) transform.m13));

            matrix.SetRow(3, new Vector4((float) transform.m30, (float) transform.m32, (float) transform.m31,
                (float) transform.m33));

            matrix.m03 *= unitScale;
            matrix.m13 *= unitScale;
            matrix.m23 *= unitScale;
        }

        private static float UnitsToScale(ModelUnits units)
        {
            switch (units)
            {
                case ModelUnits.Centimeters:
                    return 0.01f;
                case ModelUnits.Feet:
                    return 0.3048f;
                case ModelUnits.Inches:
                    return 0.0254f;
                case ModelUnits.Meters:
                    return 1.0f;
                case ModelUnits.Millimeters:
                    return 0.001f;
            }

            // Units not listed fall back to 1, so only options.Scale applies.
            return 1.0f;
        }

        private class Context
        {
            public readonly Options Options;
            /// <summary>
            /// Shared across the whole load so generated group and component names never repeat.
            /// </summary>
            public int Counter;
            public readonly Dictionary<IntPtr, Material> PtrToMaterial = new();
            public readonly Dictionary<Material, Vector2> MaterialToScale = new();

            public Context(Options options)
            {
                Options = options;
            }
        }
    }
}
