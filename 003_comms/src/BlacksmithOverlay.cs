/*
 * Shows a badge over a tracked building for troop stage upgrades. The badge says ready to claim,
 * in progress with a countdown to the soonest finish, or upgrade available. Start subscribes to
 * the profile's troop upgrade events, the resource change event and the building's work-finished
 * event, and OnDestroy removes the same handlers. Every event reruns Setup, which rebuilds the
 * badge state from the model. Update switches from in progress to ready once server time passes
 * the stored finish time, and hides the whole holder while the building is being upgraded.
 */
using System;
using System.Linq;

using com.torvinex.wolf;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;


using UnityEngine;

public class BlacksmithOverlay: WorldCanvasOverlayUI {
	
	[SerializeField]
	private Countdown CountdownLabel;
	
	[SerializeField]
	private GameObject inProgress;
	
	[SerializeField]
	private GameObject ready;
	
	[SerializeField]
	private GameObject upgradeAvailable;
	
	[SerializeField]
	private GameObject overlayHolder;
	
	/// <summary>
	/// Earliest finish among upgrading stages. It stays null when nothing is upgrading, and then
	/// Update leaves the in-progress and ready badges alone.
	/// </summary>
	private DateTime? nextUpgradeFinishTime; 
	
	/// <summary>
	/// Kept so that OnDestroy removes the handler from the same building that Start subscribed to.
	/// </summary>
	private EntityBuilding building;
	
	protected override void Start() {
		
		base.Start();
		
		this.inProgress.SetActiveIfExists(false);
		this.ready.SetActiveIfExists(false);
		
		if (Session.Exists && Session.Instance.Profile != null) {
			var troopsModel = Session.Instance.Profile.Troops;
			troopsModel.UpgradeStarted += this.HandleUpgradeStarted;
			troopsModel.UpgradeFinished += this.HandleUpgradeFinished;
			var resourcesModel = Session.Instance.Profile.Resources;
			resourcesModel.Changed += this.HandleResourceChange;
			if (this.TrackingEntity != null) {
				this.building = this.TrackingEntity.Building;
				this.building.WorkFinished += this.HandleBuildingWorkFinished;
			}
		}
		
		this.Setup();
	}
	
	protected override void OnDestroy() {
		base.OnDestroy();
		if (Session.Exists && Session.Instance.Profile != null) {
			var troopsModel = Session.Instance.Profile.Troops;
			troopsModel.UpgradeStarted -= this.HandleUpgradeStarted;
			troopsModel.UpgradeFinished -= this.HandleUpgradeFinished;
			var resourcesModel = Session.Instance.Profile.Resources;
			resourcesModel.Changed -= this.HandleResourceChange;
			if (this.building != null) {
				this.building.WorkFinished -= this.HandleBuildingWorkFinished;
			}
		}
	}
	
	
	private void Setup() {
		// All badges and the finish time are reset first, so each call shows only the current
		// model state.
		this.nextUpgradeFinishTime = null;
		this.ready.SetActiveIfExists(false);
		this.inProgress.SetActiveIfExists(false);
		this.upgradeAvailable.SetActiveIfExists(false);
		if (Session.HasProfile) {
			var profile = Session.Instance.Profile;
			var troopsModel = profile.Troops;
			
			var readyStages = troopsModel.IteratePendingUpgradeStages().ToList();
			// Stages ready to claim take priority over stages still upgrading. Both take priority
			// over the check for an available upgrade.
			if (readyStages.Count > 0) {
				this.ready.SetActiveIfExists(true);
			} else {
				var progressStages = troopsModel.IterateUpgradingStages().ToList();
				if (progressStages.Count > 0) {
					this.inProgress.SetActiveIfExists(true);
					if (this.CountdownLabel) {
						foreach (var troopLevel in progressStages) {
							var time = TroopUtils.GetUpgradingFinishTime(troopLevel);
							// Keeps the minimum: if stages finish in 300 s and 120 s, the
							// countdown targets the 120 s one.
							if ( !this.nextUpgradeFinishTime.HasValue || time < this.nextUpgradeFinishTime) {
								this.nextUpgradeFinishTime = time;
							}
						}
						// The list is non-empty here, so the loop ran at least once and the finish
						// time has a value.
						this.CountdownLabel.SetTargetTime(this.nextUpgradeFinishTime.Value);
					}
				} else if ( !this.TrackingEntity.Building.WorkInProgress) {
					var troopLevels = troopsModel.GetTroopLevels();
					foreach (var troopLevel in troopLevels) {
						var template = TroopUtils.GetTemplate(troopLevel);
						if (TroopUtils.IsStageUpgradeAvailable(template) && ! TroopUtils.IsTroopAtCap(template, profile)) {
							this.upgradeAvailable.SetActiveIfExists(true);
							break;
						}
					}
				}
			}
		}
	}
	
	private void HandleBuildingWorkFinished(BuildingTemplate obj) {
		this.Setup();
	}
	
	private void HandleUpgradeStarted(int slotIndex, com.torvinex.wolf.model.TroopLevelTO troopLevel) {
		this.Setup();
	}
	
	private void HandleUpgradeFinished(int slotIndex, com.torvinex.wolf.model.TroopLevelTO troopLevel) {
		this.Setup();
	}
	
	private void HandleResourceChange(ResourceType type, int total, int delta) {
		this.Setup();
	}
	
	protected void Update() {
		if (this.nextUpgradeFinishTime != null) {
			var now = ServerTime.Instance.GetCurrentTime();
			// Strict greater-than: the badge turns to ready only once server time is past the
			// finish time.
			if (this.nextUpgradeFinishTime != null && now > this.nextUpgradeFinishTime.Value) {
				this.inProgress.SetActiveIfExists(false);
				this.ready.SetActiveIfExists(true);
			} else {
				this.inProgress.SetActiveIfExists(true);
				this.ready.SetActiveIfExists(false);
			}
		}
		if (this.building != null) {
			this.overlayHolder.SetActiveIfExists( ! this.building.BeingUpgraded);
		}
	}
	
	public void OnReadyClicked() {
		if (this.TrackingEntity != null) {
			Session.Instance.Profile.Troops.TryFinishUpgrades();	
		}
	}
	
	
	public static BlacksmithOverlay Create(TileEntity entity) {
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.blacksmithOverlay);
		if (prefab && WorldView.Current) {
			BlacksmithOverlay overlay = WorldView.Current.AddOverlayUiPrefab<BlacksmithOverlay>(prefab);
			if (overlay != null)
				overlay.Track(entity);
			else
				Logger.Error ("Not BlacksmithOverlay.");
			return overlay;
		}
		return null;
	}

	public void OnAvailableClicked() {
		if (this.TrackingEntity != null) {
			// Selecting the tracked entity in the world editor is what this button does.
			var tileWorld = WorldView.Current.World;
			if (tileWorld != null) {
				var edit = tileWorld.Editor;
				if (edit != null) {
					edit.Select(this.TrackingEntity);
				}
			}
		}
	}

}
