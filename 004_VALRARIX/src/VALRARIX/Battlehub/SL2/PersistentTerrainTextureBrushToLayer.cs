/*
 * Serializes a TerrainTextureBrushToLayer's dictionary, whose keys are stored as TID ids and whose
 * values are ints. Keys are converted to ids on read and resolved back on write. Both dependency
 * methods report the keys, one from the stored dictionary and one from a live instance.
 */
using ProtoBuf;
using Battlehub.RTSL;
using System.Collections.Generic;
using UnityEngine;

namespace VALRARIX.Battlehub.SL2
{
    [ProtoContract]
    public class PersistentTerrainTextureBrushToLayer<TID> : UnityEngine.Battlehub.SL2.PersistentMonoBehaviour<TID> {
        [ProtoMember(256)] public Dictionary<TID, int> Dictionary;

        protected override void ReadFromImpl(object obj)
        {
            base.ReadFromImpl(obj);
            TerrainTextureBrushToLayer instance = (TerrainTextureBrushToLayer)obj;
            // ToID converts each key to an id, and the lambda passes the int values through
            // unchanged.
            Dictionary = ToID(instance.Dictionary, v_ => v_);
        }

        protected override object WriteToImpl(object obj)
        {
            obj = base.WriteToImpl(obj);
            TerrainTextureBrushToLayer instance = (TerrainTextureBrushToLayer)obj;
            instance.Dictionary = FromID(Dictionary, v_ => v_, instance.Dictionary);
            return instance;
        }

        protected override void GetDepsImpl(GetDepsContext<TID> context)
        {
            base.GetDepsImpl(context);
            AddSurrogateDeps(Dictionary, context);
        }

        protected override void GetDepsFromImpl(object obj, GetDepsFromContext context)
        {
            base.GetDepsFromImpl(obj, context);
            TerrainTextureBrushToLayer instance = (TerrainTextureBrushToLayer)obj;
            // Both the key and the value selector are identity functions over the live dictionary.
            AddSurrogateDeps(instance.Dictionary, k_ => k_, v_ => v_, context);
        }
    }
}
