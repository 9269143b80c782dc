/*
 * Shared button handlers for troop panels that act on one upgrade path, given through Setup.
 * GetOwnedTroop resolves the player's owned level of that path from the session profile, returning
 * null when no path is set; the upgrade and details handlers build on it. The other handlers send
 * the player elsewhere: to the world map, to a campaign dialog, or, in the home land, to the
 * workshop with a highlight overlay and a camera pan. Every handler takes the pressed ButtonSymbol
 * but ignores it.
 */
using comms;
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public abstract class BaseTroopComponent : MonoBehaviour
{
	[SymbolInternal]
	public TroopDetailDialog troopDetailDialogPrefab;
	
	public UpgradePath UpgradePath { get; protected set; }
	
	public virtual void Setup(UpgradePath upgradePath)
	{
		UpgradePath = upgradePath;
	}

	protected TroopLevelTO GetOwnedTroop()
	{
		PlayerTroops troops = Session.Instance.Profile.Troops;
		TroopLevelTO ownedTroop = UpgradePath != null ? troops.GetTroopLevelByUpgradePathId(UpgradePath.id) : null;
		return ownedTroop;
	}
	
	protected void HandleGetSpark(ButtonSymbol obj)
	{
		Session.Instance.Scenes.GoToWorldMap();
	}

	protected void HandleGetXp(ButtonSymbol obj)
	{
		// Two-button prompt: the Close action is empty, and the battle button goes to the world
		// map.
		BasicDialog.Show(Lang.Tran("getxp-prompt", "Get XP by taking them into battle!"), new Dictionary<string,System.Action>{
			{Lang.Tran("button-close", "Close"), () =>
				{
					return;
				}
			},
			{Lang.Tran("button-battlenow", "BATTLE NOW!"), () =>
				{
					Session.Instance.Scenes.GoToWorldMap();
				}
			}
		});
	}

	protected void HandleUpgrade(ButtonSymbol obj)
	{
		TroopLevelTO ownedTroop = GetOwnedTroop();
		// A troop busy on a dispatch mission is not upgraded; the player gets a message naming it
		// instead.
		if (!TroopUtils.IsBusyOnDispatch(ownedTroop))
		{
			TroopTemplate ownedTroopTemplate = TroopUtils.GetTemplate(ownedTroop);
			TroopTemplate nextLevel = TroopUtils.GetNextLevel(ownedTroopTemplate);
			
			// Requirements for the next level are checked against the current profile, and the
			// upgrade command is queued only inside the Act callback when the result succeeds.
			BasePredicate predicate = Requirements.GetTroopPredicate(nextLevel, Session.Instance.Profile, true);
			Requirements.EvalResult evalResult = Requirements.Eval(predicate, null);
			evalResult.Act(result => {
				if (result.Success)
				{
					UpgradeTroopInstantCommand.CreateAndEnqueue(ownedTroop, null);
				}
			});
		}
		else
		{
			BasicDialog.Show(Lang.Tran("troop-upgrade-busy-on-dispatch", new Dictionary<string, string>{{"name", Lang.Tran(TroopUtils.GetTemplate(ownedTroop).name)}}, "[name] is busy on a mission!"));
		}
	}
	
	protected void HandleFindThem(ButtonSymbol obj)
	{
		if (UpgradePath != null)
		{
			CampaignGroup campaignGroup = UpgradePath.troopUnlockCampaignGroup;
			if (campaignGroup != null)
			{
				CampaignNodesDialog.Show(campaignGroup, ResourceLoader.Instance.Load(Config.Shared.uiConfig.campaignDialog) as GameObject);
			}
			else
			{
				Logger.Warn(this, "No campaign configured for troop " + UpgradePath.id);
				Session.Instance.Scenes.GoToWorldMap();
			}
		}
	}
	
	protected void HandleDetails(ButtonSymbol obj)
	{
		TroopDetailDialog dialog;
		
		if (troopDetailDialogPrefab)
		{
			dialog = RootUI.AddDialogPrefab<TroopDetailDialog>(troopDetailDialogPrefab);
		}
		else
		{
			dialog = TroopDetailDialog.Show();
		}
		
		TroopLevelTO ownedTroop = GetOwnedTroop();
		TroopTemplate template = null;
		if(ownedTroop != null) template = TroopUtils.GetTemplate(ownedTroop);
		// When the player owns no level of this path, the path's level 1 template is used instead.
		if(template == null && UpgradePath != null) template = TroopUtils.GetTroopLevel(UpgradePath, 1);
		dialog.SetTroops(new List<UpgradePath>());
		dialog.SetTemplate(template.upgradePath, -1);

		ConsiderShowingUpgradeButtons(dialog);
	}

	/// <summary>
	/// Subclasses decide whether the detail dialog offers upgrades; the default hides the buttons.
	/// </summary>
	protected virtual void ConsiderShowingUpgradeButtons(TroopDetailDialog dialog)
	{
		dialog.ShowUpgradeButtons(false);
	}

	protected void HandleGoToWorkshop(ButtonSymbol obj)
	{
		// Dialogs close first, even when the scene is not the home land and nothing else happens.
		RootUI.Instance.CloseAllDialogs();
		if(Session.Instance.Scenes.AtHomeLand())
		{
			UserProfile profile = Session.Instance.Profile;
			if(profile != null)
			{
				TileEntity workshop = profile.EntitiesOwner.Workshop;
				if(workshop != null)
				{
					ActionHighlightOverlay overlay = ActionHighlightOverlay.CreateForWorld(workshop, Vector3.zero);
					overlay.LifeLeft = 3;
					WorldView.Current.Camera.PanToPosition(workshop.CenterPosition.x, workshop.CenterPosition.y);
				}
				else
				{
					// Reached when the profile owns no workshop entity, so there is nothing to
					// highlight or pan to.
					BasicDialog.Show(Lang.Tran("workshop-needed"));
				}
			}
		}
	}
}
