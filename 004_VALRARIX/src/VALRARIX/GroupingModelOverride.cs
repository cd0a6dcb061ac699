/*
 * Extends the editor's grouping model so that every object produced by merging, separating or
 * grouping carries a ContentItemInstance and a ScaleComponent. Each override runs the base
 * operation first and then passes its result through PrepareGameObject. CanUngroup allows
 * ungrouping only for objects whose components are a bare Transform or exactly that prepared set.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor.Models;
using System;
using UnityEngine;
using UnityEngine.Events;


namespace VALRARIX
{
	public class GroupingModelOverride : GroupingModel
	{
        protected override GameObject Merge(GameObject[] gameObjects, GameObject center = null)
        {
            GameObject go = base.Merge(gameObjects, center);
            PrepareGameObject(go);
            return go;
        }

        protected override GameObject[] Separate(GameObject[] targets, bool activate)
        {
            GameObject[] gos = base.Separate(targets, activate);
            foreach(GameObject go in gos)
            {
                PrepareGameObject(go);
            }
            return gos;
        }

        protected override GameObject Group(GameObject[] gameObjects, string groupName, Transform center, Transform parent)
        {
            GameObject go = base.Group(gameObjects, groupName, center, parent);
            PrepareGameObject(go);
            return go;
            
        }

        /// <summary>
        /// Adds only what is missing, so calling it again on a prepared object changes nothing. A
        /// new ContentItemInstance gets two freshly generated GUID strings.
        /// </summary>
        private static void PrepareGameObject(GameObject go)
        {
            if (go.GetComponent<ContentItemInstance>() == null)
            {
                ContentItemInstance.Create(go, Guid.NewGuid().ToString(), Guid.NewGuid().ToString());
            }

            if (go.GetComponent<ScaleComponent>() == null)
            {
                go.AddComponent<ScaleComponent>();
            }
        }
        
        protected override bool CanUngroup(GameObject gameObject)
        {
            // Every GameObject has a Transform, so a count of 1 means a bare container. A count of
            // 4 means Transform plus the three components checked here.
            int count = gameObject.GetComponents<Component>().Length;
            return count == 1 || (count == 4 && gameObject.GetComponent<ExposeToEditor>() != null && gameObject.GetComponent<ScaleComponent>() != null && gameObject.GetComponent<ContentItemInstance>() != null);
        } 
	}
}
