/*
 * Surrogates for a CatmullRomSpline component, its ControlPointSettings and the ControlPointValue
 * entries inside them, each mapping live objects to id-keyed records through the context's ID map.
 * The spline stores its settings only as an array of ids. A settings record instead embeds its
 * values inline as nested value surrogates, kept in arrays parallel to their string keys.
 * Deserializing settings awaits each nested value in turn before adding it under its key.
 */
namespace Battlehub.Storage.Surrogates.Battlehub.Spline3
{
    using Battlehub.Storage;
    using Battlehub.Spline3;
    using MessagePack;
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    [ProtoContract]
    [MessagePackObject]
    [Surrogate(typeof(global::Battlehub.Spline3.CatmullRomSpline), 9, 167, true, true)]
    public class CatmullRomSplineSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        private const int _PROPERTY_INDEX = 9;
        private const int _TYPE_INDEX = 167;

        [ProtoMember(2), Key(2)]
        public TID id { get; set; }

        [ProtoMember(3), Key(3)]
        public TID gameObjectId { get; set; }

        [ProtoMember(4), Key(4)]
        public bool ShowTerminalPoints { get; set; }

        [ProtoMember(5), Key(5)]
        public bool IsSelectable { get; set; }

        [ProtoMember(6), Key(6)]
        public bool IsLooping { get; set; }

        [ProtoMember(7), Key(7)]
        public SerializableArray<UnityEngine.Vector3> LocalControlPoints { get; set; }

        [ProtoMember(8), Key(8)]
        public TID[] Settings { get; set; }

        [ProtoMember(9), Key(9)]
        public bool enabled { get; set; }

        
        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
        
            var splineBase = (global::Battlehub.Spline3.CatmullRomSpline)obj;
            id = idMap.GetOrCreateID(splineBase);
            // The GameObject id is stored so that Deserialize can locate the component with
            // GetComponent using both the component id and its owner's id.
            gameObjectId = idMap.GetOrCreateID(splineBase.gameObject);
            ShowTerminalPoints = splineBase.ShowTerminalPoints;
            IsSelectable = splineBase.IsSelectable;
            IsLooping = splineBase.IsLooping;
            LocalControlPoints = splineBase.LocalControlPoints;
            // The Settings collection becomes an array of ids. Deserialize turns it back into
            // objects with GetObjects.
            Settings = idMap.GetOrCreateIDs<TID>(splineBase.Settings);
            enabled = splineBase.enabled;
        
            return new ValueTask();
        }

        public ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        { 
            IIDMap<TID> idMap = ctx.IDMap;
        
            var splineBase = idMap.GetComponent<global::Battlehub.Spline3.CatmullRomSpline, TID>(id, gameObjectId);
            splineBase.ShowTerminalPoints = ShowTerminalPoints;
            splineBase.IsSelectable = IsSelectable;
            splineBase.IsLooping = IsLooping;
            splineBase.LocalControlPoints = LocalControlPoints;
            splineBase.Settings = idMap.GetObjects<global::Battlehub.Spline3.ControlPointSettings, TID>(Settings, true);
            splineBase.enabled = enabled;

            return new ValueTask<object>(splineBase);
        }
    }

    [ProtoContract]
    [MessagePackObject]
    public class StringControlPointSettingsValuePair<TID> where TID : IEquatable<TID>
    {
        [ProtoMember(1), Key(1)]
        public string Key { get; set; }

        [ProtoMember(2), Key(2)]
        public ControlPointValueSurrogate<TID> Value { get; set; }
    }

    [ProtoContract]
    [MessagePackObject]
    [Surrogate(typeof(global::Battlehub.Spline3.ControlPointSettings), 4, 186, true, true)]
    public class ControlPointSettingsSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    { 
        private const int _PROPERTY_INDEX = 4;
        private const int _TYPE_INDEX = 186;

        [ProtoMember(2), Key(2)]
        public TID id { get; set; }

        /// <summary>
        /// Keys and Values are parallel arrays: Keys[i] is the key for Values[i]. For example,
        /// settings {"a": v1, "b": v2} give Keys ["a","b"] and Values [s1, s2], in the dictionary's
        /// enumeration order.
        /// </summary>
        [ProtoMember(3), Key(3)]
        public String[] Keys;

        [ProtoMember(4), Key(4)]
        public ControlPointValueSurrogate<TID>[] Values;
        
        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
        
            var controlPointSettings = (global::Battlehub.Spline3.ControlPointSettings)obj;
            id = idMap.GetOrCreateID(controlPointSettings);

            // Both arrays are null when there is no dictionary. Deserialize then skips the rebuild
            // and leaves the object's Settings as it found them.
            Keys = controlPointSettings.Settings != null ? new String[controlPointSettings.Settings.Count] : null;
            Values = controlPointSettings.Settings != null ? new ControlPointValueSurrogate<TID>[controlPointSettings.Settings.Count] : null;
            if (Keys != null)
            {
                int counter = 0;
                foreach (KeyValuePair<string, global::Battlehub.Spline3.ControlPointValue> kvp in controlPointSettings.Settings)
                {
                    Keys[counter] = kvp.Key;
                    Values[counter] = new ControlPointValueSurrogate<TID>();
                    // Each value is written through its own surrogate, so its id and fields travel
                    // inside this record rather than as a separate reference.
                    Values[counter].Serialize(kvp.Value, ctx);
                    ++counter;
                }
            }

        
            return new ValueTask();
        }

        public async ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        { 
            IIDMap<TID> idMap = ctx.IDMap;
        
            var controlPointSettings = idMap.GetOrCreateObject<global::Battlehub.Spline3.ControlPointSettings>(id);

            if (Keys != null)
            {
                // A new dictionary replaces any existing one. Add would throw if Keys held the
                // same key twice.
                controlPointSettings.Settings = new Dictionary<string, global::Battlehub.Spline3.ControlPointValue>();
                for (int i = 0; i < Keys.Length; ++i)
                {
                    // Each nested value gets or creates its ControlPointValue by its own stored id
                    // before it is added.
                    var value = (global::Battlehub.Spline3.ControlPointValue)
                        await Values[i].Deserialize(ctx);
                    controlPointSettings.Settings.Add(Keys[i], value);
                }
            }
            return controlPointSettings;
        }
    }

    [ProtoContract]
    [MessagePackObject]
    [Surrogate(typeof(global::Battlehub.Spline3.ControlPointValue), 5, 169, true, true)]
    public class ControlPointValueSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        private const int _PROPERTY_INDEX = 5;
        private const int _TYPE_INDEX = 169;

        [ProtoMember(2), Key(2)]
        public TID id { get; set; }

        [ProtoMember(3), Key(3)]
        public float FloatValue { get; set; }

        [ProtoMember(4), Key(4)]
        public int IntValue { get; set; }

        [ProtoMember(5), Key(5)]
        public UnityEngine.Vector4 VectorValue { get; set; }

        
        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
        
            var controlPointValue = (global::Battlehub.Spline3.ControlPointValue)obj;
            // The id lets GetOrCreateObject return the same value object when it is reached again
            // by id.
            id = idMap.GetOrCreateID(controlPointValue);
            FloatValue = controlPointValue.FloatValue;
            IntValue = controlPointValue.IntValue;
            VectorValue = controlPointValue.VectorValue;
        
            return new ValueTask();
        }

        public ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        { 
            IIDMap<TID> idMap = ctx.IDMap;
        
            var controlPointValue = idMap.GetOrCreateObject<global::Battlehub.Spline3.ControlPointValue>(id);
            controlPointValue.FloatValue = FloatValue;
            controlPointValue.IntValue = IntValue;
            controlPointValue.VectorValue = VectorValue;

            return new ValueTask<object>(controlPointValue);
        }
    }
}
