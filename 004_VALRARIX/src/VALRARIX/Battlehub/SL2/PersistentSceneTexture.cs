/*
 * Serializes a SceneTexture's two flags and its two material references. The materials are kept as
 * TID ids rather than objects: reading turns each reference into an id, and writing resolves each
 * id back. Both dependency methods report the two materials, one from the stored ids and the other
 * from a live instance.
 */
using ProtoBuf;
using Battlehub.RTSL;

namespace VALRARIX.Battlehub.SL2
{
    [ProtoContract]
    public class PersistentSceneTexture<TID> : UnityEngine.Battlehub.SL2.PersistentMonoBehaviour<TID> {
        [ProtoMember(256)] public bool IsBillboard;
        [ProtoMember(257)] public TID BillboardMaterial;
        [ProtoMember(258)] public TID FlatMaterial;
        [ProtoMember(259)] public bool IsHorizontal;

        protected override void ReadFromImpl(object obj)
        {
            base.ReadFromImpl(obj);
            SceneTexture instance = (SceneTexture)obj;
            IsBillboard = instance.IsBillboard;
            BillboardMaterial = ToID(instance.BillboardMaterial);
            FlatMaterial = ToID(instance.FlatMaterial);
            IsHorizontal = instance.IsHorizontal;
        }

        protected override object WriteToImpl(object obj)
        {
            obj = base.WriteToImpl(obj);
            SceneTexture instance = (SceneTexture)obj;
            instance.IsBillboard = IsBillboard;
            // The instance's current reference is passed to FromID together with the stored id.
            instance.BillboardMaterial = FromID(BillboardMaterial, instance.BillboardMaterial);
            instance.FlatMaterial = FromID(FlatMaterial, instance.FlatMaterial);
            instance.IsHorizontal = IsHorizontal;
            return instance;
        }

        /// <summary>
        /// Works from the stored ids, so it relies on them being filled first by ReadFromImpl or by
        /// deserialization.
        /// </summary>
        protected override void GetDepsImpl(GetDepsContext<TID> context)
        {
            base.GetDepsImpl(context);
            AddDep(BillboardMaterial, context);
            AddDep(FlatMaterial, context);
        }

        /// <summary>
        /// Reports the same two dependencies, taken directly from a live SceneTexture instead of
        /// from stored ids.
        /// </summary>
        protected override void GetDepsFromImpl(object obj, GetDepsFromContext context)
        {
            base.GetDepsFromImpl(obj, context);
            SceneTexture instance = (SceneTexture)obj;
            AddDep(instance.BillboardMaterial, context);
            AddDep(instance.FlatMaterial, context);
        }
    }
}
