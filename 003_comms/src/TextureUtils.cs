/*
 * Builds a Texture2D from JPEG bytes, with an optional second JPEG giving the alpha channel.
 * Without alpha the decoded RGB texture is returned as is. With alpha, both are decoded and
 * blended on the GPU into a temporary render texture through a cached composer material. The
 * result is read back into an ARGB32 texture, and the render texture may be scaled down on low-end
 * devices.
 */
using UnityEngine;

public static class TextureUtils
{
    private static Material composerMaterial = null;

    public static Texture2D CreateTexture2D(ResourceLink resourceLink, string name = "")
    {
        // Takes both JPEGs and the scale from the resource link, then applies the link's wrap mode
        // to the result.
        Texture2D texture2D = CreateTexture2D(resourceLink.JpegData, resourceLink.AlphaJpegData, GetJpgLodScale(resourceLink));
        texture2D.name = name;
        texture2D.wrapMode = resourceLink.JpegWrapMode;
        return texture2D;
    }

    public static Texture2D CreateTexture2D(byte[] rgbData, byte[] alphaData, float scale = 1.0f)
    {
        // Returns null on missing or empty RGB data, so callers must check for null.
        if (rgbData == null || rgbData.Length == 0)
        {
            return null;
        }

        Texture2D rgbTexture = CreateTexture2D(rgbData, TextureFormat.RGB24);

        Texture2D texture2D;
        if (alphaData != null && alphaData.Length > 0)
        {
            // Compose with alpha channel
            Texture2D alphaTexture = CreateTexture2D(alphaData, TextureFormat.Alpha8);
            
            // The target size is the RGB size times scale, rounded up, e.g. 101x64 at 0.5 gives
            // 51x32.
            RenderTexture renderTexture = RenderTexture.GetTemporary(
                Mathf.CeilToInt(rgbTexture.width * scale),
                Mathf.CeilToInt(rgbTexture.height * scale),
                0);
            
            // ReadPixels reads from the active render texture, so the old one is kept and restored
            // afterwards.
            RenderTexture oldRenderTexture = RenderTexture.active;
            RenderTexture.active = renderTexture;

			// Ford Driver / HTC One M7 hack
			Texture2D blackColor = UIUtils.GetSharedBlankTexture();
			// Clears the target with a blank texture before the compose pass.
			Graphics.Blit(blackColor, renderTexture);

            Material composerMaterial = GetComposerMaterial();
            composerMaterial.SetTexture("_MainTex", rgbTexture);
            composerMaterial.SetTexture("_AlphaTex", alphaTexture);

            Graphics.Blit(rgbTexture, renderTexture, composerMaterial);

            // Both sources are destroyed once blended; only the read-back copy survives.
            GameObjectUtils.Destroy(rgbTexture);
            GameObjectUtils.Destroy(alphaTexture);

            texture2D = new Texture2D(renderTexture.width, renderTexture.height, TextureFormat.ARGB32, false);
            texture2D.hideFlags = HideFlags.DontSave;
            // Copies the composed pixels from the active render texture into the new texture.
            texture2D.ReadPixels(new Rect(0, 0, renderTexture.width, renderTexture.height), 0, 0, false);
            texture2D.Apply();
            
            RenderTexture.active = oldRenderTexture;
            RenderTexture.ReleaseTemporary(renderTexture);
        }
        else
        {
            texture2D = rgbTexture;
        }

        return texture2D;
    }

    /// <summary>
    /// Scales only when alpha data exists, the device is both low on memory and low on performance,
    /// and the config value is positive; else 1.
    /// </summary>
    public static float GetJpgLodScale(ResourceLink resourceLink)
    {
        // Scale jpgs when low on memory
        if (resourceLink != null && (resourceLink.AlphaJpegData != null && resourceLink.AlphaJpegData.Length > 0) 
            && WolfDevice.IsLowMemory && WolfDevice.IsLowPerformance && Config.Globals.lodLowJpgScaling > 0f)
        {
            return Config.Globals.lodLowJpgScaling;
        }

        return 1f;
    }

    private static Texture2D CreateTexture2D(byte[] data, TextureFormat format)
    {
        // Starts as a 1x1 texture, which LoadImage resizes to the image; on failure it is still
        // returned after logging.
        Texture2D re = new Texture2D(1, 1, format, false);
        if (!re.LoadImage(data))
        {
            Logger.LogCh("asset", "Invalid JPEG data");
        }

        return re;
    }

    private static Material GetComposerMaterial()
    {
        if (composerMaterial == null)
        {
            // Looked up once and kept in the static field for every later compose.
            composerMaterial = new Material(Shader.Find("Hidden/TorviNex/Composer"));
        }

        return composerMaterial;
    }
}
