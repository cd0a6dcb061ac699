/*
 * Wraps Unity's Vector2, Vector3, Quaternion and Color in structs that XmlSerializer writes as
 * element text, each converting implicitly to and from the Unity type. Vectors and quaternions
 * become comma-separated components, formatted and parsed with the invariant culture. Colors
 * become an RRGGBBAA hex string without '#'. The vector and quaternion setters reject malformed
 * text with FormatException, while the color parser raises no error.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using UnityEngine;

namespace VALRARIX
{
    public struct XMLVector2 
    {
        private Vector2 m_vector2;
        /// <summary>
        /// A single delimiter array per struct type, passed to string.Split.
        /// </summary>
        private static readonly string[] m_delim = new[] { "," };

        public XMLVector2(Vector2 vector2)
        {
            m_vector2 = vector2;
        }

        /// <summary>
        /// m_vector2 must be assigned before the Value setter is called, because a struct
        /// constructor cannot use its members until every field is set.
        /// </summary>
        public XMLVector2(string value)
        {
            m_vector2 = new Vector2();
            Value = value;
        }

        public static implicit operator Vector2(XMLVector2 x)
        {
            return x.m_vector2;
        }

        public static implicit operator XMLVector2(Vector2 v)
        {
            return new XMLVector2(v);
        }

        /// <summary>
        /// [XmlText] makes the component string the element's text content, such as 1.5,-2 for
        /// Vector2(1.5, -2).
        /// </summary>
        [XmlText]
        public string Value
        {
            get
            {
                // The invariant culture always writes '.' as the decimal point, so no number can
                // contain the ',' delimiter, as it would under a culture that writes 1,5.
                return m_vector2.x.ToString(CultureInfo.InvariantCulture) + "," +
                            m_vector2.y.ToString(CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    throw new FormatException("XMLVector2.Value " + value);
                }

                // RemoveEmptyEntries drops blank pieces, so 1,,2 still parses as (1, 2).
                var values = value.Split(m_delim, StringSplitOptions.RemoveEmptyEntries);

                // Fewer than two parts throws. Parts after the second are ignored, so 1,2,3 reads
                // as (1, 2).
                if (values.Length < 2)
                {
                    throw new FormatException("XMLVector2.Value " + value);
                }

                float x;
                float y;
                // NumberStyles.Float accepts signs, a decimal point, exponents and surrounding
                // whitespace, so a part such as 1e-3 is valid.
                if (float.TryParse(values[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x) &&
                    float.TryParse(values[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                {
                    m_vector2 = new Vector2(x, y);
                }
                else
                {
                    throw new FormatException("XMLVector2.Value " + value);
                }
            }
        }
    }

    public struct XMLVector3
    {
        private Vector3 m_vector3;
        private static readonly string[] m_delim = new[] { "," };

        public XMLVector3(Vector3 vector3)
        {
            m_vector3 = vector3;
        }

        public XMLVector3(string value)
        {
            // Assigns a default XMLVector3, which the implicit operator turns into a zero Vector3,
            // so every field is set before Value is used.
            m_vector3 = new XMLVector3();
            Value = value;
        }

        public static implicit operator Vector3(XMLVector3 x)
        {
            return x.m_vector3;
        }

        public static implicit operator XMLVector3(Vector3 v)
        {
            return new XMLVector3(v);
        }

        [XmlText]
        public string Value
        {
            get
            {
                return m_vector3.x.ToString(CultureInfo.InvariantCulture) + "," +
                            m_vector3.y.ToString(CultureInfo.InvariantCulture) + "," +
                            m_vector3.z.ToString(CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    throw new FormatException("XMLVector3.Value " + value);
                }

                var values = value.Split(m_delim, StringSplitOptions.RemoveEmptyEntries);

                // Needs at least three parts. A fourth part and any after it are ignored.
                if (values.Length < 3)
                {
                    throw new FormatException("XMLVector3.Value " + value);
                }

                float x;
                float y;
                float z;
                if (float.TryParse(values[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x) &&
                    float.TryParse(values[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y) &&
                    float.TryParse(values[2], NumberStyles.Float, CultureInfo.InvariantCulture, out z))
                {
                    m_vector3 = new Vector3(x, y, z);
                }
                else
                {
                    throw new FormatException("XMLVector3.Value " + value);
                }
            }
        }
    }

    public struct XMLQuaternion
    {
        private Quaternion m_quat;
        private static readonly string[] m_delim = new[] { "," };

        public XMLQuaternion(Quaternion quat)
        {
            m_quat = quat;
        }

        public XMLQuaternion(string value)
        {
            // Converts to an all-zero Quaternion, not identity, which the Value setter below then
            // replaces or throws on.
            m_quat = new XMLQuaternion();
            Value = value;
        }

        public static implicit operator Quaternion(XMLQuaternion x)
        {
            return x.m_quat;
        }

        public static implicit operator XMLQuaternion(Quaternion q)
        {
            return new XMLQuaternion(q);
        }

        [XmlText]
        public string Value
        {
            get
            {
                return m_quat.x.ToString(CultureInfo.InvariantCulture) + "," +
                            m_quat.y.ToString(CultureInfo.InvariantCulture) + "," +
                            m_quat.z.ToString(CultureInfo.InvariantCulture) + "," +
                            m_quat.w.ToString(CultureInfo.InvariantCulture);
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    throw new FormatException("XMLQuaternion.Value " + value);
                }

                var values = value.Split(m_delim, StringSplitOptions.RemoveEmptyEntries);

                // Components are read in x, y, z, w order, matching the getter, so w comes last.
                if (values.Length < 4)
                {
                    throw new FormatException("XMLQuaternion.Value " + value);
                }

                float x;
                float y;
                float z;
                float w;
                if (float.TryParse(values[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x) &&
                    float.TryParse(values[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y) &&
                    float.TryParse(values[2], NumberStyles.Float, CultureInfo.InvariantCulture, out z) &&
                    float.TryParse(values[3], NumberStyles.Float, CultureInfo.InvariantCulture, out w))
                {
                    m_quat = new Quaternion(x, y, z, w);
                }
                else
                {
                    throw new FormatException("XMLQuaternion.Value " + value);
                }
            }
        }
    }

    public struct XmlColor
    {
        private UnityEngine.Color m_color;

        public XmlColor(UnityEngine.Color c)
        {
            m_color = c;
        }

        /// <summary>
        /// Parses the string as given, unlike the Color setter, which prepends '#' itself.
        /// </summary>
        public XmlColor(string value)
        {
            ColorUtility.TryParseHtmlString(value, out m_color);
        }

        public static implicit operator UnityEngine.Color(XmlColor x)
        {
            return x.m_color;
        }

        public static implicit operator XmlColor(UnityEngine.Color c)
        {
            return new XmlColor(c);
        }

        [XmlText]
        public string Color
        {
            get
            {
                // Writes RGBA hex without '#', for example FF0000FF for opaque red.
                return ColorUtility.ToHtmlStringRGBA(m_color);
            }
            set
            {
                // Prepends '#' because the getter writes none. Bad text raises no exception here,
                // unlike the vector wrappers.
                ColorUtility.TryParseHtmlString("#" + value, out m_color);
            }
        }
    }


}
