/*
 * Hub for picking a battle type. Its click handlers gather the config entries whose show
 * requirements pass and open the campaign-group or battle-zone list from the prefabs set on it, or
 * send alliance war to the contest, map or join flow. While it is open, the music is on the
 * battle-select track and the non-battle queue is drained each frame. Closing restores the canvas
 * music and, if the player is viewing another world, sends them home. Show builds it from the
 * configured prefab, and ShowAfterDelay does the same later from a coroutine on the app object.
 */
using System.Collections;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

	public class BattleSelectDialog : BaseDialog
	{
		public CampaignGroupsDialog CampaignsPrefab;
		public BattleZonesDialog BattleZonesPrefab;
		
		#region UI Events
		
		public void CampaignClicked()
		{
			// filter out groups with nothing in them and instant reward campaigns
			var allGroups = Config.Shared.campaignGroups;
			// A group is kept only if its show requirements pass and its config holds at least one
			// campaign node; the config order is kept.
			var validGroups = new List<CampaignGroup>();
			foreach (var group in allGroups)
			{
				if (Requirements.Eval(group.showRequirements)
				    && group.campaignNodes.Count > 0)
				{
					validGroups.Add(group);
				}
			}
			CampaignGroupsDialog.Show(validGroups, CampaignsPrefab.gameObject);
		}

		public void BattlezoneClicked()
		{
			var config = Config.Shared.battleZoneConfig;
			
			var visibleZones = new List<BattleZoneTemplate>();
			// Only show requirements are checked here; ordering by sortOrder is left to
			// BattleZonesDialog.
			foreach (var zone in config)
			{
				if (Requirements.Eval(zone.showRequirements))
				{
					visibleZones.Add(zone);
				}
			}
			
			BattleZonesDialog.Show(visibleZones, BattleZonesPrefab.gameObject);
		}
		
		private void LateUpdate ()
		{
			if (Session.Exists)
			{
				// Runs after each frame's updates while a session exists, so queued non-battle
				// items keep popping while this dialog is up.
				Session.Instance.Queues.PopNonBattleQueue();
			}
		}

		public void AllianceWarClicked()
		{
			if (Session.Instance.Profile.InAlliance)
			{
				// A kingdom league contest that is available now takes precedence over the
				// alliance war dialog.
				if(Session.Instance.Contests.KingdomLeague.FindAvailableContest() != null)
				{
					Session.Instance.Contests.KingdomLeague.ShowMainDialog();
				}
				else
				{
					Session.Instance.Contests.War.ShowMainDialog();
				}
			}
			else
			{
				var locked = !AllianceUtils.AreAlliancesUnlocked();
				if (locked)
				{
					// go see the alliance map to unlock
					Session.Instance.Scenes.GoToAllianceMap();
				}
				else if (Session.Instance.Profile.MembershipRequest != null
					&& Session.Instance.Profile.MembershipRequest.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Requested)
				{
					// show the waiting dialog
					WaitingJoinAllianceDialog.Show();
				}
				else
				{
					JoinAllianceDialog.Show();
				}
			}
		}
		#endregion

		public override void Close()
		{
			base.Close();
			
			// reverting sound to Canvas.
			Sound.SwitchMusic(Sound.Music.Canvas);

			// When we leave the battle select dialog, go back to the player's home
			// world if we need to (because they might have travelled away earlier).
			if (Session.HasProfile && !Session.Instance.Scenes.TravellingOrTransitioning
				&& WorldView.Current && WorldView.Current.World != Session.Instance.Profile.World)
			{
				Session.Instance.Scenes.GoToHomeWorld(null);
			}
		}

		public override bool IsBlocking
		{
			get { return false; }
		}

		#region Static Methods
		
		public static BattleSelectDialog Show()
		{
			var prefab = ResourceLoader.Instance.Load(Config.Shared.uiConfig.battleSelectDialog) as GameObject;
			var dialogObject = RootUI.AddDialogPrefab(prefab);
			return dialogObject.GetComponent<BattleSelectDialog>();
		}
		
		private void OnEnable()
		{
			Sound.SwitchMusic(Sound.Music.BattleSelect);
		}
		
		public static void ShowAfterDelay(float delaySeconds)
		{
			App.Instance.StartCoroutine(DoShowAfterDelay(delaySeconds));
		}
		
		static IEnumerator DoShowAfterDelay(float delaySeconds)
		{
			yield return new WaitForSeconds(delaySeconds);
			Show();
		}
		#endregion
	}
