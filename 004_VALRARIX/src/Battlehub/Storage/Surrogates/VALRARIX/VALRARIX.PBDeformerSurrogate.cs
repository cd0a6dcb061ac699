/*
 * Converts a PBDeformer component to and from a flat record: its id and owner id, the id of its
 * Template game object, Axis, subdivision, slice and segment counts, Loop, the spline Positions,
 * Stage, LiveRefresh and enabled. Serialize records the object ids through the context's ID map
 * and copies the remaining values directly. Deserialize gets the component from the map through
 * GetComponent using its own id and its owner's id. It then turns the Template id back into a
 * GameObject with GetObject and restores the other values. The work is synchronous, so both
 * methods return completed tasks.
 */
namespace Battlehub.Storage.Surrogates.VALRARIX
{
    using global::VALRARIX;
    using Battlehub.Storage;
    using Battlehub.ProBuilderIntegration;
    using System;
    using System.Threading.Tasks;
    using UnityEngine;
    using UnityEngine.U2D;
    using global::UnityEngine.Experimental.Rendering;
    using global::UnityEngine.Rendering;
    using global::UnityEngine.Tilemaps;
    using ProtoBuf;
    using MessagePack;
    using Battlehub.Storage.Surrogates.Battlehub.ProBuilderIntegration;

    [SurrogateAttribute(typeof(global::VALRARIX.PBDeformer), 21, 191, true, true, "D:\\RTE_Architecture-master\\RTE_Architecture\\Assets\\Battlehub\\StorageData\\Surrogates\\VALRARIX.PBDeformerSurrogate.cs")]
    [ProtoContract]
    [MessagePackObject]
    public class PBDeformerSurrogate<TID> : ISurrogate<TID>
    where TID : System.IEquatable<TID>
    {
        /// <summary>
        /// Equals the highest key used in this class (21, on enabled).
        /// </summary>
        private const int _PROPERTY_INDEX = 21;
        private const int _TYPE_INDEX = 191;
        #region Fields

        [ProtoMember(2)]
        [Key(2)]
        public TID id { get; set; }

        [ProtoMember(3)]
        [Key(3)]
        public TID gameObjectId { get; set; }

        /// <summary>
        /// The Template reference is stored as an ID map id, not as the object itself, and is
        /// turned back into a GameObject on load.
        /// </summary>
        [ProtoMember(4)]
        [Key(4)]
        public TID Template { get; set; }

        [ProtoMember(5)]
        [Key(5)]
        public global::VALRARIX.PBDeformerAxis Axis { get; set; }

        [ProtoMember(6)]
        [Key(6)]
        public int Subdivisions { get; set; }

        [ProtoMember(7)]
        [Key(7)]
        public int SlicesPerSegment { get; set; }

        [ProtoMember(8)]
        [Key(8)]
        public int SegmentsCount { get; set; }

        [ProtoMember(9)]
        [Key(9)]
        public bool Loop { get; set; }

        public SerializableArray<UnityEngine.Vector3> TemplateVertices { get; set; }
        public TID[] TemplateFaces { get; set; }

        public SerializableArray<UnityEngine.Vector2> TemplateUVs { get; set; }

        /// <summary>
        /// Spline control points are kept in a SerializableList so both serializers can write them
        /// under key 13.
        /// </summary>
        [ProtoMember(13)]
        [Key(13)]
        public SerializableList<UnityEngine.Vector3> Positions { get; set; }


        public SerializableList<global::VALRARIX.PBSpline.SegmentSettings> Settings { get; set; }

        public global::VALRARIX.PBSpline.SegmentSettings SelectedSegmentSettings { get; set; }

        public bool IsEditing { get; set; }

        [ProtoMember(17)]
        [Key(17)]
        public int Stage { get; set; }

        public int SelectedIndex { get; set; }

        [ProtoMember(19)]
        [Key(19)]
        public bool LiveRefresh { get; set; }

        public UnityEngine.Vector3 SelectedPosition { get; set; }


        //Component
        [ProtoMember(21)]
        [Key(21)]
        public bool enabled { get; set; }


        #endregion

        public System.Threading.Tasks.ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            global::VALRARIX.PBDeformer o = (global::VALRARIX.PBDeformer)obj;

            this.id = idMap.GetOrCreateID(o);
            this.gameObjectId = idMap.GetOrCreateID(o.gameObject);
            // Template is registered with the ID map like the component itself; Deserialize
            // resolves this id with GetObject rather than creating anything.
            this.Template = idMap.GetOrCreateID(o.Template);
            this.Axis = o.Axis;
            this.Subdivisions = o.Subdivisions;
            this.SlicesPerSegment = o.SlicesPerSegment;
            this.SegmentsCount = o.SegmentsCount;
            this.Loop = o.Loop;
            // Positions is assigned as the same list reference the deformer holds.
            this.Positions = o.Positions;
            this.Stage = o.Stage;
            this.SelectedIndex = o.SelectedIndex;
            this.LiveRefresh = o.LiveRefresh;
            this.enabled = o.enabled;

            return new ValueTask();
        }

        public System.Threading.Tasks.ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            // The component is obtained from both the stored component id and owner id before any
            // value is set on it.
            global::VALRARIX.PBDeformer instance = idMap.GetComponent<global::VALRARIX.PBDeformer, TID>(this.id, this.gameObjectId);

            // The Template id is turned back into a GameObject through the map; this requires that
            // id to be known to the map when this runs.
            instance.Template = idMap.GetObject<UnityEngine.GameObject>(this.Template);
            instance.Axis = this.Axis;
            instance.Subdivisions = this.Subdivisions;
            instance.SlicesPerSegment = this.SlicesPerSegment;
            instance.SegmentsCount = this.SegmentsCount;
            instance.Loop = this.Loop;
            instance.Positions = this.Positions;
            instance.Stage = this.Stage;
            instance.SelectedIndex = this.SelectedIndex;
            instance.LiveRefresh = this.LiveRefresh;
            instance.enabled = this.enabled;

            return new ValueTask<object>(instance);
        }

    }
}
