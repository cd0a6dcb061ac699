/*
 * Snapshots the settings of a GameObject's Light component into XML-serializable fields and writes
 * them back onto a Light. Without a Light, the constructor marks the record invalid and Apply does
 * nothing, which is why ChangesRecorder stores null in the light slot for objects with no light.
 */
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.Rendering;

namespace VALRARIX
{
    [XmlType("Light")]
    public class LightRecord : Record
    {
        /// <summary>
        /// Plain values serialize as attributes of the Light element; Color, a compound value,
        /// serializes as a child element.
        /// </summary>
        [XmlAttribute]
        public bool Enabled;
        [XmlAttribute]
        public LightType Type;
        [XmlElement]
        public XmlColor Color;
        [XmlAttribute]
        public float Intensity;
        [XmlAttribute]
        public float BounceIntensity;
        [XmlAttribute]
        public LightShadows Shadows;
        [XmlAttribute]
        public LightRenderMode RenderMode;
        [XmlAttribute]
        public float Range;
        [XmlAttribute]
        public float SpotAngle;
        [XmlAttribute]
        public float ShadowStrength;
        [XmlAttribute]
        public LightShadowResolution ShadowResolution;
        [XmlAttribute]
        public float ShadowBias;
        [XmlAttribute]
        public float ShadowNormalBias;
        [XmlAttribute]
        public float ShadowNearPlane;

        /// <summary>
        /// When no Light is present, the fields keep their defaults and only IsValid tells such a
        /// record apart.
        /// </summary>
        public LightRecord(GameObject go)
        {
            Light light = go.GetComponent<Light>();
            if (light == null)
            {
                IsValid = false;
                return;
            }
            Enabled = light.enabled;
            Type = light.type;
            // This assignment relies on a conversion from Unity's Color to XmlColor.
            Color = light.color;
            Intensity = light.intensity;
            BounceIntensity = light.bounceIntensity;
            Shadows = light.shadows;
            RenderMode = light.renderMode;
            Range = light.range;
            SpotAngle = light.spotAngle;
            ShadowStrength = light.shadowStrength;
            ShadowResolution = light.shadowResolution;
            ShadowBias = light.shadowBias;
            ShadowNormalBias = light.shadowNormalBias;
            ShadowNearPlane = light.shadowNearPlane;
        }
        public LightRecord()
        {
        }
        /// <summary>
        /// Writes every field onto the existing Light but never adds one, so on a target without a
        /// Light the record has no effect.
        /// </summary>
        public override void Apply(GameObject go, IContentMap contentMap)
        {
            Light light = go.GetComponent<Light>();
            if (light == null)
            {
                return;
            }

            light.enabled = Enabled;
            light.type = Type;
            light.color = Color;
            light.intensity = Intensity;
            light.bounceIntensity = BounceIntensity;
            light.shadows = Shadows;
            light.renderMode = RenderMode;
            light.range = Range;
            light.spotAngle = SpotAngle;
            light.shadowStrength = ShadowStrength;
            light.shadowResolution = ShadowResolution;
            light.shadowBias = ShadowBias;
            light.shadowNormalBias = ShadowNormalBias;
            light.shadowNearPlane = ShadowNearPlane;
        }

        /// <summary>
        /// Floats are compared exactly, so any change in intensity, range or shadow values, however
        /// small, makes two records unequal. Colours are compared through XmlColor.Color.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (!(obj is LightRecord))
            {
                return false;
            }

            LightRecord other = (LightRecord)obj;
            return other.Enabled == Enabled &&
                   other.Type == Type &&
                   other.Color.Color == Color.Color &&
                   other.Intensity == Intensity &&
                   other.BounceIntensity == BounceIntensity &&
                   other.Shadows == Shadows &&
                   other.RenderMode == RenderMode &&
                   other.Range == Range &&
                   other.SpotAngle == SpotAngle &&
                   other.ShadowStrength == ShadowStrength &&
                   other.ShadowResolution == ShadowResolution &&
                   other.ShadowBias == ShadowBias &&
                   other.ShadowNormalBias == ShadowNormalBias &&
                   other.ShadowNearPlane == ShadowNearPlane;
        }
        /// <summary>
        /// Mixes the fields with the 17/23 multiply-and-add scheme, in the same field order as
        /// Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return ((((((((((((((17 * 23) + Enabled.GetHashCode()) * 23 + Type.GetHashCode()) * 23 + Color.GetHashCode()) * 23 + Intensity.GetHashCode()) * 23 + BounceIntensity.GetHashCode()) * 23 + Shadows.GetHashCode()) * 23 + RenderMode.GetHashCode()) * 23 + Range.GetHashCode()) * 23 + SpotAngle.GetHashCode()) * 23 + ShadowStrength.GetHashCode()) * 23 + ShadowResolution.GetHashCode()) * 23 + ShadowBias.GetHashCode()) * 23 + ShadowNormalBias.GetHashCode()) * 23 + ShadowNearPlane.GetHashCode();
        }
    }
}
