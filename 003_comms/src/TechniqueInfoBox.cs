/*
 * Shows a troop's technique: name, description, level out of the maximum, progress to the next
 * level, icon, and status enablers for the troop state. SetTroop fills everything, and subscribes
 * to technique upgrades only when both the technique and the level exist. Later upgrade events for
 * the same upgrade path refresh just the level parts. The upgrade button opens a dialog with the
 * stored level and parent dialog.
 */
using System.Collections.Generic;

using UnityEngine;

using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class TechniqueInfoBox : MonoBehaviour
{
	private TroopLevelTO level = null;
	private int maxLevel;
	[SerializeField]
	private UILabel nameLabel;
	[SerializeField]
	private UILabel levelLabel;
	[SerializeField]
	private UILabel descLabel;
	[SerializeField]
	private UILabel levelIconLabel;
	[SerializeField]
	private UIScalingSprite sprite;
	private CharacterDialog parentCharacterDialog;
	[SerializeField]
	private ProgressBarChunker chunker;
	[SerializeField]
	private TroopStatusEnabler[] enablers;

	public virtual void SetTroop(UpgradePath troop, TroopLevelTO level, CharacterDialog parentDialog)
	{
		this.parentCharacterDialog = parentDialog;
		this.level = level;

		if (Session.HasProfile)
		{
			// Always detaching first means repeated SetTroop calls, or one with no technique,
			// leave at most one subscription.
			Session.Instance.Profile.Troops.OnTechniqueLevelUpgraded -= this.TechniqueUpgradeEvent;
		}

		bool isValid = false;

		TechniqueTemplate technique = troop.technique;
		if ((technique != null) && (level != null))
		{
			if (Session.HasProfile)
			{
				Session.Instance.Profile.Troops.OnTechniqueLevelUpgraded += this.TechniqueUpgradeEvent;
			}

			maxLevel = EntityConfigUtils.GetMaxLevelNumber(technique);
			int currentLevel = level.techniqueLevel;
			// A stored level of 0 looks up the level-1 template, so the next-level lookup asks for
			// level 2; the labels still show the raw 0.
			if (currentLevel == 0)
			{
				currentLevel = 1;
			}

			TechniqueLevelTemplate techniqueLevel = EntityConfigUtils.GetTechniqueLevelTemplate(technique, currentLevel);
			TechniqueLevelTemplate nextTechiqueLevel = EntityConfigUtils.GetTechniqueLevelTemplate(technique, currentLevel+1);

			if (nameLabel != null)
			{
				nameLabel.text = Lang.Tran(technique.name);
			}
			UpdateLevel();
			
			if (descLabel != null)
			{
				descLabel.text = Lang.Tran(technique.description);
			}

			// With no next-level template the progress bar is hidden; otherwise it shows
			// techniqueStep out of the steps needed to reach the next level.
			chunker.SetActiveIfExists(nextTechiqueLevel != null);
			if ((nextTechiqueLevel != null) && (chunker != null))
			{
				chunker.Setup(level.techniqueStep, (int)nextTechiqueLevel.stepsToReach);
			}

			if (sprite != null)
			{
				if (technique.icon == null)
				{
					sprite.gameObject.SetActive(false);
				}
				else
				{
					sprite.gameObject.SetActive(true);
					ResourceLoader.Instance.LoadInto(sprite, technique.icon, true);
				}
			}
		}
	}

	private void TechniqueUpgradeEvent(int slotIndex, TroopLevelTO troopLevel)
	{
		if (this.level == null) return;
		var troopTemplate = TroopUtils.GetTemplate(troopLevel) ?? TroopUtils.GetTargetTemplate(troopLevel);
		// Compares the upgrade paths of the event's template and this box's template; only the
		// event side falls back to the target template.
		if (troopTemplate.upgradePath == TroopUtils.GetTemplate(this.level).upgradePath)
		{
			this.UpdateLevel();
		}
	}
	
	void OnDestroy()
	{
		this.parentCharacterDialog = null;
		if (Session.HasProfile)
		{
			var profile = Session.Instance.Profile;
			profile.Troops.OnTechniqueLevelUpgraded -= this.TechniqueUpgradeEvent;
		}
	}
	
	private void UpdateLevel()
	{
		//Create new level string
		if (levelLabel != null)
		{
			Dictionary<string,string> replacements = new Dictionary<string, string>();
			replacements["current"] = this.level.techniqueLevel + string.Empty;
			replacements["max"] = maxLevel + string.Empty;
			// Example: technique level 3 with a maximum of 10 gives "Level 3 / 10" through the
			// fallback text.
			levelLabel.text = Lang.Tran("technique-level-of-max", replacements, "Level [current] / [max]");
		}
		//Set the level on our right hand side
		if (levelIconLabel != null)
		{
			levelIconLabel.text = this.level.techniqueLevel.ToString();
		}
		TroopUtils.TroopState troopState = TroopUtils.GetTroopState(this.level);
		if (enablers != null)
		{
			foreach (var enabler in enablers)
			{
				enabler.Setup(troopState, true);
			}
		}
	}

	public void OnUpgradeClicked()
	{
		TechniqueUpgradeDialog.Show(this.level, this.parentCharacterDialog);
	}
}
