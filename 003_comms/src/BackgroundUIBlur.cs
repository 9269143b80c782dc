/*
 * Shows a blurred snapshot as a full-screen background that fades in and out.
 * GetOrCreateRenderSource or BlurIn supplies the RenderTexture, and DoBlurPass blurs it in place.
 * While fading in, Update blurs it again every frame and eases the parallax of an attached
 * BackgroundUIAcclerometer from 0 to 1. While fading out, Update lowers the alpha, then
 * deactivates the object and releases the texture. EnsureInit creates the UITexture, the
 * accelerometer component and the material on first use.
 */
using UnityEngine;

public class BackgroundUIBlur : MonoBehaviour
{
    private RenderTexture renderSource;
    private Material material;

    private UITexture uiTexture;
    private BackgroundUIAcclerometer accelBackground;

    private float blurInTime = 0.0f;

    /// <summary>
    /// Fade state, read by Update.
    /// </summary>
    private int inOutDirection = 0; //-1 = out, 1 = in

    private void EnsureInit()
    {
        // The UITexture doubles as the initialised flag. Until it exists, BlurOut and
        // BlurOutImmediate do nothing.
        if (uiTexture)
        {
            return;
        }

        uiTexture = gameObject.AddComponent<UITexture>();
        // Pushed far back and given a very low depth so the blur draws behind other UI widgets.
        uiTexture.transform.localPosition = new Vector3(0, 0, 1000);
        uiTexture.depth = -10000;

        accelBackground = gameObject.AddComponent<BackgroundUIAcclerometer>();
        accelBackground.SetToScreenSize();

        if (!material)
        {
            material = new Material(Shader.Find("TorviNex/BlurPass"));
        }
    }

    public void BlurIn(RenderTexture render)
    {
        EnsureInit();
        // A different texture replaces the old one, which is released first. Passing the same
        // texture keeps it.
        if (render != renderSource)
        {
            CleanSourceTexture();
            renderSource = render;
            uiTexture.mainTexture = render;
        }

        gameObject.SetActive(true);

        blurInTime = 0.0f;

        inOutDirection = 1;


        uiTexture.alpha = 1;

        accelBackground.SetMultiplier(0);
        accelBackground.ResetInput();

        DoBlurPass(GameFeatures.Instance.UI_BlurSpread);
    }

    private void Update()
    {
        if (inOutDirection > 0)
        {
            // Fade-in lasts the dialog fade-in time, but never less than 0.5 seconds.
            float fadeInTime = Mathf.Max(0.5f, RootUI.Instance.DialogFadeIn);

            if (blurInTime < fadeInTime)
            {
                // Blurs the already blurred texture again each frame, so the image grows softer
                // throughout the fade.
                DoBlurPass(GameFeatures.Instance.UI_BlurSpread);

                blurInTime += Time.deltaTime;

                if (blurInTime >= fadeInTime)
                {
                    blurInTime = fadeInTime;
                    inOutDirection = 0;
                }

                var moveval = BackgroundUIAcclerometer.EaseInOut(0, 1, Mathf.Clamp(blurInTime / fadeInTime, 0f, 1f));
                accelBackground.SetMultiplier(moveval);
            }
        }
        else if (inOutDirection < 0)
        {
            if (uiTexture && uiTexture.alpha > 0)
            {
                uiTexture.alpha -= Time.deltaTime * 2;
                // Alpha falls by 2 per second, so the fade-out takes about half a second. The
                // parallax shrinks from 1 to 0 while alpha drops from 1 to 0.5, and SetMultiplier
                // clamps it at 0 below that.
                accelBackground.SetMultiplier((uiTexture.alpha - 0.5f) * 2);
            }
            else
            {
                inOutDirection = 0;

                gameObject.SetActive(false);

                CleanSourceTexture();
            }
        }
    }

    private void DoBlurPass(float spread = 1f)
    {
        if (renderSource != null)
        {
            material.SetFloat("Spread", spread);

            RenderTexture lastActive = RenderTexture.active;

            RenderTexture.active = renderSource;

            // Blurring into a quarter-size buffer and blitting back up spreads the blur cheaply.
            // For example, 1920x1080 goes through 480x270.
            RenderTexture temporary =
                RenderTexture.GetTemporary(
                    (int) (renderSource.width * 0.25f),
                    (int) (renderSource.height * 0.25f),
                    0);

            Graphics.Blit(renderSource, temporary, material);

            // Marks the old contents as unneeded, since the next blit overwrites them all.
            renderSource.DiscardContents();

            Graphics.Blit(temporary, renderSource);

            RenderTexture.ReleaseTemporary(temporary);

            // Restores the active target captured above, so the caller's rendering is unaffected.
            RenderTexture.active = lastActive;
        }
    }

    public void BlurOut()
    {
        if (!uiTexture)
        {
            return;
        }

        inOutDirection = -1;
    }

    public void BlurOutImmediate()
    {
        if (!uiTexture)
        {
            return;
        }

        inOutDirection = 0;

        gameObject.SetActive(false);
        CleanSourceTexture();
    }

    public RenderTexture GetOrCreateRenderSource()
    {
        EnsureInit();

        if (renderSource == null)
        {
            // Screen-sized with a 16-bit depth buffer, so a camera can render the scene into it
            // before BlurIn.
            renderSource = RenderTexture.GetTemporary(Screen.width, Screen.height, 16);

            uiTexture.mainTexture = renderSource;
        }

        return renderSource;
    }

    private void OnDestroy()
    {
        CleanSourceTexture();

        if (material)
        {
            Destroy(material);
        }
    }

    private void CleanSourceTexture()
    {
        if (uiTexture)
        {
            uiTexture.mainTexture = null;
        }

        if (renderSource)
        {
            renderSource.Release();
            Destroy(renderSource);
        }
    }
}
