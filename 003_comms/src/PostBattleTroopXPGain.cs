/*
 * Animates one troop's XP bar after a battle, rolling its XP from the pre-battle value up to the
 * current total and switching between the progress, level-up and max panels as levels are passed.
 * Setup seeds the values, StartUpdate begins the per-frame fill, SkipUpdate jumps to the end, and
 * OnFinishedUpdate fires once filling stops. Track makes the widget follow a 3D troop on screen in
 * each LateUpdate.
 */
using System;
using com.torvinex.wolf.config;
using UnityEngine;

public class PostBattleTroopXPGain : MonoBehaviour
{
    [SerializeField]
    UILabel xpLabel;
    [SerializeField]
    GameObject xpPanel;

    [SerializeField]
    BarSymbol xpBar;

    [SerializeField]
    XPPanel ProgressPanel;
    [SerializeField]
    XPPanel LevelUpPanel;
    [SerializeField]
    XPPanel MaxReachedPanel;

    XPPanel currentPanel;

    TroopTemplate currentTroopTemplate;
    TroopTemplate nextTroopTemplate;
    /// <summary>
    /// xpCurrent and xpTarget are measured within the level of nextTroopTemplate; both are reduced
    /// by that level's xpRequired on each level-up.
    /// </summary>
    int xpCurrent;
    int xpTarget;
    bool showXPDetails;

    bool skipToTheEnd;

    public event Action<PostBattleTroopXPGain> OnFinishedUpdate;

    public void Setup(TroopTemplate troopTemplate, int xpEarned = 0, bool showXP = false)
    {
        showXPDetails = showXP;
        if (showXPDetails)
        {
            currentTroopTemplate = troopTemplate;
            nextTroopTemplate = TroopUtils.GetNextLevel(troopTemplate);

            var troopLevel = Session.Instance.Profile.Troops.GetTroopLevelByTroopId(troopTemplate.id, true, true);

            // A missing next level, or one that needs a stage, counts as the top; setting 1 of 1
            // makes current equal target, so nothing fills.
            if (nextTroopTemplate == null || nextTroopTemplate.troopStage != null) // we're at the top
            {
                SetUpPanel(MaxReachedPanel, currentTroopTemplate, null);
                xpCurrent = xpTarget = 1;
            }
            else
            {
                xpTarget = TroopUtils.GetEffectiveXp(troopLevel);
                // The start value is the effective XP minus what this battle added; for example,
                // 250 effective with 80 earned starts the bar at 170.
                xpCurrent = xpTarget - xpEarned;

                SetUpXPPerSecond();

                SetUpPanel(ProgressPanel, currentTroopTemplate, nextTroopTemplate);

                // The base fill shows the starting fraction; for example, 170 of 400 gives 0.425.
                if (currentPanel != null)
                    currentPanel.SetBaseXP(xpCurrent / (float)nextTroopTemplate.xpRequired);

                UpdateProgress();
            }
        }
        else
        {
            SetUpPanel(null, null, null);
        }
    }

    public void SetUpPanel(XPPanel panel, TroopTemplate troopTemplate, TroopTemplate nextTroopTemplate)
    {
        // All three panels are hidden first, so passing null leaves none shown while currentPanel
        // keeps its previous value.
        ProgressPanel.SetActiveIfExists(false);
        LevelUpPanel.SetActiveIfExists(false);
        MaxReachedPanel.SetActiveIfExists(false);

        if (panel != null && troopTemplate != null)
        {
            panel.SetTroopTemplate(troopTemplate);

            if (nextTroopTemplate != null)
                panel.SetNextLevel(nextTroopTemplate.level);

            panel.gameObject.SetActive(true);
            currentPanel = panel;
        }
    }
    public void Setup(com.torvinex.wolf.model.TroopExperienceEarnedTO troop)
    {
        var troopTemplate = Config.Shared.GetTroopById(troop.troopId);
        Setup(troopTemplate, troop.xpEarned, true);
    }

    void SetUpXPPerSecond()
    {
        // Sets the rate so a full level fills in XPBar_FillSpeed seconds: 1000 XP at speed 2 fills
        // at 500 per second. A non-positive speed falls back to 1 per second.
        xpPerSecond = GameFeatures.Instance.XPBar_FillSpeed > 0 ? nextTroopTemplate.xpRequired / GameFeatures.Instance.XPBar_FillSpeed : 1.0f;
    }

    void Update()
    {
        var wasUpdating = updating;
        // Filling runs only after StartUpdate and while a next level with a positive XP
        // requirement exists; otherwise updating is cleared.
        if (updating && showXPDetails && nextTroopTemplate != null && nextTroopTemplate.troopStage == null && nextTroopTemplate.xpRequired > 0)
        {
            if (xpCurrent < xpTarget)
            {
                var levelingUp = false;
                if (!skipToTheEnd)
                {
                    // Adds at least 1 XP per frame so slow rates or short frames still progress,
                    // then clamps the result to the target.
                    xpCurrent += Mathf.Max(Mathf.RoundToInt(xpPerSecond * Time.deltaTime), 1);
                    xpCurrent = xpCurrent > xpTarget ? xpTarget : xpCurrent;
                    levelingUp = CheckLevelUp();
                }
                else
                {
                    xpCurrent = xpTarget;
                    levelingUp = SkipLevelUp();
                }
                if (levelingUp)
                {
                    TriggerLevelUpEffect();
                }

                UpdateProgress();
            }
            else
            {
                updating = false;
            }
        }
        else
        {
            updating = false;
        }

        // Fires only on the frame when updating turns from true to false.
        if(wasUpdating != updating && !updating && OnFinishedUpdate != null)
        {
            OnFinishedUpdate(this);
        }
    }

    void UpdateProgress()
    {
        if (currentPanel != null && nextTroopTemplate != null)
            currentPanel.SetNewXP(xpCurrent, nextTroopTemplate.xpRequired);
    }

    Troop3DContainer Troop3DContainer;
    Transform TrackingTransform;
    Camera TrackingCamera;
    public virtual void Track(Troop3DContainer troop3dContainer, Camera camera)
    {
        Troop3DContainer = troop3dContainer;
        TrackingTransform = troop3dContainer.transform;
        TrackingCamera = camera;
    }

    protected virtual void LateUpdate()
    {
        if (TrackingTransform != null && TrackingCamera != null)
        {
            // Moves the widget to the UI point over the tracked troop each frame, after Update has
            // run.
            transform.position = TileViewUtils.UIPositionFromView(TrackingCamera, TrackingTransform.position, this.transform);
        }
    }

    bool updating;
    float xpPerSecond;

    public void StartUpdate()
    {
        updating = true;
    }

    public void SkipUpdate()
    {
        skipToTheEnd = true;
    }

    /// <summary>
    /// Applies every level-up the jumped XP covers and returns whether any happened.
    /// </summary>
    bool SkipLevelUp()
    {
        var leveledUp = false;
        while (CheckLevelUp())
        {
            leveledUp = true;
        }

        return leveledUp;
    }

    bool CheckLevelUp()
    {
        // Example: with xpRequired 100, a current of 130 and a target of 180, the bar advances one
        // level and leaves 30 of 80 toward the next.
        if (xpCurrent >= nextTroopTemplate.xpRequired) //level up!
        {
            currentTroopTemplate = nextTroopTemplate;
            nextTroopTemplate = TroopUtils.GetNextLevel(nextTroopTemplate);

            if (nextTroopTemplate == null || nextTroopTemplate.troopStage != null) //we reach the top
            {
                SetUpPanel(MaxReachedPanel, currentTroopTemplate, null);
                // At the top, 1 of 1 ends the filling, and returning false suppresses the level-up
                // effect.
                xpCurrent = xpTarget = 1;
                return false;
            }

            SetUpXPPerSecond();

            SetUpPanel(LevelUpPanel, currentTroopTemplate, nextTroopTemplate);
            // currentTroopTemplate now holds the level just completed, so its xpRequired is the
            // amount subtracted.
            xpCurrent -= currentTroopTemplate.xpRequired;
            xpTarget -= currentTroopTemplate.xpRequired;

            return true;
        }
        return false;
    }

    void TriggerLevelUpEffect()
    {
	    if(Troop3DContainer != null)
	    {
	        var switcher = Troop3DContainer.GetComponent<TroopSelectorVfxSwitcher>();
	        if(switcher != null)
	        {
	            switcher.TriggerLevelUpEffect();
            }

	        Troop3DContainer.PlayLevelledUp();
        }
        Sound.PostEvent(TroopUtils.LEVEL_UP_SFX);
    }
}
