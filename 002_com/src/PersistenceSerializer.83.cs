using System;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
	/// <summary>
	/// Overrides TypeModel.Serialize. The key picks the concrete type, and value is cast to that
	/// type before the matching Write overload runs. Each key must keep pointing at the same type,
	/// because serialized data carries no type name for this dispatch.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
	{
		// There is no default branch. A key above 740, or a negative key, falls through the
		// switch, so nothing is written and no exception is raised.
		switch (key)
		{
			// Keys form one dense range from 0 to 740. Within each namespace they follow
			// alphabetical order by type name, so inserting a type in the middle shifts every key
			// after it. Any key-to-type mapping held elsewhere would then no longer match this
			// switch.
			case 0:
				// Each cast is an unchecked downcast from object. If value holds a different type
				// than the key expects, the cast throws InvalidCastException before Write is
				// reached.
				this.Write((com.torvinex.wolf.admin.AdminReq) value, dest);
				break;
			case 1:
				// This key casts to an enum, so value must be a boxed value of exactly that enum
				// type. A null value throws NullReferenceException on unboxing, and a boxed int or
				// another enum throws InvalidCastException.
				this.Write((com.torvinex.wolf.admin.AdminReqRepType) value, dest);
				break;
			case 2:
				// Keys 22 to 250 cover the commands namespace: notifications, requests, responses
				// and their status enums.
				this.Write((com.torvinex.wolf.admin.AdminResp) value, dest);
				break;
			// The batch request and response types share the same switch as the single commands.
			// Any nested messages they hold are written through their own Write overloads, not
			// re-dispatched through this key.
			case 3:
				this.Write((com.torvinex.wolf.admin.AdminRespStatus) value, dest);
				break;
			case 4:
				this.Write((com.torvinex.wolf.admin.AllianceProjectStatusDetailTO) value, dest);
				break;
			case 5:
				this.Write((com.torvinex.wolf.admin.ReqCompleteProject) value, dest);
				break;
			// This is an enum key, so the same unboxing rule as key 1 applies: the value must be
			// non-null and exactly of type NotificationType.
			case 6:
				this.Write((com.torvinex.wolf.admin.ReqCreateFakePlayer) value, dest);
				break;
			case 7:
				this.Write((com.torvinex.wolf.admin.ReqDebugConsumePurchase) value, dest);
				break;
			case 8:
				this.Write((com.torvinex.wolf.admin.ReqLoadTestBattle) value, dest);
				break;
			case 9:
				this.Write((com.torvinex.wolf.admin.ReqPublishDebugCMS) value, dest);
				break;
			case 10:
				this.Write((com.torvinex.wolf.admin.ReqSaveTestBattle) value, dest);
				break;
			case 11:
				this.Write((com.torvinex.wolf.admin.ReqScheduleDebugAttack) value, dest);
				break;
			case 12:
				this.Write((com.torvinex.wolf.admin.ReqShiftContestStage) value, dest);
				break;
			case 13:
				this.Write((com.torvinex.wolf.admin.ReqSimulateAttack) value, dest);
				break;
			case 14:
				this.Write((com.torvinex.wolf.admin.RespCompleteProject) value, dest);
				break;
			case 15:
				this.Write((com.torvinex.wolf.admin.RespCreateFakePlayer) value, dest);
				break;
			case 16:
				this.Write((com.torvinex.wolf.admin.RespLoadTestBattle) value, dest);
				break;
			case 17:
				this.Write((com.torvinex.wolf.admin.RespPublishDebugCMS) value, dest);
				break;
			case 18:
				this.Write((com.torvinex.wolf.admin.RespSaveTestBattle) value, dest);
				break;
			case 19:
				this.Write((com.torvinex.wolf.admin.RespScheduleDebugAttack) value, dest);
				break;
			case 20:
				this.Write((com.torvinex.wolf.admin.RespShiftContestStage) value, dest);
				break;
			case 21:
				this.Write((com.torvinex.wolf.admin.RespSimulateAttack) value, dest);
				break;
			case 22:
				this.Write((com.torvinex.wolf.commands.AllianceLeagueChangeTO) value, dest);
				break;
			case 23:
				this.Write((com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO) value, dest);
				break;
			case 24:
				this.Write((com.torvinex.wolf.commands.BatchReq) value, dest);
				break;
			case 25:
				this.Write((com.torvinex.wolf.commands.BatchResp) value, dest);
				break;
			case 26:
				this.Write((com.torvinex.wolf.commands.ChangeBuildingTO) value, dest);
				break;
			case 27:
				this.Write((com.torvinex.wolf.commands.EliteChangeTO) value, dest);
				break;
			case 28:
				// This is an enum key. A boxed value of another enum type with the same underlying
				// number still fails the cast.
				this.Write((com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO) value, dest);
				break;
			case 29:
				this.Write((com.torvinex.wolf.commands.GeneratedRewardItemTO) value, dest);
				break;
			case 30:
				this.Write((com.torvinex.wolf.commands.MatchMakingPickStats) value, dest);
				break;
			case 31:
				this.Write((com.torvinex.wolf.commands.NotificationHandshakesTO) value, dest);
				break;
			case 32:
				this.Write((com.torvinex.wolf.commands.NotificationTO) value, dest);
				break;
			case 33:
				this.Write((com.torvinex.wolf.commands.NotificationType) value, dest);
				break;
			case 34:
				this.Write((com.torvinex.wolf.commands.PlayerOnlineTO) value, dest);
				break;
			case 35:
				this.Write((com.torvinex.wolf.commands.PlayerToAttackTO) value, dest);
				break;
			case 36:
				this.Write((com.torvinex.wolf.commands.PurchaseResult) value, dest);
				break;
			case 37:
				this.Write((com.torvinex.wolf.commands.ReportReason) value, dest);
				break;
			case 38:
				this.Write((com.torvinex.wolf.commands.ReqApproveMembership) value, dest);
				break;
			case 39:
				this.Write((com.torvinex.wolf.commands.ReqAssignTroopToBuilding) value, dest);
				break;
			case 40:
				// Nested enums get their own keys, placed right after the type that contains them.
				// Moving or removing the containing type therefore shifts this key as well.
				this.Write((com.torvinex.wolf.commands.ReqAttackContestNode) value, dest);
				break;
			case 41:
				this.Write((com.torvinex.wolf.commands.ReqBuyBuilding) value, dest);
				break;
			case 42:
				this.Write((com.torvinex.wolf.commands.ReqBuyChest) value, dest);
				break;
			case 43:
				// This is a nested status enum inside RespChangeRole, and it is keyed directly
				// after its containing response type.
				this.Write((com.torvinex.wolf.commands.ReqBuyResource) value, dest);
				break;
			case 44:
				this.Write((com.torvinex.wolf.commands.ReqCancelWaitingContest) value, dest);
				break;
			case 45:
				this.Write((com.torvinex.wolf.commands.ReqChangeBuilding) value, dest);
				break;
			case 46:
				this.Write((com.torvinex.wolf.commands.ReqChangeRole) value, dest);
				break;
			case 47:
				this.Write((com.torvinex.wolf.commands.ReqChargeBuilding) value, dest);
				// This is a nested enum inside RespDonateTroop. It follows the same unboxing rule
				// as the other enum keys.
				break;
			case 48:
				this.Write((com.torvinex.wolf.commands.ReqClaimChest) value, dest);
				break;
			case 49:
				this.Write((com.torvinex.wolf.commands.ReqClaimMembership) value, dest);
				break;
			case 50:
				this.Write((com.torvinex.wolf.commands.ReqClaimReward) value, dest);
				break;
			case 51:
				this.Write((com.torvinex.wolf.commands.ReqClearDispatchMission) value, dest);
				// The type name is used as it stands, including its spelling. The key depends only
				// on position in the list, not on how the name is spelled.
				break;
			case 52:
				this.Write((com.torvinex.wolf.commands.ReqCompleteQuest) value, dest);
				break;
			case 53:
				this.Write((com.torvinex.wolf.commands.ReqConfirmFaction) value, dest);
				break;
			// This is a nested enum inside RespKickMember, keyed directly after its containing
			// type.
			case 54:
				this.Write((com.torvinex.wolf.commands.ReqConsumeInventory) value, dest);
				break;
			case 55:
				this.Write((com.torvinex.wolf.commands.ReqConsumePurchase) value, dest);
				break;
			case 56:
				this.Write((com.torvinex.wolf.commands.ReqContributeToAllianceProject) value, dest);
				break;
			case 57:
				this.Write((com.torvinex.wolf.commands.ReqCreateAlliance) value, dest);
				break;
			case 58:
				this.Write((com.torvinex.wolf.commands.ReqDonateTroop) value, dest);
				break;
			case 59:
				this.Write((com.torvinex.wolf.commands.ReqEditVillage) value, dest);
				break;
			case 60:
				this.Write((com.torvinex.wolf.commands.ReqExpireDispatchMission) value, dest);
				break;
			// This is a nested enum inside RespRedeemPromoCode, keyed directly after its
			// containing type.
			case 61:
				this.Write((com.torvinex.wolf.commands.ReqFindAlliance) value, dest);
				break;
			case 62:
				this.Write((com.torvinex.wolf.commands.ReqFindPlayerToAttack) value, dest);
				// This is a nested enum inside RespRequestMembership, keyed directly after its
				// containing type.
				break;
			case 63:
				this.Write((com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission) value, dest);
				break;
			case 64:
				this.Write((com.torvinex.wolf.commands.ReqFinishBuilding) value, dest);
				break;
			case 65:
				this.Write((com.torvinex.wolf.commands.ReqFinishTroopStage) value, dest);
				break;
			case 66:
				this.Write((com.torvinex.wolf.commands.ReqFreeTopup) value, dest);
				break;
			case 67:
				this.Write((com.torvinex.wolf.commands.ReqGetAllianceContestHistory) value, dest);
				break;
			case 68:
				this.Write((com.torvinex.wolf.commands.ReqGetAllianceMembers) value, dest);
				// This shared status type sits alphabetically among the responses, not next to any
				// one of them.
				break;
			case 69:
				this.Write((com.torvinex.wolf.commands.ReqGetAllianceProjects) value, dest);
				break;
			case 70:
				this.Write((com.torvinex.wolf.commands.ReqGetAllianceRecommendations) value, dest);
				break;
			case 71:
				this.Write((com.torvinex.wolf.commands.ReqGetChat) value, dest);
				break;
			case 72:
				this.Write((com.torvinex.wolf.commands.ReqGetCMS) value, dest);
				break;
			case 73:
				this.Write((com.torvinex.wolf.commands.ReqGetWarProgress) value, dest);
				break;
			case 74:
				this.Write((com.torvinex.wolf.commands.ReqHarvestResource) value, dest);
				break;
			case 75:
				this.Write((com.torvinex.wolf.commands.ReqHarvestStones) value, dest);
				break;
			case 76:
				this.Write((com.torvinex.wolf.commands.ReqKickMember) value, dest);
				break;
			// The nested Scope enum here is a different type from ChatTO.Scope at key 627. The two
			// keys must not be swapped even though the simple names match.
			case 77:
				this.Write((com.torvinex.wolf.commands.ReqLeaderboard) value, dest);
				break;
			// The service-level request and response envelopes close the commands range.
			case 78:
				this.Write((com.torvinex.wolf.commands.ReqLeaderboardDashboard) value, dest);
				// Keys 251 to 601 cover the config namespace. It is the largest block, so key
				// changes made here move every later namespace.
				break;
			case 79:
				this.Write((com.torvinex.wolf.commands.ReqLeaveAlliance) value, dest);
				break;
			case 80:
				this.Write((com.torvinex.wolf.commands.ReqNameVillage) value, dest);
				break;
			case 81:
				this.Write((com.torvinex.wolf.commands.ReqNewPlayer) value, dest);
				break;
			case 82:
				this.Write((com.torvinex.wolf.commands.ReqNudgeContest) value, dest);
				break;
			case 83:
				this.Write((com.torvinex.wolf.commands.ReqOnlineStatus) value, dest);
				break;
			case 84:
				this.Write((com.torvinex.wolf.commands.ReqPayForBattle) value, dest);
				break;
			case 85:
				this.Write((com.torvinex.wolf.commands.ReqPayToSkipBuilding) value, dest);
				break;
			case 86:
				this.Write((com.torvinex.wolf.commands.ReqPayToSkipContest) value, dest);
				break;
			case 87:
				this.Write((com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown) value, dest);
				break;
			case 88:
				this.Write((com.torvinex.wolf.commands.ReqPayToSkipProjectDonation) value, dest);
				break;
			case 89:
				this.Write((com.torvinex.wolf.commands.ReqPayToSkipTroopStage) value, dest);
				break;
			case 90:
				this.Write((com.torvinex.wolf.commands.ReqPlayerLevelUp) value, dest);
				break;
			case 91:
				this.Write((com.torvinex.wolf.commands.ReqPoll) value, dest);
				break;
			case 92:
				this.Write((com.torvinex.wolf.commands.ReqReconcileAttacks) value, dest);
				break;
			case 93:
				this.Write((com.torvinex.wolf.commands.ReqReconcileEliteStage) value, dest);
				break;
			case 94:
				this.Write((com.torvinex.wolf.commands.ReqRecordOngoingBattleInput) value, dest);
				// This enum key follows the same unboxing rule: the value must be exactly of type
				// BooleanOrDontCare and not null.
				break;
			case 95:
				this.Write((com.torvinex.wolf.commands.ReqRecordOngoingBattleStart) value, dest);
				break;
			case 96:
				this.Write((com.torvinex.wolf.commands.ReqRedeemPromoCode) value, dest);
				break;
			case 97:
				this.Write((com.torvinex.wolf.commands.ReqRegisterDevice) value, dest);
				break;
			case 98:
				this.Write((com.torvinex.wolf.commands.ReqReplay) value, dest);
				break;
			case 99:
				this.Write((com.torvinex.wolf.commands.ReqReportOffence) value, dest);
				break;
			case 100:
				this.Write((com.torvinex.wolf.commands.ReqRepType) value, dest);
				break;
			case 101:
				this.Write((com.torvinex.wolf.commands.ReqRequestMembership) value, dest);
				break;
			case 102:
				this.Write((com.torvinex.wolf.commands.ReqRequestTroopDonation) value, dest);
				break;
			case 103:
				this.Write((com.torvinex.wolf.commands.ReqSaveBattle) value, dest);
				break;
			case 104:
				this.Write((com.torvinex.wolf.commands.ReqSaveCampaignBattle) value, dest);
				break;
			case 105:
				this.Write((com.torvinex.wolf.commands.ReqSelectFaction) value, dest);
				break;
			case 106:
				this.Write((com.torvinex.wolf.commands.ReqSendChat) value, dest);
				break;
			case 107:
				this.Write((com.torvinex.wolf.commands.ReqSetAllianceFlag) value, dest);
				break;
			case 108:
				this.Write((com.torvinex.wolf.commands.ReqSetAllianceName) value, dest);
				break;
			case 109:
				this.Write((com.torvinex.wolf.commands.ReqSetInAppPurchaseTimelines) value, dest);
				break;
			case 110:
				this.Write((com.torvinex.wolf.commands.ReqSetPersonalFlag) value, dest);
				break;
			case 111:
				this.Write((com.torvinex.wolf.commands.ReqStartCampaignBattle) value, dest);
				break;
			case 112:
				this.Write((com.torvinex.wolf.commands.ReqStartContest) value, dest);
				break;
			case 113:
				this.Write((com.torvinex.wolf.commands.ReqStartDispatchMission) value, dest);
				break;
			case 114:
				this.Write((com.torvinex.wolf.commands.ReqStartEliteMode) value, dest);
				break;
			case 115:
				this.Write((com.torvinex.wolf.commands.ReqStartKingdomLeague) value, dest);
				break;
			case 116:
				this.Write((com.torvinex.wolf.commands.ReqStartPersonalTournament) value, dest);
				break;
			case 117:
				this.Write((com.torvinex.wolf.commands.ReqStartPurchase) value, dest);
				break;
			case 118:
				this.Write((com.torvinex.wolf.commands.ReqStashReward) value, dest);
				break;
			case 119:
				// EnvironmentBoolTO also exists in serverconfig at key 712. The key, not the
				// simple name, decides which Write overload runs.
				this.Write((com.torvinex.wolf.commands.ReqSwitchBuildingVariant) value, dest);
				break;
			case 120:
				this.Write((com.torvinex.wolf.commands.ReqSync) value, dest);
				break;
			case 121:
				this.Write((com.torvinex.wolf.commands.ReqUnlockTroop) value, dest);
				break;
			case 122:
				this.Write((com.torvinex.wolf.commands.ReqUnlockWorkshopSlot) value, dest);
				break;
			case 123:
				this.Write((com.torvinex.wolf.commands.ReqUpdateAllianceSettings) value, dest);
				break;
			case 124:
				this.Write((com.torvinex.wolf.commands.ReqUpdateDisabledNotifications) value, dest);
				break;
			case 125:
				this.Write((com.torvinex.wolf.commands.ReqUpdatePreviousBattleSetup) value, dest);
				break;
			case 126:
				this.Write((com.torvinex.wolf.commands.ReqUpdatePushNotificationTimes) value, dest);
				break;
			case 127:
				this.Write((com.torvinex.wolf.commands.ReqUpdateRateGame) value, dest);
				break;
			case 128:
				this.Write((com.torvinex.wolf.commands.ReqUpdateRoosters) value, dest);
				break;
			case 129:
				this.Write((com.torvinex.wolf.commands.ReqUpdateSwitches) value, dest);
				break;
			case 130:
				this.Write((com.torvinex.wolf.commands.ReqUpgradeBuilding) value, dest);
				break;
			case 131:
				this.Write((com.torvinex.wolf.commands.ReqUpgradeTechnique) value, dest);
				break;
			case 132:
				this.Write((com.torvinex.wolf.commands.ReqUpgradeTroop) value, dest);
				break;
			case 133:
				this.Write((com.torvinex.wolf.commands.ReqUpgradeTroopStage) value, dest);
				break;
			case 134:
				// IntRangeTO also exists in serverconfig at key 716. The two are separate types
				// with separate keys.
				this.Write((com.torvinex.wolf.commands.ReqVisitPlayer) value, dest);
				break;
			case 135:
				this.Write((com.torvinex.wolf.commands.RespApproveMembership) value, dest);
				break;
			case 136:
				this.Write((com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus) value, dest);
				break;
			case 137:
				this.Write((com.torvinex.wolf.commands.RespAssignTroopToBuilding) value, dest);
				break;
			case 138:
				this.Write((com.torvinex.wolf.commands.RespAttackContestNode) value, dest);
				break;
			case 139:
				this.Write((com.torvinex.wolf.commands.RespBuyBuilding) value, dest);
				break;
			case 140:
				this.Write((com.torvinex.wolf.commands.RespBuyChest) value, dest);
				break;
			case 141:
				this.Write((com.torvinex.wolf.commands.RespBuyResource) value, dest);
				break;
			case 142:
				this.Write((com.torvinex.wolf.commands.RespCancelWaitingContest) value, dest);
				break;
			case 143:
				this.Write((com.torvinex.wolf.commands.RespChangeBuilding) value, dest);
				break;
			case 144:
				this.Write((com.torvinex.wolf.commands.RespChangeRole) value, dest);
				break;
			case 145:
				this.Write((com.torvinex.wolf.commands.RespChangeRole.ChangeStatus) value, dest);
				break;
			case 146:
				this.Write((com.torvinex.wolf.commands.RespChargeBuilding) value, dest);
				break;
			case 147:
				this.Write((com.torvinex.wolf.commands.RespClaimChest) value, dest);
				break;
			case 148:
				this.Write((com.torvinex.wolf.commands.RespClaimMembership) value, dest);
				break;
			case 149:
				this.Write((com.torvinex.wolf.commands.RespClaimReward) value, dest);
				break;
			case 150:
				this.Write((com.torvinex.wolf.commands.RespClearDispatchMission) value, dest);
				break;
			case 151:
				this.Write((com.torvinex.wolf.commands.RespCompleteQuest) value, dest);
				break;
			case 152:
				this.Write((com.torvinex.wolf.commands.RespConfirmFaction) value, dest);
				break;
			case 153:
				this.Write((com.torvinex.wolf.commands.RespConsumeInventory) value, dest);
				break;
			case 154:
				this.Write((com.torvinex.wolf.commands.RespConsumePurchase) value, dest);
				break;
			case 155:
				this.Write((com.torvinex.wolf.commands.RespContributeToAllianceProject) value, dest);
				break;
			case 156:
				this.Write((com.torvinex.wolf.commands.RespCreateAlliance) value, dest);
				break;
			case 157:
				this.Write((com.torvinex.wolf.commands.RespDonateTroop) value, dest);
				break;
			case 158:
				this.Write((com.torvinex.wolf.commands.RespDonateTroop.DonateStatus) value, dest);
				break;
			case 159:
				this.Write((com.torvinex.wolf.commands.RespEditVillage) value, dest);
				break;
			case 160:
				this.Write((com.torvinex.wolf.commands.RespExpireDispatchMission) value, dest);
				break;
			case 161:
				this.Write((com.torvinex.wolf.commands.RespFindAlliance) value, dest);
				break;
			case 162:
				this.Write((com.torvinex.wolf.commands.RespFindPlayerToAttack) value, dest);
				break;
			case 163:
				this.Write((com.torvinex.wolf.commands.RespFinishAndClaimDispatchMission) value, dest);
				break;
			case 164:
				this.Write((com.torvinex.wolf.commands.RespFinishBuilding) value, dest);
				break;
			case 165:
				this.Write((com.torvinex.wolf.commands.RespFinishTroopStage) value, dest);
				break;
			case 166:
				this.Write((com.torvinex.wolf.commands.RespFreeTopup) value, dest);
				break;
			case 167:
				this.Write((com.torvinex.wolf.commands.RespGetAllianceMembers) value, dest);
				break;
			case 168:
				this.Write((com.torvinex.wolf.commands.RespGetAllianceProjects) value, dest);
				// StringKeyStringValuePairTO appears in four namespaces, at keys 521, 604, 701 and
				// 731. Passing one namespace's instance with another's key throws
				// InvalidCastException.
				break;
			case 169:
				this.Write((com.torvinex.wolf.commands.RespGetAllianceRecommendations) value, dest);
				break;
			case 170:
				this.Write((com.torvinex.wolf.commands.RespGetAlllianceContestHistory) value, dest);
				break;
			case 171:
				this.Write((com.torvinex.wolf.commands.RespGetChat) value, dest);
				break;
			case 172:
				this.Write((com.torvinex.wolf.commands.RespGetCMS) value, dest);
				break;
			case 173:
				this.Write((com.torvinex.wolf.commands.RespGetWarProgress) value, dest);
				break;
			case 174:
				this.Write((com.torvinex.wolf.commands.RespHarvestResource) value, dest);
				break;
			case 175:
				this.Write((com.torvinex.wolf.commands.RespHarvestStones) value, dest);
				break;
			case 176:
				this.Write((com.torvinex.wolf.commands.RespKickMember) value, dest);
				break;
			case 177:
				this.Write((com.torvinex.wolf.commands.RespKickMember.KickStatus) value, dest);
				break;
			case 178:
				this.Write((com.torvinex.wolf.commands.RespLeaderboard) value, dest);
				break;
			case 179:
				this.Write((com.torvinex.wolf.commands.RespLeaderboardDashboard) value, dest);
				break;
			case 180:
				this.Write((com.torvinex.wolf.commands.RespLeaveAlliance) value, dest);
				break;
			case 181:
				this.Write((com.torvinex.wolf.commands.RespNameVillage) value, dest);
				break;
			case 182:
				this.Write((com.torvinex.wolf.commands.RespNewPlayer) value, dest);
				break;
			case 183:
				this.Write((com.torvinex.wolf.commands.RespNudgeContest) value, dest);
				break;
			// Vector2fTO and Vector3fTO sit next to each other alphabetically. They are distinct
			// types, so each must be paired with its own key.
			case 184:
				this.Write((com.torvinex.wolf.commands.RespOnlineStatus) value, dest);
				break;
			case 185:
				this.Write((com.torvinex.wolf.commands.RespPayForBattle) value, dest);
				break;
			case 186:
				this.Write((com.torvinex.wolf.commands.RespPayToSkipBuilding) value, dest);
				break;
			case 187:
				this.Write((com.torvinex.wolf.commands.RespPayToSkipContest) value, dest);
				break;
			case 188:
				this.Write((com.torvinex.wolf.commands.RespPayToSkipMissionSlotCoolDown) value, dest);
				break;
			case 189:
				this.Write((com.torvinex.wolf.commands.RespPayToSkipProjectDonation) value, dest);
				break;
			case 190:
				this.Write((com.torvinex.wolf.commands.RespPayToSkipTroopStage) value, dest);
				break;
			case 191:
				this.Write((com.torvinex.wolf.commands.RespPlayerLevelUp) value, dest);
				break;
			case 192:
				this.Write((com.torvinex.wolf.commands.RespPoll) value, dest);
				break;
			case 193:
				this.Write((com.torvinex.wolf.commands.RespReconcileAttacks) value, dest);
				break;
			case 194:
				this.Write((com.torvinex.wolf.commands.RespReconcileEliteStage) value, dest);
				break;
			case 195:
				this.Write((com.torvinex.wolf.commands.RespRecordOngoingBattleInput) value, dest);
				// Keys 602 to 605 cover the langconfig namespace.
				break;
			case 196:
				// This is the langconfig variant of StringKeyStringValuePairTO. It is a different
				// type from the config variant at key 521.
				this.Write((com.torvinex.wolf.commands.RespRecordOngoingBattleStart) value, dest);
				break;
			// The liveconfig namespace holds only this one type.
			case 197:
				// Keys 607 to 696 cover the model namespace, which holds saved player, alliance,
				// battle and war state.
				this.Write((com.torvinex.wolf.commands.RespRedeemPromoCode) value, dest);
				break;
			case 198:
				// This is a nested enum inside AllianceMembershipRequestTO, keyed directly after
				// its containing type.
				this.Write((com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult) value, dest);
				break;
			case 199:
				this.Write((com.torvinex.wolf.commands.RespRegisterDevice) value, dest);
				break;
			case 200:
				// This is a nested enum inside AllianceTO, keyed directly after its containing
				// type.
				this.Write((com.torvinex.wolf.commands.RespReplay) value, dest);
				break;
			case 201:
				this.Write((com.torvinex.wolf.commands.RespReportOffence) value, dest);
				break;
			case 202:
				this.Write((com.torvinex.wolf.commands.RespRequestMembership) value, dest);
				break;
			case 203:
				this.Write((com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus) value, dest);
				break;
			// ChatTO.Scope is a different type from SystemMessageTO.Scope at key 246.
			case 204:
				this.Write((com.torvinex.wolf.commands.RespRequestTroopDonation) value, dest);
				break;
			case 205:
				this.Write((com.torvinex.wolf.commands.RespSaveBattle) value, dest);
				break;
			case 206:
				this.Write((com.torvinex.wolf.commands.RespSaveCampaignBattle) value, dest);
				break;
			case 207:
				this.Write((com.torvinex.wolf.commands.RespSelectFaction) value, dest);
				break;
			case 208:
				this.Write((com.torvinex.wolf.commands.RespSendChat) value, dest);
				break;
			case 209:
				this.Write((com.torvinex.wolf.commands.RespSetAllianceFlag) value, dest);
				break;
			case 210:
				// This enum key follows the same unboxing rule: the value must be exactly of type
				// LogLevel and not null.
				this.Write((com.torvinex.wolf.commands.RespSetAllianceName) value, dest);
				break;
			case 211:
				this.Write((com.torvinex.wolf.commands.RespSetInAppPurchaseTimelines) value, dest);
				break;
			case 212:
				this.Write((com.torvinex.wolf.commands.RespSetPersonalFlag) value, dest);
				break;
			case 213:
				this.Write((com.torvinex.wolf.commands.RespStartCampaignBattle) value, dest);
				break;
			// This is a nested enum inside PlayerInputTO, keyed directly after its containing
			// type.
			case 214:
				this.Write((com.torvinex.wolf.commands.RespStartContest) value, dest);
				break;
			case 215:
				this.Write((com.torvinex.wolf.commands.RespStartDispatchMission) value, dest);
				break;
			case 216:
				this.Write((com.torvinex.wolf.commands.RespStartEliteMode) value, dest);
				break;
			// This is a nested enum inside RaidableBuildingTO, keyed directly after its containing
			// type.
			case 217:
				this.Write((com.torvinex.wolf.commands.RespStartKingdomLeague) value, dest);
				break;
			case 218:
				this.Write((com.torvinex.wolf.commands.RespStartPersonalTournament) value, dest);
				break;
			case 219:
				this.Write((com.torvinex.wolf.commands.RespStartPurchase) value, dest);
				break;
			case 220:
				this.Write((com.torvinex.wolf.commands.RespStashReward) value, dest);
				break;
			case 221:
				// This is a nested enum inside TimelineStatusTO, keyed directly after its
				// containing type.
				this.Write((com.torvinex.wolf.commands.RespStatus) value, dest);
				break;
			case 222:
				this.Write((com.torvinex.wolf.commands.RespSwitchBuildingVariant) value, dest);
				break;
			case 223:
				this.Write((com.torvinex.wolf.commands.RespSync) value, dest);
				break;
			case 224:
				this.Write((com.torvinex.wolf.commands.RespUnlockTroop) value, dest);
				break;
			case 225:
				this.Write((com.torvinex.wolf.commands.RespUnlockWorkshopSlot) value, dest);
				break;
			case 226:
				this.Write((com.torvinex.wolf.commands.RespUpdateAllianceSettings) value, dest);
				break;
			case 227:
				// Keys 697 to 701 cover the newsconfig namespace.
				this.Write((com.torvinex.wolf.commands.RespUpdateDisabledNotifications) value, dest);
				break;
			case 228:
				this.Write((com.torvinex.wolf.commands.RespUpdatePreviousBattleSetup) value, dest);
				// This is the newsconfig variant of StringKeyStringValuePairTO, separate from the
				// variants at keys 521, 604 and 731.
				break;
			// Keys 702 to 735 cover the serverconfig namespace.
			case 229:
				this.Write((com.torvinex.wolf.commands.RespUpdatePushNotificationTimes) value, dest);
				break;
			case 230:
				this.Write((com.torvinex.wolf.commands.RespUpdateRateGame) value, dest);
				break;
			case 231:
				this.Write((com.torvinex.wolf.commands.RespUpdateRoosters) value, dest);
				break;
			case 232:
				// This is the serverconfig EnvironmentBoolTO. It is not interchangeable with the
				// config type at key 373.
				this.Write((com.torvinex.wolf.commands.RespUpdateSwitches) value, dest);
				break;
			case 233:
				this.Write((com.torvinex.wolf.commands.RespUpgradeBuilding) value, dest);
				// This is the serverconfig IntRangeTO. It is not interchangeable with the config
				// type at key 418.
				break;
			case 234:
				this.Write((com.torvinex.wolf.commands.RespUpgradeTechnique) value, dest);
				break;
			case 235:
				this.Write((com.torvinex.wolf.commands.RespUpgradeTroop) value, dest);
				break;
			case 236:
				this.Write((com.torvinex.wolf.commands.RespUpgradeTroopStage) value, dest);
				break;
			case 237:
				this.Write((com.torvinex.wolf.commands.RespVisitPlayer) value, dest);
				break;
			case 238:
				this.Write((com.torvinex.wolf.commands.RewardClaimDataTO) value, dest);
				// This is the serverconfig variant of StringKeyStringValuePairTO.
				break;
			case 239:
				this.Write((com.torvinex.wolf.commands.RewardTO) value, dest);
				break;
			case 240:
				// Keys 736 to 740 cover the validator namespace and end the dense key range. A new
				// type added after this point would take key 741.
				this.Write((com.torvinex.wolf.commands.SetNameResult) value, dest);
				break;
			// This enum key follows the same unboxing rule: the value must be exactly of type
			// ValidatorReqRepType and not null.
			case 241:
				this.Write((com.torvinex.wolf.commands.ShieldChangeTO) value, dest);
				// This is the highest key handled. Anything above it is silently ignored, because
				// the switch has no default branch.
				break;
			case 242:
				this.Write((com.torvinex.wolf.commands.SparkChunkSpendTO) value, dest);
				break;
			case 243:
				this.Write((com.torvinex.wolf.commands.StartStatus) value, dest);
				break;
			case 244:
				this.Write((com.torvinex.wolf.commands.StoreType) value, dest);
				break;
			case 245:
				this.Write((com.torvinex.wolf.commands.SystemMessageTO) value, dest);
				break;
			case 246:
				this.Write((com.torvinex.wolf.commands.SystemMessageTO.Scope) value, dest);
				break;
			case 247:
				this.Write((com.torvinex.wolf.commands.TroopDonationNotificationTO) value, dest);
				break;
			case 248:
				this.Write((com.torvinex.wolf.commands.TroopDonationReqNotificationTO) value, dest);
				break;
			case 249:
				this.Write((com.torvinex.wolf.commands.WolfServiceReq) value, dest);
				break;
			case 250:
				this.Write((com.torvinex.wolf.commands.WolfServiceResp) value, dest);
				break;
			case 251:
				this.Write((com.torvinex.wolf.config.AbilityOnDestroyEffectTO) value, dest);
				break;
			case 252:
				this.Write((com.torvinex.wolf.config.AbilityOnHealthEffectTO) value, dest);
				break;
			case 253:
				this.Write((com.torvinex.wolf.config.AbilityTag) value, dest);
				break;
			case 254:
				this.Write((com.torvinex.wolf.config.AbilityTargets) value, dest);
				break;
			case 255:
				this.Write((com.torvinex.wolf.config.AbilityTemplateTO) value, dest);
				break;
			case 256:
				this.Write((com.torvinex.wolf.config.AbsorbSpellCastEffectTO) value, dest);
				break;
			case 257:
				this.Write((com.torvinex.wolf.config.ActionGroupTO) value, dest);
				break;
			case 258:
				this.Write((com.torvinex.wolf.config.ActionItemTO) value, dest);
				break;
			case 259:
				this.Write((com.torvinex.wolf.config.ActivateUiActionTO) value, dest);
				break;
			case 260:
				this.Write((com.torvinex.wolf.config.AddUiPrefabActionTO) value, dest);
				break;
			case 261:
				this.Write((com.torvinex.wolf.config.AdminTroopXpRewardTO) value, dest);
				break;
			case 262:
				this.Write((com.torvinex.wolf.config.AllianceFlagTO) value, dest);
				break;
			case 263:
				this.Write((com.torvinex.wolf.config.AllianceLeagueLevelRequirementTO) value, dest);
				break;
			case 264:
				this.Write((com.torvinex.wolf.config.AllianceLeagueLevelRewardTO) value, dest);
				break;
			case 265:
				this.Write((com.torvinex.wolf.config.AllianceLevelRequirementTO) value, dest);
				break;
			case 266:
				this.Write((com.torvinex.wolf.config.AllianceMapContextTO) value, dest);
				break;
			case 267:
				this.Write((com.torvinex.wolf.config.AllianceMembersRequirementTO) value, dest);
				break;
			case 268:
				this.Write((com.torvinex.wolf.config.AlliancePortalTemplateTO) value, dest);
				break;
			case 269:
				this.Write((com.torvinex.wolf.config.AllianceProjectRequirementTO) value, dest);
				break;
			case 270:
				this.Write((com.torvinex.wolf.config.AllianceProjectTemplateTO) value, dest);
				break;
			case 271:
				this.Write((com.torvinex.wolf.config.AllianceRoleKingdomRaidMode) value, dest);
				break;
			case 272:
				this.Write((com.torvinex.wolf.config.AllianceRoleRequirementTO) value, dest);
				break;
			case 273:
				this.Write((com.torvinex.wolf.config.AllianceRoleRewardTO) value, dest);
				break;
			case 274:
				this.Write((com.torvinex.wolf.config.AllianceRoleTO) value, dest);
				break;
			case 275:
				this.Write((com.torvinex.wolf.config.AllianceWarConfigTO) value, dest);
				break;
			case 276:
				this.Write((com.torvinex.wolf.config.AnalyticActionTO) value, dest);
				break;
			case 277:
				this.Write((com.torvinex.wolf.config.AnimationTransitionTO) value, dest);
				break;
			case 278:
				this.Write((com.torvinex.wolf.config.AreaEffectTO) value, dest);
				break;
			case 279:
				this.Write((com.torvinex.wolf.config.AskForPushPermissionActionTO) value, dest);
				break;
			case 280:
				this.Write((com.torvinex.wolf.config.AssetPoolConfigTO) value, dest);
				break;
			case 281:
				this.Write((com.torvinex.wolf.config.AttachmentSocketTemplateTO) value, dest);
				break;
			case 282:
				this.Write((com.torvinex.wolf.config.AttachmentTemplateTO) value, dest);
				break;
			case 283:
				this.Write((com.torvinex.wolf.config.AvatarTemplateTO) value, dest);
				break;
			case 284:
				this.Write((com.torvinex.wolf.config.BaseActionTO) value, dest);
				break;
			case 285:
				this.Write((com.torvinex.wolf.config.BaseRewardTO) value, dest);
				break;
			case 286:
				this.Write((com.torvinex.wolf.config.BattleBoosterRewardTO) value, dest);
				break;
			case 287:
				this.Write((com.torvinex.wolf.config.BattleBoostRequirementTO) value, dest);
				break;
			case 288:
				this.Write((com.torvinex.wolf.config.BattleBoostTO) value, dest);
				break;
			case 289:
				this.Write((com.torvinex.wolf.config.BattleConfigTO) value, dest);
				break;
			case 290:
				this.Write((com.torvinex.wolf.config.BattleDifficultyTemplateTO) value, dest);
				break;
			case 291:
				this.Write((com.torvinex.wolf.config.BattleDirectorStage) value, dest);
				break;
			case 292:
				this.Write((com.torvinex.wolf.config.BattleDraggingState) value, dest);
				break;
			case 293:
				this.Write((com.torvinex.wolf.config.BattleInactiveRequirementTO) value, dest);
				break;
			case 294:
				this.Write((com.torvinex.wolf.config.BattleType) value, dest);
				break;
			case 295:
				this.Write((com.torvinex.wolf.config.BattleZoneTemplateTO) value, dest);
				break;
			case 296:
				this.Write((com.torvinex.wolf.config.BeamTemplateTO) value, dest);
				break;
			case 297:
				this.Write((com.torvinex.wolf.config.BombRunnerEffectTO) value, dest);
				break;
			case 298:
				this.Write((com.torvinex.wolf.config.BonusHealthEffectTO) value, dest);
				break;
			case 299:
				this.Write((com.torvinex.wolf.config.BooleanOrDontCare) value, dest);
				break;
			case 300:
				this.Write((com.torvinex.wolf.config.BoundsTO) value, dest);
				break;
			case 301:
				this.Write((com.torvinex.wolf.config.BuildingBaseplateTO) value, dest);
				break;
			case 302:
				this.Write((com.torvinex.wolf.config.BuildingChargeAdjacentEffectTO) value, dest);
				break;
			case 303:
				this.Write((com.torvinex.wolf.config.BuildingChargeTO) value, dest);
				break;
			case 304:
				this.Write((com.torvinex.wolf.config.BuildingFxGroupTO) value, dest);
				break;
			case 305:
				this.Write((com.torvinex.wolf.config.BuildingInfoTemplateTO) value, dest);
				break;
			case 306:
				this.Write((com.torvinex.wolf.config.BuildingPositionTO) value, dest);
				break;
			case 307:
				this.Write((com.torvinex.wolf.config.BuildingRequirementTO) value, dest);
				break;
			case 308:
				this.Write((com.torvinex.wolf.config.BuildingRewardTO) value, dest);
				break;
			case 309:
				this.Write((com.torvinex.wolf.config.BuildingSelectorTO) value, dest);
				break;
			case 310:
				this.Write((com.torvinex.wolf.config.BuildingStateTO) value, dest);
				break;
			case 311:
				this.Write((com.torvinex.wolf.config.BuildingTemplateTO) value, dest);
				break;
			case 312:
				this.Write((com.torvinex.wolf.config.BuildingType) value, dest);
				break;
			case 313:
				this.Write((com.torvinex.wolf.config.CampaignCompleteRequirementTO) value, dest);
				break;
			case 314:
				this.Write((com.torvinex.wolf.config.CampaignGroupTO) value, dest);
				break;
			case 315:
				this.Write((com.torvinex.wolf.config.CampaignLevelTO) value, dest);
				break;
			case 316:
				this.Write((com.torvinex.wolf.config.CampaignMapContextTO) value, dest);
				break;
			case 317:
				this.Write((com.torvinex.wolf.config.CampaignNodeTO) value, dest);
				break;
			case 318:
				this.Write((com.torvinex.wolf.config.CampaignNodeType) value, dest);
				break;
			case 319:
				this.Write((com.torvinex.wolf.config.CanvasConfigTO) value, dest);
				break;
			case 320:
				this.Write((com.torvinex.wolf.config.CanvasHudConfigTO) value, dest);
				break;
			case 321:
				this.Write((com.torvinex.wolf.config.CanvasLayoutConfigTO) value, dest);
				break;
			case 322:
				this.Write((com.torvinex.wolf.config.CanvasVehicleFormTemplateTO) value, dest);
				break;
			case 323:
				this.Write((com.torvinex.wolf.config.CastleLevelRequirementTO) value, dest);
				break;
			case 324:
				this.Write((com.torvinex.wolf.config.CastModifierTO) value, dest);
				break;
			case 325:
				this.Write((com.torvinex.wolf.config.CharacterTemplateTO) value, dest);
				break;
			case 326:
				this.Write((com.torvinex.wolf.config.ChestContentConfigTO) value, dest);
				break;
			case 327:
				this.Write((com.torvinex.wolf.config.ChestFrequency) value, dest);
				break;
			case 328:
				this.Write((com.torvinex.wolf.config.ChestRewardTO) value, dest);
				break;
			case 329:
				this.Write((com.torvinex.wolf.config.ClientChestTemplateTO) value, dest);
				break;
			case 330:
				this.Write((com.torvinex.wolf.config.ClientContextTO) value, dest);
				break;
			case 331:
				this.Write((com.torvinex.wolf.config.CloseDialogActionTO) value, dest);
				break;
			case 332:
				this.Write((com.torvinex.wolf.config.ContestConfigTemplateTO) value, dest);
				break;
			case 333:
				this.Write((com.torvinex.wolf.config.ContestRequirementTO) value, dest);
				break;
			case 334:
				this.Write((com.torvinex.wolf.config.ContestStageTO) value, dest);
				break;
			case 335:
				this.Write((com.torvinex.wolf.config.ContestStageType) value, dest);
				break;
			case 336:
				this.Write((com.torvinex.wolf.config.ContestTemplateTO) value, dest);
				break;
			case 337:
				this.Write((com.torvinex.wolf.config.ContestType) value, dest);
				break;
			case 338:
				this.Write((com.torvinex.wolf.config.ContextRequirementTO) value, dest);
				break;
			case 339:
				this.Write((com.torvinex.wolf.config.CurrencyRewardTO) value, dest);
				break;
			case 340:
				this.Write((com.torvinex.wolf.config.DamageInfoTO) value, dest);
				break;
			case 341:
				this.Write((com.torvinex.wolf.config.DamageModifierDirection) value, dest);
				break;
			case 342:
				this.Write((com.torvinex.wolf.config.DamageModifierEffectTO) value, dest);
				break;
			case 343:
				this.Write((com.torvinex.wolf.config.DateTimeRequirementTO) value, dest);
				break;
			case 344:
				this.Write((com.torvinex.wolf.config.DefaultNotificationTO) value, dest);
				break;
			case 345:
				this.Write((com.torvinex.wolf.config.DefensiveAbilityTemplateTO) value, dest);
				break;
			case 346:
				this.Write((com.torvinex.wolf.config.DemonstrateDragActionTO) value, dest);
				break;
			case 347:
				this.Write((com.torvinex.wolf.config.DevicePlatform) value, dest);
				break;
			case 348:
				this.Write((com.torvinex.wolf.config.DialogChoice) value, dest);
				break;
			case 349:
				this.Write((com.torvinex.wolf.config.DialogScriptTO) value, dest);
				break;
			case 350:
				this.Write((com.torvinex.wolf.config.DialogTemplateTO) value, dest);
				break;
			case 351:
				this.Write((com.torvinex.wolf.config.DialogTypeContextTO) value, dest);
				break;
			case 352:
				this.Write((com.torvinex.wolf.config.DialogueActionTO) value, dest);
				break;
			case 353:
				this.Write((com.torvinex.wolf.config.DialogueActionTypeTO) value, dest);
				break;
			case 354:
				this.Write((com.torvinex.wolf.config.DialogueItemTO) value, dest);
				break;
			case 355:
				this.Write((com.torvinex.wolf.config.DispatchMissionSlotRange) value, dest);
				break;
			case 356:
				this.Write((com.torvinex.wolf.config.DispatchMissionSlotTO) value, dest);
				break;
			case 357:
				this.Write((com.torvinex.wolf.config.DispatchMissionTO) value, dest);
				break;
			case 358:
				this.Write((com.torvinex.wolf.config.DisruptEffectTO) value, dest);
				break;
			case 359:
				this.Write((com.torvinex.wolf.config.DragPointTO) value, dest);
				break;
			case 360:
				this.Write((com.torvinex.wolf.config.EffectTemplateTO) value, dest);
				break;
			case 361:
				this.Write((com.torvinex.wolf.config.ElementalEffectTO) value, dest);
				break;
			case 362:
				this.Write((com.torvinex.wolf.config.EliteModeConfigTO) value, dest);
				break;
			case 363:
				this.Write((com.torvinex.wolf.config.EmblemLayerTO) value, dest);
				break;
			case 364:
				this.Write((com.torvinex.wolf.config.EndBattleActionTO) value, dest);
				break;
			case 365:
				this.Write((com.torvinex.wolf.config.EntityEventType) value, dest);
				break;
			case 366:
				this.Write((com.torvinex.wolf.config.EntitySelectorTO) value, dest);
				break;
			case 367:
				this.Write((com.torvinex.wolf.config.EntityStatTO) value, dest);
				break;
			case 368:
				this.Write((com.torvinex.wolf.config.EntityStatType) value, dest);
				break;
			case 369:
				this.Write((com.torvinex.wolf.config.EntityTemplateTO) value, dest);
				break;
			case 370:
				this.Write((com.torvinex.wolf.config.EntityVariantTemplateTO) value, dest);
				break;
			case 371:
				this.Write((com.torvinex.wolf.config.EntranceTemplateTO) value, dest);
				break;
			case 372:
				this.Write((com.torvinex.wolf.config.EnvironmentalEffectTemplateTO) value, dest);
				break;
			case 373:
				this.Write((com.torvinex.wolf.config.EnvironmentBoolTO) value, dest);
				break;
			case 374:
				this.Write((com.torvinex.wolf.config.EnvironmentIntTO) value, dest);
				break;
			case 375:
				this.Write((com.torvinex.wolf.config.EnvironmentLongTO) value, dest);
				break;
			case 376:
				this.Write((com.torvinex.wolf.config.EnvironmentSecondsTO) value, dest);
				break;
			case 377:
				this.Write((com.torvinex.wolf.config.EnvironmentStringTO) value, dest);
				break;
			case 378:
				this.Write((com.torvinex.wolf.config.EvaluateContextEventTO) value, dest);
				break;
			case 379:
				this.Write((com.torvinex.wolf.config.FactionConfigTO) value, dest);
				break;
			case 380:
				this.Write((com.torvinex.wolf.config.FactionPrefabTO) value, dest);
				break;
			case 381:
				this.Write((com.torvinex.wolf.config.FactionRequirementTO) value, dest);
				break;
			case 382:
				this.Write((com.torvinex.wolf.config.FactionScalingSpriteTO) value, dest);
				break;
			case 383:
				this.Write((com.torvinex.wolf.config.FakeBattleTimeActionTO) value, dest);
				break;
			case 384:
				this.Write((com.torvinex.wolf.config.FaqCategoryTO) value, dest);
				break;
			case 385:
				this.Write((com.torvinex.wolf.config.FaqItemTO) value, dest);
				break;
			case 386:
				this.Write((com.torvinex.wolf.config.FeatureConfigTO) value, dest);
				break;
			case 387:
				this.Write((com.torvinex.wolf.config.FeedbackGroupTO) value, dest);
				break;
			case 388:
				this.Write((com.torvinex.wolf.config.FeedbackItemTO) value, dest);
				break;
			case 389:
				this.Write((com.torvinex.wolf.config.FeedbackLayerTO) value, dest);
				break;
			case 390:
				this.Write((com.torvinex.wolf.config.FlagColourTO) value, dest);
				break;
			case 391:
				this.Write((com.torvinex.wolf.config.FlightPathRocketTO) value, dest);
				break;
			case 392:
				this.Write((com.torvinex.wolf.config.FlightPathTemplateTO) value, dest);
				break;
			case 393:
				this.Write((com.torvinex.wolf.config.FloatRangeTO) value, dest);
				break;
			case 394:
				this.Write((com.torvinex.wolf.config.FontConfigTO) value, dest);
				break;
			case 395:
				this.Write((com.torvinex.wolf.config.FormChangeTemplateTO) value, dest);
				break;
			case 396:
				this.Write((com.torvinex.wolf.config.FreeBuilderRequirementTO) value, dest);
				break;
			case 397:
				this.Write((com.torvinex.wolf.config.GameConfigTO) value, dest);
				break;
			case 398:
				this.Write((com.torvinex.wolf.config.GlobalRequirementTO) value, dest);
				break;
			case 399:
				this.Write((com.torvinex.wolf.config.GlobalsTO) value, dest);
				break;
			case 400:
				this.Write((com.torvinex.wolf.config.GotoCampaignActionTO) value, dest);
				break;
			case 401:
				this.Write((com.torvinex.wolf.config.GotoHomeworldActionTO) value, dest);
				break;
			case 402:
				this.Write((com.torvinex.wolf.config.GotoShopActionTO) value, dest);
				break;
			case 403:
				this.Write((com.torvinex.wolf.config.GotoURLActionTO) value, dest);
				break;
			case 404:
				this.Write((com.torvinex.wolf.config.GotoWorldMapActionTO) value, dest);
				break;
			case 405:
				this.Write((com.torvinex.wolf.config.HighlightBuildingActionTO) value, dest);
				break;
			case 406:
				this.Write((com.torvinex.wolf.config.HighlightUiActionTO) value, dest);
				break;
			case 407:
				this.Write((com.torvinex.wolf.config.HighlightWorldActionTO) value, dest);
				break;
			case 408:
				this.Write((com.torvinex.wolf.config.HudType) value, dest);
				break;
			case 409:
				this.Write((com.torvinex.wolf.config.InAppPurchaseBundleItemTO) value, dest);
				break;
			case 410:
				this.Write((com.torvinex.wolf.config.InAppPurchaseBundleTO) value, dest);
				break;
			case 411:
				this.Write((com.torvinex.wolf.config.InAppPurchaseSkuTO) value, dest);
				break;
			case 412:
				this.Write((com.torvinex.wolf.config.InAppPurchaseTimelineStepBundleTO) value, dest);
				break;
			case 413:
				this.Write((com.torvinex.wolf.config.InAppPurchaseTimelineStepTO) value, dest);
				break;
			case 414:
				this.Write((com.torvinex.wolf.config.InAppPurchaseTimelineStepWaitTO) value, dest);
				break;
			case 415:
				this.Write((com.torvinex.wolf.config.InAppPurchaseTimelineTO) value, dest);
				break;
			case 416:
				this.Write((com.torvinex.wolf.config.InBattleContextTO) value, dest);
				break;
			case 417:
				this.Write((com.torvinex.wolf.config.InShopContextTO) value, dest);
				break;
			case 418:
				this.Write((com.torvinex.wolf.config.IntRangeTO) value, dest);
				break;
			case 419:
				this.Write((com.torvinex.wolf.config.InvalidateContextActionTO) value, dest);
				break;
			case 420:
				this.Write((com.torvinex.wolf.config.KeyValuePairTO) value, dest);
				break;
			case 421:
				this.Write((com.torvinex.wolf.config.KingdomLeagueConfigTO) value, dest);
				break;
			case 422:
				this.Write((com.torvinex.wolf.config.LandingPadTemplateTO) value, dest);
				break;
			case 423:
				this.Write((com.torvinex.wolf.config.LayoutEntityTO) value, dest);
				break;
			case 424:
				this.Write((com.torvinex.wolf.config.LayoutEntityType) value, dest);
				break;
			case 425:
				this.Write((com.torvinex.wolf.config.LeaderboardDashboardConfigTO) value, dest);
				break;
			case 426:
				this.Write((com.torvinex.wolf.config.LeaderboardsDashboardConfigTO) value, dest);
				break;
			case 427:
				this.Write((com.torvinex.wolf.config.LeaderboardType) value, dest);
				break;
			case 428:
				this.Write((com.torvinex.wolf.config.LeagueLevelRewardTO) value, dest);
				break;
			case 429:
				this.Write((com.torvinex.wolf.config.LockCameraActionTO) value, dest);
				break;
			case 430:
				this.Write((com.torvinex.wolf.config.ManaActionTO) value, dest);
				break;
			case 431:
				this.Write((com.torvinex.wolf.config.ManaRequirementTO) value, dest);
				break;
			case 432:
				this.Write((com.torvinex.wolf.config.MapNodeTO) value, dest);
				break;
			case 433:
				this.Write((com.torvinex.wolf.config.ModifyTagEffectTO) value, dest);
				break;
			case 434:
				this.Write((com.torvinex.wolf.config.MoveCameraSpaceBridgeActionTO) value, dest);
				break;
			case 435:
				this.Write((com.torvinex.wolf.config.MyCanvasContextTO) value, dest);
				break;
			case 436:
				this.Write((com.torvinex.wolf.config.NewsFeedTemplateTO) value, dest);
				break;
			case 437:
				this.Write((com.torvinex.wolf.config.NotificationActionTO) value, dest);
				break;
			case 438:
				this.Write((com.torvinex.wolf.config.NotificationGroup) value, dest);
				break;
			case 439:
				this.Write((com.torvinex.wolf.config.NotificationParameterTO) value, dest);
				break;
			case 440:
				this.Write((com.torvinex.wolf.config.NotificationPref) value, dest);
				break;
			case 441:
				this.Write((com.torvinex.wolf.config.NotificationTemplateTO) value, dest);
				break;
			case 442:
				this.Write((com.torvinex.wolf.config.OpenDialogActionTO) value, dest);
				break;
			case 443:
				this.Write((com.torvinex.wolf.config.PanCameraActionTO) value, dest);
				break;
			case 444:
				this.Write((com.torvinex.wolf.config.PatternLayerTO) value, dest);
				break;
			case 445:
				this.Write((com.torvinex.wolf.config.PerkModifierRequirementTO) value, dest);
				break;
			case 446:
				this.Write((com.torvinex.wolf.config.PerkModifierType) value, dest);
				break;
			case 447:
				this.Write((com.torvinex.wolf.config.PerkTemplateTO) value, dest);
				break;
			case 448:
				this.Write((com.torvinex.wolf.config.PersonalFlagTO) value, dest);
				break;
			case 449:
				this.Write((com.torvinex.wolf.config.PersonalTournamentConfigTO) value, dest);
				break;
			case 450:
				this.Write((com.torvinex.wolf.config.PlayerLeagueLevelRequirementTO) value, dest);
				break;
			case 451:
				this.Write((com.torvinex.wolf.config.PlayerLevelRequirementTO) value, dest);
				break;
			case 452:
				this.Write((com.torvinex.wolf.config.PlayerLevelTO) value, dest);
				break;
			case 453:
				this.Write((com.torvinex.wolf.config.PlayerNameChangeRewardTO) value, dest);
				break;
			case 454:
				this.Write((com.torvinex.wolf.config.PlayerStatTO) value, dest);
				break;
			case 455:
				this.Write((com.torvinex.wolf.config.PlayerSwitchTO) value, dest);
				break;
			case 456:
				this.Write((com.torvinex.wolf.config.PlayerXPRewardTO) value, dest);
				break;
			case 457:
				this.Write((com.torvinex.wolf.config.PositionTO) value, dest);
				break;
			case 458:
				this.Write((com.torvinex.wolf.config.PreferenceEffectTO) value, dest);
				break;
			case 459:
				this.Write((com.torvinex.wolf.config.PreWorldLoadContextTO) value, dest);
				break;
			case 460:
				this.Write((com.torvinex.wolf.config.ProfileRequirementTO) value, dest);
				break;
			case 461:
				this.Write((com.torvinex.wolf.config.ProjectileChainingTO) value, dest);
				break;
			case 462:
				this.Write((com.torvinex.wolf.config.ProjectileTemplateTO) value, dest);
				break;
			case 463:
				this.Write((com.torvinex.wolf.config.ProjectileType) value, dest);
				break;
			case 464:
				this.Write((com.torvinex.wolf.config.PromptActionTO) value, dest);
				break;
			case 465:
				this.Write((com.torvinex.wolf.config.PrototypeConfigTO) value, dest);
				break;
			case 466:
				this.Write((com.torvinex.wolf.config.PVPBattleConfigTO) value, dest);
				break;
			case 467:
				this.Write((com.torvinex.wolf.config.QuestStateRequirementTO) value, dest);
				break;
			case 468:
				this.Write((com.torvinex.wolf.config.QuestStates) value, dest);
				break;
			case 469:
				this.Write((com.torvinex.wolf.config.QuestTemplateTO) value, dest);
				break;
			case 470:
				this.Write((com.torvinex.wolf.config.RandomNameActionTO) value, dest);
				break;
			case 471:
				this.Write((com.torvinex.wolf.config.RarityTO) value, dest);
				break;
			case 472:
				this.Write((com.torvinex.wolf.config.RefillStonesRewardTO) value, dest);
				break;
			case 473:
				this.Write((com.torvinex.wolf.config.ReflectDmgEffectTO) value, dest);
				break;
			case 474:
				this.Write((com.torvinex.wolf.config.RemoveUiPrefabActionTO) value, dest);
				break;
			case 475:
				this.Write((com.torvinex.wolf.config.RequirementCombinatorTO) value, dest);
				break;
			case 476:
				this.Write((com.torvinex.wolf.config.RequirementOperator) value, dest);
				break;
			case 477:
				this.Write((com.torvinex.wolf.config.RequirementQuestTO) value, dest);
				break;
			case 478:
				this.Write((com.torvinex.wolf.config.RequirementTemplateTO) value, dest);
				break;
			case 479:
				this.Write((com.torvinex.wolf.config.ResBarVisibilityTO) value, dest);
				break;
			case 480:
				this.Write((com.torvinex.wolf.config.ResistEffectTO) value, dest);
				break;
			case 481:
				this.Write((com.torvinex.wolf.config.ResourceAssetTO) value, dest);
				break;
			case 482:
				this.Write((com.torvinex.wolf.config.ResourceBundleTO) value, dest);
				break;
			case 483:
				this.Write((com.torvinex.wolf.config.ResourceRangeTO) value, dest);
				break;
			case 484:
				this.Write((com.torvinex.wolf.config.ResourceRequirementTO) value, dest);
				break;
			case 485:
				this.Write((com.torvinex.wolf.config.ResourceTemplateTO) value, dest);
				break;
			case 486:
				this.Write((com.torvinex.wolf.config.ResourceTO) value, dest);
				break;
			case 487:
				this.Write((com.torvinex.wolf.config.ResourceType) value, dest);
				break;
			case 488:
				this.Write((com.torvinex.wolf.config.RewardDialogByTypeTO) value, dest);
				break;
			case 489:
				this.Write((com.torvinex.wolf.config.RewardSourceType) value, dest);
				break;
			case 490:
				this.Write((com.torvinex.wolf.config.RewardsPerResourceTO) value, dest);
				break;
			case 491:
				this.Write((com.torvinex.wolf.config.ScalingSpriteTO) value, dest);
				break;
			case 492:
				this.Write((com.torvinex.wolf.config.ScreenShakeScale) value, dest);
				break;
			case 493:
				this.Write((com.torvinex.wolf.config.SecondRangeTO) value, dest);
				break;
			case 494:
				this.Write((com.torvinex.wolf.config.SetDeployZoneTO) value, dest);
				break;
			case 495:
				this.Write((com.torvinex.wolf.config.SetHudActionTO) value, dest);
				break;
			case 496:
				this.Write((com.torvinex.wolf.config.SetSwitchActionTO) value, dest);
				break;
			case 497:
				this.Write((com.torvinex.wolf.config.ShakeCameraActionTO) value, dest);
				break;
			case 498:
				this.Write((com.torvinex.wolf.config.ShopCategoryItemTO) value, dest);
				break;
			case 499:
				this.Write((com.torvinex.wolf.config.ShopCategoryTO) value, dest);
				break;
			case 500:
				this.Write((com.torvinex.wolf.config.ShopChestItemTO) value, dest);
				break;
			case 501:
				this.Write((com.torvinex.wolf.config.ShowNewsFeedStoryActionTO) value, dest);
				break;
			case 502:
				this.Write((com.torvinex.wolf.config.ShowReplayActionTO) value, dest);
				break;
			case 503:
				this.Write((com.torvinex.wolf.config.ShuttleTemplateTO) value, dest);
				break;
			case 504:
				this.Write((com.torvinex.wolf.config.SleepEffectTO) value, dest);
				break;
			case 505:
				this.Write((com.torvinex.wolf.config.SleepingGuardEffectTO) value, dest);
				break;
			case 506:
				this.Write((com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO) value, dest);
				break;
			case 507:
				this.Write((com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO) value, dest);
				break;
			case 508:
				this.Write((com.torvinex.wolf.config.SpaceBridgeTemplateTO) value, dest);
				break;
			case 509:
				this.Write((com.torvinex.wolf.config.SpaceshipRoomTO) value, dest);
				break;
			case 510:
				this.Write((com.torvinex.wolf.config.SpawnCanvasEnvironmentalVfxActionTO) value, dest);
				break;
			case 511:
				this.Write((com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO) value, dest);
				break;
			case 512:
				this.Write((com.torvinex.wolf.config.SpeechBubbleTemplateTO) value, dest);
				break;
			case 513:
				this.Write((com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO) value, dest);
				break;
			case 514:
				this.Write((com.torvinex.wolf.config.SpeedEffectTO) value, dest);
				break;
			case 515:
				this.Write((com.torvinex.wolf.config.SpellLevelTO) value, dest);
				break;
			case 516:
				this.Write((com.torvinex.wolf.config.SpellTemplateTO) value, dest);
				break;
			case 517:
				this.Write((com.torvinex.wolf.config.StatByTimeRequirementTO) value, dest);
				break;
			case 518:
				this.Write((com.torvinex.wolf.config.StatRangeNameTO) value, dest);
				break;
			case 519:
				this.Write((com.torvinex.wolf.config.StatRequirementTO) value, dest);
				break;
			case 520:
				this.Write((com.torvinex.wolf.config.StoreDirectionActionTO) value, dest);
				break;
			case 521:
				this.Write((com.torvinex.wolf.config.StringKeyStringValuePairTO) value, dest);
				break;
			case 522:
				this.Write((com.torvinex.wolf.config.StunEffectTO) value, dest);
				break;
			case 523:
				this.Write((com.torvinex.wolf.config.SwitchOwnerEffectTO) value, dest);
				break;
			case 524:
				this.Write((com.torvinex.wolf.config.SwitchRequirementTO) value, dest);
				break;
			case 525:
				this.Write((com.torvinex.wolf.config.SwitchRewardTO) value, dest);
				break;
			case 526:
				this.Write((com.torvinex.wolf.config.TechniqueAirTO) value, dest);
				break;
			case 527:
				this.Write((com.torvinex.wolf.config.TechniqueGunnerTO) value, dest);
				break;
			case 528:
				this.Write((com.torvinex.wolf.config.TechniqueHealerTO) value, dest);
				break;
			case 529:
				this.Write((com.torvinex.wolf.config.TechniqueLevelTemplateTO) value, dest);
				break;
			case 530:
				this.Write((com.torvinex.wolf.config.TechniqueScoutTO) value, dest);
				break;
			case 531:
				this.Write((com.torvinex.wolf.config.TechniqueSpawnerTO) value, dest);
				break;
			case 532:
				this.Write((com.torvinex.wolf.config.TechniqueTemplateTO) value, dest);
				break;
			case 533:
				this.Write((com.torvinex.wolf.config.TechniqueWarriorTO) value, dest);
				break;
			case 534:
				this.Write((com.torvinex.wolf.config.TickingEffectTO) value, dest);
				break;
			case 535:
				this.Write((com.torvinex.wolf.config.TimedAbilityEffectTimingTO) value, dest);
				break;
			case 536:
				this.Write((com.torvinex.wolf.config.TimedAbilityEffectTO) value, dest);
				break;
			case 537:
				this.Write((com.torvinex.wolf.config.TimedPathTO) value, dest);
				break;
			case 538:
				this.Write((com.torvinex.wolf.config.TooltipConfigTO) value, dest);
				break;
			case 539:
				this.Write((com.torvinex.wolf.config.TroopAnimationGroupTO) value, dest);
				break;
			case 540:
				this.Write((com.torvinex.wolf.config.TroopAnimationTemplateTO) value, dest);
				break;
			case 541:
				this.Write((com.torvinex.wolf.config.TroopClassTO) value, dest);
				break;
			case 542:
				this.Write((com.torvinex.wolf.config.TroopDonationTemplateTO) value, dest);
				break;
			case 543:
				this.Write((com.torvinex.wolf.config.TroopIdentityTemplateTO) value, dest);
				break;
			case 544:
				this.Write((com.torvinex.wolf.config.TroopOnTroopAttackType) value, dest);
				break;
			case 545:
				this.Write((com.torvinex.wolf.config.TroopPersonalityTemplateTO) value, dest);
				break;
			case 546:
				this.Write((com.torvinex.wolf.config.TroopQuantitySelectorTO) value, dest);
				break;
			case 547:
				this.Write((com.torvinex.wolf.config.TroopReactionAnimationGroupTO) value, dest);
				break;
			case 548:
				this.Write((com.torvinex.wolf.config.TroopReactionAnimationTO) value, dest);
				break;
			case 549:
				this.Write((com.torvinex.wolf.config.TroopRequirementTO) value, dest);
				break;
			case 550:
				this.Write((com.torvinex.wolf.config.TroopSelectorTO) value, dest);
				break;
			case 551:
				this.Write((com.torvinex.wolf.config.TroopSparkRewardTO) value, dest);
				break;
			case 552:
				this.Write((com.torvinex.wolf.config.TroopStageTO) value, dest);
				break;
			case 553:
				this.Write((com.torvinex.wolf.config.TroopTemplateTO) value, dest);
				break;
			case 554:
				this.Write((com.torvinex.wolf.config.TroopUnlockRewardTO) value, dest);
				break;
			case 555:
				this.Write((com.torvinex.wolf.config.TroopUpgradeLimitTO) value, dest);
				break;
			case 556:
				this.Write((com.torvinex.wolf.config.TroopViewTO) value, dest);
				break;
			case 557:
				this.Write((com.torvinex.wolf.config.TutorialGroupRequirementTO) value, dest);
				break;
			case 558:
				this.Write((com.torvinex.wolf.config.TutorialSlideItemTO) value, dest);
				break;
			case 559:
				this.Write((com.torvinex.wolf.config.TutorialSlideTO) value, dest);
				break;
			case 560:
				this.Write((com.torvinex.wolf.config.UIConfigTO) value, dest);
				break;
			case 561:
				this.Write((com.torvinex.wolf.config.UIHighlightDragPointTO) value, dest);
				break;
			case 562:
				this.Write((com.torvinex.wolf.config.UnityAssetBundleTO) value, dest);
				break;
			case 563:
				this.Write((com.torvinex.wolf.config.UnityAssetTO) value, dest);
				break;
			case 564:
				this.Write((com.torvinex.wolf.config.UpgradePathTO) value, dest);
				break;
			case 565:
				this.Write((com.torvinex.wolf.config.UseBoostActionTO) value, dest);
				break;
			case 566:
				this.Write((com.torvinex.wolf.config.ValueModifierPerkTO) value, dest);
				break;
			case 567:
				this.Write((com.torvinex.wolf.config.Vector2fTO) value, dest);
				break;
			case 568:
				this.Write((com.torvinex.wolf.config.Vector3fTO) value, dest);
				break;
			case 569:
				this.Write((com.torvinex.wolf.config.VFXNodeConfigTO) value, dest);
				break;
			case 570:
				this.Write((com.torvinex.wolf.config.VFXNodeNamesTO) value, dest);
				break;
			case 571:
				this.Write((com.torvinex.wolf.config.VFXNodeType) value, dest);
				break;
			case 572:
				this.Write((com.torvinex.wolf.config.VFXSetTemplateTO) value, dest);
				break;
			case 573:
				this.Write((com.torvinex.wolf.config.VFXTemplateTO) value, dest);
				break;
			case 574:
				this.Write((com.torvinex.wolf.config.VillageLayoutTO) value, dest);
				break;
			case 575:
				this.Write((com.torvinex.wolf.config.VillagerConfigTO) value, dest);
				break;
			case 576:
				this.Write((com.torvinex.wolf.config.VillagerPathNodeTO) value, dest);
				break;
			case 577:
				this.Write((com.torvinex.wolf.config.WaitActionTO) value, dest);
				break;
			case 578:
				this.Write((com.torvinex.wolf.config.WarMapContextTO) value, dest);
				break;
			case 579:
				this.Write((com.torvinex.wolf.config.WorldAbilityActionTO) value, dest);
				break;
			case 580:
				this.Write((com.torvinex.wolf.config.WorldAbsoluteDragPointTO) value, dest);
				break;
			case 581:
				this.Write((com.torvinex.wolf.config.WorldBackFromBattleEventTO) value, dest);
				break;
			case 582:
				this.Write((com.torvinex.wolf.config.WorldBattleParamsActionTO) value, dest);
				break;
			case 583:
				this.Write((com.torvinex.wolf.config.WorldBuildingCompleteEventTO) value, dest);
				break;
			case 584:
				this.Write((com.torvinex.wolf.config.WorldBuildingDragPointTO) value, dest);
				break;
			case 585:
				this.Write((com.torvinex.wolf.config.WorldDeployEventTO) value, dest);
				break;
			case 586:
				this.Write((com.torvinex.wolf.config.WorldEntityEventTO) value, dest);
				break;
			case 587:
				this.Write((com.torvinex.wolf.config.WorldEventTO) value, dest);
				break;
			case 588:
				this.Write((com.torvinex.wolf.config.WorldGameEventActionTO) value, dest);
				break;
			case 589:
				this.Write((com.torvinex.wolf.config.WorldGameEventTO) value, dest);
				break;
			case 590:
				this.Write((com.torvinex.wolf.config.WorldGameEventType) value, dest);
				break;
			case 591:
				this.Write((com.torvinex.wolf.config.WorldManaChangeEventTO) value, dest);
				break;
			case 592:
				this.Write((com.torvinex.wolf.config.WorldMapContextTO) value, dest);
				break;
			case 593:
				this.Write((com.torvinex.wolf.config.WorldPauseActionTO) value, dest);
				break;
			case 594:
				this.Write((com.torvinex.wolf.config.WorldTickEventTO) value, dest);
				break;
			case 595:
				this.Write((com.torvinex.wolf.config.WorldTriggerTO) value, dest);
				break;
			case 596:
				this.Write((com.torvinex.wolf.config.WorldType) value, dest);
				break;
			case 597:
				this.Write((com.torvinex.wolf.config.WorldVariableActionTO) value, dest);
				break;
			case 598:
				this.Write((com.torvinex.wolf.config.WorldVariableMode) value, dest);
				break;
			case 599:
				this.Write((com.torvinex.wolf.config.WorldVariableRequirementTO) value, dest);
				break;
			case 600:
				this.Write((com.torvinex.wolf.config.WorldWaitActionTO) value, dest);
				break;
			case 601:
				this.Write((com.torvinex.wolf.config.ZoomCameraActionTO) value, dest);
				break;
			case 602:
				this.Write((com.torvinex.wolf.langconfig.LangConfigTO) value, dest);
				break;
			case 603:
				this.Write((com.torvinex.wolf.langconfig.LanguageConfigTO) value, dest);
				break;
			case 604:
				this.Write((com.torvinex.wolf.langconfig.StringKeyStringValuePairTO) value, dest);
				break;
			case 605:
				this.Write((com.torvinex.wolf.langconfig.TranslationTO) value, dest);
				break;
			case 606:
				this.Write((com.torvinex.wolf.liveconfig.LiveConfigTO) value, dest);
				break;
			case 607:
				this.Write((com.torvinex.wolf.model.AdsIdType) value, dest);
				break;
			case 608:
				this.Write((com.torvinex.wolf.model.AdsTrackingId) value, dest);
				break;
			case 609:
				this.Write((com.torvinex.wolf.model.AllianceMembershipRequestTO) value, dest);
				break;
			case 610:
				this.Write((com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus) value, dest);
				break;
			case 611:
				this.Write((com.torvinex.wolf.model.AllianceMemberTO) value, dest);
				break;
			case 612:
				this.Write((com.torvinex.wolf.model.AllianceProjectDonationTO) value, dest);
				break;
			case 613:
				this.Write((com.torvinex.wolf.model.AllianceProjectStatusTO) value, dest);
				break;
			case 614:
				this.Write((com.torvinex.wolf.model.AllianceSearchTO) value, dest);
				break;
			case 615:
				this.Write((com.torvinex.wolf.model.AllianceTO) value, dest);
				break;
			case 616:
				this.Write((com.torvinex.wolf.model.AllianceTO.AllianceType) value, dest);
				break;
			case 617:
				this.Write((com.torvinex.wolf.model.AuthenticationSettingsTO) value, dest);
				break;
			case 618:
				this.Write((com.torvinex.wolf.model.BattleBoostCollectionTO) value, dest);
				break;
			case 619:
				this.Write((com.torvinex.wolf.model.BattleExtraTO) value, dest);
				break;
			case 620:
				this.Write((com.torvinex.wolf.model.BattleReplayTO) value, dest);
				break;
			case 621:
				this.Write((com.torvinex.wolf.model.BattleResultTO) value, dest);
				break;
			case 622:
				this.Write((com.torvinex.wolf.model.BattleSetupTO) value, dest);
				break;
			case 623:
				this.Write((com.torvinex.wolf.model.BattleTroopTO) value, dest);
				break;
			case 624:
				this.Write((com.torvinex.wolf.model.CampaignBattleInfoTO) value, dest);
				break;
			case 625:
				this.Write((com.torvinex.wolf.model.CampaignInfoTO) value, dest);
				break;
			case 626:
				this.Write((com.torvinex.wolf.model.ChatTO) value, dest);
				break;
			case 627:
				this.Write((com.torvinex.wolf.model.ChatTO.Scope) value, dest);
				break;
			case 628:
				this.Write((com.torvinex.wolf.model.CompletedQuestCollectionTO) value, dest);
				break;
			case 629:
				this.Write((com.torvinex.wolf.model.CompletedQuestTO) value, dest);
				break;
			case 630:
				this.Write((com.torvinex.wolf.model.ContestHistoryTO) value, dest);
				break;
			case 631:
				this.Write((com.torvinex.wolf.model.ContestParticipantUpdateTO) value, dest);
				break;
			case 632:
				this.Write((com.torvinex.wolf.model.ContestTO) value, dest);
				break;
			case 633:
				this.Write((com.torvinex.wolf.model.DispatchMissionTaskSlotsTO) value, dest);
				break;
			case 634:
				this.Write((com.torvinex.wolf.model.DispatchMissionTaskSlotTO) value, dest);
				break;
			case 635:
				this.Write((com.torvinex.wolf.model.DispatchMissionTaskTO) value, dest);
				break;
			case 636:
				this.Write((com.torvinex.wolf.model.EliteProgressTO) value, dest);
				break;
			case 637:
				this.Write((com.torvinex.wolf.model.FixtureListTO) value, dest);
				break;
			case 638:
				this.Write((com.torvinex.wolf.model.FixturesTO) value, dest);
				break;
			case 639:
				this.Write((com.torvinex.wolf.model.FixtureTO) value, dest);
				break;
			case 640:
				this.Write((com.torvinex.wolf.model.FullReplayTO) value, dest);
				break;
			case 641:
				this.Write((com.torvinex.wolf.model.InventoryCollectionTO) value, dest);
				break;
			case 642:
				this.Write((com.torvinex.wolf.model.InventoryItemTO) value, dest);
				break;
			case 643:
				this.Write((com.torvinex.wolf.model.KLProgressItemTO) value, dest);
				break;
			case 644:
				this.Write((com.torvinex.wolf.model.KLProgressTO) value, dest);
				break;
			case 645:
				this.Write((com.torvinex.wolf.model.LeaderboardDataTO) value, dest);
				break;
			case 646:
				this.Write((com.torvinex.wolf.model.LogLevel) value, dest);
				break;
			case 647:
				this.Write((com.torvinex.wolf.model.MoveBuildingTO) value, dest);
				break;
			case 648:
				this.Write((com.torvinex.wolf.model.NotificationPrefCollectionTO) value, dest);
				break;
			case 649:
				this.Write((com.torvinex.wolf.model.OwnedBoostTO) value, dest);
				break;
			case 650:
				this.Write((com.torvinex.wolf.model.PlayedCampaignGroupTO) value, dest);
				break;
			case 651:
				this.Write((com.torvinex.wolf.model.PlayedCampaignNodesTO) value, dest);
				break;
			case 652:
				this.Write((com.torvinex.wolf.model.PlayedCampaignNodeTO) value, dest);
				break;
			case 653:
				this.Write((com.torvinex.wolf.model.PlayerInputCameraTO) value, dest);
				break;
			case 654:
				this.Write((com.torvinex.wolf.model.PlayerInputDeployBattleBoostTO) value, dest);
				break;
			case 655:
				this.Write((com.torvinex.wolf.model.PlayerInputDeployTroopTO) value, dest);
				break;
			case 656:
				this.Write((com.torvinex.wolf.model.PlayerInputTO) value, dest);
				break;
			case 657:
				this.Write((com.torvinex.wolf.model.PlayerInputTO.Type) value, dest);
				break;
			case 658:
				this.Write((com.torvinex.wolf.model.PlayerInputUnitTechniqueTO) value, dest);
				break;
			case 659:
				this.Write((com.torvinex.wolf.model.PlayerLeaderBoardItemTO) value, dest);
				break;
			case 660:
				this.Write((com.torvinex.wolf.model.PlayerTO) value, dest);
				break;
			case 661:
				this.Write((com.torvinex.wolf.model.ProfileExtraTO) value, dest);
				break;
			case 662:
				this.Write((com.torvinex.wolf.model.ProfileTO) value, dest);
				break;
			case 663:
				this.Write((com.torvinex.wolf.model.PTProgressItemTO) value, dest);
				break;
			case 664:
				this.Write((com.torvinex.wolf.model.PTProgressTO) value, dest);
				break;
			case 665:
				this.Write((com.torvinex.wolf.model.RaidableBuildingTO) value, dest);
				break;
			case 666:
				this.Write((com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType) value, dest);
				break;
			case 667:
				this.Write((com.torvinex.wolf.model.RaidableTO) value, dest);
				break;
			case 668:
				this.Write((com.torvinex.wolf.model.RaidedResourceTO) value, dest);
				break;
			case 669:
				this.Write((com.torvinex.wolf.model.RaidedTO) value, dest);
				break;
			case 670:
				this.Write((com.torvinex.wolf.model.RoosterCollectionTO) value, dest);
				break;
			case 671:
				this.Write((com.torvinex.wolf.model.RoosterDataTO) value, dest);
				break;
			case 672:
				this.Write((com.torvinex.wolf.model.SnsPreferenceTO) value, dest);
				break;
			case 673:
				this.Write((com.torvinex.wolf.model.StatCollectionTO) value, dest);
				break;
			case 674:
				this.Write((com.torvinex.wolf.model.StatTO) value, dest);
				break;
			case 675:
				this.Write((com.torvinex.wolf.model.StatValueTO) value, dest);
				break;
			case 676:
				this.Write((com.torvinex.wolf.model.SurvivingBuildingTO) value, dest);
				break;
			case 677:
				this.Write((com.torvinex.wolf.model.TimelineStatusesTO) value, dest);
				break;
			case 678:
				this.Write((com.torvinex.wolf.model.TimelineStatusTO) value, dest);
				break;
			case 679:
				this.Write((com.torvinex.wolf.model.TimelineStatusTO.Status) value, dest);
				break;
			case 680:
				this.Write((com.torvinex.wolf.model.TroopDonationCollectionTO) value, dest);
				break;
			case 681:
				this.Write((com.torvinex.wolf.model.TroopDonationTO) value, dest);
				break;
			case 682:
				this.Write((com.torvinex.wolf.model.TroopExperienceEarnedTO) value, dest);
				break;
			case 683:
				this.Write((com.torvinex.wolf.model.TroopLevelsTO) value, dest);
				break;
			case 684:
				this.Write((com.torvinex.wolf.model.TroopLevelTO) value, dest);
				break;
			case 685:
				this.Write((com.torvinex.wolf.model.TroopXpEarnedListTO) value, dest);
				break;
			case 686:
				this.Write((com.torvinex.wolf.model.VerificationType) value, dest);
				break;
			case 687:
				this.Write((com.torvinex.wolf.model.VillageSnapshotTO) value, dest);
				break;
			case 688:
				this.Write((com.torvinex.wolf.model.WarNodeProgressesTO) value, dest);
				break;
			case 689:
				this.Write((com.torvinex.wolf.model.WarNodeProgressTO) value, dest);
				break;
			case 690:
				this.Write((com.torvinex.wolf.model.WarNodeState) value, dest);
				break;
			case 691:
				this.Write((com.torvinex.wolf.model.WarNodeTO) value, dest);
				break;
			case 692:
				this.Write((com.torvinex.wolf.model.WarPlayerProgressTO) value, dest);
				break;
			case 693:
				this.Write((com.torvinex.wolf.model.WarPlayerProgressUpdateTO) value, dest);
				break;
			case 694:
				this.Write((com.torvinex.wolf.model.WarProgressItemTO) value, dest);
				break;
			case 695:
				this.Write((com.torvinex.wolf.model.WarProgressTO) value, dest);
				break;
			case 696:
				this.Write((com.torvinex.wolf.model.WorkshopSlotTO) value, dest);
				break;
			case 697:
				this.Write((com.torvinex.wolf.newsconfig.NewsConfigTO) value, dest);
				break;
			case 698:
				this.Write((com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO) value, dest);
				break;
			case 699:
				this.Write((com.torvinex.wolf.newsconfig.NewsFeedStoryStatus) value, dest);
				break;
			case 700:
				this.Write((com.torvinex.wolf.newsconfig.NewsFeedStoryTO) value, dest);
				break;
			case 701:
				this.Write((com.torvinex.wolf.newsconfig.StringKeyStringValuePairTO) value, dest);
				break;
			case 702:
				this.Write((com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO) value, dest);
				break;
			case 703:
				this.Write((com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO) value, dest);
				break;
			case 704:
				this.Write((com.torvinex.wolf.serverconfig.BattleRewardChestTO) value, dest);
				break;
			case 705:
				this.Write((com.torvinex.wolf.serverconfig.BattleValidatorConfigTO) value, dest);
				break;
			case 706:
				this.Write((com.torvinex.wolf.serverconfig.CacheConfigTO) value, dest);
				break;
			case 707:
				this.Write((com.torvinex.wolf.serverconfig.ChestConfigTO) value, dest);
				break;
			case 708:
				this.Write((com.torvinex.wolf.serverconfig.ChestSetConfigTO) value, dest);
				break;
			case 709:
				this.Write((com.torvinex.wolf.serverconfig.ClientFeatureTO) value, dest);
				break;
			case 710:
				this.Write((com.torvinex.wolf.serverconfig.CrmConfigTO) value, dest);
				break;
			case 711:
				this.Write((com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO) value, dest);
				break;
			case 712:
				this.Write((com.torvinex.wolf.serverconfig.EnvironmentBoolTO) value, dest);
				break;
			case 713:
				this.Write((com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO) value, dest);
				break;
			case 714:
				this.Write((com.torvinex.wolf.serverconfig.FeaturesTO) value, dest);
				break;
			case 715:
				this.Write((com.torvinex.wolf.serverconfig.HonourLookupTO) value, dest);
				break;
			case 716:
				this.Write((com.torvinex.wolf.serverconfig.IntRangeTO) value, dest);
				break;
			case 717:
				this.Write((com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO) value, dest);
				break;
			case 718:
				this.Write((com.torvinex.wolf.serverconfig.MatchingLookupTO) value, dest);
				break;
			case 719:
				this.Write((com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO) value, dest);
				break;
			case 720:
				this.Write((com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO) value, dest);
				break;
			case 721:
				this.Write((com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO) value, dest);
				break;
			case 722:
				this.Write((com.torvinex.wolf.serverconfig.MatchMakingConfigTO) value, dest);
				break;
			case 723:
				this.Write((com.torvinex.wolf.serverconfig.MatchMakingType) value, dest);
				break;
			case 724:
				this.Write((com.torvinex.wolf.serverconfig.PriceTierTO) value, dest);
				break;
			case 725:
				this.Write((com.torvinex.wolf.serverconfig.PromoCodeRewardTO) value, dest);
				break;
			case 726:
				this.Write((com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO) value, dest);
				break;
			case 727:
				this.Write((com.torvinex.wolf.serverconfig.ResourceScalingLookupTO) value, dest);
				break;
			case 728:
				this.Write((com.torvinex.wolf.serverconfig.RewardSetTO) value, dest);
				break;
			case 729:
				this.Write((com.torvinex.wolf.serverconfig.ServerConfigTO) value, dest);
				break;
			case 730:
				this.Write((com.torvinex.wolf.serverconfig.ShardConfigTO) value, dest);
				break;
			case 731:
				this.Write((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO) value, dest);
				break;
			case 732:
				this.Write((com.torvinex.wolf.serverconfig.SystemConfigTO) value, dest);
				break;
			case 733:
				this.Write((com.torvinex.wolf.serverconfig.TroopMigrationTO) value, dest);
				break;
			case 734:
				this.Write((com.torvinex.wolf.serverconfig.ValidationConfigTO) value, dest);
				break;
			case 735:
				this.Write((com.torvinex.wolf.serverconfig.WarConfigTO) value, dest);
				break;
			case 736:
				this.Write((com.torvinex.wolf.validator.ReqValidateBattle) value, dest);
				break;
			case 737:
				this.Write((com.torvinex.wolf.validator.RespValidateBattle) value, dest);
				break;
			case 738:
				this.Write((com.torvinex.wolf.validator.ValidatorReqRepType) value, dest);
				break;
			case 739:
				this.Write((com.torvinex.wolf.validator.ValidatorRequest) value, dest);
				break;
			case 740:
				this.Write((com.torvinex.wolf.validator.ValidatorResponse) value, dest);
				break;
		}
	}
}
