/*
 * Converts a Unity Transform to and from a record that both ProtoBuf and MessagePack can write,
 * using member numbers 2 to 9. Serialize asks the context's ID map for IDs of the transform, its
 * GameObject and each child it keeps, and copies the name, the active flag and the local position,
 * rotation and scale. Deserialize works the other way: it gets the component through the same map,
 * writes the values back, reattaches the children by ID and sets the active flag last.
 */
using System;
using System.Threading.Tasks;

using Battlehub.Storage;

using MessagePack;

using ProtoBuf;

using UnityEngine;

namespace Battlehub.Storage.Surrogates.UnityEngine
{
    [ProtoContract]
    [MessagePackObject]
    [Surrogate(typeof(Transform), _PROPERTY_INDEX, _TYPE_INDEX, true, false, @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\UnityEngine.TransformSurrogate.cs")]
    public class TransformSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        /// <summary>
        /// Equals the highest member key used below (9).
        /// </summary>
        private const int _PROPERTY_INDEX = 9;
        private const int _TYPE_INDEX = 101;

        [ProtoMember(2)]
        [Key(2)]
        public TID ID { get; set; }

        [ProtoMember(3)]
        [Key(3)]
        public TID[] ChildrenIDs { get; set; }

        [ProtoMember(4)]
        [Key(4)]
        public TID GameObjectID { get; set; }
        [ProtoMember(5)]
        [Key(5)]
        public bool ActiveSelf { get; set; }
        [ProtoMember(6)]
        [Key(6)]
        public string Name { get; set; }
        [ProtoMember(7)]
        [Key(7)]
        public Vector3 LocalPosition { get; set; }
        [ProtoMember(8)]
        [Key(8)]
        public Quaternion LocalRotation { get; set; }
        [ProtoMember(9)]
        [Key(9)]
        public Vector3 LocalScale { get; set; }

        public async ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;

            Transform value = (Transform)obj;

            ID = map.GetOrCreateID(value);

            GameObjectID = map.GetOrCreateID(value.gameObject);
            // This is the GameObject's own flag, not whether it is active in the hierarchy.
            ActiveSelf = value.gameObject.activeSelf;

            Name = value.name;
            LocalPosition = value.localPosition;
            LocalRotation = value.localRotation;
            LocalScale = value.localScale;

            int childrenCount = value.childCount;

            // The array is sized for every child and trimmed later. With no children, ChildrenIDs
            // stays null, and Deserialize reads null as nothing to reattach.
            var childrenIDs = childrenCount > 0 ? new TID[childrenCount] : null;
            int j = 0;

            for (int i = 0; i < childrenCount; ++i)
            {
                Transform child = value.GetChild(i);
                // HideFlags.DontSave is a combination of bits, and HasFlag is true only when all
                // of them are set, so a child with just one of those bits is still recorded. Only
                // j advances for kept children, so skipped ones leave no gap in the array.
                if (child != null && !child.hideFlags.HasFlag(HideFlags.DontSave))
                {
                    childrenIDs[j] = map.GetOrCreateID(child);
                    j++;
                }
            }
            // Example: with three children where the middle one is DontSave, j ends at 2 and the
            // array shrinks from 3 entries to 2. If every child is skipped, the result is an empty
            // array, not null.
            if (j < childrenCount)
            {
                Array.Resize(ref childrenIDs, j);
            }

            ChildrenIDs = childrenIDs;
        }


        public async ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;

            // Gets the Transform from its own ID and its GameObject's ID, and passes along the
            // context's TempRoot.
            Transform value = map.GetComponent<TID>(ID, GameObjectID, (Transform)ctx.TempRoot);

            value.name = Name;
            value.localPosition = LocalPosition;
            value.localRotation = LocalRotation;
            value.localScale = LocalScale;
            if (ChildrenIDs != null)
            {
                for (int i = 0; i < ChildrenIDs.Length; ++i)
                {
                    // Each child ID must resolve to a Transform through the map. Passing false
                    // keeps the child's local position, rotation and scale as they are, rather
                    // than preserving its world pose.
                    map.GetObject<Transform>(ChildrenIDs[i]).SetParent(value, false);
                }
            }
            // The active state is applied only after the name, pose and children are in place.
            value.gameObject.SetActive(ActiveSelf);

            return value;
        }
    }
}
