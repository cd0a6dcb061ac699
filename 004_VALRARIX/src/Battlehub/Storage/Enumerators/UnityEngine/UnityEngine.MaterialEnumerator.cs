/*
 * Enumerates the textures a Material uses, driven by its shader. Assigning Object fetches and
 * caches the shader's property list. MoveNext walks that list by Index, handing each texture
 * property to the base helper and skipping the rest, then hands over the material itself.
 */
using System;
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumerator(typeof(Material))]
    public class MaterialEnumerator : ObjectEnumerator<Material>
    {
        private static readonly IShaderUtil m_shaderUtil = new RTShaderUtil();
        private RTShaderInfo m_shaderInfo;

        public override object Object {
            get => base.Object;
            set
            {
                // base.Object is assigned first, so TypedObject below is read for the new value.
                base.Object = value;
                Material material = TypedObject;
                if(material != null)
                {
                    m_shaderInfo = m_shaderUtil.GetShaderInfo(material.shader);
                }
                else
                {
                    // With no shader info, the property count below stays 0, so only the object
                    // step remains.
                    m_shaderInfo = null;
                }
            }
        }

        public override bool MoveNext()
        {
            while (true)
            {
                int shaderPropertiesCount = 0;
                if (m_shaderInfo != null)
                {
                    shaderPropertiesCount = m_shaderInfo.PropertyCount;
                }

                if (Index < shaderPropertiesCount)
                {
                    // Example: a shader with property types Float and Texture has a count of 2.
                    // Index 0 is skipped to 1, Index 1 passes the texture, and Index 2 reaches the
                    // object step.
                    if (m_shaderInfo.PropertyTypes[Index] == RTShaderPropertyType.Texture)
                    {
                        string name = m_shaderInfo.PropertyNames[Index];
                        // Texture slots differ per shader, so the tag is taken from the property
                        // name's hash instead of a fixed number.
                        int callbackTag = name.GetHashCode();
                        if (MoveNext<Texture>(TypedObject.GetTexture(name), callbackTag))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        // Non-texture properties are skipped in the loop without producing
                        // anything.
                        Index++;
                    }
                }
                else if (Index == shaderPropertiesCount)
                {
                    if (MoveNext<object>(Object))
                    {
                        return true;
                    }

                    // The loop re-evaluates Index, and once it is past the count the loop breaks
                    // and returns false.
                    continue;
                }
                else
                {
                    break;
                }
            } 
            return false;
        }
    }
}
