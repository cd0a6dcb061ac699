using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Battlehub.RTCommon;
using TriLibCore;
using UnityEngine;

namespace VALRARIX
{
	/// <summary>
	/// Model loader that handles .fbx, .obj and .glb files from disk through TriLib and defers
	/// every other path to the base content storage.
	/// </summary>
	public class ContentStorageTriLibCore : ContentStorage
	{
		public override void GetGameObject(ContentItem contentItem, Action<GameObject> callback)
		{
			// Asset bundle paths always go to the base loader, even when they end in a model
			// extension; the check is case-insensitive.
			if (contentItem.Path.ToLower().Contains(".assetbundle")
				|| !contentItem.Path.ToLower().EndsWith(".fbx")
				&& !contentItem.Path.ToLower().EndsWith(".obj") && !contentItem.Path.ToLower().EndsWith(".glb"))
			{
				base.GetGameObject(contentItem, callback);
				return;
			}

			// A missing file reports null at once instead of letting TriLib raise an error later.
			if (!File.Exists(contentItem.Path))
			{
				callback(null);
				return;
			}

			GetGameObjectAsync(contentItem, callback);
		}
		/// <summary>
		/// dont use
		/// </summary>
		public void GetGameObjectSync(ContentItem contentItem, Action<GameObject> callback)
		{
			try
			{
				var textureScaleFactor = 1f;
				var assetLoaderOptions = DefaultAssetLoaderOptions(textureScaleFactor);
				assetLoaderOptions.ReadEnabled = true;
				GameObject go = null;
				AssetLoader.LoadModelFromFile(contentItem.Path, ctx =>
				{
					go = ctx.RootGameObject;

					if (contentItem.Path.ToLower().EndsWith(".glb"))
					{ 
						FixGlbMaterials(contentItem, go);
					} 
					if (contentItem.Path.ToLower().EndsWith(".obj"))
					{
						FixObjNames(go);
					}

					
					go.SetActive(false);

					if (contentItem.IsCADObject)
					{

						go.transform.localScale *= contentItem.Scale;

					}

					if (contentItem.IsCADObject) //fix chirality
					{
						go.transform.localScale = Vector3.Scale(go.transform.localScale, new Vector3(-1, 1, -1));
						if(!contentItem.Path.Contains("_terrain.obj"))
							go.transform.localRotation = Quaternion.Euler(0, -180, 0);
					}
					else //Heuristics to detect the size of the object. Always wrong because the modeler might not have added the right scale to the 3ds or fbx file. Most IKEA and Walmart objects are off by an order of magnitude!
					if(!contentItem.IsCADObject)
					{
						var theBounds = ContentMeshUtil.CalculateBounds(go, 0.1f);
						if (theBounds.size.y > 20 || theBounds.size.x > 40)
						{
							if (theBounds.size.y > 20 || theBounds.size.x > 40)
							{
								go.transform.localScale *= 0.0254f;
							}

						}
						else if (theBounds.size.y < 0.25 || theBounds.size.x < 0.25)
						{
							if (theBounds.size.y < 0.25 && theBounds.size.x < 0.25)
							{
								go.transform.localScale *= 10;
							}

						}
					}
				}, onMaterialsLoad =>
				{
					callback(go);
				}, (ctx, progress) =>
				   {

				   }, err =>
				   {
					   Debug.LogError($"Error occured: {err}");

					   callback(null);
				   }, null,
					assetLoaderOptions, null, false);
			}
			catch (Exception e)
			{
				Debug.LogError(e.ToString());
				callback(null);
			}
		}
		/// <summary>
		/// If your project has assets of the same name in InDesignPrototype, and also in the main project, this code will find the wrong assets in the Main project, because proto is correctly listed at index 0 but the main is probably at index 2 or 3 etc. to work around this, fix has to be done in ContentPersistentDataV2 (on detecting duplicates and push the paths to end in path search)
		/// </summary>
		/// <param name="contentItem"></param>
		/// <param name="callback"></param>
		/// <returns></returns>
		public async Task GetGameObjectAsync(ContentItem contentItem, Action<GameObject> callback)
		{

			// Yields once so the caller returns before loading starts and the callback never fires
			// from inside GetGameObject.
			await Task.Delay(1);
			try
			{
				var textureScaleFactor = 1f;

				var assetLoaderOptions = DefaultAssetLoaderOptions(textureScaleFactor);
				assetLoaderOptions.ReadEnabled = true;
				GameObject go = null;
				// The callback fires after materials load, or with null on error, so the caller
				// sees the scaled and oriented object.
				AssetLoader.LoadModelFromFile(contentItem.Path, ctx =>
				{
					go = ctx.RootGameObject;

					if(contentItem.Path.ToLower().EndsWith(".obj"))
					{ 
						// Renames each mesh filter's object after its mesh; unlike FixObjNames,
						// the "default." prefix is kept here.
						MeshFilter[] filters = go.GetComponentsInChildren<MeshFilter>(true);
						foreach (MeshFilter mf in filters)
						{
							Mesh m = mf.sharedMesh;
							if (m != null)
							{
								mf.name = m.name;
							}
						}
					} 
					if (contentItem.Path.ToLower().EndsWith(".glb"))
					{
						FixGlbMaterials(contentItem, go);
					}

					//fix scale
					go.SetActive(false);

					if (contentItem.IsCADObject)
					{

						go.transform.localScale *= contentItem.Scale;

					}

					// Mirroring X and Z flips handedness; a 180 degree yaw turns the model back to
					// face forward. Paths containing "_terrain.obj" keep their rotation.
					if (contentItem.IsCADObject) //fix chirality
					{
						go.transform.localScale = Vector3.Scale(go.transform.localScale, new Vector3(-1, 1, -1));
						if (!contentItem.Path.Contains("_terrain.obj"))
							go.transform.localRotation = Quaternion.Euler(0, -180, 0);
					}
					else //Heuristics to detect the size of the object. Always wrong because the modeler might not have added the right scale to the 3ds or fbx file. Most IKEA and Walmart objects are off by an order of magnitude!
					if (!contentItem.IsCADObject)
					{
						// Size guess for non-CAD models. Taller than 20 or wider than 40 units is
						// taken as inches and scaled by 0.0254, so 100 becomes 2.54. Only when
						// both height and width are under 0.25 is the model scaled up tenfold.
						var theBounds = ContentMeshUtil.CalculateBounds(go, 0.1f);
						if (theBounds.size.y > 20 || theBounds.size.x > 40)
						{
							if (theBounds.size.y > 20 || theBounds.size.x > 40)
							{
								go.transform.localScale *= 0.0254f;
							}

						}
						else if (theBounds.size.y < 0.25 || theBounds.size.x < 0.25)
						{
							if (theBounds.size.y < 0.25 && theBounds.size.x < 0.25)
							{
								go.transform.localScale *= 10;
							}

						}
					}
				}, onMaterialsLoad =>
				{
					callback(go);
				}, (ctx, progress) =>
				{

				}, err =>
				{
					Debug.LogError($"Error occured: {err}");

					callback(null);
				}, null,
					assetLoaderOptions, null, false);
			}
			catch(Exception e)
			{
				Debug.LogError(e.ToString());
				callback(null);
			}
		}

		/// <summary>
		/// Names each mesh filter's object after its mesh and drops a leading "default.", the 8
		/// characters removed, so "default.Chair" becomes "Chair".
		/// </summary>
		protected static void FixObjNames(GameObject go)
		{
			MeshFilter[] filters = go.GetComponentsInChildren<MeshFilter>(true);
			foreach (MeshFilter mf in filters)
			{
				Mesh m = mf.sharedMesh;
				if (m != null)
				{
					mf.name = m.name;
					if(m.name.StartsWith("default."))
                    {
						mf.name = m.name.Remove(0, 8);
                    }
				}
			}
		}
		/// <summary>
		/// Rebuilds each renderer's materials for the active render pipeline. Per-slot cutoffs
		/// apply only when cutoffList has one entry per material slot; otherwise 0.25 is used.
		/// </summary>
		protected static void FixGlbMaterials(ContentItem contentItem, GameObject go, List<float> cutoffList = null)
		{
			try
			{
				Renderer[] settableRenderers = go.GetComponentsInChildren<Renderer>(true); //we have to set back the shared or nothing happens
				for (int i = 0; i < settableRenderers.Length; ++i)
				{
					var rend = settableRenderers[i];
					// sharedMaterials returns a copy of the array, so the edited array must be
					// assigned back at the end.
					var materials = rend.sharedMaterials;
					for (int j = 0; j < materials.Length; ++j)
					{
						var mat = materials[j];
						float cutoff = .25f;
						if (cutoffList != null)
						{
							if (cutoffList.Count == materials.Length)
							{
								cutoff = cutoffList[j];
							}
						}
						if (Battlehub.RTCommon.RenderPipelineInfo.Type == Battlehub.RTCommon.RPType.Standard)
						{

							if (contentItem.IsTerrainTree)
							{
								mat.shader = Shader.Find("Nature/Tree Soft Occlusion Leaves");
								mat.SetFloat("_Cutoff", .4f);
								mat.SetFloat("_BaseLight", .9f);
								mat.SetFloat("_AO", .7f);
								mat.SetFloat("_Occlusion", 1.3f);
							}
							else
							{
								Battlehub.Utils.StandardMaterialUtils.SetBlendMode(mat, Battlehub.Utils.StandardMaterialUtils.BlendMode.Cutout);
								Battlehub.Utils.StandardMaterialUtils.SetupMaterialWithBlendMode(mat, Battlehub.Utils.StandardMaterialUtils.BlendMode.Cutout);
							}

						}
						else
						{
							// Non-standard pipelines get a cloned material, and the imported
							// colour and texture are carried onto the pipeline's default shader.
							var newMat = GameObject.Instantiate(materials[j]);
							materials[j] = newMat; //this fixes the is transparent issue for S&Box objects: "_IsTransparent" not used
							UnityEngine.Color color = new UnityEngine.Color(1f, 1f, 1f, 1f).linear;
							// diffuseFactor takes priority over baseColorFactor; white is used
							// when neither exists.
							if (newMat.HasProperty("diffuseFactor"))
							{
								color = newMat.GetColor("diffuseFactor").linear;
							}
							else if (newMat.HasProperty("baseColorFactor"))
							{
								color = newMat.GetColor("baseColorFactor").linear;
							}

							UnityEngine.Texture texture = null;
							if (newMat.HasProperty("diffuseTexture"))
							{
								texture = newMat.GetTexture("diffuseTexture");
							}
							else if (newMat.HasProperty("baseColorTexture"))
							{
								texture = newMat.GetTexture("baseColorTexture");
							}
							newMat.shader = Shader.Find(Battlehub.RTCommon.RenderPipelineInfo.DefaultShaderName);
							newMat.SetFloat("_Cull", 2);
							newMat.SetFloat("_AlphaClip", 1);
							newMat.SetFloat("_Smoothness", Battlehub.RTCommon.RenderPipelineInfo.DefaultMaterial.GetFloat("_Smoothness"));
							// _Surface is set to 1 here and reset to 0, opaque, below; alpha
							// clipping with _Cutoff gives the cutout.
							newMat.SetFloat("_Surface", 1f);
							newMat.doubleSidedGI = false;

							if (texture != null)
							{
								newMat.MainTexture(texture);
							}
							newMat.Color(color);
							newMat.SetFloat("_Surface", 0);//Opaque
							if (newMat.HasProperty("_Cutoff"))
							{
								newMat.SetFloat("_Cutoff", cutoff);
							}

							Battlehub.RTCommon.IOC.Resolve<Battlehub.Utils.IMaterialUtil>().SetMaterialKeywords(newMat);
						}
					}
					rend.sharedMaterials = materials;
				}
			}
			finally
			{
				if(go != null)
					go.SetActive(false);
			}

		}
	}
}
