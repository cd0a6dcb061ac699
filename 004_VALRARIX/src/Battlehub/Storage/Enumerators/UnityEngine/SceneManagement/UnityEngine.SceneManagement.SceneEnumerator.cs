/*
 * Enumerates a Unity Scene for storage. Setting Object caches the scene's root GameObjects,
 * dropping those on the StorageIgnore layer. MoveNext then yields those roots, a newly created
 * CameraPositionSetter, and finally the scene, advancing Index once per item.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Battlehub.Storage.Enumerators.UnityEngine.SceneManagement
{
    [ObjectEnumerator(typeof(Scene))]
    public class SceneEnumerator : BaseEnumerator
    {
        /// <summary>
        /// This list is reused across assignments rather than replaced, and Index addresses into it
        /// directly.
        /// </summary>
        private readonly List<GameObject> m_objects = new List<GameObject>();
        private object m_root;
        public override object Object
        {
            get => m_root;
            set
            {
                if (value != null)
                {
                    m_root = value;

                    // If no layer has that name, NameToLayer returns -1, which no GameObject layer
                    // equals, so nothing is dropped. The cast below requires value to be a boxed
                    // Scene.
                    int ignoreLayer = LayerMask.NameToLayer("StorageIgnore");
                    ((Scene)m_root).GetRootGameObjects(m_objects);
                    // Iterates backwards so that RemoveAt never shifts an entry that has not been
                    // checked yet.
                    for(int i = m_objects.Count - 1; i >= 0; --i)
                    {
                        if (m_objects[i].layer == ignoreLayer)
                        {
                            m_objects.RemoveAt(i);
                        }
                    }
                }
                else
                {
                    m_root = null;
                    m_objects.Clear();
                }
            }
        }

        public override bool MoveNext()
        {
            int c = m_objects.Count;
            if (Index < c)
            {
                GameObject go = m_objects[Index];
                Current = go;
            }
            else if (Index == c)
            {
                // A fresh instance is created on every pass. For example, with 2 roots, Index 0
                // and 1 give the roots, 2 gives this setter, 3 gives the scene, and 4 returns
                // false with Current null.
                Current = new global::VALRARIX.CameraPositionSetter();           
            }
            else if (Index == c + 1)
            {
                Current = m_root; 
            }
            else
            {
                Current = null;
                return false;
            }
            Index++;
            return true;
        }

        public override void Reset()
        {
            // Index is set back to 0 explicitly so a new pass starts again at the first root.
            base.Reset();
            Index = 0;
        }
    }
}
