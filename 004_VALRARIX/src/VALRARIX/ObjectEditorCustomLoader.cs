/*
 * Lets the runtime editor resolve and load ContentItem values. It registers itself as
 * IObjectEditorLoader while an editor exists and reports the item's own Type. It loads the object
 * through IContentManager in a coroutine started on the IRTE.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using UnityEngine;
using Battlehub.RTSL.Interface;

namespace VALRARIX
{
	[DefaultExecutionOrder(-1)]
	public class ObjectEditorCustomLoader : EditorExtension, IObjectEditorLoader
	{
		protected override void OnEditorExist()
		{
			base.OnEditorExist();

			IOC.Register<IObjectEditorLoader>(this);
		}

		protected override void OnEditorClosed()
		{
			base.OnEditorClosed();

			IOC.Unregister<IObjectEditorLoader>(this);
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();

			IOC.Unregister<IObjectEditorLoader>(this);
		}

		public Type GetObjectType(object obj, Type memberInfoType)
		{
			if (obj is ContentItem)
			{
				return ((ContentItem)obj).Type;
			}
			return null;
		}

		/// <summary>
		/// For any object that is not a ContentItem nothing is loaded, and the callback is never
		/// called.
		/// </summary>
		public void Load(object obj, Type memberInfoType, Action<UnityEngine.Object> callback)
		{
			if (obj is ContentItem)
			{
				ContentItem contentItem = (ContentItem)obj;

				IOC.Resolve<IRTE>().StartCoroutine(CoLoad(contentItem, callback));
			}   
		}

		private IEnumerator CoLoad(ContentItem contentItem, Action<UnityEngine.Object> callback)
		{
			IContentManager contentMgr = IOC.Resolve<IContentManager>();
			var ao = contentMgr.Load(contentItem);
			yield return ao;
			if (ao.HasError)
			{
				Debug.LogError(ao.Error.ToString());
			}
			// The callback runs even after an error and receives whatever Result the operation
			// holds.
			callback(ao.Result);
		}
	}
}
