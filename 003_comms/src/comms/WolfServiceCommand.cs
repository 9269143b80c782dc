using com.torvinex.wolf.commands;
using com.torvinex.wolf.resources;
using com.torvinex.wolf.requirements;
using com.torvinex.wolf.buildings;

using System;
using System.Collections.Generic;
using System.Collections;

namespace comms {
	/// <summary>
	/// Base for game-server commands. Each subclass is bound to exactly one ReqRepType, so a queued
	/// request can be turned back into its command object later.
	/// </summary>
	public abstract class WolfServiceCommand {
		/// <summary>
		/// Maps a request type to its command class; Recreate uses it to rebuild commands from
		/// stored requests.
		/// </summary>
		private static Dictionary<ReqRepType, Type> typeCommands = new Dictionary<ReqRepType, Type>();
		/// <summary>
		/// Reverse map from command class to request type; BuildReq uses it to stamp the request
		/// type.
		/// </summary>
		private static Dictionary<Type, ReqRepType> commandTypes = new Dictionary<Type, ReqRepType>();
		private WolfServiceReq req;

		protected abstract void Execute(WolfServiceReq req);

		protected WolfServiceCommand()
		{
		}

		/// <summary>
		/// Every concrete command must be registered here. BuildReq on an unregistered class throws
		/// KeyNotFoundException, and Recreate returns null for an unregistered request type.
		/// </summary>
		static WolfServiceCommand()
		{
			Register<SyncCommand>(ReqRepType.SYNC);

			Register<EditVillageCommand>(ReqRepType.EDIT_VILLAGE);

			Register<FindPlayerToAttackPvPCommand>(ReqRepType.PVP_BATTLE_START);

			Register<NamePlayerCommand>(ReqRepType.NAME_PLAYER);

			Register<SaveBattleCommand>(ReqRepType.BATTLE_END);
			Register<StartBuildingCommand>(ReqRepType.START_BUILDING_NEW);
			Register<StartUpgradeBuildingCommand>(ReqRepType.START_BUILDING_UPGRADE);
			Register<FinishBuildingWorkCommand>(ReqRepType.FINISH_BUILDING_WORK);
			Register<StartUpgradeTroopStageCommand>(ReqRepType.TROOP_UPGRADE_START);
			Register<FinishUpgradeTroopStageCommand>(ReqRepType.TROOP_UPGRADE_FINISH);
			Register<PayToSkipUpgradeTroopStageCommand>(ReqRepType.TROOP_UPGRADE_SKIP);
			
			Register<BuyResourceCommand>(ReqRepType.RESOURCE_BUY);
			Register<BuyChestCommand>(ReqRepType.CHEST_BUY);
			Register<UpdatePreviousBattleSetupCommand>(ReqRepType.PATCH_UPDATE_PREVIOUS_BATTLE_SETUP);
			Register<UpdateDisabledNotificationsCommand>(ReqRepType.PATCH_UPDATE_DISABLED_LOCAL_NOTIFICATIONS);
			Register<UpdateSwitchesCommand>(ReqRepType.PATCH_UPDATE_SWITCHES);
			Register<UpdateRateGameCommand>(ReqRepType.PATCH_UPDATE_RATE_GAME);
			Register<UpdatePushNotificationTimesCommand>(ReqRepType.PATCH_UPDATE_PUSH_NOTIFICATION_TIMES);
			Register<PayToSkipBuildingWorkCommand>(ReqRepType.PAY_TO_SKIP_BUILDING_COOLDOWN);
			Register<HarvestResourceCommand>(ReqRepType.HARVEST_RESOURCE);
			Register<SendChatCommand>(ReqRepType.CHAT_SEND);
			Register<GetChatCommand>(ReqRepType.CHAT_GET);
			Register<PollCommand>(ReqRepType.POLL);
			Register<HarvestStonesCommand>(ReqRepType.RESOURCE_HARVEST);
			Register<ReconcileAttacksCommand>(ReqRepType.GET_ATTACK_INBOX);
			Register<ClaimRewardCommand>(ReqRepType.PVP_CLAIM_LOOT);
			Register<CreateAllianceCommand>(ReqRepType.CREATE_ALLIANCE);
			Register<RequestJoinAllianceCommand>(ReqRepType.REQUEST_SOCIAL_MEMBERSHIP);
			Register<LeaveAllianceCommand>(ReqRepType.LEAVE_ALLIANCE);
			Register<GetAllianceMembersCommand>(ReqRepType.GET_ALLIANCE_MEMBERS);
			Register<GetOnlineStatusCommand>(ReqRepType.GET_ONLINE_STATUS);			
			Register<ChangeAllianceRoleCommand>(ReqRepType.UPDATE_MEMBER_ROLE);	
			Register<KickAllianceMemberCommand>(ReqRepType.REMOVE_ALLIANCE_MEMBER);	
			Register<GetAllianceProjectsCommand>(ReqRepType.GET_PROJECT);
			Register<ContributeToAllianceProjectCommand>(ReqRepType.CONTRIBUTE_TO_PROJECT);

			Register<StartKingdomLeagueCommand>(ReqRepType.START_CONTEST_KINGDOM_LEAGUE);
			Register<StartPersonalTournamentCommand>(ReqRepType.START_CONTEST_PERSONAL_TOURNAMENT);
			Register<StartEliteModeCommand>(ReqRepType.START_CONTEST_ELITE);
			Register<NudgeContestCommand>(ReqRepType.NUDGE_CONTEST);
			Register<GetWarProgressCommand>(ReqRepType.GET_WAR_PROGRESS);
			Register<AttackWarNodeCommand>(ReqRepType.ATTACK_WAR_NODE);
			Register<ClaimChestCommand>(ReqRepType.CLAIM_CHEST);
			Register<ReplayAttackCommand>(ReqRepType.LOAD_BATTLE);
			Register<GetLeaderboardDashboardCommand>(ReqRepType.LEADERBOARD_GET_DASHBOARD);
			Register<GetLeaderboardCommand>(ReqRepType.GET_LEADERBOARD);
			Register<SetPersonalFlagCommand>(ReqRepType.SET_GLOBAL_FLAG_TO_PERSON);
			Register<SetAllianceFlagCommand>(ReqRepType.SET_GLOBAL_FLAG_TO_ALLIANCE);
			Register<GetPlayerCommand>(ReqRepType.GET_PLAYER);
			Register<PayToSkipContestCommand>(ReqRepType.SKIP_CONTEST);
			Register<CompleteQuestCommand>(ReqRepType.COMPLETE_QUEST);
			Register<RegisterDeviceCommand>(ReqRepType.REGISTER_DEVICE);
			Register<SearchAllianceCommand>(ReqRepType.SEARCH_SOCIAL_GROUP);
			Register<UpdateAllianceSettingsCommand>(ReqRepType.UPDATE_SOCIAL_GROUP_SETTINGS);
			Register<ApproveMembershipCommand>(ReqRepType.APPROVE_SOCIAL_MEMBERSHIP);
			Register<ClaimMembershipCommand>(ReqRepType.CLAIM_SOCIAL_MEMBERSHIP);
			Register<PayForBattleCommand>(ReqRepType.PAY_FOR_BATTLE);
			Register<ChargeBuildingCommand>(ReqRepType.CHARGE_BUILDING);
			Register<ReconcileEliteStageCommand>(ReqRepType.ELITE_STAGE_COMPLETED);
			Register<StartPurchaseCommand>(ReqRepType.START_PURCHASE);
			Register<ConsumePurchaseCommand>(ReqRepType.CONSUME_PURCHASE);
			Register<FreeTopupCommand>(ReqRepType.FREE_TOPUP);
			Register<SetInAppPurchaseTimelinesCommand>(ReqRepType.SET_INAPP_PURCHASE_TIMELINES);
			Register<StartCampaignCommand>(ReqRepType.START_CAMPAIGN);
			Register<SaveCampaignCommand>(ReqRepType.CAMPAIGN_LEVEL_COMPLETED);
			Register<ConsumeInventoryCommand>(ReqRepType.CAMPAIGN_BUY_INVENTORY_ITEM);
			Register<StashRewardCommand>(ReqRepType.STASH_REWARD_SELECTION);
			Register<PayToSkipAllianceProjectCooldownCommand>(ReqRepType.SKIP_PROJECT_COOLDOWN);
			Register<UpdateRoostersCommand>(ReqRepType.UPDATE_SET_ROOSTERS);
			Register<ReportOffenceCommand>(ReqRepType.REPORT);
			Register<GetAllianceRecommendationsCommand>(ReqRepType.GET_ALLIANCE_LIST);
			Register<RequestTroopDonationCommand>(ReqRepType.REQUEST_DONATION);
			Register<DonationTroopCommand>(ReqRepType.DONATE);
			Register<RecordOngoingBattleStart>(ReqRepType.RECORD_ONGOING_BATTLE_INIT);
			Register<RecordOngoingBattleInput>(ReqRepType.RECORD_ONGOING_BATTLE_INPUT);
			Register<RedeemPromoCode>(ReqRepType.REDEEM_PROMO_CODE);
			
			Register<SelectFactionCommand>(ReqRepType.FACTION_SELECT);
			Register<ConfirmFactionCommand>(ReqRepType.FACTION_CONFIRM);
			Register<UpgradeTroopInstantCommand>(ReqRepType.GEMS_UPGRADE_INSTANT);

			Register<UnlockWorkshopSlotCommand>(ReqRepType.UNLOCK_WORKSHOP_SLOT);
			Register<UpdatePlayerLevelCommand>(ReqRepType.UPDATE_PLAYER_LEVEL);
			Register<AssignTroopToBuildingCommand>(ReqRepType.ASSIGN_TROOP_TO_BUILDING);
			Register<SwitchBuildingVariantCommand>(ReqRepType.SWITCH_BUILDING_VARIANT);
			Register<PayToSkipMissionSlotCoolDownCommand>(ReqRepType.PAY_TO_SKIP_MISSION_SLOT_COOLDOWN);
			Register<StartDispatchMissionCommand>(ReqRepType.START_DISPATCH_MISSION);
			Register<FinishAndClaimDispatchMissionCommand>(ReqRepType.FINISH_AND_CLAIM_DISPATCH_MISSION);
			Register<ExpireDispatchMissionCommand>(ReqRepType.EXPIRE_DISPATCH_MISSION);
			Register<CancelCurrentMissionCommand>(ReqRepType.CANCEL_CURRENT_MISSION);

			Register<UpgradeTechniqueCommand>(ReqRepType.TECH_UPGRADE);
		}

		protected Action<WolfServiceResp> onResponseDelegate { get; private set; }
		protected Action onOfflineDelegate { get; private set; }

		/// <summary>
		/// A command counts as an RPC only when a response callback was supplied, which happens
		/// through Execute(onResponse, onOffline). Queued commands have no callback, so they are
		/// audits.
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
		/// Restores the request without calling Execute, so subclass state set while building the
		/// request is not rebuilt.
		/// </summary>
		internal virtual void Reload(WolfServiceReq req)
		{
			this.req = req;
		}

		/// <summary>
		/// Registering the same type or class twice overwrites the earlier entry in that map, and
		/// the last registration wins.
		/// </summary>
		internal static void Register<CommandType>(ReqRepType type) where CommandType : WolfServiceCommand
		{
			typeCommands[type] = typeof(CommandType);
			commandTypes[typeof(CommandType)] = type;
		}

		/// <summary>
		/// Returns null when the request type has no registered class. Callers must check for null.
		/// The class needs a parameterless constructor for Activator.CreateInstance.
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

		/// <summary>
		/// The resource snapshot is taken before and after Execute so the request carries both
		/// states around the local change. With no profile, both lists stay empty.
		/// </summary>
		internal void BuildReq()
		{
			req = new WolfServiceReq();
			req.type = commandTypes[GetType()];

			UserProfile profile = Session.Instance.Profile;
			if (null != profile) {
				req.preResources.AddRange(profile.Resources.CreateTos());
			}

			// Subclasses fill in the request here and may change profile resources. The order of
			// the two snapshots depends on that.
			Execute(req);

			if (null != profile) {
				req.postResources.AddRange(profile.Resources.CreateTos());
			}
		}

		public void Queue() {
			BuildReq();

			Session.Instance.Network.Enqueue(this);
		}

		/// <summary>
		/// The delegates are set after BuildReq, so isRPC is false while Execute(req) runs.
		/// </summary>
		public void Execute(Action<WolfServiceResp> onResponse, Action onOffline)
		{
			BuildReq();

			onResponseDelegate = onResponse;
			onOfflineDelegate = onOffline;

			Session.Instance.Network.Execute(this);
		}

		private void AddLog() {
		}
		
		/// <summary>
		/// Coroutine wrapper: it yields once per frame until one of the two callbacks sets
		/// Finished. If neither callback ever fires, the loop never ends.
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
		/// A mocked request is reported to the caller the same way as an offline one.
		/// </summary>
		internal virtual void HandleMocked()
		{
			HandleOffline();
		}
	}
}

/// <summary>
/// Shared result holder for the coroutine form of Execute. Response stays null when Offline is
/// true.
/// </summary>
public class WolfServiceResult {
	public bool Finished = false;
	public bool Offline = false;
	public com.torvinex.wolf.commands.WolfServiceResp Response = null;
}
