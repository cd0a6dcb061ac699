/*
 * Converts a Unity Skybox component to and from a record that both ProtoBuf and MessagePack can
 * write. Serialize stores the component, its GameObject and its material as IDs from the context's
 * ID map, and copies the enabled flag. Deserialize reads those IDs back through the same map to
 * get the component and its material, then reapplies the flag.
 */
using System;
using System.Threading.Tasks;
using MessagePack;
using ProtoBuf;
using Battlehub.Storage;


namespace Battlehub.Storage.Surrogates.UnityEngine
{
    [ProtoContract]
    [MessagePackObject]
    [Surrogate(typeof(global::UnityEngine.Skybox), 5, 181, true, true, "D:\\RTE_Architecture-master\\RTE_Architecture\\Assets\\Battlehub\\StorageData\\Surrogates\\UnityEngine.SkyboxSurrogate.cs")]
    public class SkyboxSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        private const int _PROPERTY_INDEX = 5;
        private const int _TYPE_INDEX = 181;
        /// <summary>
        /// Each ProtoMember and Key number fixes the property's slot in its format, so changing one
        /// stops older saved data from reading correctly.
        /// </summary>
        [ProtoMember(2)]
        [Key(2)]
        public TID id
        {
            get;
            set;
        }
        [ProtoMember(3)]
        [Key(3)]
        public TID gameObjectId
        {
            get;
            set;
        }
        [ProtoMember(4)]
        [Key(4)]
        public TID material
        {
            get;
            set;
        }
        [ProtoMember(5)]
        [Key(5)]
        public bool enabled
        {
            get;
            set;
        }

        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;
            global::UnityEngine.Skybox target = (global::UnityEngine.Skybox)obj;

            id = map.GetOrCreateID(target);
            gameObjectId = map.GetOrCreateID(target.gameObject);
            // Only an ID for the material is kept here, not its contents.
            material = map.GetOrCreateID(target.material);
            enabled = target.enabled;
            // Nothing is awaited, so a completed default ValueTask is returned.
            return default;
        }
        public ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;
            // The component is found using both its own ID and its GameObject's ID.
            global::UnityEngine.Skybox target = map.GetComponent<global::UnityEngine.Skybox, TID>(id, gameObjectId);
            
            target.material = map.GetObject<global::UnityEngine.Material>(material);
            target.enabled = enabled;
            return new ValueTask<object>(target);
        }
    }
}
