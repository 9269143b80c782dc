/*
 * Shows a dispatch mission's result: its name, the XP gained and one row per troop that earned XP.
 * EnqueueDialog opens it at once, or queues it as a non-battle item while a scene is travelling or
 * transitioning or notifications are processing.
 */
using UnityEngine;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;
using System.Collections.Generic;

public class DispatchMissionResultTroopXpDialog : BaseDialog
{
	[SerializeField]
	private UIGrid troopExperienceGrid;
	[SerializeField]
	private TroopXpGain troopXpPrefab;

	[SerializeField]
	private UILabel xpLabel;

	[SerializeField]
	private UILabel missionLabel;
	
	/// <summary>
	/// Kept on the dialog and passed to ContentFiller on each Setup.
	/// </summary>
	List<TroopXpGain> troopXpHandles = new List<TroopXpGain>();

	public void Setup(DispatchMission mission, List<TroopExperienceEarnedTO> troopsXpGained)
	{
		if (xpLabel != null)
		{
			int xpGained = 0;
			// The figure shown is the first entry's xpEarned; a null or empty list leaves it at 0,
			// which hides the label.
			if (troopsXpGained != null && troopsXpGained.Count > 0)
			{
				xpGained = troopsXpGained[0].xpEarned;
			}
			if (xpGained == 0)
			{
				xpLabel.gameObject.SetActive(false);
			}
			else
			{
				xpLabel.gameObject.SetActive(true);
				xpLabel.text = SALang.Tran("result-xp-gain", new Dictionary<string, string> { { "xp", StringUtils.AddCommasToNumber(xpGained) }}, "Gained [xp] XP");
			}
		}

		if (mission != null && missionLabel != null)
		{
			// The mission name is translated first and then placed into the result template.
			missionLabel.text = SALang.Tran("dispatch-result-mission-name",new Dictionary<string, string> { { "mission", SALang.Tran(mission.name,"Dispatch Mission")}},"[mission]");
		}
		
		ContentFiller.ContentFill(this.troopExperienceGrid.gameObject, troopXpPrefab, troopXpHandles, troopsXpGained, (ui, troop) =>
			{
				ui.Setup(troop);
			});
	}

	static bool CanShowImmediate()
	{
		if (Session.Instance.Scenes.TravellingOrTransitioning)
		{
			return false;
		}
		else if (Session.Instance.Notifications != null
			&& Session.Instance.Notifications.IsCurrentlyProcessing())
		{
			return false;
		}
		return true;
	}

	public static void EnqueueDialog(DispatchMission mission, List<TroopExperienceEarnedTO> troopsXpGained)
	{
		if (CanShowImmediate())
		{
			Show(mission, troopsXpGained);
		}
		else
		{
			Session.Instance.Queues.QueueNonBattle(() => Show(mission, troopsXpGained));			
		}
	}

	public static DispatchMissionResultTroopXpDialog Show(DispatchMission mission, List<TroopExperienceEarnedTO> troopsXpGained)
	{
		var prefab = ResourceLoader.Instance.Load(Config.UIConfig.dispatchMissionTroopXpDialog);
		// Returns null when the prefab cannot be loaded.
		if (prefab != null)
		{
			var dialog = RootUI.AddDialogPrefab<DispatchMissionResultTroopXpDialog>(prefab);
			if (dialog != null)
			{
				dialog.Setup(mission, troopsXpGained);
			}
			// This can still be null if the dialog could not be added, and then Setup is skipped.
			return dialog;													
		}
		return null;
	}
	
	public void HomeClicked()
	{
		Close();
	}
}
