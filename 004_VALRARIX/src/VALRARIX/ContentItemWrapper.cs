/*
 * Holds a ContentItem as a ScriptableObject so the editor selection can carry it.
 */
using Battlehub.RTSL.Interface;
using UnityEngine;

namespace VALRARIX
{
    public class ContentItemWrapper: ScriptableObject
    {
        public ContentItem ContentItem;
    }
}
