/*
 * Stores a GraphicRaycaster's ignoreReversedGraphics and blockingObjects on top of what the base
 * raycaster surrogate keeps. Reading and writing each run the base step first and then copy these
 * two settings across.
 */
using Battlehub.RTSL;
using ProtoBuf;

namespace UnityEngine.UI.Battlehub.SL2
{
    [ProtoContract]
    public class PersistentGraphicRaycaster<TID> : EventSystems.Battlehub.SL2.PersistentBaseRaycaster<TID>
    {
        /// <summary>
        /// These member numbers identify the fields in serialized data, so changing them stops
        /// saved data from loading into these fields.
        /// </summary>
        [ProtoMember(259)] public bool ignoreReversedGraphics;
        [ProtoMember(260)] public GraphicRaycaster.BlockingObjects blockingObjects;

        protected override void ReadFromImpl(object obj)
        {
            base.ReadFromImpl(obj);
            GraphicRaycaster instance = (GraphicRaycaster)obj;
            ignoreReversedGraphics = instance.ignoreReversedGraphics;
            blockingObjects = instance.blockingObjects;
        }

        protected override object WriteToImpl(object obj)
        {
            obj = base.WriteToImpl(obj);
            GraphicRaycaster instance = (GraphicRaycaster)obj;
            instance.ignoreReversedGraphics = ignoreReversedGraphics;
            instance.blockingObjects = blockingObjects;
            return instance;
        }
    }
}
