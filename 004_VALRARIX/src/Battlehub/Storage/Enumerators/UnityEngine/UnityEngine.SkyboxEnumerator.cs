/*
 * Enumerates a Skybox by Index. Its material goes to the base helper with tag 4, then the skybox
 * object itself, and afterwards the method returns false.
 */
using System;
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumerator(typeof(Skybox))]
    public class SkyboxEnumerator : ObjectEnumerator<Skybox>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.material, 4))
                    {
                        return true;
                    }
                    goto case 1;
                case 1:
                    if (MoveNext<object>(Object))
                    {
                        return true;
                    }
                    goto default;
                default:
                    return false;
            }
        }
    }
}
