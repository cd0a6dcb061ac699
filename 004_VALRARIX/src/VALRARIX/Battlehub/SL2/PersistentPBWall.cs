/*
 * Extends the deformer surrogate with a PBWall's template mesh: vertices, faces and UVs. Reading
 * converts each array element into its surrogate type. Writing lets the base class restore its
 * state first, then converts each element back to Vector3, PBFace or Vector2.
 */
using Battlehub.ProBuilderIntegration;
using Battlehub.ProBuilderIntegration.Battlehub.SL2;
using ProtoBuf;
using UnityEngine.Battlehub.SL2;
namespace VALRARIX.Battlehub.SL2
{
    [ProtoContract]
    public class PersistentPBWall<TID> : PersistentPBDeformer<TID> {
        [ProtoMember(262)] public PersistentVector3<TID>[] TemplateVertices;
        [ProtoMember(263)] public PersistentPBFace<TID>[] TemplateFaces;
        [ProtoMember(264)] public PersistentVector2<TID>[] TemplateUVs;
        protected override void ReadFromImpl(object obj)
        {
            base.ReadFromImpl(obj);
            PBWall instance = (PBWall)obj;
            // Assign maps the array element by element with the given cast, and the surrogate
            // types supply the implicit conversions.
            TemplateVertices = Assign(instance.TemplateVertices, v_ => (PersistentVector3<TID>)v_);
            TemplateFaces = Assign(instance.TemplateFaces, v_ => (PersistentPBFace<TID>)v_);
            TemplateUVs = Assign(instance.TemplateUVs, v_ => (PersistentVector2<TID>)v_);
        }

        protected override object WriteToImpl(object obj)
        {
            obj = base.WriteToImpl(obj);
            PBWall instance = (PBWall)obj;
            instance.TemplateVertices = Assign(TemplateVertices, v_ => (UnityEngine.Vector3)v_);
            instance.TemplateFaces = Assign(TemplateFaces, v_ => (PBFace)v_);
            instance.TemplateUVs = Assign(TemplateUVs, v_ => (UnityEngine.Vector2)v_);
            return instance;
        }
    }
}
