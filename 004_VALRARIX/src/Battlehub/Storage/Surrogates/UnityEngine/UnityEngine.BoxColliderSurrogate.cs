/*
 * Saves a BoxCollider's settings and references into an object that protobuf and MessagePack can
 * serialize, and applies them to a collider again. Serialize records the collider and its
 * GameObject as IDs from the context's ID map, copies the geometry and flag values, and turns the
 * physic material into an ID. Deserialize asks the same map for the collider by those IDs, writes
 * the values back and resolves the material IDs to objects. Both return already completed tasks.
 */
using Battlehub.Storage;
using Battlehub.Storage.Surrogates;
using MessagePack;
using ProtoBuf;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using UnityEngine;


namespace Battlehub.Storage.Surrogates.UnityEngine
{
    [ProtoContract]
    [MessagePackObject]
    [global::Battlehub.Storage.Surrogates.Surrogate(typeof(global::UnityEngine.BoxCollider), 10, 113, true, true, @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\UnityEngine.BoxColliderSurrogate.cs")]
    public class BoxColliderSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        /// <summary>
        /// These match the 10 and 113 in the Surrogate attribute.
        /// </summary>
        private const int _PROPERTY_INDEX = 10;

        private const int _TYPE_INDEX = 113;

        /// <summary>
        /// This is the ID of the collider itself; together with gameObjectId it lets Deserialize
        /// find the component again.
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
        public global::UnityEngine.Vector3 center
        {
            get;
            set;
        }

        [ProtoMember(5)]
        [Key(5)]
        public global::UnityEngine.Vector3 size
        {
            get;
            set;
        }

        [ProtoMember(6)]
        [Key(6)]
        public bool enabled
        {
            get;
            set;
        }

        [ProtoMember(7)]
        [Key(7)]
        public bool isTrigger
        {
            get;
            set;
        }

        [ProtoMember(8)]
        [Key(8)]
        public float contactOffset
        {
            get;
            set;
        }

        /// <summary>
        /// Physic materials are stored as IDs rather than as data, so the material must be
        /// resolvable through the ID map when loading.
        /// </summary>
        [ProtoMember(9)]
        [Key(9)]
        public TID sharedMaterial
        {
            get;
            set;
        }

        [ProtoMember(10)]
        [Key(10)]
        public TID material
        {
            get;
            set;
        }

        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idmap = ctx.IDMap;
            global::UnityEngine.BoxCollider typedInstance = (global::UnityEngine.BoxCollider)obj;
            this.id = idmap.GetOrCreateID(typedInstance);
            this.gameObjectId = idmap.GetOrCreateID(typedInstance.gameObject);

            this.center = typedInstance.center;

            this.size = typedInstance.size;

            this.enabled = typedInstance.enabled;

            this.isTrigger = typedInstance.isTrigger;

            this.contactOffset = typedInstance.contactOffset;

            this.sharedMaterial = idmap.GetOrCreateID(typedInstance.sharedMaterial);

            this.material = idmap.GetOrCreateID(typedInstance.sharedMaterial);


            return new ValueTask();

        }

        public ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idmap = ctx.IDMap;
            // The collider comes from the ID map rather than being created here, so the values
            // below are written onto whatever component that lookup returns.
            global::UnityEngine.BoxCollider instance = idmap.GetComponent<global::UnityEngine.BoxCollider, TID>(this.id, this.gameObjectId);
            instance.center = this.center;
            instance.size = this.size;
            instance.enabled = this.enabled;
            instance.isTrigger = this.isTrigger;
            instance.contactOffset = this.contactOffset;
            // Whatever GetObject returns is assigned, so sharedMaterial is always overwritten,
            // while material below is set only when its lookup yields an object.
            instance.sharedMaterial = idmap.GetObject<global::UnityEngine.PhysicMaterial>(this.sharedMaterial);
            global::UnityEngine.PhysicMaterial material = idmap.GetObject<global::UnityEngine.PhysicMaterial>(this.material);
            if (material != null)
            {
                instance.material = material;
            }
            // The same component that was updated is returned, boxed as object.
            return new ValueTask<object>(instance);
        }
    }
}
