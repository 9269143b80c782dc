/*
 * Fills one side of a login-conflict choice. Setup asks the server for the conflicting player and
 * shows a loading indicator while it waits. When the reply arrives, it fills the name, castle
 * level and portrait, resource amounts and the icon for the conflict's login type. A bad reply
 * shows failure text instead. The public button is left for the owning screen to wire up.
 */
using comms;
using System;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using UnityEngine;

using com.torvinex.wolf.model;


public class ProfileConflictProfile : MonoBehaviour {




	[SerializeField]
	private UILabel Name;
	[SerializeField]
	private UILabel CastleLevel;
	[SerializeField]
	private PortraitPanelSymbol castlePortrait;
	[SerializeField]
	private ResourceAmountSymbol[] Resources;
	[SerializeField]
	private ConflictTypeIcon[] Icons;

	[SerializeField]
	private GameObject loading;

	public ButtonSymbol Button;



	public void Setup(com.torvinex.rpc.userservice.LoginConflict conflict) {
		GetPlayerCommand pl = new GetPlayerCommand {
			clide = conflict.clide
		};
		
		if (loading) {
			loading.SetActive(true);
		}

		
		Logger.WarnCh("comms", "Loading conflicted player " + pl.clide);
		// The first delegate handles any server reply, and the second is run when the call cannot
		// be made while offline.
		pl.Execute(delegate(WolfServiceResp resp) {
			
			// Every level of the reply is checked, so a partial player falls into the failure
			// branch.
			if (resp.status == RespStatus.OK && resp.visitPlayer != null && resp.visitPlayer.player != null && resp.visitPlayer.player.profile != null) {
				PlayerTO player = resp.visitPlayer.player;
				ProfileTO p = player.profile;

				Logger.WarnCh("comms", "Got conflicted player " + pl.clide + ": " + p.name);
				
				PopulateUtil.Populate(Name, p.name);
				
				int castleLevel = 0;
				if (player.villageLayout != null) {
					// The castle level is taken from the first castle building found in the
					// layout; with no layout or no castle it stays 0.
					foreach (LayoutEntityTO entity in player.villageLayout.entities) {
						BuildingTemplate building = Config.Shared.GetBuildingById(entity.entityId);
						if (building != null && building.type == BuildingType.Castle) {
							castleLevel = building.level;
							if (castlePortrait) {
								castlePortrait.SetTemplate(building);
							}
							break;
						}
					}
				}
				PopulateUtil.Populate(CastleLevel, Lang.Tran("castle-level-n", "CastleLevel", castleLevel.ToString(), "Castle Level: [CastleLevel]"));
				
				
				if (Resources != null) {
					foreach (ResourceAmountSymbol resUI in Resources) {
						if (resUI != null && player.profile.resources != null) {
							ResourceTO res = player.profile.resources.Find(r => r.type == resUI.Type);
							// A resource type missing from the profile shows as 0.
							resUI.SetAmount(res != null ? res.amount : 0);
						}
					}
				}

				if (Icons != null) {
					foreach (ConflictTypeIcon conflictIcon in Icons) {
						if (conflictIcon != null && conflictIcon.Icon != null) {
							// Only the icon whose login type matches the conflict is active; the
							// others are turned off.
							conflictIcon.Icon.SetActive(conflictIcon.Type == conflict.type);
						}
					}
				}

			} else {
				Logger.WarnCh("comms", "Failed to get player " + pl.clide + ": " + resp.status + " " + resp.errorMessage);
				PopulateUtil.Populate(Name, Lang.Tran("failed-to-load-player", "Failed to load player"));
			}
			
			// The indicator is hidden after success or failure; the offline path below only logs.
			if (loading) {
				loading.SetActive(false);
			}
		}, delegate() {
			Logger.ErrorCh("comms", -1, "Failed to get player " + pl.clide + ": OFFLINE");
		});
		

	}



	/// <summary>
	/// Pairs a login method with the icon shown for it, and is set in the inspector.
	/// </summary>
	[Serializable]
	internal class ConflictTypeIcon {
		[SerializeField]
		internal com.torvinex.rpc.userservice.LoginBy Type;
		[SerializeField]
		internal GameObject Icon;
	}
}
