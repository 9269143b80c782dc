/*
 * A single notification toast that can be moved, filled from a notification config and faded out.
 * MoveTo either snaps or tweens its local position. Remove fades and halves its scale over a
 * quarter second and destroys it when the fade ends, or destroys it at once when inactive.
 * ToastStacker reads Sticky and sets HasAppeared.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class Toast : MonoBehaviour
{
    public bool Sticky;

    public bool HasAppeared;

    // Tweens on this object
    public TweenPosition PositionTween;
    public TweenAlpha AlphaTween;

    public LabelSymbol Labels;
    public ButtonSymbol Button;

    public Toast()
    {

    }
    public void Remove()
    {

        // Unity's bool check: stops if this component is already destroyed.
        if(!this)
        {
            return;
        }

        // An inactive object would never run the fade, so it is destroyed right away.
        if (!gameObject.activeInHierarchy)
        {
            Destroy(gameObject);
            return;
        }

        // The running alpha tween is stopped and destroyed before the fade-out one begins.
        if (AlphaTween)
        {
            AlphaTween.enabled = false;
            Destroy(AlphaTween);
        }
        float fadeOutDuration = .25f;
        AlphaTween = TweenAlpha.Begin(gameObject, fadeOutDuration, 0);
        TweenScale.Begin(gameObject, fadeOutDuration, new Vector3(0.5f, 0.5f, 1));
        AlphaTween.AddOnFinished(() => Destroy(gameObject));
    }

    public UITweener MoveTo(Vector3 destination, float duration = 0.25f)
    {
        UITweener ret = null;
        // Zero or negative duration snaps and returns null, so callers must check before adding
        // callbacks.
        if (duration <= 0)
        {
            transform.localPosition = destination;
        }
        else
        {
            PositionTween = TweenPosition.Begin(gameObject, duration, destination);
            PositionTween.worldSpace = false;
            PositionTween.from = transform.localPosition;
            PositionTween.to = destination;
            ret = PositionTween;
        }

        return ret;
    }

    public void SetNotification(DefaultNotification config)
    {
        if (this.Labels)
        {
            // Only fields present in the config are translated and set; missing ones keep their
            // current text.
            if (config.title != null)
            {
                this.Labels.SetText(Lang.Tran(config.title), 0);
            }
            if (config.subtitle != null)
            { 
                this.Labels.SetText2(Lang.Tran(config.subtitle));
            }
        }
        if (this.Button && !string.IsNullOrEmpty(config.url))
        {
            this.Button.ResetOnClick((sym) =>
            {
                Application.OpenURL(config.url);
            });
        }
    }
}
