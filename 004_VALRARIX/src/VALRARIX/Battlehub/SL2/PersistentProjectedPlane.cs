/*
 * Adds no fields and serializes only what PersistentMonoBehaviour itself stores.
 */
using ProtoBuf;
using UnityEngine.Battlehub.SL2;

namespace VALRARIX.Battlehub.SL2
{
    [ProtoContract]
    public class PersistentProjectedPlane<TID> : PersistentMonoBehaviour<TID> { }
}
