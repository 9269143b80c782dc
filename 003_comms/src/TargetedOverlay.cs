using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

/// <summary>
/// Simple prefab UI that handles all of its animations starting, and ending with disposal of the game object,
/// </summary>
public class TargetedOverlay : MonoBehaviour
{
    public SpriteRenderer TargetSprite;
    public AnimationClip LoopClip;
    public AnimationClip OutClip;

    private Transform target;
    private Vector3 offset;

    public bool Hiding { get; private set; }

    /// <summary>
    /// The position is set at once so the first frame does not show the overlay at its spawn point.
    /// </summary>
    public void Target(Transform target, Vector3 offset)
    {
        this.target = target;
        this.offset = offset;
        transform.position = target.position + offset;
    }

    void Update()
    {
        var anim = GetComponent<Animation>();
        // An animation that has stopped while hiding means the out clip is done, so the object is
        // removed.
        if (anim && !anim.isPlaying)
        {
            if (Hiding)
            {
                Destroy(gameObject);
                return;
            }
            else if (LoopClip)
            {
                // After the intro clip ends, the loop clip is restarted each time it finishes.
                anim.Play(LoopClip.name);
            }
        }

        if (target)
        {
            //Sort of a hack to fix bug in which TargetedOverlay appears to be jaggedly jumping at the target. Just instantly set the position to where the unit is at all times. This should make it line up with it all the time. If there is a smaller time lag issue (we can't be doing movement in UnityFixedUpdate, which is when forwarding might be taking place?), though, it will look jerky still.
            transform.position = target.position + offset;
        }
        else
        {
            // A destroyed target also removes the overlay, with no out animation.
            Destroy(gameObject);
        }
    }

    public void Hide()
    {
        // Repeated calls are ignored, so the out clip is never restarted.
        if (!Hiding)
        {
            Hiding = true;
            var anim = GetComponent<Animation>();
            if (OutClip && anim)
            {
                anim.Play(OutClip.name);
            }
            else
            {
                // Without an out clip or Animation component the overlay is removed at once.
                Destroy(gameObject);
            }
        }
    }

    public static TargetedOverlay CreateForTargeted(Transform target, Vector3 offset, int tileSize, bool isTroop)
    {
        return Create(target, offset, tileSize, isTroop, EOverlayMode.Targeted);
    }

    public static TargetedOverlay CreateForTargetable(Transform target, Vector3 offset, int tileSize, bool isTroop)
    {
        return Create(target, offset, tileSize, isTroop, EOverlayMode.Targetable);
    }

    private enum EOverlayMode
    {
        Targeted, Targetable
    }

    private static TargetedOverlay Create(Transform target, Vector3 offset, int tileSize, bool isTroop, EOverlayMode overlayMode)
    {
        List<UnityAsset> configList = null;
        List<UnityAsset> fallbackConfigList = null;

        switch (overlayMode)
        {
            case EOverlayMode.Targeted:
                // Troop lists come from the live shared config; the other lists always come from
                // the baked config.
                configList = isTroop
                    ? Config.Shared.battleConfig.troopTargetedOverlays
                    : Config.SharedBaked.battleConfig.targetedOverlays;
                fallbackConfigList = isTroop
                    ? Config.SharedBaked.battleConfig.troopTargetedOverlays
                    : Config.SharedBaked.battleConfig.targetedOverlays;
                break;
            case EOverlayMode.Targetable:
                configList = isTroop
                    ? Config.Shared.battleConfig.troopTargetableOverlays
                    : Config.SharedBaked.battleConfig.targetableOverlays;
                fallbackConfigList = isTroop
                    ? Config.SharedBaked.battleConfig.troopTargetableOverlays
                    : Config.SharedBaked.battleConfig.targetableOverlays;
                break;
        }
        
        TargetedOverlay targetedOverlay = null;
        if (configList != null && fallbackConfigList != null)
        {
            // Tile size 1 reads index 0; a size past both lists' ends gives null and no overlay.
            UnityAsset configAsset = AppUtils.GetFromMainOrFallback(configList, fallbackConfigList, tileSize - 1);
            if(configAsset != null)
            {
                // Loaded with no parent, at the origin, before Target places it.
                targetedOverlay = ResourceLoader.Instance.LoadInto<TargetedOverlay>(null, configAsset, Vector3.zero);
                if (targetedOverlay != null)
                {
                    targetedOverlay.Target(target, offset);
                }
            }
        }
        return targetedOverlay;
    }
}
