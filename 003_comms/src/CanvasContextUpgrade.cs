/*
 * Shared upgrade context panel for a selected building: Populate fills the level labels,
 * description, stat bars, stats tooltip, upgrade button, variant controls and the button's
 * requirement display from the entity and its building template. Update refreshes the
 * time-to-upgrade label every frame. Clicking the upgrade button either pays premium currency to
 * skip running work, finishes work whose time is up, or checks requirements and enqueues an
 * upgrade command, ending the panel where a flow completes. prevEntity remembers the last
 * populated entity so the button animates only when the same building, or its replacement, is
 * shown again; End clears it.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using System.Collections.Generic;
using com.torvinex.wolf.model;
using System;

public class CanvasContextUpgrade : CanvasContextBase
{
    public UILabel ItemLevelLabel;
    public UILabel NextLevelLabel;
    public UILabel ItemDescLabel;
    public UILabel TimeToComplete;
    public UpgradeButton UpgradeButton;
    public List<StatBarSymbol> StatBars;
    public CustomTextTooltipAnchor StatsTooltip;

    [Header("Variant")]
    public GameObject[] VariantNodes;
    public VariantInfo VariantInfo;
    public ButtonSymbol SwitchVariantButton;

    private TileEntity prevEntity;

    /// <summary>
    /// The click handler is attached once in Start, so later Populate calls do not add more
    /// handlers.
    /// </summary>
    void Start()
    {
        if (UpgradeButton)
        {
            UpgradeButton.MultiButton.Clicked += (btn) =>
            {
                UpgradeButtonClicked();
            };
        }
    }
    
    public override void Populate(TileEntity entity)
    {
        base.Populate(entity);
        
        int originalLevel = buildingTemplate.level;
        int levelTarget = buildingTemplate.level + 1;
        bool beingBuilt = entity.Building.BeingBuilt;

        // The level pair is shifted only when a next-level label exists: a level 3 template under
        // construction shows 2 then 3, and with no next level a levelTarget of 0 hides the
        // next-level label.
        if (NextLevelLabel)
        {
            if (beingBuilt)
            {
                levelTarget = originalLevel;
                originalLevel -= 1;
            }
            else  if (EntityConfigUtils.FindNextLevel<BuildingTemplate>(buildingTemplate) == null)
            {
                levelTarget = 0;
            }
        }

        PopulateUtil.Populate(ItemLevelLabel, EntityConfigUtils.GetLevelString(originalLevel));

        if (NextLevelLabel)
        {
            if (levelTarget > 0)
            {
                NextLevelLabel.gameObject.SetActive(true);
                NextLevelLabel.text = EntityConfigUtils.GetLevelString(levelTarget);
            }
            else
            {
                NextLevelLabel.gameObject.SetActive(false);
            }
        }

        PopulateUtil.Populate(ItemDescLabel, EntityConfigUtils.GetDesc(buildingTemplate, entity.VariantName));
        
        if (StatBars != null)
        {
            EntityStatSettings settings = new EntityStatSettings();
            settings.SubstatDisplay = EntityStatSettings.SubStateDisplayType.ToolTip;
			settings.Entity = entity;

            // A building under construction shows its own stats; otherwise the bars show the
            // upgrade comparison.
            if (beingBuilt)
            {
                StatBarSymbol.PopulateStats(StatBars, buildingTemplate, settings);
            }
            else
            {
                StatBarSymbol.PopulateUpgradeStats(StatBars, buildingTemplate, settings);
            }
        }

		if (StatsTooltip)
		{
			// The tooltip prefab is loaded from config only while the anchor has none, and is kept
			// on the anchor afterwards.
			if(StatsTooltip.ToolTipPrefab == null) {
				GameObject statsTooltipGo = ResourceLoader.Instance.Load<GameObject>(Config.UIConfig.statTooltipPrefab);
				if(statsTooltipGo) {
					StatsTooltip.ToolTipPrefab = statsTooltipGo.GetComponent<Tooltip>();
				}
			}

			EntityStatSettings settings = new EntityStatSettings();
			settings.Entity = entity;

			List<EntityStat> stats = EntityStatDisplayUtils.GenerateStats(buildingTemplate, settings);
			EntityStatDisplayUtils.UnrollSubStats(stats);
			string statsStr;
			// Under construction the tooltip lists this level's stats alone; otherwise they are
			// combined with the next level's stats.
			if (beingBuilt)
			{
				statsStr = EntityStatDisplayUtils.CombinedStatsString(stats, null);
			}
			else
			{
				List<EntityStat> upgradedStats = EntityStatDisplayUtils.GenerateStats(EntityConfigUtils.FindNextLevel<BuildingTemplate>(buildingTemplate), settings);
				EntityStatDisplayUtils.UnrollSubStats(upgradedStats);
				statsStr = EntityStatDisplayUtils.CombinedStatsString(stats, upgradedStats);
			}

			StatsTooltip.Set(Lang.Tran("stats-stats", "Stats"), statsStr);
		}

        // The button animates only when refreshing the same entity or the entity that replaced the
        // previous one; prevEntity must be updated after this call so the comparison uses the
        // earlier entity.
        UpdateUpgradeButton(prevEntity != null && (prevEntity == entity || prevEntity.Building.ReplacedBy == entity));
        UpdateVariantUI();
		UpdateUpgradeTime();
        prevEntity = entity;

        // Show requirements on the upgrade button.
        if (this.UpgradeButton != null)
        {
            RequirementSymbol requirement = this.UpgradeButton.GetComponent<RequirementSymbol>();
            if (requirement != null && CurrentEntity != null)
            {
                EntityBuilding building = CurrentEntity.Building;
                if (building != null)
                {
                    // Idle buildings show the next level's requirements including resource costs,
                    // a removable obstacle shows its own template's requirements, and anything
                    // else gets an always-false Max level condition; during work the requirements
                    // are reset.
                    if (!building.WorkInProgress)
                    {
                        BuildingTemplate upgrade = building.FindNextLevel();
                        if (upgrade != null)
                        {
                            RequirementContext context = new RequirementContext(Session.Instance.Profile, upgrade, null);
                            BasePredicate buildCondition = Requirements.GetBuildingPredicate(upgrade, context.Profile, includeResourceCosts: true);
                            requirement.SetRequirements(buildCondition);
                        }
                        else if (building.IsRemovableObstacle())
                        {
                            RequirementContext context = new RequirementContext(Session.Instance.Profile, buildingTemplate, null);
                            BasePredicate buildCondition = Requirements.GetBuildingPredicate(buildingTemplate, context.Profile, includeResourceCosts: true);
                            requirement.SetRequirements(buildCondition);
                        }
                        else
                        {
                            FalseDummyPredicate buildCondition = new FalseDummyPredicate(Lang.Tran("upgrade-maxlevel", "Max level"));
                            requirement.SetRequirements(buildCondition);
                        }
                    }
                    else
                    {
                        requirement.ResetRequirements();
                    }
                }
            }
        }
    }

    protected virtual void Update()
    {
        // Runs every frame while an entity is shown, keeping the time label current.
        if (CurrentEntity != null)
		{
			UpdateUpgradeTime();
		}
    }

    private void UpdateUpgradeButton(bool animated)
    {
        if (this.UpgradeButton != null && CurrentEntity != null)
        {
            this.UpgradeButton.UpdateForBuilding(CurrentEntity.Building,animated);
        }
    }

    private void UpdateUpgradeTime()
    {
        if(TimeToComplete && CurrentEntity != null)
        {
            int seconds = 0;
            string translationKey;
            EntityBuilding building = CurrentEntity.Building;
            // While work is running seconds stays 0, so the label is cleared; otherwise it shows
            // the next level's upgradeSecs, and nothing when there is no next level or that time
            // is 0.
            if (building.WorkInProgress)
            {
                translationKey = "timeLeftToUpgrade";
                seconds = 0;
            }
            else
            {
                translationKey = "timeToUpgrade";
                BuildingTemplate upgrade = building.FindNextLevel();
                if (upgrade != null)
                {
                    seconds = upgrade.upgradeSecs;
                }
            }
            
            
            if (seconds > 0)
            {
                // The formatted duration fills the time placeholder of the chosen translation.
                TimeToComplete.text = Lang.Tran(translationKey, new Dictionary<string, string> { { "time", DateUtils.CreateFriendlyTimeSpanString(seconds) } });
            }
            else
            {
                TimeToComplete.text = string.Empty;
            }
        }

    }

    private void UpdateVariantUI()
    {
        // Variant controls are shown only when the entity's template defines at least one variant.
        bool active = CurrentEntity != null && CurrentEntity.Template.variants.Count > 0;
        GameObjectUtils.SetAllActive(active, VariantNodes);
        if (active && VariantInfo != null)
        {
            VariantInfo.Setup(CurrentEntity.Variant);            
        }
        
    }

    public virtual void UpgradeButtonClicked()
    {
        // Clicks on a missing or removed entity are ignored.
        if (CurrentEntity == null || CurrentEntity.IsRemoved)
        {
            return;
        }

        WorldView.Current.Camera.StopZooming();
        EntityBuilding building = this.CurrentEntity.Building;

        Logger.InfoCh("UI", "Upgrade button clicked upgrading = " + building.WorkInProgress);
        // Is the building busy?
        if (building.WorkInProgress)
        {
            // Determine the required Pearls to skip the work.
            TimeSpan timeRemaining = building.GetTimeRemainingToFinish();
            // With time left the player pays the building's skip cost in premium currency; once
            // the time has run out the work is finished without charge.
            if (timeRemaining.TotalSeconds > 0)
            {
                // Determine the Pearl price to speed up the Building.
                Resource cost = ConfigUtils.CreateResource(ResourceType.Premium, building.GetSkipWorkCost());

                // Charge the player for the Pearls.
                Requirements.Act(cost, delegate(RequirementActionResult result)
                {
                    // Success skips the work and ends the panel, a failure that was not cancelled
                    // also ends it, and a cancelled attempt only logs the cost and keeps the panel
                    // open.
                    if (result.Success)
                    {
                        // Pay to skip the remaining work.
                        comms.PayToSkipBuildingWorkCommand.StartSequence(building);

                        UpdateUpgradeButton(animated: false);

                        // upgrading now complete
                        End();
                    }
                    else if (!result.Cancelled)
                    {
                        End();
                    }
                    else
                    {
                        Logger.InfoCh("UI", "Failed requirements for " + JsonFx.Json.JsonWriter.Serialize(cost));
                    }
                });
            }
            else
            {
                // Issue a command to finish the construction.
                comms.FinishBuildingWorkCommand.StartSequence(building);
                UpdateUpgradeButton(false);

                // upgrading now complete
                this.End();
            }
        }
        else
        {
            // Check the requirements.
            BuildingTemplate upgrade = building.FindNextLevel();
            if (upgrade != null)
            {
                Requirements.Act(upgrade, delegate (RequirementActionResult result)
                {
                    // On success the upgrade command is enqueued and the button refreshed with
                    // animation; a failure that was not cancelled ends the panel, and a
                    // cancellation leaves it as it is.
                    if (result.Success)
                    {
                        comms.StartUpgradeBuildingCommand.CreateAndEnqueue(building, upgrade);
                        UpdateUpgradeButton(true);
                    }
                    else if (!result.Cancelled)
                    {
                        End();
                    }
                });
            }
            else if (building.IsRemovableObstacle())
            {
                // A removable obstacle is checked against its own template and enqueued with no
                // target template.
                Requirements.Act(building.TemplateAsBuilding, delegate (RequirementActionResult result)
                {
                    if (result.Success)
                    {
                        comms.StartUpgradeBuildingCommand.CreateAndEnqueue(building, null);
                        UpdateUpgradeButton(true);
                    }
                    else if (!result.Cancelled)
                    {
                        End();
                    }
                });
            }
        }
    }

    public void SwitchVariantButtonClicked()
    {
        if (CurrentEntity != null && CurrentEntity.Building != null)
        {
            VariantSelectionDialog dialog = VariantSelectionDialog.Show(CurrentEntity.Building);
            // Closing the variant dialog repopulates the panel so labels, stats and variant info
            // reflect the chosen variant.
            dialog.Closed += (obj) =>
            {
                Populate(CurrentEntity);
            };
        }
    }
    
    /// <summary>
    /// Clearing prevEntity makes the next Populate draw the upgrade button without animation.
    /// </summary>
    protected override void End()
    {
        prevEntity = null;
        base.End();
    }
}
