/*
 * Saves and restores a `RuntimeAnimationClip` by turning each of its animation properties into a
 * `PersistentRuntimeAnimationProperty<TID>`. `ReadFrom` builds an array from the clip's property
 * collection. `WriteTo` clears the clip and refills it from that array. `Instantiate` creates a
 * fresh clip for loading.
 */
using UnityEngine.Battlehub.SL2;
using System.Collections;
using System.Collections.Generic;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;

using UnityEngine;
using UnityEngine.ProBuilder;
using Battlehub.RTSL.Internal;
using ProtoBuf;
using Battlehub.ProBuilderIntegration.Battlehub.RTSL;

namespace Battlehub.RTEditor.Battlehub.SL2
{
    [ProtoContract, global::Battlehub.RTSL.CustomImplementation]
    public class PersistentRuntimeAnimationClip<TID> : PersistentObject<TID>
    {
        [ProtoMember(1)]
        public PersistentRuntimeAnimationProperty<TID>[] Properties;
        public override void ReadFrom (object obj)
        {
            base.ReadFrom (obj);
            RuntimeAnimationClip typedObj = (RuntimeAnimationClip)obj;
            // The base read runs before this check, so a null clip still gets the base step.
            if(typedObj == null)
            {
                return;
            }

            // A null collection leaves `this.Properties` as it was, rather than setting it to null
            // or to an empty array.
            ICollection<RuntimeAnimationProperty> Properties_ = typedObj.Properties;
            if(Properties_ != null)
            {
                // `ICollection` has no indexer, so a separate counter places each item. For
                // example, three properties fill slots 0, 1 and 2 in the order they are
                // enumerated.
                int Properties_Index = 0;
                this.Properties = new PersistentRuntimeAnimationProperty<TID>[Properties_.Count];
                foreach(RuntimeAnimationProperty Properties_Item in Properties_)
                {
                    this.Properties[Properties_Index] = new PersistentRuntimeAnimationProperty<TID>();
                    this.Properties[Properties_Index].ReadFrom(Properties_Item);
                    Properties_Index++;
                }
            }
        }

        public override object WriteTo (object obj)
        {
            obj = base.WriteTo(obj);
            RuntimeAnimationClip typedObj = (RuntimeAnimationClip)obj;
            if(typedObj == null)
            {
                return null;
            }

            // Existing properties are removed first, so the clip ends up holding exactly the
            // stored ones. If `Properties` is null, the clip is left empty.
            typedObj.Clear();
            if(Properties != null)
            {
                for(int i = 0; i < Properties.Length; ++i)
                {
                    // Each stored entry writes into a new `RuntimeAnimationProperty`, which is
                    // then added to the clip in array order.
                    RuntimeAnimationProperty Properties_Item = new RuntimeAnimationProperty();
                    Properties[i].WriteTo(Properties_Item);
                    typedObj.Add(Properties_Item);
                }
            }
            return typedObj;
        }
		/// <summary>
		/// Both dependency methods only forward to the base and add nothing for the nested
		/// properties.
		/// </summary>
		public override void GetDeps (GetDepsContext<TID> context)
        {
            base.GetDeps(context);
        }
        public override void GetDepsFrom (object obj, GetDepsFromContext context)
        {
            base.GetDepsFrom(obj, context);
        }
        /// <summary>
        /// Returns true for every type, and `Instantiate` ignores its type argument and always
        /// creates a `RuntimeAnimationClip` through `ScriptableObject.CreateInstance`.
        /// </summary>
        public override bool CanInstantiate(System.Type type)
        {
            return true;
        }
        public override object Instantiate(System.Type type)
        {
            return ScriptableObject.CreateInstance<RuntimeAnimationClip>();
        }
    }
}
