/*
 * Maps each game request type to a command class in both directions, so a command can build its
 * own typed request or be rebuilt from a received one. BuildReq stamps the type and snapshots the
 * profile resources around the subclass's Execute. The command is then either queued without
 * callbacks, which makes it an audit, or sent through the session network with response and
 * offline callbacks. HandleResponse, HandleOffline and HandleMocked forward to those callbacks
 * when they are present. The coroutine overload waits on a WolfServiceResult until either callback
 * marks it finished.
 */
using com.torvinex.wolf.commands;

using System;
using System.Collections.Generic;
using System.Collections;

namespace comms {
	public abstract class WolfServiceCommand {
		/// <summary>
		/// Request type to class, read by Recreate.
		/// </summary>
		private static Dictionary<ReqRepType, Type> typeCommands = new Dictionary<ReqRepType, Type>();
		/// <summary>
		/// Class to request type, read by BuildReq; Register writes both maps in one call.
		/// </summary>
		private static Dictionary<Type, ReqRepType> commandTypes = new Dictionary<Type, ReqRepType>();
		private WolfServiceReq req;

		protected abstract void Execute(WolfServiceReq req);

		protected WolfServiceCommand()
		{
		}

		/// <summary>
		/// The static constructor runs before the class is first used, so every registration exists
		/// before Recreate or BuildReq reads a map. A command class missing here makes BuildReq
		/// throw KeyNotFoundException.
		/// </summary>
		static WolfServiceCommand()
		{
			Register<SyncCommand>(ReqRepType.Sync);

			Register<EditVillageCommand>(ReqRepType.EditVillage);

			Register<FindPlayerToAttackPvPCommand>(ReqRepType.FindPlayerToAttack);

			Register<NamePlayerCommand>(ReqRepType.NameVillage);

			Register<SaveBattleCommand>(ReqRepType.SaveBattle);
			Register<StartBuildingCommand>(ReqRepType.BuyBuilding);
			Register<StartUpgradeBuildingCommand>(ReqRepType.UpgradeBuilding);
			Register<FinishBuildingWorkCommand>(ReqRepType.FinishBuilding);
			Register<StartUpgradeTroopStageCommand>(ReqRepType.UpgradeTroopStage);
			Register<FinishUpgradeTroopStageCommand>(ReqRepType.FinishTroopStage);
			Register<PayToSkipUpgradeTroopStageCommand>(ReqRepType.PayToSkipTroopStage);
			
			Register<BuyResourceCommand>(ReqRepType.BuyResource);
			Register<BuyChestCommand>(ReqRepType.BuyChest);
			Register<UpdatePreviousBattleSetupCommand>(ReqRepType.UpdatePreviousBattleSetup);
			Register<UpdateDisabledNotificationsCommand>(ReqRepType.UpdateDisabledNotifications);
			Register<UpdateSwitchesCommand>(ReqRepType.UpdateSwitches);
			Register<UpdateRateGameCommand>(ReqRepType.UpdateRateGame);
			Register<UpdatePushNotificationTimesCommand>(ReqRepType.UpdatePushNotificationTimes);
			Register<PayToSkipBuildingWorkCommand>(ReqRepType.PayToSkipBuilding);
			Register<HarvestResourceCommand>(ReqRepType.HarvestResource);
			Register<SendChatCommand>(ReqRepType.SendChat);
			Register<GetChatCommand>(ReqRepType.GetChat);
			Register<PollCommand>(ReqRepType.Poll);
			Register<HarvestStonesCommand>(ReqRepType.HarvestStones);
			Register<ReconcileAttacksCommand>(ReqRepType.ReconcileAttacks);
			Register<ClaimRewardCommand>(ReqRepType.ClaimReward);
			Register<CreateAllianceCommand>(ReqRepType.CreateAlliance);
			Register<RequestJoinAllianceCommand>(ReqRepType.RequestMembership);
			Register<LeaveAllianceCommand>(ReqRepType.LeaveAlliance);
			Register<GetAllianceMembersCommand>(ReqRepType.GetAllianceMembers);
			Register<GetOnlineStatusCommand>(ReqRepType.OnlineStatus);			
			Register<ChangeAllianceRoleCommand>(ReqRepType.ChangeRole);	
			Register<KickAllianceMemberCommand>(ReqRepType.KickMember);	
			Register<GetAllianceProjectsCommand>(ReqRepType.GetAllianceProjects);
			Register<ContributeToAllianceProjectCommand>(ReqRepType.ContributeToAllianceProject);

			Register<StartKingdomLeagueCommand>(ReqRepType.StartKingdomLeague);
			Register<StartPersonalTournamentCommand>(ReqRepType.StartPersonalTournament);
			Register<StartEliteModeCommand>(ReqRepType.StartEliteMode);
			Register<NudgeContestCommand>(ReqRepType.NudgeContest);
			Register<GetWarProgressCommand>(ReqRepType.GetWarProgress);
			Register<AttackWarNodeCommand>(ReqRepType.AttackContestNode);
			Register<ClaimChestCommand>(ReqRepType.ClaimChest);
			Register<ReplayAttackCommand>(ReqRepType.Replay);
			Register<GetLeaderboardDashboardCommand>(ReqRepType.LeaderboardDashboard);
			Register<GetLeaderboardCommand>(ReqRepType.Leaderboard);
			Register<SetPersonalFlagCommand>(ReqRepType.SetPersonalFlag);
			Register<SetAllianceFlagCommand>(ReqRepType.SetAllianceFlag);
			Register<GetPlayerCommand>(ReqRepType.VisitPlayer);
			Register<PayToSkipContestCommand>(ReqRepType.PayToSkipContest);
			Register<CompleteQuestCommand>(ReqRepType.CompleteQuest);
			Register<RegisterDeviceCommand>(ReqRepType.RegisterDevice);
			Register<SearchAllianceCommand>(ReqRepType.FindAlliance);
			Register<UpdateAllianceSettingsCommand>(ReqRepType.UpdateAllianceSettings);
			Register<ApproveMembershipCommand>(ReqRepType.ApproveMembership);
			Register<ClaimMembershipCommand>(ReqRepType.ClaimMembership);
			Register<PayForBattleCommand>(ReqRepType.PayForBattle);
			Register<ChargeBuildingCommand>(ReqRepType.ChargeBuilding);
			Register<ReconcileEliteStageCommand>(ReqRepType.ReconcileEliteStage);
			Register<StartPurchaseCommand>(ReqRepType.StartPurchase);
			Register<ConsumePurchaseCommand>(ReqRepType.ConsumePurchase);
			Register<FreeTopupCommand>(ReqRepType.FreeTopup);
			Register<SetInAppPurchaseTimelinesCommand>(ReqRepType.SetInAppPurchaseTimelines);
			Register<StartCampaignCommand>(ReqRepType.StartCampaignBattle);
			Register<SaveCampaignCommand>(ReqRepType.SaveCampaignBattle);
			Register<ConsumeInventoryCommand>(ReqRepType.ConsumeInventory);
			Register<StashRewardCommand>(ReqRepType.StashReward);
			Register<PayToSkipAllianceProjectCooldownCommand>(ReqRepType.PayToSkipProjectDonation);
			Register<UpdateRoostersCommand>(ReqRepType.UpdateRoosters);
			Register<ReportOffenceCommand>(ReqRepType.ReportOffence);
			Register<GetAllianceRecommendationsCommand>(ReqRepType.GetAllianceRecommendations);
			Register<RequestTroopDonationCommand>(ReqRepType.RequestTroopDonation);
			Register<DonationTroopCommand>(ReqRepType.DonateTroop);
			Register<RecordOngoingBattleStart>(ReqRepType.RecordOngoingBattleStart);
			Register<RecordOngoingBattleInput>(ReqRepType.RecordOngoingBattleInput);
			Register<RedeemPromoCode>(ReqRepType.RedeemPromoCode);
			
			Register<SelectFactionCommand>(ReqRepType.SelectFaction);
			Register<ConfirmFactionCommand>(ReqRepType.ConfirmFaction);
			Register<UpgradeTroopInstantCommand>(ReqRepType.UpgradeTroop);

			Register<UnlockWorkshopSlotCommand>(ReqRepType.UnlockWorkshopSlot);
			Register<UpdatePlayerLevelCommand>(ReqRepType.PlayerLevelUp);
			Register<AssignTroopToBuildingCommand>(ReqRepType.AssignTroopToBuilding);
			Register<SwitchBuildingVariantCommand>(ReqRepType.SwitchBuildingVariant);
			Register<PayToSkipMissionSlotCoolDownCommand>(ReqRepType.PayToSkipMissionSlotCoolDown);
			Register<StartDispatchMissionCommand>(ReqRepType.StartDispatchMission);
			Register<FinishAndClaimDispatchMissionCommand>(ReqRepType.FinishAndClaimDispatchMission);
			Register<ExpireDispatchMissionCommand>(ReqRepType.ExpireDispatchMission);
			Register<CancelCurrentMissionCommand>(ReqRepType.ClearDispatchMission);

			Register<UpgradeTechniqueCommand>(ReqRepType.UpgradeTechnique);
		}

		/// <summary>
		/// Set only by Execute(onResponse, onOffline), so both stay null for commands that are only
		/// queued or recreated.
		/// </summary>
		protected Action<WolfServiceResp> onResponseDelegate { get; private set; }
		protected Action onOfflineDelegate { get; private set; }

		/// <summary>
		/// A command counts as RPC only when it has a response callback; everything else, including
		/// queued commands, is audit.
		/// </summary>
		internal virtual bool isRPC {
			get {
				return null != onResponseDelegate;
			}
		}
		
		internal bool isAudit {
			get {
				return !isRPC;
			}
		}
		
		internal WolfServiceReq Req {
			get {
				return req;
			}
		}
		
		/// <summary>
		/// Stores the given request as it is, without BuildReq, so no new resource snapshots are
		/// taken.
		/// </summary>
		internal virtual void Reload(WolfServiceReq req)
		{
			this.req = req;
		}

		/// <summary>
		/// Indexer assignment means a later registration for the same type or class overwrites the
		/// earlier entry rather than throwing.
		/// </summary>
		internal static void Register<CommandType>(ReqRepType type) where CommandType : WolfServiceCommand
		{
			typeCommands[type] = typeof(CommandType);
			commandTypes[typeof(CommandType)] = type;
		}

		/// <summary>
		/// Returns null, after a warning, for a type with no registered class.
		/// Activator.CreateInstance needs the class to have a public parameterless constructor.
		/// </summary>
		public static WolfServiceCommand Recreate(WolfServiceReq req)
		{
			Type type;
			WolfServiceCommand resp = null;

			if(typeCommands.TryGetValue(req.type, out type)) {
				resp = (WolfServiceCommand)Activator.CreateInstance(type);
				resp.Reload(req);
			} else {
				Logger.WarnCh("commQ", "Failed to find class for ", req.type);
			}

			return resp;
		}

		internal void BuildReq()
		{
			// Always builds a fresh request, discarding any earlier one.
			req = new WolfServiceReq();
			req.type = commandTypes[GetType()];

			UserProfile profile = Session.Instance.Profile;
			if (null != profile) {
				// Resources are captured before and after Execute, so the request carries both
				// states around whatever Execute changes; with no profile, neither list is filled.
				req.preResources.AddRange(profile.Resources.CreateTos());
			}

			Execute(req);

			if (null != profile) {
				req.postResources.AddRange(profile.Resources.CreateTos());
			}
		}

		/// <summary>
		/// No callbacks are set here, so a command that is only ever queued is an audit.
		/// </summary>
		public void Queue() {
			BuildReq();

			Session.Instance.Network.Enqueue(this);
		}

		public void Execute(Action<WolfServiceResp> onResponse, Action onOffline)
		{
			// The request is built before the callbacks are stored and before the network sees the
			// command, so on a first call they are still null while the subclass's Execute runs.
			BuildReq();

			onResponseDelegate = onResponse;
			onOfflineDelegate = onOffline;

			Session.Instance.Network.Execute(this);
		}

		private void AddLog() {
		}
		
		/// <summary>
		/// Coroutine form: the response callback stores the reply, the offline callback sets
		/// Offline, and both set Finished, which ends the wait loop.
		/// </summary>
		public IEnumerator Execute(WolfServiceResult result) {
			Execute(
				delegate(WolfServiceResp resp) {
					result.Response = resp;
					result.Finished = true;
				},
				delegate {
					result.Offline = true;
					result.Finished = true;
				}
			);
			
			while (!result.Finished) {
				yield return null;
			}
		}

		/// <summary>
		/// Does nothing when no response callback was given.
		/// </summary>
		internal virtual void HandleResponse(WolfServiceResp resp)
		{
			if (null != onResponseDelegate) {
				onResponseDelegate(resp);
			}
		}

		internal virtual void HandleOffline()
		{
			if (null != onOfflineDelegate) {
				onOfflineDelegate();
			}
		}

		/// <summary>
		/// A mocked command is treated the same as an offline one unless a subclass overrides this.
		/// </summary>
		internal virtual void HandleMocked()
		{
			HandleOffline();
		}
	}
}

/// <summary>
/// Filled only by the coroutine Execute; Response stays null when the command went offline.
/// </summary>
public class WolfServiceResult {
	public bool Finished = false;
	public bool Offline = false;
	public com.torvinex.wolf.commands.WolfServiceResp Response = null;
}
