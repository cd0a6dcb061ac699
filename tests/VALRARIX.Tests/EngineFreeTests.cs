using System;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;
using VALRARIX;
using Xunit;

namespace VALRARIX.Tests
{
    public class EngineFreeTests
    {
        [Fact]
        public void MeshDataSubdivideReturnsItsInput()
        {
            // MeshData is [Obsolete(error: true)], so it can only be reached by reflection.
            Type meshData = typeof(Solrifen.EdgeType).Assembly.GetType("Solrifen.MeshData");
            object data = Activator.CreateInstance(meshData);
            Assert.Same(data, meshData.GetMethod("Subdivide").Invoke(null, new[] { data, (object)3 }));
        }

        [Fact]
        public void EveryEasingRunsFromZeroToOne()
        {
            foreach (Easing.Type type in Enum.GetValues(typeof(Easing.Type)))
            {
                // The 5 is the number of decimal places compared.
                Assert.Equal(0f, Easing.Function[type](0f), 5);
                Assert.Equal(1f, Easing.Function[type](1f), 5);
            }
            // EaseInOutQuad is 2t² on the first half, 2 × 0.0625 = 0.125, and mirrored on the
            // second, 1 − 2 × 0.0625 = 0.875.
            Assert.Equal(0.125f, Easing.Function[Easing.Type.EaseInOutQuad](0.25f), 5);
            Assert.Equal(0.875f, Easing.Function[Easing.Type.EaseInOutQuad](0.75f), 5);
        }

        [Fact]
        public void SegmentDirectionRunsFromAToB()
        {
            var s = new Segment2d(new Vector2(1, 1), new Vector2(4, 5));
            // R is B − A, (4−1, 5−1) = (3, 4), so the length is 5.
            Assert.Equal(new Vector2(3, 4), s.R);
            Assert.Equal(5f, s.Length(), 5);
        }

        [Fact]
        public void XmlVectorsParseInvariantTextAndRejectGarbage()
        {
            XMLVector3 v = new Vector3(1.5f, -2f, 1e-3f);
            // Written in invariant culture, with "." as decimal point and 1e-3 as 0.001.
            Assert.Equal("1.5,-2,0.001", v.Value);

            // The empty field is skipped and the third value dropped, leaving (1, 2).
            var parsed = new XMLVector2 { Value = "1,,2,7" };
            Assert.Equal(new Vector2(1, 2), (Vector2)parsed);
            Assert.Throws<FormatException>(() => new XMLVector3 { Value = " " });
            Assert.Throws<FormatException>(() => new XMLVector2 { Value = "1;x" });

            XmlColor c = new Color(1, 0, 0, 0.5f);
            // The format is RRGGBBAA hex; an alpha of 0.5 × 255 = 127.5 rounds to 128, 0x80.
            Assert.Equal("FF000080", c.Color);
            Color back = new XmlColor { Color = "FF000080" };
            Assert.Equal(1f, back.r, 3);
            // Read back, 0x80 is 128/255, about 0.502, not 0.5.
            Assert.Equal(128 / 255f, back.a, 3);
        }

        /// <summary>
        /// XmlSerializer needs the holder type to be public.
        /// </summary>
        public class ArrayHolder
        {
            public XMLVector3Array Positions;
            public XMLBase64FloatArray Weights;
            public XMLIntArray Indices;
        }

        [Fact]
        public void RecordArraysRoundTripThroughXml()
        {
            // The arrays convert implicitly into the record types, and are cast back for the
            // comparisons.
            var holder = new ArrayHolder
            {
                Positions = new[] { new Vector3(1, 2, 3), new Vector3(-0.5f, 0, 4) },
                Weights = new[] { 0.25f, 3.5f },
                Indices = new[] { 0, 2, 1 }
            };
            var serializer = new XmlSerializer(typeof(ArrayHolder));
            var sw = new StringWriter();
            serializer.Serialize(sw, holder);
            var back = (ArrayHolder)serializer.Deserialize(new StringReader(sw.ToString()));

            Assert.Equal(new[] { new Vector3(1, 2, 3), new Vector3(-0.5f, 0, 4) }, (Vector3[])back.Positions);
            Assert.Equal(new[] { 0.25f, 3.5f }, (float[])back.Weights);
            Assert.Equal(new[] { 0, 2, 1 }, (int[])back.Indices);
        }
    }
}
