/*
 * Stands in for an ExposeToEditorUnityEvent during storage and keeps only the object's ID, under
 * key 2 for both ProtoBuf and MessagePack.
 */
using ProtoBuf;
using MessagePack;
using System;
using System.Threading.Tasks;
using Battlehub.Storage;
using UnityEngine;using Battlehub.UIControls;
namespace Battlehub.Storage.Surrogates.Battlehub.RTCommon {
    [ProtoContract]
    [MessagePackObject]
    [Surrogate(typeof(global::Battlehub.RTCommon.ExposeToEditorUnityEvent), 2, 187, true, true, "D:\\RTE_Architecture-master\\RTE_Architecture\\Assets\\Battlehub\\StorageData\\Surrogates\\Battlehub.RTCommon.ExposeToEditorUnityEventSurrogate.cs")]
    public class ExposeToEditorUnityEventSurrogate<TID> : ISurrogate<TID>
        where TID : IEquatable<TID>
    {        private const int _PROPERTY_INDEX = 2;
        private const int _TYPE_INDEX = 187;
[ProtoMember(2)]
        [Key(2)]
        public TID id { get; set; }

        public async ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            global::Battlehub.RTCommon.ExposeToEditorUnityEvent typedObj = (global::Battlehub.RTCommon.ExposeToEditorUnityEvent)obj;
            // Only the identity is recorded, and no other state of the event is copied into the
            // surrogate.
            id = idMap.GetOrCreateID(typedObj);
        }

        public async ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            // The stored id is resolved through the ID map. Because nothing else was saved, the
            // returned object keeps whatever state the map gives it.
            global::Battlehub.RTCommon.ExposeToEditorUnityEvent obj = ctx.IDMap.GetOrCreateObject<global::Battlehub.RTCommon.ExposeToEditorUnityEvent>(id);
            return obj;
        }
    }
}
