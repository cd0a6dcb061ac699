/*
 * Converts a PBComplexShape component to and from a flat record that ProtoBuf and MessagePack both
 * write under matching numeric keys. Serialize gets IDs for the component and its game object from
 * the context's ID map, then copies Stage, Positions, LiveRefresh and enabled into the record.
 * Deserialize reverses this: it uses both stored IDs to get the component, then writes those four
 * values back onto it.
 */
using ProtoBuf;
using MessagePack;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Battlehub.Storage;
using UnityEngine;using Battlehub.UIControls;
namespace Battlehub.Storage.Surrogates.Battlehub.ProBuilderIntegration {
    [ProtoContract]
    [MessagePackObject]
    [Surrogate(typeof(global::Battlehub.ProBuilderIntegration.PBComplexShape), 10, 155, true, true, "D:\\RTE_Architecture-master\\RTE_Architecture\\Assets\\Battlehub\\StorageData\\Surrogates\\Battlehub.ProBuilderIntegration.PBComplexShapeSurrogate.cs")]
    public class PBComplexShapeSurrogate<TID> : ISurrogate<TID>
        where TID : IEquatable<TID>
    {        private const int _PROPERTY_INDEX = 10;
        private const int _TYPE_INDEX = 155;
/// <summary>
/// Each saved property carries the same number in ProtoMember and Key, so both formats use one tag
/// per field.
/// </summary>
[ProtoMember(2)]
        [Key(2)]
        public TID id { get; set; }

        [ProtoMember(3)]
        [Key(3)]
        public TID gameObjectId { get; set; }

        /// <summary>
        /// Neither Serialize nor Deserialize touches IsEditing, SelectedIndex or SelectedPosition,
        /// so their values do not survive a round trip.
        /// </summary>
        public bool IsEditing { get; set; }

        [ProtoMember(5)]
        [Key(5)]
        public int Stage { get; set; }

        [ProtoMember(6)]
        [Key(6)]
        public SerializableList<global::UnityEngine.Vector3> Positions { get; set; }

        public int SelectedIndex { get; set; }

        [ProtoMember(8)]
        [Key(8)]
        public bool LiveRefresh { get; set; }

        public global::UnityEngine.Vector3 SelectedPosition { get; set; }

        [ProtoMember(10)]
        [Key(10)]
        public bool enabled { get; set; }

        public async ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            global::Battlehub.ProBuilderIntegration.PBComplexShape typedObj = (global::Battlehub.ProBuilderIntegration.PBComplexShape)obj;
            id = idMap.GetOrCreateID(typedObj);
            // The game object's ID is stored beside the component's ID so that Deserialize can
            // locate the component on that object.
            gameObjectId = idMap.GetOrCreateID(typedObj.gameObject);
            Stage = (int)typedObj.Stage;
            Positions = (SerializableList<global::UnityEngine.Vector3>)typedObj.Positions;
            LiveRefresh = (bool)typedObj.LiveRefresh;
            enabled = (bool)typedObj.enabled;
        }

        public async ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            // Both stored IDs must be set before this call; the map returns the instance that the
            // values below are written to.
            global::Battlehub.ProBuilderIntegration.PBComplexShape obj = ctx.IDMap.GetComponent<global::Battlehub.ProBuilderIntegration.PBComplexShape, TID>(id, gameObjectId);
            obj.Stage = Stage;
            obj.Positions = (System.Collections.Generic.List<global::UnityEngine.Vector3>)Positions;
            obj.LiveRefresh = LiveRefresh;
            obj.enabled = enabled;
            return obj;
        }
    }
}
