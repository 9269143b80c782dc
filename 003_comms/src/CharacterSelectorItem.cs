/*
 * Drives one selectable troop cell. Once it has an upgrade path, it fills its portraits, tooltips
 * and status enablers from the player's owned template and troop level. It refreshes on the
 * profile's troop events only when the event concerns its own path. SetSelected toggles the
 * selection marker and refreshes, so the enablers get the new selected flag; the event handlers
 * added in SetUpgradePath are removed in OnDestroy.
 */
using UnityEngine;

using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class CharacterSelectorItem : MonoBehaviour
{
	[SerializeField]
	private GameObject selected;
	[SerializeField]
	private PortraitPanelSymbol[] portraits;
	[SerializeField]
	private BasicToolTip[] tooltips = new BasicToolTip[0];
	[SerializeField]
	private TroopStatusEnabler[] troopStatusEnablers = new TroopStatusEnabler[0];
	private TroopStatusEnabler[] troopTooltipEnablers = new TroopStatusEnabler[0];
	public UpgradePath UpgradePath 
	{
		get;
		private set;
	}

	/// <summary>
	/// True only while the selected marker exists and is itself active; a missing marker reads as
	/// unselected.
	/// </summary>
	public bool IsSelected { 
		get {
			return (selected != null) && selected.activeSelf;
		}
	}

	protected void Awake()
	{
		// An assigned array is kept; only a null array falls back to every PortraitPanelSymbol
		// found under this object.
		if (portraits == null)
		{
			portraits = GetComponentsInChildren<PortraitPanelSymbol>();
		}
	}

	public void SetUpgradePath(UpgradePath upgradePath)
	{
		UpgradePath = upgradePath;
		UpdateTroopStatus();
		if (Session.HasProfile)
		{
			var playerTroops = Session.Instance.Profile.Troops;
			// Removing before adding keeps a single handler per event even when SetUpgradePath
			// runs more than once.
			playerTroops.OnTechniqueLevelUpgraded -= this.PlayerTroops_StatusChange;
			playerTroops.UpgradeStarted -= this.PlayerTroops_StatusChange;
			playerTroops.UpgradeFinished -= this.PlayerTroops_StatusChange;
			playerTroops.OnSparkAdded -= this.PlayerTroops_StatusChange;

			playerTroops.OnTechniqueLevelUpgraded += this.PlayerTroops_StatusChange;
			playerTroops.UpgradeStarted += this.PlayerTroops_StatusChange;
			playerTroops.UpgradeFinished += this.PlayerTroops_StatusChange;
			playerTroops.OnSparkAdded += this.PlayerTroops_StatusChange;
		}
	}
	
	void OnDestroy()
	{
		if (Session.HasProfile)
		{
			var playerTroops = Session.Instance.Profile.Troops;
			playerTroops.OnTechniqueLevelUpgraded -= this.PlayerTroops_StatusChange;
			playerTroops.UpgradeStarted -= this.PlayerTroops_StatusChange;
			playerTroops.UpgradeFinished -= this.PlayerTroops_StatusChange;
			playerTroops.OnSparkAdded -= this.PlayerTroops_StatusChange;
		}
	}
	
	private void PlayerTroops_StatusChange(int dummy, TroopLevelTO troopLevel)
	{
		// Unity's overloaded check is false once this component is destroyed, so an event arriving
		// after that does nothing.
		if (!this)
		{
			return;
		}
		// Falls back to the target template when the troop level has no current template.
		var troopTemplate = TroopUtils.GetTemplate(troopLevel) ?? TroopUtils.GetTargetTemplate(troopLevel);
		if (troopTemplate.upgradePath == this.UpgradePath)
		{
			UpdateTroopStatus();
		}
	}
	
	private void UpdateTroopStatus()
	{
		TroopTemplate troop = null;
		UserProfile profile = Session.Instance.Profile;
		// Uses the owned template if there is one, otherwise the level-1 template of the path, so
		// unowned troops still get a portrait.
		troop = profile.Troops.GetOwnedTroopTemplate(UpgradePath);
		if (troop == null)
		{
			troop = TroopUtils.GetTroopLevel(UpgradePath, 1);
		}

		if (portraits != null)
		{
			foreach (PortraitPanelSymbol portrait in portraits)
			{
				portrait.SetTemplate(troop, false);
			}
		}

		if (UpgradePath != null)
		{
			TroopUtils.TroopState troopState;
			TroopLevelTO level = null;
			UserProfile profile1 = Session.Instance.Profile;
			level = profile1.Troops.GetTroopLevelByUpgradePathId(UpgradePath.id);
			troopState = TroopUtils.GetTroopState(level);

			foreach (TroopStatusEnabler enabler in troopStatusEnablers)
			{
				if (enabler != null)
				{
					enabler.Setup(troopState, IsSelected);
				}
			}
			foreach (var tooltip in tooltips)
			{
				if (tooltip != null)
				{
					tooltip.SetTroop(troop, level, troopState);
				}
			}
		}
	}
	
	public void SetSelected(bool isSelected)
	{
		selected.SetActiveIfExists(isSelected);
		UpdateTroopStatus();
	}
	
	public void OnInfoClicked()
	{
		
	}

	[System.Serializable]
	public class StatusActive
	{
		
	}
}
