/*
 * Dialog for raising a troop's technique level. Show loads the prefab and calls SetTroopLevel to
 * fill the icons, level labels, stat values, step bar and cost button, then records the
 * CharacterDialog it was opened from. Clicking the button pays upgradeCost through
 * Requirements.Act and enqueues an UpgradeTechniqueCommand on success. UpgradeComplete then either
 * closes the dialog or rebuilds the view. upgradeCost is recomputed on each UpdateButton and is
 * non-null afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using comms;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class TechniqueUpgradeDialog : BaseDialog
{
	[SerializeField] private MultiCostButton UpgradeButton;
	// Shields-Level 1/10
	[SerializeField] private UILabel CurrentLevelLabel;
	// 4/10 Level
	[SerializeField] private UILabel NextLevelLabel;
	[SerializeField] private BarSymbol ExperienceBar;
	// 4/100
	[SerializeField] private UILabel XpToNextLevelLabel;
	
	private TroopLevelTO troopLevel;
	private List<Resource> upgradeCost;

	private GameObject background;

	[SerializeField] UIScalingSprite[] techSprites;
	[SerializeField] UILabel nextLevel;
	[SerializeField] UILabel prevLevel;
	[SerializeField] UILabel nextValue;
	[SerializeField] UILabel prevValue;

	/// <summary>
	/// Set by Show after SetTroopLevel; read only in UpgradeComplete to decide whether to close.
	/// </summary>
	CharacterDialog spaceshipDialog;

	[SerializeField] private ProgressBarChunker chunker;

	void Awake()
	{
		Dialog.CloseClicked = Close;
        if (UpgradeButton != null)
        {
            UpgradeButton.ResetOnClick(UpgradeButtonClicked);
        }
	}

	private void UpgradeButtonClicked(ButtonSymbol button)
	{
		if (CanUpgrade() && upgradeCost != null && upgradeCost.Count > 0)
		{
			// The level is captured before enqueuing so UpgradeComplete can tell whether the
			// command already changed troopLevel.
			Requirements.Act(null,upgradeCost, (result) =>
			{
				if (result.Success)
				{
					var prevlevel = troopLevel.techniqueLevel;
					UpgradeTechniqueCommand.CreateAndEnqueue(troopLevel);
					UpgradeComplete(prevlevel);
				}
			});
		}
	}

	private bool CanUpgrade()
	{
		return true;
	}

	private void UpgradeComplete(int previousLevel)
	{
		// The level changed while opened from a character dialog: close so that dialog can refresh
		if (troopLevel != null && 
		    spaceshipDialog != null && 
		    previousLevel != troopLevel.techniqueLevel)
		{
			Close();
		}
		else
		{
			// Refresh view to the new current level
			SetTroopLevel(troopLevel);
			UpdateButton();
		}
	}

	public void SetTroopLevel(TroopLevelTO troop)
	{
		troopLevel = troop;
		
		// When the troop has no template or its technique cannot be found, nothing on the dialog
		// is updated, though troopLevel already holds the new value.
		TroopTemplate template = TroopUtils.GetTemplate(troop);
		TechniqueTemplate technique = null;
		
		if(template != null)
		{
			technique = EntityConfigUtils.GetTechnique(template);
			if (technique != null)
			{
				// Every sprite in techSprites gets the same technique icon, or all are hidden when
				// the icon is null.
				for(int i = 0;i < techSprites.Length;i++)
				{
					var techSprite = techSprites[i];
					
					if(technique != null && technique.icon != null)
					{
						GameObjectUtils.SetActiveIfExists(techSprite, true);
						ResourceLoader.Instance.LoadInto(techSprite, technique.icon);
					}
					else
					{
						GameObjectUtils.SetActiveIfExists(techSprite, false);
					}
				}
				
				
				if(Dialog != null)
				{
					Dialog.TitleLabel.text = Lang.Tran("tech-upgrade-screen-title",
					                                   new Dictionary<string, string> { { "name", Lang.Tran(technique.name) } },
					                                   "Upgrade [name]");
				}
				
				int currentLevel = troop.techniqueLevel;
				if (currentLevel == 0)
				{
					// Treat nothing upgraded as level 1
					currentLevel = 1;
				}
				
				var maxLevel = EntityConfigUtils.GetMaxLevelNumber(technique);
				
				// Example: techniqueLevel 0 is read as 1, so the current side comes from the level
				// 1 template and the next side from level 2.
				var currentLevelTemplate = EntityConfigUtils.GetTechniqueLevelTemplate(technique, currentLevel);
				var nextLevelTemplate = EntityConfigUtils.GetTechniqueLevelTemplate(technique, currentLevel + 1);

				
				
				// When no next-level template exists, the next level shows as 0 and the labels
				// that need that template are left unchanged.
				int nextLevel = nextLevelTemplate != null ? (int)nextLevelTemplate.level : 0;
				uint currentLevelValue = currentLevelTemplate != null ? currentLevelTemplate.level : 0u;
				
				if(currentLevelTemplate != null)
				{
					CurrentLevelLabel.text = Lang.Tran("technique-upgrade-level",
                                                   new Dictionary<string, string> { { "level", currentLevelValue.ToString() } },
                                                   "Level [level]");
				}
				
				if(nextLevelTemplate != null)
				{
					NextLevelLabel.text = Lang.Tran("technique-upgrade-max-level",
                                              new Dictionary<string, string> { { "max", maxLevel.ToString() }, 
							{ "next", nextLevel.ToString() } },
                                              "[next] / [max] Level");
				}

				if(prevLevel != null)
				{
					prevLevel.text = currentLevelValue.ToString();
				}
				
				// this is needed because the local nextLevel hides the field of the same name.
				if(this.nextLevel != null)
				{
					this.nextLevel.text = nextLevel.ToString();
				}
				
				if(prevValue != null && currentLevelTemplate != null)
				{
					prevValue.text = Lang.Tran(technique.statName) + ":" + currentLevelTemplate.statValue;
				}
				
				if(nextValue != null && nextLevelTemplate != null)
				{
					nextValue.text = Lang.Tran(technique.statName) + ":" + nextLevelTemplate.statValue;
				}
				
				UpdateButton();
				
				// The next-level template decides the bar size; null makes the bar read as maxed.
				UpdateExpBar(nextLevelTemplate);
			}
		}
	}

	private void RemoveBackground()
	{
		// Nulling the field makes repeated calls do nothing.
		if (background != null)
		{
			Destroy(background);
			background = null;
		}
	}
	
	private void UpdateExpBar(TechniqueLevelTemplate nextLevel)
	{
		// Example: techniqueStep 4 with stepsToReach 100 gives "4 / 100" and chunker.Setup(4,
		// 100); with no next level, max stays 0 and the label reads MAXIMUM.
		var currentValue = troopLevel != null ? troopLevel.techniqueStep : 0;
		
		int max = 0;
		if(nextLevel != null && nextLevel.stepsToReach > 0)
		{
			max = (int)nextLevel.stepsToReach;
			XpToNextLevelLabel.text = currentValue.ToString() + " / " + nextLevel.stepsToReach.ToString();
		}
		else
		{
			XpToNextLevelLabel.text = "MAXIMUM";
		}
		
		if(chunker != null)
		{
			chunker.Setup(currentValue,max);
		}
	}
	
	private void UpdateButton()
	{
		// Runs first so upgradeCost is non-null for the loop below.
		CalcUpgradeCost();

        if (UpgradeButton != null)
        {
			if (upgradeCost != null && upgradeCost.Count > 0)
			{
				UpgradeButton.SetupCosts(upgradeCost.ToArray());
				UpgradeButton.SetText("Upgrade");
			}

			RequirementSymbol symbol = UpgradeButton.GetComponent<RequirementSymbol>();
			if (symbol != null)
			{
				// Reset first so a requirement from an earlier level does not linger; only spark
				// entries become requirements, and if several exist the last one decides.
				// ignoreResources is false because the predicate is itself a resource check that
				// the default would skip.
				symbol.ResetRequirements();
				foreach (var resource in upgradeCost)
				{
					if (resource.type == ResourceType.Spark)
					{
						// Only set requirements for spark
						var predicate = ResourcePredicate.Create(ResourceType.Spark, resource.amount);
						symbol.SetRequirements(predicate, false);
					}
				}
			}
        }
	}
	
	private void CalcUpgradeCost()
	{
		upgradeCost = Session.Instance.Profile.Troops.GetCostApplyUpgradeTechnique(troopLevel);
		if(upgradeCost == null)
		{
			upgradeCost = new List<Resource>();
		}

		// With no cost, zero-amount gold and spark entries are added, so the list is never empty
		// after this method and the spark requirement above sees an amount of 0.
		if (upgradeCost.Count == 0)
		{
			// HACK: Add MAX to the button if the GT is MAX
			var tro = new ResourceTO();
			tro.type = ResourceType.Gold;
			tro.amount = 0;
			upgradeCost.Add(new Resource(null, tro));
		
			var ro = new ResourceTO();
			ro.type = ResourceType.Spark;
			ro.amount = 0;
			upgradeCost.Add(new Resource(null, ro));
		}
	}
	
	
	public static TechniqueUpgradeDialog Show(TroopLevelTO level, CharacterDialog spaceship)
	{
		// Returns null when the level is null, the dialog asset is unset or fails to load, or the
		// prefab lacks this component.
		if (level != null)
		{
			var dialogAsset = Config.Shared.uiConfig.upgradeTechniqueDialog;

			if(dialogAsset != null)
			{
				var dialog = ResourceLoader.Instance.Load(dialogAsset);
				if(dialog != null)
				{
					var dialogObj = RootUI.AddDialogPrefab<TechniqueUpgradeDialog>(dialog);

					if(dialogObj != null)
					{
						dialogObj.SetTroopLevel(level);
						dialogObj.spaceshipDialog = spaceship;
						return dialogObj;
					}
				}
			}
		}
		return null;
	}
}
