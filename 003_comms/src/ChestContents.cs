/*
 * Turns a reward into a shared boost-chest prefab instance under this object and animates it with
 * HOTween, either along an arc to a target point or along a path of transforms. SetContent sends
 * each reward type to a handler. Every handler gets its content through GetBoostChestContent,
 * which loads Config.Shared.uiConfig.boostAsset via SetPrefab and reuses the existing instance
 * while the asset is unchanged. The tween field holds the position animation and seq holds the
 * scale animation. KillTweens stops both before FlyToChest starts and again on destroy, while
 * IsAvailable reports only on tween.
 */
using System.Collections.Generic;
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Plugins;
using com.torvinex.wolf.config;

/// <summary>
/// Flies a descriptive reward into the mouth of the chest
/// </summary>
public class ChestContents : MonoBehaviour
{
    private GameObject contentAsset;
    private Tweener tween;
    private Sequence seq;
    private UnityAsset lastPrefab;

    /// <summary>
    /// The reward fields are checked in this order, so a reward with several fields set uses the
    /// earliest one. Troop spark rewards, and rewards with no field set, build nothing and return
    /// false. True means content was built.
    /// </summary>
    public bool SetContent(BaseRewardTO rewardTo)
    {
        bool result = false;
        if (rewardTo.CurrencyReward != null)
        {
            result = SetCurrencyReward(rewardTo.CurrencyReward);
        }
        else if (rewardTo.BattleBoosterReward != null)
        {
            result = SetBoostReward(rewardTo.BattleBoosterReward);
        }
        else if (rewardTo.TroopSparkReward != null)
        {
            result = false;
        }
        else if(rewardTo.TroopUnlockReward != null)
        {
            result = SetUnlockTroopReward(rewardTo.TroopUnlockReward);
        }
        return result;
    }

    /// <summary>
    /// Returns null when the config has no boost asset or the instance failed to load. Every call
    /// turns the content 180 degrees about its Y axis.
    /// </summary>
    private BoostChestContent GetBoostChestContent()
    {
        UnityAsset prefab = Config.Shared.uiConfig.boostAsset;
        if (prefab != null)
        {
            SetPrefab(prefab);
            if (contentAsset != null)
            {
                contentAsset.transform.localEulerAngles = new Vector3(0, 180, 0);
                return contentAsset.GetComponent<BoostChestContent>();
            }
        }
        return null;
    }

    private bool SetUnlockTroopReward(TroopUnlockRewardTO troopReward)
    {
        // Troop unlocks show the level-1 troop of the path. When that path belongs to a faction
        // other than the player's, the troop is swapped for the player's equivalent troop.
        UpgradePath path = Config.Shared.GetUpgradePathById(troopReward.troopUpgradePath);
        if (path != null)
        {
            TroopTemplate template = TroopUtils.GetTroopLevel(path, 1);
            if (template != null)
            {
                if(template != null && template.upgradePath.faction != Session.Instance.Profile.Faction.Faction)
                {
                    template = EntityConfigUtils.GetEquivalentTroopForFaction(template, Session.Instance.Profile.Faction.Faction);
                }

                BoostChestContent content = GetBoostChestContent();
                if (content != null)
                {
                    content.SetTroop(template);
                    return true;
                }
            }
        }
        return false;
    }

    private bool SetBoostReward(BattleBoosterRewardTO battleBoosterReward)
    {
        BattleBoost boost = Config.Shared.GetBoostById(battleBoosterReward.boost);
        if (boost != null)
        {
            BoostChestContent content = GetBoostChestContent();
            if (content != null)
            {
                content.SetBoost(boost);
                return true;
            }
        }
        return false;
    }

    private bool SetCurrencyReward(CurrencyRewardTO currencyReward)
    {
        BoostChestContent content = GetBoostChestContent();
        if (content != null)
        {
            content.SetCurrency(currencyReward);
            return true;
        }

        return false;
    }

    private void SetPrefab(UnityAsset prefab)
    {
        // The assets are compared by reference. The same asset keeps the current instance; a
        // different asset destroys the old instance before loading the new one. The reset below
        // runs in both cases, so a reused instance loses any earlier position or scale changes and
        // takes this object's layer.
        if (prefab != lastPrefab)
        {
            lastPrefab = prefab;

            if (contentAsset != null)
            {
                GameObject.Destroy(contentAsset);
            }
            contentAsset = ResourceLoader.Instance.LoadInto(transform, prefab, Vector3.zero);
        }

        if (contentAsset != null)
        {
            contentAsset.transform.localPosition = Vector3.zero;
            contentAsset.transform.localScale = Vector3.one;
            contentAsset.layer = gameObject.layer;
        }
    }

    public void FlyToChest(Vector3 position, float duration=1f)
    {
        KillTweens();

        Vector3 startPos = gameObject.transform.position;
        // The midpoint is lifted one unit so the curved path arcs upward. For example, a start of
        // (0,0,0) and a target of (4,0,0) give a midpoint of (2,1,0).
        Vector3 midPos = (startPos + position) * .5f;
        midPos.y += 1;

        PlugVector3Path path = new PlugVector3Path(new Vector3[]{startPos, midPos, position}, PathType.Curved);        
        // Moves the world position through all three points. The completion callback,
        // OnFlyComplete, does nothing.
        tween = HOTween.To(transform, duration, new TweenParms().Prop("position", path));
        tween.ApplyCallback(CallbackType.OnComplete, OnFlyComplete);
        seq = new Sequence();        
        // Each half takes half of the duration, so the object grows to 300 and shrinks back to 1
        // in the same time as the flight. With a duration of 1, that is 0.5 s up and 0.5 s down.
        seq.Append(HOTween.To(transform, duration*(.5f), new TweenParms().Prop("localScale", new Vector3(300,300,300)).Ease(EaseType.Linear)));
        seq.Append(HOTween.To(transform, duration*(.5f), new TweenParms().Prop("localScale", new Vector3(1,1,1)).Ease(EaseType.Linear)));
        seq.Play();
    }

    private void KillTweens()
    {
        if (tween != null)
        {
            tween.Kill();
            tween = null;
        }

        if (seq != null)
        {
            seq.Kill();
            seq = null;
        }
    }

    private void OnFlyComplete()
    {
    }

    void OnDestroy()
    {
        KillTweens();
    }

    public void StartOnPath(List<Transform> contentPath, float time)
    {
        // Only the position tween is stopped here. Any scale sequence started by FlyToChest keeps
        // running and stays in seq.
        if (tween != null)
        {
            tween.Kill();
        }

        List<Vector3> path = new List<Vector3>();
        if (contentPath != null)
        {
            foreach (Transform t in contentPath)
            {
                // The points are local positions and drive this object's localPosition, so they
                // only line up when the path transforms and this object share the same parent
                // space.
                path.Add(t.localPosition);
            }
        }
        // Snaps to the first point so the tween starts there and does not jump on its first frame.
        if (path.Count > 0)
        {
            transform.localPosition = path[0];
        }
        PlugVector3Path plugPath = new PlugVector3Path(path.ToArray(), PathType.Curved);        
        tween = HOTween.To(transform, time, new TweenParms().Prop("localPosition", plugPath).Ease(EaseType.EaseInSine));
        tween.ApplyCallback(CallbackType.OnComplete, OnFlyComplete);
        

        // The scale jumps straight to 300 and stays there; nothing on this path animates it back.
        transform.localScale = new Vector3(300,300,300);

    }

    /// <summary>
    /// Only the position tween counts. A scale sequence that is still playing does not make the
    /// object unavailable.
    /// </summary>
    public bool IsAvailable()
    {
        return tween == null || tween.isComplete;
    }

    /// <summary>
    /// HOTween's GoTo jumps each animation to the given time in seconds.
    /// </summary>
    public void FastForward(float time)
    {
        if (tween != null)
        {
            tween.GoTo(time);            
        }

        if (seq != null)
        {
            seq.GoTo(time);
        }
    }
}
