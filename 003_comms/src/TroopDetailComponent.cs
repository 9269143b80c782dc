/*
 * Shows one troop's status in a detail row: a portrait, a technique icon, a status label and an XP
 * progress bar for a given upgrade path. Setup reads the player's owned troop level for that path
 * from the session profile, derives its state, and picks the label text, the template and the bar
 * value from that state. Start subscribes to the profile's upgrade and spark events, which all go
 * to HandleTroopLevelChange and run Setup again when the change concerns the shown upgrade path.
 * Setup also subscribes to TroopsChanged to refresh the portrait's rooster value, and OnDestroy
 * removes all four subscriptions.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class TroopDetailComponent : MonoBehaviour
{
    [SymbolInternal]
    public PortraitPanelSymbol Portrait;
    [SymbolInternal]
    public PortraitPanelSymbol Technique;
    [SymbolInternal]
    public UILabel statusLabel;
    [SymbolInternal]
    public UIProgressBar progressBar;
    public TroopXpGain xpGain;
    /// <summary>
    /// Holds the last path passed to Setup; GetUpgradePath falls back to it when neither the owned
    /// troop nor the portrait yields a template.
    /// </summary>
    public UpgradePath UpgradePath { get; private set; }
    TroopLevelTO ownedTroop;
    PlayerTroops profileTroops;

    void Awake()
    {
        // When the inspector leaves Portrait empty, a PortraitPanelSymbol on the same GameObject
        // is used instead.
        if (!this.Portrait)
        {
            this.Portrait = this.GetComponent<PortraitPanelSymbol>();
        }
    }

    void Start()
    {
        var profile = Session.Instance.Profile;
        // With no profile or troop collection nothing is subscribed here, and profileTroops stays
        // null until Setup fills it.
        if(profile != null)
        {
            profileTroops = profile.Troops;
            if (profileTroops != null)
            {
                profileTroops.UpgradeFinished += HandleTroopLevelChange;
                profileTroops.UpgradeStarted += HandleTroopLevelChange;
                profileTroops.OnSparkAdded += HandleTroopLevelChange;
            }
        }

    }

    void OnDestroy()
    {
        if (profileTroops != null)
        {
            profileTroops.UpgradeFinished -= HandleTroopLevelChange;
            profileTroops.UpgradeStarted -= HandleTroopLevelChange;
            profileTroops.OnSparkAdded -= HandleTroopLevelChange;
            profileTroops.TroopsChanged -= HandleTroopChanged;
        }
    }

    /// <summary>
    /// Resolves the path currently shown: first the owned troop's template, then the portrait's
    /// template, then the path last given to Setup.
    /// </summary>
    UpgradePath GetUpgradePath()
    {
        TroopTemplate template = null;
        if (ownedTroop != null)
        {
            template = TroopUtils.GetTemplate(ownedTroop);
        }
        if (template == null)
        {
            template = Portrait.TroopTemplate;
        }
        return template != null ? template.upgradePath : this.UpgradePath;
    }

    /// <summary>
    /// Shared handler for the upgrade-started, upgrade-finished and spark-added events, and the int
    /// argument is ignored. Only a change whose template belongs to the shown upgrade path triggers
    /// a redraw, so events for other troops leave this row as it is.
    /// </summary>
    void HandleTroopLevelChange(int dummy, TroopLevelTO troopLevel)
    {
        // Unity's bool conversion is false once the component is destroyed, so an event arriving
        // after that does nothing.
        if(this)
        {
            var upgradePath = GetUpgradePath();
            var template = TroopUtils.GetTemplate(troopLevel);
            if (template.upgradePath == upgradePath)
            {
                this.ownedTroop = troopLevel;
                if (troopLevel == this.ownedTroop)
                {
                    this.Setup(upgradePath);
                }
            }
        }
    }

    public void Setup(UpgradePath upgradePath)
    {
        this.UpgradePath = upgradePath;
        TroopTemplate template = null;
        // These are the defaults before the state branches: the label is hidden and the bar shown,
        // then each branch activates the label and StasisLocked hides the bar.
        GameObjectUtils.SetActiveIfExists(this.statusLabel, false);
        GameObjectUtils.SetActiveIfExists(this.progressBar, true);

        // The profile is read without a null check, so Setup needs a loaded session profile.
        var profileTroops = Session.Instance.Profile.Troops;
        this.ownedTroop = profileTroops.GetTroopLevelByUpgradePathId(upgradePath.id);
        var state = TroopUtils.GetTroopState(this.ownedTroop);

        // For MissingInAction the template stays null, which later makes the portrait show the
        // unknown-name text.
        if (TroopUtils.HasState(state, TroopUtils.TroopState.MissingInAction))
        {
            PopulateUtil.Activate(this.statusLabel, Lang.Tran("transformer-availability-missing", "MIA"));
        }
        else
        if (TroopUtils.HasState(state, TroopUtils.TroopState.StasisLocked))
        {
            // A locked troop has no owned level, so the portrait shows the path's level-1
            // template.
            template = TroopUtils.GetTroopLevel(upgradePath, 1);
            PopulateUtil.Activate(this.statusLabel, Lang.Tran("transformer-availability-locked", "Stasis Locked"));
            GameObjectUtils.SetActiveIfExists(this.progressBar, false);
        }
        else
        if (TroopUtils.HasState(state, TroopUtils.TroopState.Unlocked))
        {
            template = TroopUtils.GetTemplate(this.ownedTroop);

            PopulateUtil.Activate(this.statusLabel, Lang.Tran("transformer-class-level", new System.Collections.Generic.Dictionary<string, string> 
                {
                        { "Class", upgradePath.troopClass != null ? Lang.Tran(upgradePath.troopClass.name) : "???" },
                        { "Level", StringUtils.AddCommasToNumber(template.level) },
                }, "[Class] Lvl [Level]"));
                      

            // The first matching state in this chain sets the final label text, and the progress
            // value is updated only in the Ready case.
            if (TroopUtils.HasState(state, TroopUtils.TroopState.IsOnDefense))
            {
                PopulateUtil.Activate(this.statusLabel, Lang.Tran("transformer-availability-ondefense", "On Defense"));
            }
            else if (TroopUtils.HasState(state, TroopUtils.TroopState.IsOnDispatch))
            {
                PopulateUtil.Activate(this.statusLabel, Lang.Tran("transformer-availability-ondispatch", "On Mission"));
            }
            else if (TroopUtils.HasState(state, TroopUtils.TroopState.Maximum))
            {
                PopulateUtil.Activate(this.statusLabel, Lang.Tran("troopxp-max", "MAX"));
            }
            else if (TroopUtils.HasState(state, TroopUtils.TroopState.StageUpgradeAvailable))
            {
                PopulateUtil.Activate(this.statusLabel, Lang.Tran("troopxp-needsstageupgrade", "NEED STAGE UPGRADE"));
            }
            else if(TroopUtils.HasState(state, TroopUtils.TroopState.Upgradeable))
            {
                PopulateUtil.Activate(this.statusLabel, Lang.Tran("troopxp-needsupgrade", "NEED UPGRADE"));
            }
            else
            {
                PopulateUtil.Activate(this.statusLabel, Lang.Tran("transformer-availability-ready", "Ready"));

                var nextLevelTemplate = TroopUtils.GetNextLevel(template);

                // This is the fraction of the next level's requirement already earned. For
                // example, 150 effective XP toward a next level needing 600 gives 0.25.
                if(this.progressBar != null)
                    this.progressBar.value = ((float)TroopUtils.GetEffectiveXp(ownedTroop) / (float)nextLevelTemplate.xpRequired);
            }
        }
        
        if (this.Portrait)
        {
            this.Portrait.SetTemplate(template, false);
            if (template == null)
            {
                this.Portrait.GetComponent<LabelSymbol>().SetText(Lang.Tran("transformer-unknown-name", "???"));
            }
        }
        if (this.Portrait != null && this.Portrait.Rooster != null)
        {
            // With per-frame refresh off, the rooster value is recomputed only through
            // HandleTroopChanged, and the formula captures this call's upgradePath.
            this.Portrait.Rooster.RefreshEveryFrame = false;
            this.Portrait.Rooster.SetRoosterFormula(() => { return TroopUtils.GetRoosterValue(upgradePath); });
            if (this.profileTroops == null)
            {
                this.profileTroops = profileTroops;
            }
            if (this.profileTroops != null)
            {
                // Removing before adding keeps a single TroopsChanged subscription however often
                // Setup runs.
                this.profileTroops.TroopsChanged -= HandleTroopChanged;
                this.profileTroops.TroopsChanged += HandleTroopChanged;
            }
        }

        if (this.Technique)
        {
            // The technique icon is shown only when the chosen template has a technique.
            GameObjectUtils.SetActiveIfExists(this.Technique, (EntityConfigUtils.GetTechnique(template) != null));
            this.Technique.SetTemplate(EntityConfigUtils.GetTechnique(template));
        }
    }

    void HandleTroopChanged()
    {
        if (this.Portrait != null && this.Portrait.Rooster != null)
        {
            this.Portrait.Rooster.Refresh();
        }
    }
}
