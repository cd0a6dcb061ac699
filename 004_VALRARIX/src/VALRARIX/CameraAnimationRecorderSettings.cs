/*
 * Stores the camera animation recording options in PlayerPrefs under keys that share one prefix,
 * so the values persist between sessions. Getters return a default when no key is stored. Setters
 * clamp or replace out-of-range input before saving it. Turning recording on also sets the
 * resolved camera animation tool to maximize on play.
 */
using FFmpegOut;
using Battlehub.RTCommon;
using System.IO;
using UnityEngine;

namespace VALRARIX
{
    public class CameraAnimationRecorderSettings
    {
        /// <summary>
        /// Every PlayerPrefs key this class reads or writes starts with this prefix, so these keys
        /// stay separate from other stored preferences.
        /// </summary>
        private const string k_KeyPrefix = "VALRARIX.CARS.";

        public bool IsEnabled
        {
            get
            {
                return PlayerPrefs.GetInt(k_KeyPrefix + "IsEnabled", 0) == 1;
            }

            set
            {
                PlayerPrefs.SetInt(k_KeyPrefix + "IsEnabled", value ? 1 : 0);
                // Only enabling touches the tool; disabling leaves MaximizeOnPlay as it was. A
                // tool that does not resolve is skipped.
                if(value)
                {
                    ICameraAnimationTool cameraAnimTool = IOC.Resolve<ICameraAnimationTool>();
                    if(cameraAnimTool != null)
                    {
                        cameraAnimTool.MaximizeOnPlay = true;
                    }
                }
            }
        }

        public string OutputPath
        {
            get
            {
                return PlayerPrefs.GetString(k_KeyPrefix + "OutputPath", Application.persistentDataPath);
            }

            set
            {
                string path = value;
                // A directory that does not exist, such as a deleted folder, is not saved; the
                // persistent data path is stored instead.
                if (!Directory.Exists(path))
                {
                    path = Application.persistentDataPath;
                }

                PlayerPrefs.SetString(k_KeyPrefix + "OutputPath", path);
            }
        }

        public FFmpegPreset Preset
        {
            get
            {
                return (FFmpegPreset)PlayerPrefs.GetInt(k_KeyPrefix + "Preset", (int)FFmpegPreset.H264Default);
            }

            set
            {
                PlayerPrefs.SetInt(k_KeyPrefix + "Preset", (int)value);
            }
        }

        public Vector2 Resolution
        {
            get
            {
                return new Vector2(PlayerPrefs.GetFloat(k_KeyPrefix + "Resolution.X", 1280f), PlayerPrefs.GetFloat(k_KeyPrefix + "Resolution.Y", 720f));
            }

            set
            {
                Vector2 v = value;
                // Each axis is clamped before saving, so setting (100, 5000) stores (640, 4320).
                v.x = Mathf.Clamp(v.x, 640f, 7686f);
                v.y = Mathf.Clamp(v.y, 360f, 4320f);
                PlayerPrefs.SetFloat(k_KeyPrefix + "Resolution.X", v.x);
                PlayerPrefs.SetFloat(k_KeyPrefix + "Resolution.Y", v.y);
            }
        }

        public float FrameRate
        {
            get
            {
                return PlayerPrefs.GetFloat(k_KeyPrefix + "FrameRate", 30f);
            }
            set
            {
                float v = value;
                // Rates below 1 are raised to 1, so 0 or a negative value stores 1.
                if(v < 1)
                {
                    v = 1;
                }
                PlayerPrefs.SetFloat(k_KeyPrefix + "FrameRate", v);
            }
        }
    }
}
