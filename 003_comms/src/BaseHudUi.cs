/*
 * A base for HUD behaviours that fade and slide in or out. VisiblityAnimation runs from 0 (hidden)
 * to 1 (shown), sets the panel alpha, and moves each screen anchor between its side offset and
 * zero. SetVisible sets that value at once or tweens it with HOTween over HudVisibleAnimationTime,
 * and kills any running tween first.
 */
using UnityEngine;
using System.Collections.Generic;
using Holoville.HOTween;

public abstract class BaseHudUi : MonoBehaviour {

    public const float HudVisibleAnimationTime = 1.5f;

    public bool CanExit = true;

    [SerializeField]
    protected List<UIAnchor> screenAnchors;

    Tweener tween;

    public virtual void Close()
    {
        Destroy(gameObject);
    }

    public virtual void SetVisible(bool visible, bool animated = false)
    {
        if (tween != null) {
            tween.Kill();
            tween = null;
        }
        float target = visible ? 1 : 0;
        // A killed tween leaves a partial value, so an interrupted fade animates on from where it
        // stopped.
        if (target == VisiblityAnimation) {
            // No need to
            return;
        }
        if (animated) {
            TweenParms parms = new TweenParms();
            // The tween drives the property by its name, so this string must match the property's
            // name exactly.
            parms.Prop("VisiblityAnimation", target);
            parms.Ease(visible ? EaseType.EaseOutCubic : EaseType.EaseInOutSine);
            tween = HOTween.To(this, HudVisibleAnimationTime, parms);
        }
        else {
            VisiblityAnimation = target;
        }
    }

    float _visibiltyAni = 1;
    public float VisiblityAnimation {
        get {
            return _visibiltyAni;
        }
        set {
            _visibiltyAni = value;
            // The panel is looked up on the first set and then cached.
            if (panel == null) {
                panel = UIPanel.Find(transform, false);
                if (panel && panel.gameObject == RootUI.Instance.gameObject) {
                    // XXX: Hack: TeamScreenBar1 prefab somehow got a panel, maybe a previous bug in an older version?
                    panel = null;
                }
            }
            if (panel) {
                // The alpha is capped at 1.
                panel.alpha = Mathf.Min(1, value);
            }
            if (screenAnchors != null) {
                foreach (var anchor in screenAnchors) {
                    if (anchor) {
                        // Example: with the default amount of 25, a TopLeft anchor sits at (-25,
                        // 25) at value 0, at (-12.5, 12.5) at 0.5, and at zero at 1.
                        anchor.pixelOffset = Vector2.Lerp(GetAnchorOffset(anchor.side), Vector2.zero, value);
                        anchor.enabled = true;
                    }
                }
            }
        }
    }

    UIPanel panel;

    /// <summary>
    /// Pushes the offset outward from the anchored side: y goes down for bottom sides and up for
    /// top sides, and x goes left or right. Sides not listed add zero on that axis.
    /// </summary>
    protected Vector2 GetAnchorOffset(UIAnchor.Side anchor, float amount = 25)
    {
        Vector2 r = Vector2.zero;
        switch (anchor) {
            case UIAnchor.Side.Bottom:
                r.y = -amount;
                break;
            case UIAnchor.Side.BottomLeft:
            case UIAnchor.Side.BottomRight:
                r.y = (-amount) * 1;
                break;
            case UIAnchor.Side.Top:
                r.y = (amount);
                break;
            case UIAnchor.Side.TopLeft:
            case UIAnchor.Side.TopRight:
                r.y = (amount) * 1;
                break;
        }
        switch (anchor) {
            case UIAnchor.Side.BottomLeft:
            case UIAnchor.Side.Left:
            case UIAnchor.Side.TopLeft:
                r.x = -amount;
                break;
            case UIAnchor.Side.TopRight:
            case UIAnchor.Side.Right:
            case UIAnchor.Side.BottomRight:
                r.x = +amount;
                break;
        }
        return r;
    }
}
