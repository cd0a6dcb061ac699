/*
 * Records one renderer material slot and restores it: its index, colour and main texture, plus
 * smoothness, metallic, surface, alpha clip and cutoff for the default pipeline shader.
 * LoadDependencies loads the texture from disk when TextureID is an existing file, so Apply can
 * then look it up through the content map. Apply edits a fresh copy of the slot's material rather
 * than the shared one, and only when some value actually differs.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using Battlehub.RTCommon;
using Battlehub.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace VALRARIX
{
    [XmlType("Material")]
    public class MaterialRecord : Record
    {
        [XmlAttribute("Index")]
        public int Index;
        [XmlElement("Color")]
        public XmlColor Color;
        [XmlElement("TextureID")]
        public string TextureID;
        [XmlAttribute("Smoothness")]
        public float Smoothness;
        [XmlAttribute("Metallic")]
        public float Metallic;
        [XmlAttribute("Surface")]
        public float Surface;
        [XmlAttribute("AlphaClip")]
        public float AlphaClip;
        [XmlAttribute("Cutoff")]
        public float Cutoff;

        /// <summary>
        /// Shader property names, read and written only when the material uses
        /// RenderPipelineInfo.DefaultShaderName.
        /// </summary>
        private const string k_Smoothness = "_Smoothness";
        private const string k_Metallic = "_Metallic";
        private const string k_Surface = "_Surface";
        private const string k_AlphaClip = "_AlphaClip";
        private const string k_Cutoff = "_Cutoff";
        public MaterialRecord()
        {

        }
        public MaterialRecord(Material material, int materialIndex, IContentMap contentMap)
        {
            Index = materialIndex;
            Color = material.Color();
            // For any other shader the five float fields stay 0.
            if(material.shader != null && material.shader.name == RenderPipelineInfo.DefaultShaderName)
            {
                Smoothness = material.GetFloat(k_Smoothness);
                Metallic = material.GetFloat(k_Metallic);
                Surface = material.GetFloat(k_Surface);
                AlphaClip = material.GetFloat(k_AlphaClip);
                Cutoff = material.GetFloat(k_Cutoff);
            }
            
            Texture mainTexture = material.MainTexture();
            if (mainTexture != null)
            {
                // The texture is stored by its content-map instance ID; an untextured material
                // leaves TextureID null.
                TextureID = contentMap.GetInstanceID(mainTexture);
            }
        }

        public override IEnumerator LoadDependencies(IContentManager contentManager)
        {
            // A TextureID that is not a file on disk loads nothing here; Apply then relies on the
            // content map already holding that texture.
            if(!string.IsNullOrEmpty(TextureID) && File.Exists(TextureID))
            yield return contentManager.Load(TextureID, TextureID, typeof(Texture2D), true);
        }

        public override void Apply(GameObject go, IContentMap contentMap)
        {
            Renderer renderer = go.GetComponent<Renderer>();
            if (renderer == null)
            {
                return;
            }

            Material[] sharedMaterials = renderer.sharedMaterials;
            
            // Grows the slot array so Index exists. With one material and Index 2, the array
            // becomes three long with slots 1 and 2 null. Slot 2 is then filled with a copy of the
            // default material, and slot 1 stays null.
            if (sharedMaterials.Length <= Index)
            {
                Array.Resize(ref sharedMaterials, Index + 1);
                // The array is assigned back because editing the local array alone does not reach
                // the renderer.
                renderer.sharedMaterials = sharedMaterials;
            }

            Material material = sharedMaterials[Index];
            if (material == null)
            {
                material = sharedMaterials[Index] = Object.Instantiate(RenderPipelineInfo.DefaultMaterial);
                renderer.sharedMaterials = sharedMaterials;
            }

            Texture texture = null;
            // A null TextureID leaves texture null, which clears any main texture if the material
            // is rewritten below.
            if (TextureID != null)
            {
                texture = contentMap.GetObject(TextureID) as Texture;
                if (texture == null)
                {
                    Debug.LogWarning("Texture was not found");
                }
            }

            // Materials with any other shader are left as they are, apart from the resize and
            // default fill above.
            if (material.shader != null && material.shader.name == RenderPipelineInfo.DefaultShaderName)
            {
                if (Color != material.Color() ||
                Smoothness != material.GetFloat(k_Smoothness) ||
                Metallic != material.GetFloat(k_Metallic) ||
                Surface != material.GetFloat(k_Surface) ||
                AlphaClip != material.GetFloat(k_AlphaClip) ||
                Cutoff != material.GetFloat(k_Cutoff) ||
                texture != material.MainTexture())
                {
                    // A new Material is made before editing so that other renderers sharing the
                    // original keep their look. Keywords are refreshed after the floats change.
                    material = new Material(material);
                    sharedMaterials[Index] = material;

                    material.Color(Color);
                    material.SetFloat(k_Smoothness, Smoothness);
                    material.SetFloat(k_Metallic, Metallic);
                    material.SetFloat(k_Surface, Surface);
                    material.SetFloat(k_AlphaClip, AlphaClip);
                    material.SetFloat(k_Cutoff, Cutoff);
                    material.MainTexture(texture);
                    IOC.Resolve<IMaterialUtil>().SetMaterialKeywords(material);

                    renderer.sharedMaterials = sharedMaterials;
                }
            }
            
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (!(obj is MaterialRecord))
            {
                return false;
            }

            MaterialRecord other = (MaterialRecord)obj;
            // Textures are compared by TextureID, not by the loaded object.
            return other.Color.Color == Color.Color &&
                   other.Index == Index &&
                   other.TextureID == TextureID &&
                   other.Smoothness == Smoothness &&
                   other.Metallic == Metallic &&
                   other.Surface == Surface &&
                   other.AlphaClip == AlphaClip &&
                   other.Cutoff == Cutoff;
        }

        public override int GetHashCode()
        {
            return (((((((((17 * 23) + Color.Color.GetHashCode()) * 23 + Index.GetHashCode()) * 23) + (TextureID != null ? TextureID.GetHashCode() : 0)) * 23 + Smoothness.GetHashCode()) * 23 + Metallic.GetHashCode()) * 23 + Surface.GetHashCode()) * 23 + AlphaClip.GetHashCode()) * 23 + Cutoff.GetHashCode();
        }
    }
}
