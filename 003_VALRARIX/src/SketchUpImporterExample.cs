using UnityEngine;

namespace VALRARIX
{
    /// <summary>
    /// Loads a fixed list of sample files from StreamingAssets at start-up.
    /// </summary>
    public class SketchUpImporterExample : MonoBehaviour
    {
        private void Start()
        {
            var paths = new string[]
            {
                "/Favorites/Subfolder2/SketchUp Corner Bar.skp",
                "/Favorites/Subfolder2/SketchUp Bar Island Model.skp",
                "/Favorites/Subfolder2/SketchUp Column Model.skp",
                "/Favorites/Subfolder2/SketchUp Fire Table Model.skp",
                "/Favorites/Subfolder2/SketchUp Grill Island Model.skp",
                "/Favorites/Subfolder2/SketchUp Model Fireplace Kit2.skp",
                "/Favorites/Subfolder2/SketchUp U Bar Model.skp",
                "/Favorites/Subfolder2/SketchUp Waterfall Model.skp",
                "/Favorites/Subfolder2/SketchUp_Ledgestone_Fire_Ring_1.skp",
                "/Favorites/Subfolder2/SketchUp_Ledgestone_Pizza_Oven_1.skp",
                "/Favorites/Subfolder2/SketchUpTwo-Tier Bar Model.skp",
            };

            var importer = new SketchUpImporter();

            for (var i = 0; i < paths.Length; ++i)
            {
                var path = Application.streamingAssetsPath + paths[i];
                var model = importer.Import(path);
                // Places each model 4 units further along X so they do not overlap.
                model.transform.position = Vector3.right * i * 4.0f;
            }
        }
    }
}
