/*
 * Converts a PBWall component to and from a flat record of its ids, Template reference, deformer
 * settings, spline Positions, template mesh data and flags, under numbered keys shared by
 * protobuf-net and MessagePack. Object references (the component, its game object, Template) are
 * stored as ID map ids and resolved back through the map on load. The template faces are not
 * copied directly: each face goes through its own PBFaceSurrogate on save and back through it on
 * load. For this reason Deserialize is async and awaits the face conversion before it sets
 * TemplateUVs and returns the instance.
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

    [SurrogateAttribute(typeof(global::VALRARIX.PBWall), 21, 177, true, true, "D:\\RTE_Architecture-master\\RTE_Architecture\\Assets\\Battlehub\\StorageData\\Surrogates\\VALRARIX.PBWallSurrogate.cs")]
    [ProtoContract]
    [MessagePackObject]
    public class PBWallSurrogate<TID> : ISurrogate<TID>
    where TID : System.IEquatable<TID>
    {
        /// <summary>
        /// Equals the highest key used here (21, on enabled).
        /// </summary>
        private const int _PROPERTY_INDEX = 21;
        private const int _TYPE_INDEX = 177;
        #region Fields

        [ProtoMember(2)]
        [Key(2)]
        public TID id { get; set; }

        [ProtoMember(3)]
        [Key(3)]
        public TID gameObjectId { get; set; }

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

        [ProtoMember(10)]
        [Key(10)]
        public SerializableArray<UnityEngine.Vector3> TemplateVertices { get; set; }

        /// <summary>
        /// Faces are held as PBFaceSurrogate records rather than PBFace objects, so each face is
        /// written with that surrogate's own numbered keys.
        /// </summary>
        [ProtoMember(11)]
        [Key(11)]
        public global::Battlehub.Storage.Surrogates.Battlehub.ProBuilderIntegration.PBFaceSurrogate<TID>[] TemplateFaces { get; set; }

        [ProtoMember(12)]
        [Key(12)]
        public SerializableArray<UnityEngine.Vector2> TemplateUVs { get; set; }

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
            global::VALRARIX.PBWall o = (global::VALRARIX.PBWall)obj;

            this.id = idMap.GetOrCreateID(o);
            this.gameObjectId = idMap.GetOrCreateID(o.gameObject);
            // The Template game object is stored by its ID map id; Deserialize resolves it with
            // GetObject.
            this.Template = idMap.GetOrCreateID(o.Template);
            this.Axis = o.Axis;
            this.Subdivisions = o.Subdivisions;
            this.SlicesPerSegment = o.SlicesPerSegment;
            this.SegmentsCount = o.SegmentsCount;
            this.Loop = o.Loop;
            this.TemplateVertices = o.TemplateVertices;
            // Fills TemplateFaces from the wall's faces: null stays null, otherwise there is one
            // surrogate per face.
            SerializeTemlateFaces(ctx, o);
            this.TemplateUVs = o.TemplateUVs;
            this.Positions = o.Positions;
            this.Stage = o.Stage;
            this.LiveRefresh = o.LiveRefresh;
            this.enabled = o.enabled;

            return new ValueTask();
        }

        /// <summary>
        /// Async because restoring the template faces awaits each face surrogate's Deserialize; the
        /// other properties are plain assignments.
        /// </summary>
        public async System.Threading.Tasks.ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            global::VALRARIX.PBWall instance = idMap.GetComponent<global::VALRARIX.PBWall, TID>(this.id, this.gameObjectId);

            instance.enabled = this.enabled;
            instance.Stage = this.Stage;
            instance.Positions = this.Positions;
            instance.LiveRefresh = this.LiveRefresh;
            instance.SegmentsCount = this.SegmentsCount;
            instance.SlicesPerSegment = this.SlicesPerSegment;
            // The Template id is turned back into a GameObject through the same ID map used on
            // save.
            instance.Template = idMap.GetObject<UnityEngine.GameObject>(this.Template);
            instance.Axis = this.Axis;
            instance.Subdivisions = this.Subdivisions;
            instance.Loop = this.Loop;
            instance.TemplateVertices = this.TemplateVertices;
            // Faces are restored after TemplateVertices and before TemplateUVs. The method does
            // not return until every face has been rebuilt.
            await DeserializeTemplateFaces(ctx, instance);
            instance.TemplateUVs = this.TemplateUVs;

            return instance;
        }

        /// <summary>
        /// Builds a surrogate array the same length as the wall's TemplateFaces, with the same
        /// order. For example, three faces give three surrogates at indexes 0 to 2.
        /// </summary>
        private void SerializeTemlateFaces(ISerializationContext<TID> ctx, global::VALRARIX.PBWall o)
        {
            global::Battlehub.ProBuilderIntegration.PBFace[] faces = o.TemplateFaces;
            // A missing face array is kept as null rather than turned into an empty array, so the
            // load side can restore null too.
            if(faces == null)
            {
                TemplateFaces = null;
                return;
            }
            // An empty face array yields an empty surrogate array, since the loop below then runs
            // zero times.
            global::Battlehub.Storage.Surrogates.Battlehub.ProBuilderIntegration.PBFaceSurrogate<TID>[] faceSurrogates = new global::Battlehub.Storage.Surrogates.Battlehub.ProBuilderIntegration.PBFaceSurrogate<TID>[faces.Length];
            for(int i = 0; i < faces.Length; ++i)
            {
                global::Battlehub.Storage.Surrogates.Battlehub.ProBuilderIntegration.PBFaceSurrogate<TID> faceSurrogate = new global::Battlehub.Storage.Surrogates.Battlehub.ProBuilderIntegration.PBFaceSurrogate<TID>();
                // Each new surrogate reads its face through the same context, so any ids the face
                // needs come from the shared ID map.
                faceSurrogate.Serialize(faces[i], ctx);
                faceSurrogates[i] = faceSurrogate;
            }
            TemplateFaces = faceSurrogates;
        }

        /// <summary>
        /// Reverses SerializeTemlateFaces: null surrogates give a null face array, otherwise each
        /// surrogate is turned back into a PBFace at the same index.
        /// </summary>
        private async Task DeserializeTemplateFaces(ISerializationContext<TID> ctx, global::VALRARIX.PBWall o)
        {
            global::Battlehub.Storage.Surrogates.Battlehub.ProBuilderIntegration.PBFaceSurrogate<TID>[] faceSurrogates = this.TemplateFaces;
            global::Battlehub.ProBuilderIntegration.PBFace[] faces = null;
            // When TemplateFaces is null, faces stays null and the wall's TemplateFaces is set to
            // null below.
            if(faceSurrogates != null)
            {
                faces = new global::Battlehub.ProBuilderIntegration.PBFace[faceSurrogates.Length];
                for(int i = 0; i < faceSurrogates.Length; ++i)
                {
                    // Faces are awaited one at a time in index order, and each result is cast to
                    // PBFace.
                    global::Battlehub.ProBuilderIntegration.PBFace face = (global::Battlehub.ProBuilderIntegration.PBFace)await faceSurrogates[i].Deserialize(ctx);
                    faces[i] = face;
                }
            }

            // Written once, after all faces are rebuilt, so the wall never holds a partly filled
            // array.
            o.TemplateFaces = faces;
        }
    }
}
