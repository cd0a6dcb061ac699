/*
 * Renders the editor's scene view into a new Texture2D. A temporary camera copies the scene
 * window's camera and renders into a RenderTexture with a 24-bit depth buffer. The pixels are read
 * back while that texture is active, then the camera object and the render texture are destroyed.
 * The returned texture belongs to the caller.
 */
using UnityEngine;
using System;
using Battlehub.RTCommon;

namespace VALRARIX
{
    public static class CaptureUtil
    {
        public static Texture2D CaptureScreenshot()
        {
            RuntimeWindow window = IOC.Resolve<IRTE>().GetWindow(RuntimeWindowType.Scene);            

            GameObject go = new GameObject("ScreenshotCamera");
            Camera cam = go.AddComponent<Camera>();
            cam.CopyFrom(window.Camera);
            // Sets the viewport to the full screen, so the pixelWidth and pixelHeight used below
            // cover the whole screen and not just the scene window's part of it.
            cam.rect = new Rect(0, 0, 1, 1);

            Rect rect = new Rect(0,0, cam.pixelWidth, cam.pixelHeight);

            RenderTexture renderTexture = new RenderTexture(cam.pixelWidth, cam.pixelHeight, 24);
            Texture2D image = new Texture2D(cam.pixelWidth, cam.pixelHeight, TextureFormat.RGBA32, false);

            cam.targetTexture = renderTexture;
            cam.Render();

            RenderTexture.active = renderTexture;
            image.ReadPixels(rect, 0, 0);
            
            cam.targetTexture = null;
            RenderTexture.active = null;
            UnityEngine.Object.Destroy(renderTexture);
            UnityEngine.Object.Destroy(go);

            return image;
        }
    }

}
