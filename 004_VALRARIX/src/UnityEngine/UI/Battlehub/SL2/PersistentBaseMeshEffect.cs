using ProtoBuf;
namespace UnityEngine.UI.Battlehub.SL2 { [ProtoContract] public class PersistentBaseMeshEffect<TID> : EventSystems.Battlehub.SL2.PersistentUIBehaviour<TID> { } }
