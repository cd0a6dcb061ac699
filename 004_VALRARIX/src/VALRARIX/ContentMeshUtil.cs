/*
 * Geometry helpers for imported models: measuring renderer bounds, moving a pivot, baking
 * transforms into mesh vertices and flattening a model's meshes under one object. When
 * bounding-box rotation is requested, FlattenHierarchy projects vertices onto the x/z plane.
 * MinBoundsRotation then takes the hull from MonotoneChainConvexHull and tests each hull edge as a
 * box side. The winning angle is baked into the vertices while the transform receives the opposite
 * turn. Vertex edits go to sharedMesh, so every user of that mesh sees them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace VALRARIX
{
    public static class ContentMeshUtil
    {

        // find bounds of renderers
        public static Bounds CalculateBounds(GameObject go, float minBoundsSize = 0.1f)
        {
            return CalculateBounds(go, Vector3.one, minBoundsSize);
        }

        // find bounds of renderers
        public static Bounds CalculateBounds(GameObject go, Vector3 scale, float minBoundsSize= 0.1f)
        {
            // The requested scale is applied only while bounds are read, and the previous scale is
            // restored on both return paths.
            var renderers = go.GetComponentsInChildren<Renderer>();
            var prevScale = go.transform.localScale;
            go.transform.localScale = scale;
            if (renderers.Length == 0)
            {
                go.transform.localScale = prevScale;
                // With no renderers, the box sits at the object's position. The Vector2 size
                // converts to a Vector3 with z 0, for example (0.1, 0.1, 0) with the default
                // minimum.
                return new Bounds(go.transform.position, new Vector2(1f, 1f) * minBoundsSize);
            }
            // Seeding with the first renderer's bounds keeps the world origin out of the result
            // unless some renderer covers it.
            var bounds = renderers[0].bounds;
            foreach (var r in renderers)
            {
                bounds.Encapsulate(r.bounds);
            }
            go.transform.localScale = prevScale;
            return bounds;
        }

        /// <summary>
        /// Inserts a PivotOffset child at center and moves every other child under it, keeping
        /// world poses. It then puts PivotOffset back at the local origin, so all children shift by
        /// -center and what was at center lands on go's origin.
        /// </summary>
        public static void SetPivotPoint(GameObject go, Vector3 center)
        {
            var centerGO = new GameObject("PivotOffset");
            centerGO.transform.SetParent(go.transform, false);
            centerGO.transform.localPosition = center;
            // Starts at childCount - 2 because PivotOffset was just added as the last child;
            // counting down keeps indices valid while children leave.
            for (var i = go.transform.childCount - 2; i >= 0; i--)
            {
                go.transform.GetChild(i).transform.SetParent(centerGO.transform, true);
            }
            centerGO.transform.localPosition = Vector3.zero;
        }
        /// <summary>
        /// Writes the vertices back into the same mesh, which is also returned. Bounds are not
        /// updated here, so callers recalculate them.
        /// </summary>
        public static Mesh Transform(Mesh mesh, Matrix4x4 fromTransform, Matrix4x4 toTransform)
        {
            var verts = mesh.vertices;
            // to * from applies fromTransform first, for example mesh-local to world, then world
            // to a root's local space.
            var matrix = toTransform * fromTransform;
            for (var i = 0; i < verts.Length; i++)
            {
                verts[i] = matrix.MultiplyPoint(verts[i]);
            }
            mesh.vertices = verts;
            return mesh;
        }

        public static Mesh Transform(Mesh mesh, Matrix4x4 matrix)
        {
            var verts = mesh.vertices;
            for (var i = 0; i < verts.Length; i++)
            {
                verts[i] = matrix.MultiplyPoint(verts[i]);
            }
            mesh.vertices = verts;
            return mesh;
        }

        /// <summary>
        /// With exactly one mesh filter and no forceRoot, that filter's own object becomes the
        /// result, with its world pose baked into the vertices. Otherwise a new inactive root named
        /// after the model receives every filter, each baked into the root's space. The model is
        /// destroyed unless it is the single filter's own object.
        /// </summary>
        public static GameObject FlattenHierarchy(GameObject model, bool rotateBoundingBoxes, Vector3 scale, bool forceRoot = false)
        {
            var filters = model.GetComponentsInChildren<MeshFilter>(true);

            if (filters.Length == 1 && !forceRoot)
            {
                var filter = filters[0];
                // Deactivated and detached before the model is destroyed, so this object survives;
                // it is returned inactive.
                filter.gameObject.SetActive(false);
                filter.transform.SetParent(null);
                // The world pose moves into the vertices, and the transform is then reset to
                // identity, so the mesh keeps its appearance at the origin.
                Transform(filter.sharedMesh, filter.transform.localToWorldMatrix, Matrix4x4.identity);
                filter.transform.position = Vector3.zero;
                filter.transform.rotation = Quaternion.identity;
                filter.transform.localScale = Vector3.one;
                filter.sharedMesh.RecalculateBounds();

                if (rotateBoundingBoxes)
                {
                    RotateBoundingBox(filter);
                    filter.sharedMesh.RecalculateBounds();
                }

                if (filter.gameObject != model)
                {
                    GameObject.Destroy(model);
                }

                return filter.gameObject;
            }

            var rootGO = new GameObject();
            rootGO.name = model.name;
            rootGO.transform.position = model.transform.position;
            rootGO.transform.localScale = scale;
            // The root keeps the model's position and the given scale during baking because its
            // worldToLocalMatrix is used below.
            rootGO.gameObject.SetActive(false);

            for (var i = 0; i < filters.Length; i++)
            {
                var filter = filters[i];
                // Vertices go from the filter's world space into the root's local space, which
                // also divides out the root's scale.
                Transform(filter.sharedMesh, filter.transform.localToWorldMatrix, rootGO.transform.worldToLocalMatrix);
                // Parenting without keeping world position, since the pose relative to the root
                // is now in the vertices.
                filter.transform.SetParent(rootGO.transform, false);
                filter.transform.localPosition = Vector3.zero;
                // This sets world rotation, which equals local rotation here because the new root
                // has identity rotation.
                filter.transform.rotation = Quaternion.identity;
                filter.transform.localScale = Vector3.one;
                filter.sharedMesh.RecalculateBounds();
            }

            if (rotateBoundingBoxes)
            {
                // After baking, all filters' vertices share the root's frame, so one point cloud
                // gives the angle for the whole model.
                var points = ToPointCloud(filters);

                // (1) Find min area bounding box
                var angle = MinBoundsRotation(points, out Rect _);

                // Each child's vertices are turned by localAngle about down, the child by
                // localAngle - angle about up and the root by angle about up. The world
                // orientation therefore returns to the baked pose, while each mesh's own bounds
                // follow its minimal box.
                for (var i = 0; i < filters.Length; i++)
                {
                    var filter = filters[i];
                    // The vertex matrix here also carries scale, so the vertices are multiplied by
                    // it.
                    var localAngle = MinBoundsRotation(ToPointCloud(filter.sharedMesh), out Rect _);
                    var localRotation = Quaternion.AngleAxis(localAngle * Mathf.Rad2Deg, Vector3.down); // local rotation
                    Transform(filter.sharedMesh, Matrix4x4.TRS(Vector3.zero, localRotation, scale));
                    filter.sharedMesh.RecalculateBounds();

                    // (3) rotate render in opposite direction
                    filter.transform.rotation = Quaternion.AngleAxis((localAngle-angle) * Mathf.Rad2Deg, Vector3.up);
                }

                // (2) rotate parent node
                rootGO.transform.rotation = Quaternion.AngleAxis(angle * Mathf.Rad2Deg, Vector3.up);
            }

            // Destroy takes effect at the end of the frame, and the filters were already moved to
            // the new root, so only what is left under the model goes.
            GameObject.Destroy(model);

            // Reset after baking, so the returned root sits at the origin with unit scale.
            rootGO.transform.localScale = Vector3.one;
            rootGO.transform.position = Vector3.zero;
            return rootGO;
        }

        /// <summary>
        /// Gives the axis-aligned min and max corners of the points; an empty array gives both
        /// corners at zero.
        /// </summary>
        private static void BoundingBoxFromPoints(Vector2[] points, out Vector2 min, out Vector2 max)
        {
            if (points.Length == 0)
            {
                min = Vector2.zero;
                max = Vector2.zero;
            }

            else
            {
                min = new Vector2(float.MaxValue, float.MaxValue);
                max = new Vector2(float.MinValue, float.MinValue);
                for(int i = 0; i < points.Length; i++)
                {
                    var p = points[i];
                    min = Vector2.Min(min, p);
                    max = Vector2.Max(max, p);
                }
            }
        }


        /// <summary>
        /// Turns a single mesh's vertices by its minimal-area x/z box angle and shifts them by the
        /// mesh center minus the box center. The transform then gets the opposite turn. A NaN
        /// angle, from fewer than two hull points, leaves the mesh and transform unchanged.
        /// </summary>
        private static void RotateBoundingBox(MeshFilter filter)
        {
            var angle = MinBoundsRotation(ToPointCloud(filter.sharedMesh), out Rect bounds);
            if(!float.IsNaN(angle))
            {
                var renderer = filter.GetComponent<Renderer>();
                
                // The renderer's world bounds center is brought into the mesh's local frame. Its y
                // is reused below, so the shift has no vertical part.
                var meshCenter = renderer.transform.InverseTransformPoint(renderer.bounds.center);
                var boundsCenter = new Vector3(bounds.center.x, meshCenter.y, bounds.center.y);
                var rotation = Quaternion.AngleAxis(angle * Mathf.Rad2Deg, Vector3.down);
                Transform(filter.sharedMesh, Matrix4x4.TRS(meshCenter - boundsCenter, rotation, Vector3.one));
                
                filter.transform.rotation = Quaternion.AngleAxis(angle * Mathf.Rad2Deg, Vector3.up);
            }
        }

        /// <summary>
        /// Counts vertices first so the array has an exact size, skipping filters without a mesh.
        /// Points are x/z pairs of mesh-local vertices, which after baking share the root frame.
        /// </summary>
        private static Vector2[] ToPointCloud(MeshFilter[] filters)
        {
            var count = 0;
            for(var i = 0; i < filters.Length; i++)
            {
                var mesh = filters[i].sharedMesh;
                if(mesh != null)
                {
                    count += mesh.vertexCount;
                }
            }
            var pointCloud = new Vector2[count];
            var index = 0;

            for (var i = 0; i < filters.Length; i++)
            {
                var mesh = filters[i].sharedMesh;
                if (mesh != null)
                {

                    var worldPoints = mesh.vertices;
                    foreach (var p in worldPoints)
                    {
                        pointCloud[index] = new Vector2(p.x, p.z);
                        index++;
                    }
                }
            }
            return pointCloud;
        }

        /// <summary>
        /// Same x/z projection for one mesh. Dropping y puts the box fitting in the ground plane.
        /// </summary>
        private static Vector2[] ToPointCloud(Mesh mesh)
        {
            var verts = mesh.vertices;
            var worldPoints = new Vector2[mesh.vertices.Length];
            for (var i = 0; i < verts.Length; i++)
            {
                var vert = verts[i];
                worldPoints[i] = new Vector2(vert.x, vert.z);
            }
            return worldPoints;
        }

        /// <summary>
        /// Orders points by x, then y, treating values within Mathf.Approximately as equal. The
        /// monotone chain needs this order.
        /// </summary>
        private class Vector2Comparer : IComparer
        {
            public int Compare(object a, object b)
            {
                var p1 = (Vector2)a;
                var p2 = (Vector2)b;
                if (Mathf.Approximately(p1.x, p2.x))
                {
                    if (Mathf.Approximately(p1.y, p2.y))
                    {
                        return 0;
                    }
                    else if (p1.y < p2.y)
                    {
                        return -1;
                    }
                    return 1;
                }
                else if (p1.x < p2.x)
                {
                    return -1;
                }
                return 1;
            }
        }

        // returns the convex hull for the given points
        public static Vector2[] MonotoneChainConvexHull(Vector2[] points)
        {
            Array.Sort(points, new Vector2Comparer());

            // 2n slots cover the worst case, where the two passes together push every point.
            Vector2[] convexHull = new Vector2[2 * points.Length];

            if (points.Length <= 1)
            {
                // Zero or one point comes back as the sorted input array itself.
                return points;
            }
            var n = points.Length;
            int k = 0;

            // Cross <= 0 also pops collinear points, so no hull edge keeps a middle point.
            for (int i = 0; i < n; i++)
            {
                // Build lower hull
                while (k >= 2 && Cross(convexHull[k - 2], convexHull[k - 1], points[i]) <= 0)
                { k--; }
                convexHull[k++] = points[i];
            }

            // t = k + 1 stops the upper pass from popping into the finished lower hull.
            for (int i = n - 2, t = k + 1; i >= 0; i--)
            {
                // Build upper hull
                while (k >= t && Cross(convexHull[k - 2], convexHull[k - 1], points[i]) <= 0)
                { k--; }
                convexHull[k++] = points[i];
            }

            // k - 1 drops the last entry, which repeats the first because the upper pass ends at
            // points[0].
            var result = new Vector2[k - 1];
            Array.Copy(convexHull, 0, result, 0, k - 1);
            return result;
        }

        /// <summary>
        /// Returns the z component of (a - o) × (b - o). It is positive when o→a→b turns
        /// counterclockwise and zero when the points are collinear; for example, o(0,0), a(1,0),
        /// b(1,1) gives 1.
        /// </summary>
        public static double Cross(Vector2 o, Vector2 a, Vector2 b)
        {
            var d = (a.x - o.x) * (b.y - o.y) - (a.y - o.y) * (b.x - o.x);
            return d;
        }

        /// <summary>
        /// Tries each hull edge as one side of the box: all hull points are rotated so that edge
        /// lies along the x axis, and the axis-aligned rectangle around them is measured. The
        /// smallest area wins, and its rotation is returned in radians, with minBox in the rotated
        /// frame. Fewer than two hull points give NaN and an empty minBox. The work grows with the
        /// square of the hull size.
        /// </summary>
        public static float MinBoundsRotation(Vector2[] points, out Rect minBox)
        {
            minBox = new Rect(0,0,0,0);
            var convexPoints = MonotoneChainConvexHull(points);
            var n = convexPoints.Length;
            if (n <= 1)
            {
                return float.NaN;
            }

            float minAngle = 0;
            float minArea = float.PositiveInfinity;

            // For each segment(n -1 ) of convex polygon the angle is computed and all the points are rotated so that this segment is parallel with x-axis
            // min/max for x and y are looked at the and the bounding box is constructed
            // Choose which ever rotation that gives smallest bounding box

            for (var j = 0; j < n; j++)
            {
                var k = j + 1; // second index
                var a = convexPoints[j];
                // k % n wraps the last edge back to the first point, closing the polygon.
                var b = convexPoints[k % n];
                var selectedSeg = new Segment2d(a, b);
                var minX = float.MaxValue;
                var maxX = float.MinValue;
                var minY = float.MaxValue;
                var maxY = float.MinValue;

                // compute angle for this configuration
                var angle = AngleToXAxis(selectedSeg);

                // rotate all points and find min/max for x and y

                foreach (var p in convexPoints)
                {
                    // Only hull points are rotated, since interior points cannot widen the box.
                    var temp = RotateToXAxis(p, angle);

                    // find min/max values
                    maxY = Math.Max(maxY, temp.y);
                    minY = Math.Min(minY, temp.y);
                    minX = Math.Min(minX, temp.x);
                    maxX = Math.Max(maxX, temp.x);
                }

                // Get the min values for height and width and see if this configuration give minimal bounding box
                var bbox = new Rect(new Vector2(minX, minY), new Vector2(maxX - minX, maxY - minY)); // width= max_x - min_x, height = max_y - min_y
                var area = bbox.width * bbox.height;
                // The strict comparison keeps the earliest edge on ties. For the unit square every
                // edge gives area 1, so 0 is returned.
                if (minArea > area)
                {
                    minArea = area;
                    minBox = bbox;
                    minAngle = angle;
                }
            }
            if (Mathf.Approximately(minArea, float.PositiveInfinity))
            {
                return float.NaN;
            }
            return minAngle;
        }

        /// <summary>
        /// The arctangent of the slope folds opposite directions together, so results lie in [-π/2,
        /// π/2]; a vertical edge divides by zero and gives ±π/2. For example, edge (0,0)→(1,1) has
        /// slope 1 and yields -π/4.
        /// </summary>
        private static float AngleToXAxis(Segment2d s)
        {
            var v = s.A - s.B;
            return -Mathf.Atan(v.y / v.x);// must be inverted since we are in image coordinates
        }

        /// <summary>
        /// Counterclockwise rotation by angle. With -π/4, (1,1) maps to (√2, 0), laying that edge
        /// on the x axis.
        /// </summary>
        private static Vector2 RotateToXAxis(Vector2 v, float angle)
        {
            // here we are going from image coordinates to rectangular, hence the inverted angle
            var x = v.x * Mathf.Cos(angle) - v.y * Mathf.Sin(angle);
            var y = v.x * Mathf.Sin(angle) + v.y * Mathf.Cos(angle);
            return new Vector2(x, y);
        }
    }
}
