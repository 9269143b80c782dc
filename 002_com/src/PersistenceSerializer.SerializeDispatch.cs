/*
 * Routes one value to its type-specific writer for protobuf-net. The integer key from the caller
 * picks one of 741 concrete types, the boxed value is cast to that type, and the Write overload
 * for that type is called with dest. No state is kept between calls. The only contract shared with
 * the rest of the model is the fixed key-to-type table in this switch, which must stay in step
 * with whatever assigns keys to types. Keys run without gaps from 0 to 740, grouped by namespace
 * and sorted case-insensitively by full type name inside each group.
 */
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
				Write((com.torvinex.wolf.admin.AdminReq) value, dest);
				// Each case ends in break because C# does not let control fall into the next case
				// label. Exactly one Write overload runs for a matched key, and the method then
				// returns with nothing reported back to the caller.
				break;
			case 1:
				// This key casts to an enum, so value must be a boxed value of exactly that enum
				// type. A null value throws NullReferenceException on unboxing, and a boxed int or
				// another enum throws InvalidCastException.
				Write((com.torvinex.wolf.admin.AdminReqRepType) value, dest);
				// C# requires every case label in one switch to be a distinct constant, so giving
				// two types the same key fails to compile. That catches duplicates, but nothing
				// here catches a type that quietly moves to a different key after an insertion
				// earlier in the list.
				break;
			case 2:
				// Keys 22 to 250 cover the commands namespace: notifications, requests, responses
				// and their status enums.
				Write((com.torvinex.wolf.admin.AdminResp) value, dest);
				// Because the class is sealed, no subclass can override Serialize again. Every
				// virtual call to Serialize on an instance of this model therefore ends up in this
				// switch.
				break;
			// The batch request and response types share the same switch as the single commands.
			// Any nested messages they hold are written through their own Write overloads, not
			// re-dispatched through this key.
			case 3:
				// The Write call is bound at compile time by the static type of the cast
				// expression, not by the runtime type of the object. A value whose class derives
				// from the cast target passes the cast and is still written by the overload for
				// the target type, so only the key decides which overload handles it.
				Write((com.torvinex.wolf.admin.AdminRespStatus) value, dest);
				break;
			case 4:
				// The same dest is handed to every overload unchanged. The switch never wraps,
				// flushes or resets the writer, so output already in dest stays ahead of the new
				// value, and the Write overload carries on from the writer's current position.
				Write((com.torvinex.wolf.admin.AllianceProjectStatusDetailTO) value, dest);
				break;
			case 5:
				// The admin Req and Resp runs cannot be paired by a fixed offset.
				// ReqDebugConsumePurchase at 7 has no Resp type here, so the nine Req keys (5 to
				// 13) face eight Resp keys (14 to 21). ReqCompleteProject at 5 pairs with 14, a
				// gap of nine, while ReqLoadTestBattle at 8 pairs with 16, a gap of eight.
				Write((com.torvinex.wolf.admin.ReqCompleteProject) value, dest);
				break;
			// This is an enum key, so the same unboxing rule as key 1 applies: the value must be
			// non-null and exactly of type NotificationType.
			case 6:
				Write((com.torvinex.wolf.admin.ReqCreateFakePlayer) value, dest);
				break;
			case 7:
				Write((com.torvinex.wolf.admin.ReqDebugConsumePurchase) value, dest);
				break;
			case 8:
				Write((com.torvinex.wolf.admin.ReqLoadTestBattle) value, dest);
				break;
			case 9:
				Write((com.torvinex.wolf.admin.ReqPublishDebugCMS) value, dest);
				break;
			case 10:
				Write((com.torvinex.wolf.admin.ReqSaveTestBattle) value, dest);
				break;
			case 11:
				// The method reads and writes no fields, so it keeps no state across calls. Two
				// threads calling it with separate writers share nothing through this switch; any
				// sharing concern lies in the values and writers passed in.
				Write((com.torvinex.wolf.admin.ReqScheduleDebugAttack) value, dest);
				break;
			case 12:
				Write((com.torvinex.wolf.admin.ReqShiftContestStage) value, dest);
				break;
			case 13:
				Write((com.torvinex.wolf.admin.ReqSimulateAttack) value, dest);
				break;
			case 14:
				Write((com.torvinex.wolf.admin.RespCompleteProject) value, dest);
				break;
			case 15:
				Write((com.torvinex.wolf.admin.RespCreateFakePlayer) value, dest);
				break;
			case 16:
				Write((com.torvinex.wolf.admin.RespLoadTestBattle) value, dest);
				break;
			case 17:
				// No try or catch surrounds the casts or calls. An exception from a cast or from a
				// Write overload leaves the method at once and reaches the caller unchanged, and
				// nothing here undoes what dest received before the exception.
				Write((com.torvinex.wolf.admin.RespPublishDebugCMS) value, dest);
				break;
			case 18:
				Write((com.torvinex.wolf.admin.RespSaveTestBattle) value, dest);
				break;
			case 19:
				Write((com.torvinex.wolf.admin.RespScheduleDebugAttack) value, dest);
				break;
			case 20:
				Write((com.torvinex.wolf.admin.RespShiftContestStage) value, dest);
				break;
			case 21:
				// RespSimulateAttack at 21 ends the admin block. Since admin is numbered first,
				// any change in its length moves every later namespace by the same amount. Changes
				// in later namespaces never move these 22 keys.
				Write((com.torvinex.wolf.admin.RespSimulateAttack) value, dest);
				break;
			case 22:
				// Within commands, the names fall into runs set only by alphabetical order.
				// Unprefixed names take 22 to 37, Req types take 38 to 134, and Resp types with
				// their nested types take 135 to 237. Unprefixed names follow again from 238 to
				// 250.
				Write((com.torvinex.wolf.commands.AllianceLeagueChangeTO) value, dest);
				break;
			case 23:
				Write((com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO) value, dest);
				break;
			case 24:
				// BatchReq and BatchResp land at 24 and 25 only because their names sort between
				// AllianceProjectDonationNotifcationTO and ChangeBuildingTO. Nothing in the
				// numbering groups them with the other requests at 38 onward or the responses at
				// 135 onward.
				Write((com.torvinex.wolf.commands.BatchReq) value, dest);
				break;
			case 25:
				Write((com.torvinex.wolf.commands.BatchResp) value, dest);
				break;
			case 26:
				Write((com.torvinex.wolf.commands.ChangeBuildingTO) value, dest);
				break;
			case 27:
				Write((com.torvinex.wolf.commands.EliteChangeTO) value, dest);
				break;
			case 28:
				// This is an enum key. A boxed value of another enum type with the same underlying
				// number still fails the cast.
				Write((com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO) value, dest);
				break;
			case 29:
				Write((com.torvinex.wolf.commands.GeneratedRewardItemTO) value, dest);
				break;
			case 30:
				Write((com.torvinex.wolf.commands.MatchMakingPickStats) value, dest);
				break;
			case 31:
				Write((com.torvinex.wolf.commands.NotificationHandshakesTO) value, dest);
				break;
			case 32:
				Write((com.torvinex.wolf.commands.NotificationTO) value, dest);
				break;
			case 33:
				// NotificationType follows NotificationTO because, after the shared
				// 'NotificationT', the next letters are 'O' and 'y', and 'o' sorts first. It is a
				// separate top-level type, not nested in NotificationTO, so the placement of
				// nested types plays no part here.
				Write((com.torvinex.wolf.commands.NotificationType) value, dest);
				break;
			case 34:
				Write((com.torvinex.wolf.commands.PlayerOnlineTO) value, dest);
				break;
			case 35:
				Write((com.torvinex.wolf.commands.PlayerToAttackTO) value, dest);
				break;
			case 36:
				Write((com.torvinex.wolf.commands.PurchaseResult) value, dest);
				break;
			case 37:
				// ReportReason at 37 is the last name before the Req run. Any new commands name
				// sorting between ReportReason and ReqApproveMembership would take key 38 and push
				// every Req, Resp and later key up by one, through to 740.
				Write((com.torvinex.wolf.commands.ReportReason) value, dest);
				break;
			case 38:
				Write((com.torvinex.wolf.commands.ReqApproveMembership) value, dest);
				break;
			case 39:
				Write((com.torvinex.wolf.commands.ReqAssignTroopToBuilding) value, dest);
				break;
			case 40:
				// Nested enums get their own keys, placed right after the type that contains them.
				// Moving or removing the containing type therefore shifts this key as well.
				Write((com.torvinex.wolf.commands.ReqAttackContestNode) value, dest);
				break;
			case 41:
				Write((com.torvinex.wolf.commands.ReqBuyBuilding) value, dest);
				break;
			case 42:
				Write((com.torvinex.wolf.commands.ReqBuyChest) value, dest);
				break;
			case 43:
				// This is a nested status enum inside RespChangeRole, and it is keyed directly
				// after its containing response type.
				Write((com.torvinex.wolf.commands.ReqBuyResource) value, dest);
				break;
			case 44:
				Write((com.torvinex.wolf.commands.ReqCancelWaitingContest) value, dest);
				break;
			case 45:
				Write((com.torvinex.wolf.commands.ReqChangeBuilding) value, dest);
				break;
			case 46:
				// ReqChangeRole at 46 pairs with RespChangeRole at 144, a distance of 98. Other
				// pairs in commands sit 101, 102 or 103 keys apart, because nested types and
				// unpaired names on the Resp side push later Resp keys unevenly. A partner's key
				// has to be read from the switch, not computed.
				Write((com.torvinex.wolf.commands.ReqChangeRole) value, dest);
				break;
			case 47:
				Write((com.torvinex.wolf.commands.ReqChargeBuilding) value, dest);
				// This is a nested enum inside RespDonateTroop. It follows the same unboxing rule
				// as the other enum keys.
				break;
			case 48:
				Write((com.torvinex.wolf.commands.ReqClaimChest) value, dest);
				break;
			case 49:
				Write((com.torvinex.wolf.commands.ReqClaimMembership) value, dest);
				break;
			case 50:
				Write((com.torvinex.wolf.commands.ReqClaimReward) value, dest);
				break;
			case 51:
				Write((com.torvinex.wolf.commands.ReqClearDispatchMission) value, dest);
				// The type name is used as it stands, including its spelling. The key depends only
				// on position in the list, not on how the name is spelled.
				break;
			case 52:
				Write((com.torvinex.wolf.commands.ReqCompleteQuest) value, dest);
				break;
			case 53:
				Write((com.torvinex.wolf.commands.ReqConfirmFaction) value, dest);
				break;
			// This is a nested enum inside RespKickMember, keyed directly after its containing
			// type.
			case 54:
				Write((com.torvinex.wolf.commands.ReqConsumeInventory) value, dest);
				break;
			case 55:
				Write((com.torvinex.wolf.commands.ReqConsumePurchase) value, dest);
				break;
			case 56:
				Write((com.torvinex.wolf.commands.ReqContributeToAllianceProject) value, dest);
				break;
			case 57:
				Write((com.torvinex.wolf.commands.ReqCreateAlliance) value, dest);
				break;
			case 58:
				// ReqDonateTroop (58) and ReqRequestTroopDonation (102) are unrelated keys despite
				// their related names. Their responses sit at 157 and 204, and RespDonateTroop is
				// followed directly by its nested DonateStatus at 158.
				Write((com.torvinex.wolf.commands.ReqDonateTroop) value, dest);
				break;
			case 59:
				Write((com.torvinex.wolf.commands.ReqEditVillage) value, dest);
				break;
			case 60:
				Write((com.torvinex.wolf.commands.ReqExpireDispatchMission) value, dest);
				break;
			// This is a nested enum inside RespRedeemPromoCode, keyed directly after its
			// containing type.
			case 61:
				Write((com.torvinex.wolf.commands.ReqFindAlliance) value, dest);
				break;
			case 62:
				Write((com.torvinex.wolf.commands.ReqFindPlayerToAttack) value, dest);
				// This is a nested enum inside RespRequestMembership, keyed directly after its
				// containing type.
				break;
			case 63:
				Write((com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission) value, dest);
				break;
			case 64:
				Write((com.torvinex.wolf.commands.ReqFinishBuilding) value, dest);
				break;
			case 65:
				Write((com.torvinex.wolf.commands.ReqFinishTroopStage) value, dest);
				break;
			case 66:
				Write((com.torvinex.wolf.commands.ReqFreeTopup) value, dest);
				break;
			case 67:
				Write((com.torvinex.wolf.commands.ReqGetAllianceContestHistory) value, dest);
				break;
			case 68:
				Write((com.torvinex.wolf.commands.ReqGetAllianceMembers) value, dest);
				// This shared status type sits alphabetically among the responses, not next to any
				// one of them.
				break;
			case 69:
				Write((com.torvinex.wolf.commands.ReqGetAllianceProjects) value, dest);
				break;
			case 70:
				Write((com.torvinex.wolf.commands.ReqGetAllianceRecommendations) value, dest);
				break;
			case 71:
				Write((com.torvinex.wolf.commands.ReqGetChat) value, dest);
				break;
			case 72:
				// ReqGetCMS follows ReqGetChat because letters are compared without regard to
				// case, and 'h' comes before 'm'. Under a comparison that ranks capitals first,
				// 'M' would beat 'h' and keys 71 and 72 would swap.
				Write((com.torvinex.wolf.commands.ReqGetCMS) value, dest);
				break;
			case 73:
				Write((com.torvinex.wolf.commands.ReqGetWarProgress) value, dest);
				break;
			case 74:
				Write((com.torvinex.wolf.commands.ReqHarvestResource) value, dest);
				break;
			case 75:
				Write((com.torvinex.wolf.commands.ReqHarvestStones) value, dest);
				break;
			case 76:
				Write((com.torvinex.wolf.commands.ReqKickMember) value, dest);
				break;
			// The nested Scope enum here is a different type from ChatTO.Scope at key 627. The two
			// keys must not be swapped even though the simple names match.
			case 77:
				// ReqLeaderboard precedes ReqLeaderboardDashboard because a name that is a prefix
				// of another sorts first. The responses at 178 and 179 repeat that order.
				Write((com.torvinex.wolf.commands.ReqLeaderboard) value, dest);
				break;
			// The service-level request and response envelopes close the commands range.
			case 78:
				Write((com.torvinex.wolf.commands.ReqLeaderboardDashboard) value, dest);
				// Keys 251 to 601 cover the config namespace. It is the largest block, so key
				// changes made here move every later namespace.
				break;
			case 79:
				Write((com.torvinex.wolf.commands.ReqLeaveAlliance) value, dest);
				break;
			case 80:
				Write((com.torvinex.wolf.commands.ReqNameVillage) value, dest);
				break;
			case 81:
				Write((com.torvinex.wolf.commands.ReqNewPlayer) value, dest);
				break;
			case 82:
				Write((com.torvinex.wolf.commands.ReqNudgeContest) value, dest);
				break;
			case 83:
				Write((com.torvinex.wolf.commands.ReqOnlineStatus) value, dest);
				break;
			case 84:
				Write((com.torvinex.wolf.commands.ReqPayForBattle) value, dest);
				break;
			case 85:
				// The five PayToSkip requests at 85 to 89 are ordered by the word after
				// 'PayToSkip': Building, Contest, MissionSlotCoolDown, ProjectDonation,
				// TroopStage. Their responses keep that order at 186 to 190, each 101 keys later.
				Write((com.torvinex.wolf.commands.ReqPayToSkipBuilding) value, dest);
				break;
			case 86:
				Write((com.torvinex.wolf.commands.ReqPayToSkipContest) value, dest);
				break;
			case 87:
				Write((com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown) value, dest);
				break;
			case 88:
				Write((com.torvinex.wolf.commands.ReqPayToSkipProjectDonation) value, dest);
				break;
			case 89:
				Write((com.torvinex.wolf.commands.ReqPayToSkipTroopStage) value, dest);
				break;
			case 90:
				Write((com.torvinex.wolf.commands.ReqPlayerLevelUp) value, dest);
				break;
			case 91:
				Write((com.torvinex.wolf.commands.ReqPoll) value, dest);
				break;
			case 92:
				Write((com.torvinex.wolf.commands.ReqReconcileAttacks) value, dest);
				break;
			case 93:
				Write((com.torvinex.wolf.commands.ReqReconcileEliteStage) value, dest);
				break;
			case 94:
				Write((com.torvinex.wolf.commands.ReqRecordOngoingBattleInput) value, dest);
				// This enum key follows the same unboxing rule: the value must be exactly of type
				// BooleanOrDontCare and not null.
				break;
			case 95:
				Write((com.torvinex.wolf.commands.ReqRecordOngoingBattleStart) value, dest);
				break;
			case 96:
				Write((com.torvinex.wolf.commands.ReqRedeemPromoCode) value, dest);
				break;
			case 97:
				Write((com.torvinex.wolf.commands.ReqRegisterDevice) value, dest);
				break;
			case 98:
				Write((com.torvinex.wolf.commands.ReqReplay) value, dest);
				break;
			case 99:
				Write((com.torvinex.wolf.commands.ReqReportOffence) value, dest);
				break;
			case 100:
				// ReqRepType sits among the requests only by name order. 'ReqRepo' of
				// ReqReportOffence (99) sorts before 'ReqRepT', and 'ReqRepT' sorts before
				// 'ReqReq' of ReqRequestMembership (101). The Resp run has no RespRepType, so this
				// key has no partner.
				Write((com.torvinex.wolf.commands.ReqRepType) value, dest);
				break;
			case 101:
				Write((com.torvinex.wolf.commands.ReqRequestMembership) value, dest);
				break;
			case 102:
				Write((com.torvinex.wolf.commands.ReqRequestTroopDonation) value, dest);
				break;
			case 103:
				Write((com.torvinex.wolf.commands.ReqSaveBattle) value, dest);
				break;
			case 104:
				Write((com.torvinex.wolf.commands.ReqSaveCampaignBattle) value, dest);
				break;
			case 105:
				Write((com.torvinex.wolf.commands.ReqSelectFaction) value, dest);
				break;
			case 106:
				Write((com.torvinex.wolf.commands.ReqSendChat) value, dest);
				break;
			case 107:
				Write((com.torvinex.wolf.commands.ReqSetAllianceFlag) value, dest);
				break;
			case 108:
				Write((com.torvinex.wolf.commands.ReqSetAllianceName) value, dest);
				break;
			case 109:
				Write((com.torvinex.wolf.commands.ReqSetInAppPurchaseTimelines) value, dest);
				break;
			case 110:
				Write((com.torvinex.wolf.commands.ReqSetPersonalFlag) value, dest);
				break;
			case 111:
				Write((com.torvinex.wolf.commands.ReqStartCampaignBattle) value, dest);
				break;
			case 112:
				Write((com.torvinex.wolf.commands.ReqStartContest) value, dest);
				break;
			case 113:
				Write((com.torvinex.wolf.commands.ReqStartDispatchMission) value, dest);
				break;
			case 114:
				// The seven ReqStart types at 111 to 117 map one to one onto the RespStart types
				// at 213 to 219, in the same order and each exactly 102 keys apart.
				// ReqStartEliteMode at 114 and RespStartEliteMode at 216 show the offset.
				Write((com.torvinex.wolf.commands.ReqStartEliteMode) value, dest);
				break;
			case 115:
				Write((com.torvinex.wolf.commands.ReqStartKingdomLeague) value, dest);
				break;
			case 116:
				Write((com.torvinex.wolf.commands.ReqStartPersonalTournament) value, dest);
				break;
			case 117:
				Write((com.torvinex.wolf.commands.ReqStartPurchase) value, dest);
				break;
			case 118:
				Write((com.torvinex.wolf.commands.ReqStashReward) value, dest);
				break;
			case 119:
				// EnvironmentBoolTO also exists in serverconfig at key 712. The key, not the
				// simple name, decides which Write overload runs.
				Write((com.torvinex.wolf.commands.ReqSwitchBuildingVariant) value, dest);
				break;
			case 120:
				Write((com.torvinex.wolf.commands.ReqSync) value, dest);
				break;
			case 121:
				Write((com.torvinex.wolf.commands.ReqUnlockTroop) value, dest);
				break;
			case 122:
				Write((com.torvinex.wolf.commands.ReqUnlockWorkshopSlot) value, dest);
				break;
			case 123:
				Write((com.torvinex.wolf.commands.ReqUpdateAllianceSettings) value, dest);
				break;
			case 124:
				Write((com.torvinex.wolf.commands.ReqUpdateDisabledNotifications) value, dest);
				break;
			case 125:
				Write((com.torvinex.wolf.commands.ReqUpdatePreviousBattleSetup) value, dest);
				break;
			case 126:
				Write((com.torvinex.wolf.commands.ReqUpdatePushNotificationTimes) value, dest);
				break;
			case 127:
				Write((com.torvinex.wolf.commands.ReqUpdateRateGame) value, dest);
				break;
			case 128:
				// The seven ReqUpdate types at 123 to 129 map onto the RespUpdate types at 226 to
				// 232, each 103 keys apart, one more than the Start commands. The extra key is
				// RespStatus at 221, which sorts between the two Resp groups and has no Req
				// partner.
				Write((com.torvinex.wolf.commands.ReqUpdateRoosters) value, dest);
				break;
			case 129:
				Write((com.torvinex.wolf.commands.ReqUpdateSwitches) value, dest);
				break;
			case 130:
				Write((com.torvinex.wolf.commands.ReqUpgradeBuilding) value, dest);
				break;
			case 131:
				Write((com.torvinex.wolf.commands.ReqUpgradeTechnique) value, dest);
				break;
			case 132:
				Write((com.torvinex.wolf.commands.ReqUpgradeTroop) value, dest);
				break;
			case 133:
				Write((com.torvinex.wolf.commands.ReqUpgradeTroopStage) value, dest);
				break;
			case 134:
				// IntRangeTO also exists in serverconfig at key 716. The two are separate types
				// with separate keys.
				Write((com.torvinex.wolf.commands.ReqVisitPlayer) value, dest);
				break;
			case 135:
				Write((com.torvinex.wolf.commands.RespApproveMembership) value, dest);
				break;
			case 136:
				// A nested type is sorted by its full name, which starts with the whole name of
				// its containing type. It therefore lands right after that type and ahead of the
				// next sibling: RespApproveMembership at 135, this nested type at 136,
				// RespAssignTroopToBuilding at 137.
				Write((com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus) value, dest);
				break;
			case 137:
				Write((com.torvinex.wolf.commands.RespAssignTroopToBuilding) value, dest);
				break;
			case 138:
				Write((com.torvinex.wolf.commands.RespAttackContestNode) value, dest);
				break;
			case 139:
				Write((com.torvinex.wolf.commands.RespBuyBuilding) value, dest);
				break;
			case 140:
				Write((com.torvinex.wolf.commands.RespBuyChest) value, dest);
				break;
			case 141:
				Write((com.torvinex.wolf.commands.RespBuyResource) value, dest);
				break;
			case 142:
				Write((com.torvinex.wolf.commands.RespCancelWaitingContest) value, dest);
				break;
			case 143:
				Write((com.torvinex.wolf.commands.RespChangeBuilding) value, dest);
				break;
			case 144:
				Write((com.torvinex.wolf.commands.RespChangeRole) value, dest);
				break;
			case 145:
				// Keys 144 and 145 show the nested layout, where a parent and its nested type
				// occupy consecutive keys. Removing RespChangeRole would take two keys out of the
				// table and move everything from RespChargeBuilding onward down by two.
				Write((com.torvinex.wolf.commands.RespChangeRole.ChangeStatus) value, dest);
				break;
			case 146:
				Write((com.torvinex.wolf.commands.RespChargeBuilding) value, dest);
				break;
			case 147:
				Write((com.torvinex.wolf.commands.RespClaimChest) value, dest);
				break;
			case 148:
				Write((com.torvinex.wolf.commands.RespClaimMembership) value, dest);
				break;
			case 149:
				Write((com.torvinex.wolf.commands.RespClaimReward) value, dest);
				break;
			case 150:
				Write((com.torvinex.wolf.commands.RespClearDispatchMission) value, dest);
				break;
			case 151:
				Write((com.torvinex.wolf.commands.RespCompleteQuest) value, dest);
				break;
			case 152:
				Write((com.torvinex.wolf.commands.RespConfirmFaction) value, dest);
				break;
			case 153:
				Write((com.torvinex.wolf.commands.RespConsumeInventory) value, dest);
				break;
			case 154:
				Write((com.torvinex.wolf.commands.RespConsumePurchase) value, dest);
				break;
			case 155:
				Write((com.torvinex.wolf.commands.RespContributeToAllianceProject) value, dest);
				break;
			case 156:
				Write((com.torvinex.wolf.commands.RespCreateAlliance) value, dest);
				break;
			case 157:
				Write((com.torvinex.wolf.commands.RespDonateTroop) value, dest);
				break;
			case 158:
				Write((com.torvinex.wolf.commands.RespDonateTroop.DonateStatus) value, dest);
				break;
			case 159:
				Write((com.torvinex.wolf.commands.RespEditVillage) value, dest);
				break;
			case 160:
				Write((com.torvinex.wolf.commands.RespExpireDispatchMission) value, dest);
				break;
			case 161:
				Write((com.torvinex.wolf.commands.RespFindAlliance) value, dest);
				break;
			case 162:
				Write((com.torvinex.wolf.commands.RespFindPlayerToAttack) value, dest);
				break;
			case 163:
				Write((com.torvinex.wolf.commands.RespFinishAndClaimDispatchMission) value, dest);
				break;
			case 164:
				Write((com.torvinex.wolf.commands.RespFinishBuilding) value, dest);
				break;
			case 165:
				Write((com.torvinex.wolf.commands.RespFinishTroopStage) value, dest);
				break;
			case 166:
				Write((com.torvinex.wolf.commands.RespFreeTopup) value, dest);
				break;
			case 167:
				Write((com.torvinex.wolf.commands.RespGetAllianceMembers) value, dest);
				break;
			case 168:
				Write((com.torvinex.wolf.commands.RespGetAllianceProjects) value, dest);
				// StringKeyStringValuePairTO appears in four namespaces, at keys 521, 604, 701 and
				// 731. Passing one namespace's instance with another's key throws
				// InvalidCastException.
				break;
			case 169:
				Write((com.torvinex.wolf.commands.RespGetAllianceRecommendations) value, dest);
				break;
			case 170:
				// RespGetAlllianceContestHistory comes after RespGetAllianceRecommendations
				// because 'Alll' sorts after 'Alli', while ReqGetAllianceContestHistory leads its
				// group at 67. The Req group of four runs Contest, Members, Projects,
				// Recommendations. The Resp group runs Members, Projects, Recommendations,
				// Contest.
				Write((com.torvinex.wolf.commands.RespGetAlllianceContestHistory) value, dest);
				break;
			case 171:
				Write((com.torvinex.wolf.commands.RespGetChat) value, dest);
				break;
			case 172:
				Write((com.torvinex.wolf.commands.RespGetCMS) value, dest);
				break;
			case 173:
				Write((com.torvinex.wolf.commands.RespGetWarProgress) value, dest);
				break;
			case 174:
				Write((com.torvinex.wolf.commands.RespHarvestResource) value, dest);
				break;
			case 175:
				Write((com.torvinex.wolf.commands.RespHarvestStones) value, dest);
				break;
			case 176:
				Write((com.torvinex.wolf.commands.RespKickMember) value, dest);
				break;
			case 177:
				Write((com.torvinex.wolf.commands.RespKickMember.KickStatus) value, dest);
				break;
			case 178:
				Write((com.torvinex.wolf.commands.RespLeaderboard) value, dest);
				break;
			case 179:
				Write((com.torvinex.wolf.commands.RespLeaderboardDashboard) value, dest);
				break;
			case 180:
				Write((com.torvinex.wolf.commands.RespLeaveAlliance) value, dest);
				break;
			case 181:
				Write((com.torvinex.wolf.commands.RespNameVillage) value, dest);
				break;
			case 182:
				Write((com.torvinex.wolf.commands.RespNewPlayer) value, dest);
				break;
			case 183:
				Write((com.torvinex.wolf.commands.RespNudgeContest) value, dest);
				break;
			// Vector2fTO and Vector3fTO sit next to each other alphabetically. They are distinct
			// types, so each must be paired with its own key.
			case 184:
				Write((com.torvinex.wolf.commands.RespOnlineStatus) value, dest);
				break;
			case 185:
				Write((com.torvinex.wolf.commands.RespPayForBattle) value, dest);
				break;
			case 186:
				Write((com.torvinex.wolf.commands.RespPayToSkipBuilding) value, dest);
				break;
			case 187:
				Write((com.torvinex.wolf.commands.RespPayToSkipContest) value, dest);
				break;
			case 188:
				Write((com.torvinex.wolf.commands.RespPayToSkipMissionSlotCoolDown) value, dest);
				break;
			case 189:
				Write((com.torvinex.wolf.commands.RespPayToSkipProjectDonation) value, dest);
				break;
			case 190:
				Write((com.torvinex.wolf.commands.RespPayToSkipTroopStage) value, dest);
				break;
			case 191:
				Write((com.torvinex.wolf.commands.RespPlayerLevelUp) value, dest);
				break;
			case 192:
				Write((com.torvinex.wolf.commands.RespPoll) value, dest);
				break;
			case 193:
				Write((com.torvinex.wolf.commands.RespReconcileAttacks) value, dest);
				break;
			case 194:
				Write((com.torvinex.wolf.commands.RespReconcileEliteStage) value, dest);
				break;
			case 195:
				// RespRecordOngoingBattleInput (195) and RespRecordOngoingBattleStart (196) mirror
				// the requests at 94 and 95. 'Input' sorts before 'Start' in both runs, so the
				// pairs keep their order at a distance of 101.
				Write((com.torvinex.wolf.commands.RespRecordOngoingBattleInput) value, dest);
				// Keys 602 to 605 cover the langconfig namespace.
				break;
			case 196:
				// This is the langconfig variant of StringKeyStringValuePairTO. It is a different
				// type from the config variant at key 521.
				Write((com.torvinex.wolf.commands.RespRecordOngoingBattleStart) value, dest);
				break;
			// The liveconfig namespace holds only this one type.
			case 197:
				// Keys 607 to 696 cover the model namespace, which holds saved player, alliance,
				// battle and war state.
				Write((com.torvinex.wolf.commands.RespRedeemPromoCode) value, dest);
				break;
			case 198:
				// This is a nested enum inside AllianceMembershipRequestTO, keyed directly after
				// its containing type.
				Write((com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult) value, dest);
				break;
			case 199:
				Write((com.torvinex.wolf.commands.RespRegisterDevice) value, dest);
				break;
			case 200:
				// This is a nested enum inside AllianceTO, keyed directly after its containing
				// type.
				Write((com.torvinex.wolf.commands.RespReplay) value, dest);
				break;
			case 201:
				Write((com.torvinex.wolf.commands.RespReportOffence) value, dest);
				break;
			case 202:
				Write((com.torvinex.wolf.commands.RespRequestMembership) value, dest);
				break;
			case 203:
				Write((com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus) value, dest);
				break;
			// ChatTO.Scope is a different type from SystemMessageTO.Scope at key 246.
			case 204:
				Write((com.torvinex.wolf.commands.RespRequestTroopDonation) value, dest);
				break;
			case 205:
				Write((com.torvinex.wolf.commands.RespSaveBattle) value, dest);
				break;
			case 206:
				Write((com.torvinex.wolf.commands.RespSaveCampaignBattle) value, dest);
				break;
			case 207:
				Write((com.torvinex.wolf.commands.RespSelectFaction) value, dest);
				break;
			case 208:
				Write((com.torvinex.wolf.commands.RespSendChat) value, dest);
				break;
			case 209:
				Write((com.torvinex.wolf.commands.RespSetAllianceFlag) value, dest);
				break;
			case 210:
				// This enum key follows the same unboxing rule: the value must be exactly of type
				// LogLevel and not null.
				Write((com.torvinex.wolf.commands.RespSetAllianceName) value, dest);
				break;
			case 211:
				Write((com.torvinex.wolf.commands.RespSetInAppPurchaseTimelines) value, dest);
				break;
			case 212:
				Write((com.torvinex.wolf.commands.RespSetPersonalFlag) value, dest);
				break;
			case 213:
				Write((com.torvinex.wolf.commands.RespStartCampaignBattle) value, dest);
				break;
			// This is a nested enum inside PlayerInputTO, keyed directly after its containing
			// type.
			case 214:
				Write((com.torvinex.wolf.commands.RespStartContest) value, dest);
				break;
			case 215:
				Write((com.torvinex.wolf.commands.RespStartDispatchMission) value, dest);
				break;
			case 216:
				Write((com.torvinex.wolf.commands.RespStartEliteMode) value, dest);
				break;
			// This is a nested enum inside RaidableBuildingTO, keyed directly after its containing
			// type.
			case 217:
				Write((com.torvinex.wolf.commands.RespStartKingdomLeague) value, dest);
				break;
			case 218:
				Write((com.torvinex.wolf.commands.RespStartPersonalTournament) value, dest);
				break;
			case 219:
				Write((com.torvinex.wolf.commands.RespStartPurchase) value, dest);
				break;
			case 220:
				Write((com.torvinex.wolf.commands.RespStashReward) value, dest);
				break;
			case 221:
				// This is a nested enum inside TimelineStatusTO, keyed directly after its
				// containing type.
				Write((com.torvinex.wolf.commands.RespStatus) value, dest);
				break;
			case 222:
				Write((com.torvinex.wolf.commands.RespSwitchBuildingVariant) value, dest);
				break;
			case 223:
				Write((com.torvinex.wolf.commands.RespSync) value, dest);
				break;
			case 224:
				Write((com.torvinex.wolf.commands.RespUnlockTroop) value, dest);
				break;
			case 225:
				Write((com.torvinex.wolf.commands.RespUnlockWorkshopSlot) value, dest);
				break;
			case 226:
				Write((com.torvinex.wolf.commands.RespUpdateAllianceSettings) value, dest);
				break;
			case 227:
				// Keys 697 to 701 cover the newsconfig namespace.
				Write((com.torvinex.wolf.commands.RespUpdateDisabledNotifications) value, dest);
				break;
			case 228:
				Write((com.torvinex.wolf.commands.RespUpdatePreviousBattleSetup) value, dest);
				// This is the newsconfig variant of StringKeyStringValuePairTO, separate from the
				// variants at keys 521, 604 and 731.
				break;
			// Keys 702 to 735 cover the serverconfig namespace.
			case 229:
				Write((com.torvinex.wolf.commands.RespUpdatePushNotificationTimes) value, dest);
				break;
			case 230:
				Write((com.torvinex.wolf.commands.RespUpdateRateGame) value, dest);
				break;
			case 231:
				Write((com.torvinex.wolf.commands.RespUpdateRoosters) value, dest);
				break;
			case 232:
				// This is the serverconfig EnvironmentBoolTO. It is not interchangeable with the
				// config type at key 373.
				Write((com.torvinex.wolf.commands.RespUpdateSwitches) value, dest);
				break;
			case 233:
				Write((com.torvinex.wolf.commands.RespUpgradeBuilding) value, dest);
				// This is the serverconfig IntRangeTO. It is not interchangeable with the config
				// type at key 418.
				break;
			case 234:
				Write((com.torvinex.wolf.commands.RespUpgradeTechnique) value, dest);
				break;
			case 235:
				Write((com.torvinex.wolf.commands.RespUpgradeTroop) value, dest);
				break;
			case 236:
				Write((com.torvinex.wolf.commands.RespUpgradeTroopStage) value, dest);
				break;
			case 237:
				// RespVisitPlayer at 237 closes the Resp run. From RewardClaimDataTO at 238 the
				// commands names are unprefixed again, since 'Rew', 'Se', 'Sh', 'Sp', 'St', 'Sy',
				// 'Tr' and 'Wo' all sort after 'Resp'.
				Write((com.torvinex.wolf.commands.RespVisitPlayer) value, dest);
				break;
			case 238:
				Write((com.torvinex.wolf.commands.RewardClaimDataTO) value, dest);
				// This is the serverconfig variant of StringKeyStringValuePairTO.
				break;
			case 239:
				Write((com.torvinex.wolf.commands.RewardTO) value, dest);
				break;
			case 240:
				// Keys 736 to 740 cover the validator namespace and end the dense key range. A new
				// type added after this point would take key 741.
				Write((com.torvinex.wolf.commands.SetNameResult) value, dest);
				break;
			// This enum key follows the same unboxing rule: the value must be exactly of type
			// ValidatorReqRepType and not null.
			case 241:
				Write((com.torvinex.wolf.commands.ShieldChangeTO) value, dest);
				// This is the highest key handled. Anything above it is silently ignored, because
				// the switch has no default branch.
				break;
			case 242:
				Write((com.torvinex.wolf.commands.SparkChunkSpendTO) value, dest);
				break;
			case 243:
				Write((com.torvinex.wolf.commands.StartStatus) value, dest);
				break;
			case 244:
				Write((com.torvinex.wolf.commands.StoreType) value, dest);
				break;
			case 245:
				Write((com.torvinex.wolf.commands.SystemMessageTO) value, dest);
				break;
			case 246:
				// The name of the containing type decides where each Scope sorts.
				// 'SystemMessageTO.' places this one at 246 in commands, and 'ChatTO.' places the
				// other at 627 in model. The overload is chosen by the full type written in the
				// cast.
				Write((com.torvinex.wolf.commands.SystemMessageTO.Scope) value, dest);
				break;
			case 247:
				Write((com.torvinex.wolf.commands.TroopDonationNotificationTO) value, dest);
				break;
			case 248:
				Write((com.torvinex.wolf.commands.TroopDonationReqNotificationTO) value, dest);
				break;
			case 249:
				// WolfServiceReq and WolfServiceResp take the last two commands keys only because
				// 'Wolf' sorts after every other commands name. Key 251 then belongs to the first
				// config type, so a new commands type of any name shifts the whole config block.
				Write((com.torvinex.wolf.commands.WolfServiceReq) value, dest);
				break;
			case 250:
				Write((com.torvinex.wolf.commands.WolfServiceResp) value, dest);
				break;
			case 251:
				// Config runs from here to ZoomCameraActionTO at 601, 351 types and nearly half of
				// all keys. Any insertion here moves the 139 keys of langconfig, liveconfig,
				// model, newsconfig, serverconfig and validator, but never the 251 keys of admin
				// and commands.
				Write((com.torvinex.wolf.config.AbilityOnDestroyEffectTO) value, dest);
				break;
			case 252:
				Write((com.torvinex.wolf.config.AbilityOnHealthEffectTO) value, dest);
				break;
			case 253:
				Write((com.torvinex.wolf.config.AbilityTag) value, dest);
				break;
			case 254:
				Write((com.torvinex.wolf.config.AbilityTargets) value, dest);
				break;
			case 255:
				Write((com.torvinex.wolf.config.AbilityTemplateTO) value, dest);
				break;
			case 256:
				Write((com.torvinex.wolf.config.AbsorbSpellCastEffectTO) value, dest);
				break;
			case 257:
				Write((com.torvinex.wolf.config.ActionGroupTO) value, dest);
				break;
			case 258:
				Write((com.torvinex.wolf.config.ActionItemTO) value, dest);
				break;
			case 259:
				Write((com.torvinex.wolf.config.ActivateUiActionTO) value, dest);
				break;
			case 260:
				Write((com.torvinex.wolf.config.AddUiPrefabActionTO) value, dest);
				break;
			case 261:
				Write((com.torvinex.wolf.config.AdminTroopXpRewardTO) value, dest);
				break;
			case 262:
				Write((com.torvinex.wolf.config.AllianceFlagTO) value, dest);
				break;
			case 263:
				Write((com.torvinex.wolf.config.AllianceLeagueLevelRequirementTO) value, dest);
				break;
			case 264:
				Write((com.torvinex.wolf.config.AllianceLeagueLevelRewardTO) value, dest);
				break;
			case 265:
				Write((com.torvinex.wolf.config.AllianceLevelRequirementTO) value, dest);
				break;
			case 266:
				Write((com.torvinex.wolf.config.AllianceMapContextTO) value, dest);
				break;
			case 267:
				Write((com.torvinex.wolf.config.AllianceMembersRequirementTO) value, dest);
				break;
			case 268:
				Write((com.torvinex.wolf.config.AlliancePortalTemplateTO) value, dest);
				break;
			case 269:
				Write((com.torvinex.wolf.config.AllianceProjectRequirementTO) value, dest);
				break;
			case 270:
				Write((com.torvinex.wolf.config.AllianceProjectTemplateTO) value, dest);
				break;
			case 271:
				Write((com.torvinex.wolf.config.AllianceRoleKingdomRaidMode) value, dest);
				break;
			case 272:
				Write((com.torvinex.wolf.config.AllianceRoleRequirementTO) value, dest);
				break;
			case 273:
				Write((com.torvinex.wolf.config.AllianceRoleRewardTO) value, dest);
				break;
			case 274:
				Write((com.torvinex.wolf.config.AllianceRoleTO) value, dest);
				break;
			case 275:
				Write((com.torvinex.wolf.config.AllianceWarConfigTO) value, dest);
				break;
			case 276:
				Write((com.torvinex.wolf.config.AnalyticActionTO) value, dest);
				break;
			case 277:
				Write((com.torvinex.wolf.config.AnimationTransitionTO) value, dest);
				break;
			case 278:
				Write((com.torvinex.wolf.config.AreaEffectTO) value, dest);
				break;
			case 279:
				Write((com.torvinex.wolf.config.AskForPushPermissionActionTO) value, dest);
				break;
			case 280:
				Write((com.torvinex.wolf.config.AssetPoolConfigTO) value, dest);
				break;
			case 281:
				Write((com.torvinex.wolf.config.AttachmentSocketTemplateTO) value, dest);
				break;
			case 282:
				Write((com.torvinex.wolf.config.AttachmentTemplateTO) value, dest);
				break;
			case 283:
				Write((com.torvinex.wolf.config.AvatarTemplateTO) value, dest);
				break;
			case 284:
				// The 'Base' prefix gives BaseActionTO and BaseRewardTO no special slot. They sort
				// among the B names, after AvatarTemplateTO at 283 and before
				// BattleBoosterRewardTO at 286, and each is written by its own overload when sent
				// with its own key.
				Write((com.torvinex.wolf.config.BaseActionTO) value, dest);
				break;
			case 285:
				Write((com.torvinex.wolf.config.BaseRewardTO) value, dest);
				break;
			case 286:
				Write((com.torvinex.wolf.config.BattleBoosterRewardTO) value, dest);
				break;
			case 287:
				// BattleBoosterRewardTO (286), BattleBoostRequirementTO (287) and BattleBoostTO
				// (288) share 'BattleBoost'. Once case is ignored, the letters after it, 'e', 'R'
				// and 'T', decide the order.
				Write((com.torvinex.wolf.config.BattleBoostRequirementTO) value, dest);
				break;
			case 288:
				Write((com.torvinex.wolf.config.BattleBoostTO) value, dest);
				break;
			case 289:
				Write((com.torvinex.wolf.config.BattleConfigTO) value, dest);
				break;
			case 290:
				Write((com.torvinex.wolf.config.BattleDifficultyTemplateTO) value, dest);
				break;
			case 291:
				Write((com.torvinex.wolf.config.BattleDirectorStage) value, dest);
				break;
			case 292:
				Write((com.torvinex.wolf.config.BattleDraggingState) value, dest);
				break;
			case 293:
				Write((com.torvinex.wolf.config.BattleInactiveRequirementTO) value, dest);
				break;
			case 294:
				Write((com.torvinex.wolf.config.BattleType) value, dest);
				break;
			case 295:
				Write((com.torvinex.wolf.config.BattleZoneTemplateTO) value, dest);
				break;
			case 296:
				Write((com.torvinex.wolf.config.BeamTemplateTO) value, dest);
				break;
			case 297:
				Write((com.torvinex.wolf.config.BombRunnerEffectTO) value, dest);
				break;
			case 298:
				Write((com.torvinex.wolf.config.BonusHealthEffectTO) value, dest);
				break;
			case 299:
				Write((com.torvinex.wolf.config.BooleanOrDontCare) value, dest);
				break;
			case 300:
				Write((com.torvinex.wolf.config.BoundsTO) value, dest);
				break;
			case 301:
				Write((com.torvinex.wolf.config.BuildingBaseplateTO) value, dest);
				break;
			case 302:
				Write((com.torvinex.wolf.config.BuildingChargeAdjacentEffectTO) value, dest);
				break;
			case 303:
				Write((com.torvinex.wolf.config.BuildingChargeTO) value, dest);
				break;
			case 304:
				Write((com.torvinex.wolf.config.BuildingFxGroupTO) value, dest);
				break;
			case 305:
				Write((com.torvinex.wolf.config.BuildingInfoTemplateTO) value, dest);
				break;
			case 306:
				Write((com.torvinex.wolf.config.BuildingPositionTO) value, dest);
				break;
			case 307:
				Write((com.torvinex.wolf.config.BuildingRequirementTO) value, dest);
				break;
			case 308:
				Write((com.torvinex.wolf.config.BuildingRewardTO) value, dest);
				break;
			case 309:
				Write((com.torvinex.wolf.config.BuildingSelectorTO) value, dest);
				break;
			case 310:
				Write((com.torvinex.wolf.config.BuildingStateTO) value, dest);
				break;
			case 311:
				Write((com.torvinex.wolf.config.BuildingTemplateTO) value, dest);
				break;
			case 312:
				// The Building names run from BuildingBaseplateTO at 301 to BuildingType at 312.
				// BuildingType comes last, even though its name is shorter, because after
				// 'BuildingT' its 'y' follows the 'e' of BuildingTemplateTO.
				Write((com.torvinex.wolf.config.BuildingType) value, dest);
				break;
			case 313:
				Write((com.torvinex.wolf.config.CampaignCompleteRequirementTO) value, dest);
				break;
			case 314:
				Write((com.torvinex.wolf.config.CampaignGroupTO) value, dest);
				break;
			case 315:
				Write((com.torvinex.wolf.config.CampaignLevelTO) value, dest);
				break;
			case 316:
				Write((com.torvinex.wolf.config.CampaignMapContextTO) value, dest);
				break;
			case 317:
				Write((com.torvinex.wolf.config.CampaignNodeTO) value, dest);
				break;
			case 318:
				Write((com.torvinex.wolf.config.CampaignNodeType) value, dest);
				break;
			case 319:
				Write((com.torvinex.wolf.config.CanvasConfigTO) value, dest);
				break;
			case 320:
				Write((com.torvinex.wolf.config.CanvasHudConfigTO) value, dest);
				break;
			case 321:
				Write((com.torvinex.wolf.config.CanvasLayoutConfigTO) value, dest);
				break;
			case 322:
				Write((com.torvinex.wolf.config.CanvasVehicleFormTemplateTO) value, dest);
				break;
			case 323:
				Write((com.torvinex.wolf.config.CastleLevelRequirementTO) value, dest);
				break;
			case 324:
				Write((com.torvinex.wolf.config.CastModifierTO) value, dest);
				break;
			case 325:
				Write((com.torvinex.wolf.config.CharacterTemplateTO) value, dest);
				break;
			case 326:
				Write((com.torvinex.wolf.config.ChestContentConfigTO) value, dest);
				break;
			case 327:
				Write((com.torvinex.wolf.config.ChestFrequency) value, dest);
				break;
			case 328:
				Write((com.torvinex.wolf.config.ChestRewardTO) value, dest);
				break;
			case 329:
				Write((com.torvinex.wolf.config.ClientChestTemplateTO) value, dest);
				break;
			case 330:
				Write((com.torvinex.wolf.config.ClientContextTO) value, dest);
				break;
			case 331:
				Write((com.torvinex.wolf.config.CloseDialogActionTO) value, dest);
				break;
			case 332:
				Write((com.torvinex.wolf.config.ContestConfigTemplateTO) value, dest);
				break;
			case 333:
				Write((com.torvinex.wolf.config.ContestRequirementTO) value, dest);
				break;
			case 334:
				Write((com.torvinex.wolf.config.ContestStageTO) value, dest);
				break;
			case 335:
				// ContestStageTO (334), ContestStageType (335), ContestTemplateTO (336) and
				// ContestType (337) are each ordered by the letter after 'T'. It is 'o' before 'y'
				// for the Stage pair and 'e' before 'y' for Template against Type.
				Write((com.torvinex.wolf.config.ContestStageType) value, dest);
				break;
			case 336:
				Write((com.torvinex.wolf.config.ContestTemplateTO) value, dest);
				break;
			case 337:
				Write((com.torvinex.wolf.config.ContestType) value, dest);
				break;
			case 338:
				Write((com.torvinex.wolf.config.ContextRequirementTO) value, dest);
				break;
			case 339:
				Write((com.torvinex.wolf.config.CurrencyRewardTO) value, dest);
				break;
			case 340:
				Write((com.torvinex.wolf.config.DamageInfoTO) value, dest);
				break;
			case 341:
				Write((com.torvinex.wolf.config.DamageModifierDirection) value, dest);
				break;
			case 342:
				Write((com.torvinex.wolf.config.DamageModifierEffectTO) value, dest);
				break;
			case 343:
				Write((com.torvinex.wolf.config.DateTimeRequirementTO) value, dest);
				break;
			case 344:
				Write((com.torvinex.wolf.config.DefaultNotificationTO) value, dest);
				break;
			case 345:
				Write((com.torvinex.wolf.config.DefensiveAbilityTemplateTO) value, dest);
				break;
			case 346:
				Write((com.torvinex.wolf.config.DemonstrateDragActionTO) value, dest);
				break;
			case 347:
				Write((com.torvinex.wolf.config.DevicePlatform) value, dest);
				break;
			case 348:
				Write((com.torvinex.wolf.config.DialogChoice) value, dest);
				break;
			case 349:
				Write((com.torvinex.wolf.config.DialogScriptTO) value, dest);
				break;
			case 350:
				Write((com.torvinex.wolf.config.DialogTemplateTO) value, dest);
				break;
			case 351:
				Write((com.torvinex.wolf.config.DialogTypeContextTO) value, dest);
				break;
			case 352:
				Write((com.torvinex.wolf.config.DialogueActionTO) value, dest);
				break;
			case 353:
				Write((com.torvinex.wolf.config.DialogueActionTypeTO) value, dest);
				break;
			case 354:
				Write((com.torvinex.wolf.config.DialogueItemTO) value, dest);
				break;
			case 355:
				// DispatchMissionSlotRange (355) precedes DispatchMissionSlotTO (356) on 'r'
				// against 't'. DispatchMissionTO (357) follows both because, after
				// 'DispatchMission', its 't' sorts after the 's' of 'Slot'.
				Write((com.torvinex.wolf.config.DispatchMissionSlotRange) value, dest);
				break;
			case 356:
				Write((com.torvinex.wolf.config.DispatchMissionSlotTO) value, dest);
				break;
			case 357:
				Write((com.torvinex.wolf.config.DispatchMissionTO) value, dest);
				break;
			case 358:
				Write((com.torvinex.wolf.config.DisruptEffectTO) value, dest);
				break;
			case 359:
				Write((com.torvinex.wolf.config.DragPointTO) value, dest);
				break;
			case 360:
				Write((com.torvinex.wolf.config.EffectTemplateTO) value, dest);
				break;
			case 361:
				Write((com.torvinex.wolf.config.ElementalEffectTO) value, dest);
				break;
			case 362:
				Write((com.torvinex.wolf.config.EliteModeConfigTO) value, dest);
				break;
			case 363:
				Write((com.torvinex.wolf.config.EmblemLayerTO) value, dest);
				break;
			case 364:
				Write((com.torvinex.wolf.config.EndBattleActionTO) value, dest);
				break;
			case 365:
				Write((com.torvinex.wolf.config.EntityEventType) value, dest);
				break;
			case 366:
				Write((com.torvinex.wolf.config.EntitySelectorTO) value, dest);
				break;
			case 367:
				Write((com.torvinex.wolf.config.EntityStatTO) value, dest);
				break;
			case 368:
				Write((com.torvinex.wolf.config.EntityStatType) value, dest);
				break;
			case 369:
				Write((com.torvinex.wolf.config.EntityTemplateTO) value, dest);
				break;
			case 370:
				Write((com.torvinex.wolf.config.EntityVariantTemplateTO) value, dest);
				break;
			case 371:
				Write((com.torvinex.wolf.config.EntranceTemplateTO) value, dest);
				break;
			case 372:
				Write((com.torvinex.wolf.config.EnvironmentalEffectTemplateTO) value, dest);
				break;
			case 373:
				// EnvironmentalEffectTemplateTO at 372 precedes the five Environment types because
				// 'a' sorts before 'B'. Those five run Bool, Int, Long, Seconds, String from 373
				// to 377. Of them, only the Bool type has a serverconfig namesake in this table.
				Write((com.torvinex.wolf.config.EnvironmentBoolTO) value, dest);
				break;
			case 374:
				Write((com.torvinex.wolf.config.EnvironmentIntTO) value, dest);
				break;
			case 375:
				Write((com.torvinex.wolf.config.EnvironmentLongTO) value, dest);
				break;
			case 376:
				Write((com.torvinex.wolf.config.EnvironmentSecondsTO) value, dest);
				break;
			case 377:
				Write((com.torvinex.wolf.config.EnvironmentStringTO) value, dest);
				break;
			case 378:
				Write((com.torvinex.wolf.config.EvaluateContextEventTO) value, dest);
				break;
			case 379:
				Write((com.torvinex.wolf.config.FactionConfigTO) value, dest);
				break;
			case 380:
				Write((com.torvinex.wolf.config.FactionPrefabTO) value, dest);
				break;
			case 381:
				Write((com.torvinex.wolf.config.FactionRequirementTO) value, dest);
				break;
			case 382:
				Write((com.torvinex.wolf.config.FactionScalingSpriteTO) value, dest);
				break;
			case 383:
				Write((com.torvinex.wolf.config.FakeBattleTimeActionTO) value, dest);
				break;
			case 384:
				Write((com.torvinex.wolf.config.FaqCategoryTO) value, dest);
				break;
			case 385:
				Write((com.torvinex.wolf.config.FaqItemTO) value, dest);
				break;
			case 386:
				Write((com.torvinex.wolf.config.FeatureConfigTO) value, dest);
				break;
			case 387:
				Write((com.torvinex.wolf.config.FeedbackGroupTO) value, dest);
				break;
			case 388:
				Write((com.torvinex.wolf.config.FeedbackItemTO) value, dest);
				break;
			case 389:
				Write((com.torvinex.wolf.config.FeedbackLayerTO) value, dest);
				break;
			case 390:
				Write((com.torvinex.wolf.config.FlagColourTO) value, dest);
				break;
			case 391:
				Write((com.torvinex.wolf.config.FlightPathRocketTO) value, dest);
				break;
			case 392:
				Write((com.torvinex.wolf.config.FlightPathTemplateTO) value, dest);
				break;
			case 393:
				// FloatRangeTO, IntRangeTO (418), ResourceRangeTO (483) and SecondRangeTO (493)
				// are four config types that share the 'RangeTO' ending. They are spread out by
				// their first letters, because the ending groups nothing in this table.
				Write((com.torvinex.wolf.config.FloatRangeTO) value, dest);
				break;
			case 394:
				Write((com.torvinex.wolf.config.FontConfigTO) value, dest);
				break;
			case 395:
				Write((com.torvinex.wolf.config.FormChangeTemplateTO) value, dest);
				break;
			case 396:
				Write((com.torvinex.wolf.config.FreeBuilderRequirementTO) value, dest);
				break;
			case 397:
				Write((com.torvinex.wolf.config.GameConfigTO) value, dest);
				break;
			case 398:
				Write((com.torvinex.wolf.config.GlobalRequirementTO) value, dest);
				break;
			case 399:
				Write((com.torvinex.wolf.config.GlobalsTO) value, dest);
				break;
			case 400:
				Write((com.torvinex.wolf.config.GotoCampaignActionTO) value, dest);
				break;
			case 401:
				Write((com.torvinex.wolf.config.GotoHomeworldActionTO) value, dest);
				break;
			case 402:
				Write((com.torvinex.wolf.config.GotoShopActionTO) value, dest);
				break;
			case 403:
				Write((com.torvinex.wolf.config.GotoURLActionTO) value, dest);
				break;
			case 404:
				Write((com.torvinex.wolf.config.GotoWorldMapActionTO) value, dest);
				break;
			case 405:
				Write((com.torvinex.wolf.config.HighlightBuildingActionTO) value, dest);
				break;
			case 406:
				Write((com.torvinex.wolf.config.HighlightUiActionTO) value, dest);
				break;
			case 407:
				Write((com.torvinex.wolf.config.HighlightWorldActionTO) value, dest);
				break;
			case 408:
				Write((com.torvinex.wolf.config.HudType) value, dest);
				break;
			case 409:
				Write((com.torvinex.wolf.config.InAppPurchaseBundleItemTO) value, dest);
				break;
			case 410:
				Write((com.torvinex.wolf.config.InAppPurchaseBundleTO) value, dest);
				break;
			case 411:
				Write((com.torvinex.wolf.config.InAppPurchaseSkuTO) value, dest);
				break;
			case 412:
				Write((com.torvinex.wolf.config.InAppPurchaseTimelineStepBundleTO) value, dest);
				break;
			case 413:
				Write((com.torvinex.wolf.config.InAppPurchaseTimelineStepTO) value, dest);
				break;
			case 414:
				Write((com.torvinex.wolf.config.InAppPurchaseTimelineStepWaitTO) value, dest);
				break;
			case 415:
				Write((com.torvinex.wolf.config.InAppPurchaseTimelineTO) value, dest);
				break;
			case 416:
				Write((com.torvinex.wolf.config.InBattleContextTO) value, dest);
				break;
			case 417:
				Write((com.torvinex.wolf.config.InShopContextTO) value, dest);
				break;
			case 418:
				Write((com.torvinex.wolf.config.IntRangeTO) value, dest);
				break;
			case 419:
				Write((com.torvinex.wolf.config.InvalidateContextActionTO) value, dest);
				break;
			case 420:
				Write((com.torvinex.wolf.config.KeyValuePairTO) value, dest);
				break;
			case 421:
				Write((com.torvinex.wolf.config.KingdomLeagueConfigTO) value, dest);
				break;
			case 422:
				Write((com.torvinex.wolf.config.LandingPadTemplateTO) value, dest);
				break;
			case 423:
				Write((com.torvinex.wolf.config.LayoutEntityTO) value, dest);
				break;
			case 424:
				Write((com.torvinex.wolf.config.LayoutEntityType) value, dest);
				break;
			case 425:
				Write((com.torvinex.wolf.config.LeaderboardDashboardConfigTO) value, dest);
				break;
			case 426:
				// LeaderboardDashboardConfigTO (425) and LeaderboardsDashboardConfigTO (426)
				// differ by one letter and sit side by side because 'D' sorts before 's'. Swapping
				// their casts would still compile, as both types exist, so only the key pairing
				// keeps them apart.
				Write((com.torvinex.wolf.config.LeaderboardsDashboardConfigTO) value, dest);
				break;
			case 427:
				Write((com.torvinex.wolf.config.LeaderboardType) value, dest);
				break;
			case 428:
				Write((com.torvinex.wolf.config.LeagueLevelRewardTO) value, dest);
				break;
			case 429:
				Write((com.torvinex.wolf.config.LockCameraActionTO) value, dest);
				break;
			case 430:
				Write((com.torvinex.wolf.config.ManaActionTO) value, dest);
				break;
			case 431:
				Write((com.torvinex.wolf.config.ManaRequirementTO) value, dest);
				break;
			case 432:
				Write((com.torvinex.wolf.config.MapNodeTO) value, dest);
				break;
			case 433:
				Write((com.torvinex.wolf.config.ModifyTagEffectTO) value, dest);
				break;
			case 434:
				Write((com.torvinex.wolf.config.MoveCameraSpaceBridgeActionTO) value, dest);
				break;
			case 435:
				Write((com.torvinex.wolf.config.MyCanvasContextTO) value, dest);
				break;
			case 436:
				Write((com.torvinex.wolf.config.NewsFeedTemplateTO) value, dest);
				break;
			case 437:
				Write((com.torvinex.wolf.config.NotificationActionTO) value, dest);
				break;
			case 438:
				Write((com.torvinex.wolf.config.NotificationGroup) value, dest);
				break;
			case 439:
				Write((com.torvinex.wolf.config.NotificationParameterTO) value, dest);
				break;
			case 440:
				// NotificationPref here and NotificationPrefCollectionTO in model (648) are 208
				// keys apart. Each is sorted only within its own namespace block, so related names
				// in different namespaces never share a neighbourhood.
				Write((com.torvinex.wolf.config.NotificationPref) value, dest);
				break;
			case 441:
				Write((com.torvinex.wolf.config.NotificationTemplateTO) value, dest);
				break;
			case 442:
				Write((com.torvinex.wolf.config.OpenDialogActionTO) value, dest);
				break;
			case 443:
				Write((com.torvinex.wolf.config.PanCameraActionTO) value, dest);
				break;
			case 444:
				Write((com.torvinex.wolf.config.PatternLayerTO) value, dest);
				break;
			case 445:
				Write((com.torvinex.wolf.config.PerkModifierRequirementTO) value, dest);
				break;
			case 446:
				Write((com.torvinex.wolf.config.PerkModifierType) value, dest);
				break;
			case 447:
				Write((com.torvinex.wolf.config.PerkTemplateTO) value, dest);
				break;
			case 448:
				Write((com.torvinex.wolf.config.PersonalFlagTO) value, dest);
				break;
			case 449:
				Write((com.torvinex.wolf.config.PersonalTournamentConfigTO) value, dest);
				break;
			case 450:
				Write((com.torvinex.wolf.config.PlayerLeagueLevelRequirementTO) value, dest);
				break;
			case 451:
				Write((com.torvinex.wolf.config.PlayerLevelRequirementTO) value, dest);
				break;
			case 452:
				Write((com.torvinex.wolf.config.PlayerLevelTO) value, dest);
				break;
			case 453:
				Write((com.torvinex.wolf.config.PlayerNameChangeRewardTO) value, dest);
				break;
			case 454:
				Write((com.torvinex.wolf.config.PlayerStatTO) value, dest);
				break;
			case 455:
				Write((com.torvinex.wolf.config.PlayerSwitchTO) value, dest);
				break;
			case 456:
				Write((com.torvinex.wolf.config.PlayerXPRewardTO) value, dest);
				break;
			case 457:
				Write((com.torvinex.wolf.config.PositionTO) value, dest);
				break;
			case 458:
				Write((com.torvinex.wolf.config.PreferenceEffectTO) value, dest);
				break;
			case 459:
				// PreferenceEffectTO (458) precedes PreWorldLoadContextTO (459) on 'f' against 'w'
				// after 'Pre'. ProfileRequirementTO follows at 460 on 'e' against 'o' after 'Pr'.
				// Capitals inside a name count as their lowercase letters.
				Write((com.torvinex.wolf.config.PreWorldLoadContextTO) value, dest);
				break;
			case 460:
				Write((com.torvinex.wolf.config.ProfileRequirementTO) value, dest);
				break;
			case 461:
				Write((com.torvinex.wolf.config.ProjectileChainingTO) value, dest);
				break;
			case 462:
				Write((com.torvinex.wolf.config.ProjectileTemplateTO) value, dest);
				break;
			case 463:
				Write((com.torvinex.wolf.config.ProjectileType) value, dest);
				break;
			case 464:
				Write((com.torvinex.wolf.config.PromptActionTO) value, dest);
				break;
			case 465:
				Write((com.torvinex.wolf.config.PrototypeConfigTO) value, dest);
				break;
			case 466:
				// PVPBattleConfigTO follows PrototypeConfigTO because 'r' sorts before 'v' once
				// case is ignored. A sort that ranks every capital before every lowercase letter
				// would lift it ahead of all other config P names, from PanCameraActionTO on, and
				// shift keys 443 to 465 by one.
				Write((com.torvinex.wolf.config.PVPBattleConfigTO) value, dest);
				break;
			case 467:
				Write((com.torvinex.wolf.config.QuestStateRequirementTO) value, dest);
				break;
			case 468:
				Write((com.torvinex.wolf.config.QuestStates) value, dest);
				break;
			case 469:
				Write((com.torvinex.wolf.config.QuestTemplateTO) value, dest);
				break;
			case 470:
				Write((com.torvinex.wolf.config.RandomNameActionTO) value, dest);
				break;
			case 471:
				Write((com.torvinex.wolf.config.RarityTO) value, dest);
				break;
			case 472:
				Write((com.torvinex.wolf.config.RefillStonesRewardTO) value, dest);
				break;
			case 473:
				Write((com.torvinex.wolf.config.ReflectDmgEffectTO) value, dest);
				break;
			case 474:
				Write((com.torvinex.wolf.config.RemoveUiPrefabActionTO) value, dest);
				break;
			case 475:
				Write((com.torvinex.wolf.config.RequirementCombinatorTO) value, dest);
				break;
			case 476:
				Write((com.torvinex.wolf.config.RequirementOperator) value, dest);
				break;
			case 477:
				Write((com.torvinex.wolf.config.RequirementQuestTO) value, dest);
				break;
			case 478:
				Write((com.torvinex.wolf.config.RequirementTemplateTO) value, dest);
				break;
			case 479:
				Write((com.torvinex.wolf.config.ResBarVisibilityTO) value, dest);
				break;
			case 480:
				Write((com.torvinex.wolf.config.ResistEffectTO) value, dest);
				break;
			case 481:
				Write((com.torvinex.wolf.config.ResourceAssetTO) value, dest);
				break;
			case 482:
				Write((com.torvinex.wolf.config.ResourceBundleTO) value, dest);
				break;
			case 483:
				Write((com.torvinex.wolf.config.ResourceRangeTO) value, dest);
				break;
			case 484:
				Write((com.torvinex.wolf.config.ResourceRequirementTO) value, dest);
				break;
			case 485:
				Write((com.torvinex.wolf.config.ResourceTemplateTO) value, dest);
				break;
			case 486:
				Write((com.torvinex.wolf.config.ResourceTO) value, dest);
				break;
			case 487:
				// The Resource types run from ResourceAssetTO at 481 to ResourceType at 487.
				// ResourceTemplateTO (485) precedes ResourceTO (486) on 'e' against 'o', and
				// ResourceTO precedes ResourceType on 'o' against 'y'.
				Write((com.torvinex.wolf.config.ResourceType) value, dest);
				break;
			case 488:
				Write((com.torvinex.wolf.config.RewardDialogByTypeTO) value, dest);
				break;
			case 489:
				Write((com.torvinex.wolf.config.RewardSourceType) value, dest);
				break;
			case 490:
				Write((com.torvinex.wolf.config.RewardsPerResourceTO) value, dest);
				break;
			case 491:
				Write((com.torvinex.wolf.config.ScalingSpriteTO) value, dest);
				break;
			case 492:
				Write((com.torvinex.wolf.config.ScreenShakeScale) value, dest);
				break;
			case 493:
				Write((com.torvinex.wolf.config.SecondRangeTO) value, dest);
				break;
			case 494:
				Write((com.torvinex.wolf.config.SetDeployZoneTO) value, dest);
				break;
			case 495:
				Write((com.torvinex.wolf.config.SetHudActionTO) value, dest);
				break;
			case 496:
				Write((com.torvinex.wolf.config.SetSwitchActionTO) value, dest);
				break;
			case 497:
				Write((com.torvinex.wolf.config.ShakeCameraActionTO) value, dest);
				break;
			case 498:
				Write((com.torvinex.wolf.config.ShopCategoryItemTO) value, dest);
				break;
			case 499:
				Write((com.torvinex.wolf.config.ShopCategoryTO) value, dest);
				break;
			case 500:
				Write((com.torvinex.wolf.config.ShopChestItemTO) value, dest);
				break;
			case 501:
				Write((com.torvinex.wolf.config.ShowNewsFeedStoryActionTO) value, dest);
				break;
			case 502:
				Write((com.torvinex.wolf.config.ShowReplayActionTO) value, dest);
				break;
			case 503:
				Write((com.torvinex.wolf.config.ShuttleTemplateTO) value, dest);
				break;
			case 504:
				Write((com.torvinex.wolf.config.SleepEffectTO) value, dest);
				break;
			case 505:
				Write((com.torvinex.wolf.config.SleepingGuardEffectTO) value, dest);
				break;
			case 506:
				// The SpaceBridge types take 506 to 508 with the longer names first, since the 's'
				// of 'Sequence' sorts before the 't' of 'Template'. Between the two Sequence
				// types, the 'k' of 'Keyframe' sorts before 't'.
				Write((com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO) value, dest);
				break;
			case 507:
				Write((com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO) value, dest);
				break;
			case 508:
				Write((com.torvinex.wolf.config.SpaceBridgeTemplateTO) value, dest);
				break;
			case 509:
				Write((com.torvinex.wolf.config.SpaceshipRoomTO) value, dest);
				break;
			case 510:
				Write((com.torvinex.wolf.config.SpawnCanvasEnvironmentalVfxActionTO) value, dest);
				break;
			case 511:
				Write((com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO) value, dest);
				break;
			case 512:
				Write((com.torvinex.wolf.config.SpeechBubbleTemplateTO) value, dest);
				break;
			case 513:
				Write((com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO) value, dest);
				break;
			case 514:
				Write((com.torvinex.wolf.config.SpeedEffectTO) value, dest);
				break;
			case 515:
				Write((com.torvinex.wolf.config.SpellLevelTO) value, dest);
				break;
			case 516:
				Write((com.torvinex.wolf.config.SpellTemplateTO) value, dest);
				break;
			case 517:
				Write((com.torvinex.wolf.config.StatByTimeRequirementTO) value, dest);
				break;
			case 518:
				Write((com.torvinex.wolf.config.StatRangeNameTO) value, dest);
				break;
			case 519:
				Write((com.torvinex.wolf.config.StatRequirementTO) value, dest);
				break;
			case 520:
				Write((com.torvinex.wolf.config.StoreDirectionActionTO) value, dest);
				break;
			case 521:
				Write((com.torvinex.wolf.config.StringKeyStringValuePairTO) value, dest);
				break;
			case 522:
				Write((com.torvinex.wolf.config.StunEffectTO) value, dest);
				break;
			case 523:
				Write((com.torvinex.wolf.config.SwitchOwnerEffectTO) value, dest);
				break;
			case 524:
				Write((com.torvinex.wolf.config.SwitchRequirementTO) value, dest);
				break;
			case 525:
				Write((com.torvinex.wolf.config.SwitchRewardTO) value, dest);
				break;
			case 526:
				Write((com.torvinex.wolf.config.TechniqueAirTO) value, dest);
				break;
			case 527:
				Write((com.torvinex.wolf.config.TechniqueGunnerTO) value, dest);
				break;
			case 528:
				Write((com.torvinex.wolf.config.TechniqueHealerTO) value, dest);
				break;
			case 529:
				Write((com.torvinex.wolf.config.TechniqueLevelTemplateTO) value, dest);
				break;
			case 530:
				Write((com.torvinex.wolf.config.TechniqueScoutTO) value, dest);
				break;
			case 531:
				Write((com.torvinex.wolf.config.TechniqueSpawnerTO) value, dest);
				break;
			case 532:
				// TechniqueTemplateTO sits between TechniqueSpawnerTO (531) and TechniqueWarriorTO
				// (533), not at the head of the Technique run, because only the letters of each
				// name count in the order.
				Write((com.torvinex.wolf.config.TechniqueTemplateTO) value, dest);
				break;
			case 533:
				Write((com.torvinex.wolf.config.TechniqueWarriorTO) value, dest);
				break;
			case 534:
				Write((com.torvinex.wolf.config.TickingEffectTO) value, dest);
				break;
			case 535:
				Write((com.torvinex.wolf.config.TimedAbilityEffectTimingTO) value, dest);
				break;
			case 536:
				Write((com.torvinex.wolf.config.TimedAbilityEffectTO) value, dest);
				break;
			case 537:
				Write((com.torvinex.wolf.config.TimedPathTO) value, dest);
				break;
			case 538:
				Write((com.torvinex.wolf.config.TooltipConfigTO) value, dest);
				break;
			case 539:
				Write((com.torvinex.wolf.config.TroopAnimationGroupTO) value, dest);
				break;
			case 540:
				Write((com.torvinex.wolf.config.TroopAnimationTemplateTO) value, dest);
				break;
			case 541:
				Write((com.torvinex.wolf.config.TroopClassTO) value, dest);
				break;
			case 542:
				Write((com.torvinex.wolf.config.TroopDonationTemplateTO) value, dest);
				break;
			case 543:
				Write((com.torvinex.wolf.config.TroopIdentityTemplateTO) value, dest);
				break;
			case 544:
				Write((com.torvinex.wolf.config.TroopOnTroopAttackType) value, dest);
				break;
			case 545:
				Write((com.torvinex.wolf.config.TroopPersonalityTemplateTO) value, dest);
				break;
			case 546:
				Write((com.torvinex.wolf.config.TroopQuantitySelectorTO) value, dest);
				break;
			case 547:
				Write((com.torvinex.wolf.config.TroopReactionAnimationGroupTO) value, dest);
				break;
			case 548:
				Write((com.torvinex.wolf.config.TroopReactionAnimationTO) value, dest);
				break;
			case 549:
				Write((com.torvinex.wolf.config.TroopRequirementTO) value, dest);
				break;
			case 550:
				Write((com.torvinex.wolf.config.TroopSelectorTO) value, dest);
				break;
			case 551:
				Write((com.torvinex.wolf.config.TroopSparkRewardTO) value, dest);
				break;
			case 552:
				Write((com.torvinex.wolf.config.TroopStageTO) value, dest);
				break;
			case 553:
				// The Troop run spans 541 to 556. TroopSelectorTO, TroopSparkRewardTO and
				// TroopStageTO are ordered by 'e', 'p' and 't' after 'TroopS', and TroopTemplateTO
				// follows them at 553.
				Write((com.torvinex.wolf.config.TroopTemplateTO) value, dest);
				break;
			case 554:
				Write((com.torvinex.wolf.config.TroopUnlockRewardTO) value, dest);
				break;
			case 555:
				Write((com.torvinex.wolf.config.TroopUpgradeLimitTO) value, dest);
				break;
			case 556:
				Write((com.torvinex.wolf.config.TroopViewTO) value, dest);
				break;
			case 557:
				Write((com.torvinex.wolf.config.TutorialGroupRequirementTO) value, dest);
				break;
			case 558:
				Write((com.torvinex.wolf.config.TutorialSlideItemTO) value, dest);
				break;
			case 559:
				Write((com.torvinex.wolf.config.TutorialSlideTO) value, dest);
				break;
			case 560:
				// UIConfigTO and UIHighlightDragPointTO (561) precede UnityAssetBundleTO (562)
				// because 'i' sorts before 'n'. The all-capital 'UI' gets no priority over
				// lowercase letters.
				Write((com.torvinex.wolf.config.UIConfigTO) value, dest);
				break;
			case 561:
				Write((com.torvinex.wolf.config.UIHighlightDragPointTO) value, dest);
				break;
			case 562:
				Write((com.torvinex.wolf.config.UnityAssetBundleTO) value, dest);
				break;
			case 563:
				Write((com.torvinex.wolf.config.UnityAssetTO) value, dest);
				break;
			case 564:
				Write((com.torvinex.wolf.config.UpgradePathTO) value, dest);
				break;
			case 565:
				Write((com.torvinex.wolf.config.UseBoostActionTO) value, dest);
				break;
			case 566:
				Write((com.torvinex.wolf.config.ValueModifierPerkTO) value, dest);
				break;
			case 567:
				Write((com.torvinex.wolf.config.Vector2fTO) value, dest);
				break;
			case 568:
				Write((com.torvinex.wolf.config.Vector3fTO) value, dest);
				break;
			case 569:
				// VFXNodeConfigTO follows Vector3fTO because 'e' sorts before 'f' when case is
				// ignored. The five VFX types at 569 to 573 therefore sit between the Vector types
				// and VillageLayoutTO at 574.
				Write((com.torvinex.wolf.config.VFXNodeConfigTO) value, dest);
				break;
			case 570:
				Write((com.torvinex.wolf.config.VFXNodeNamesTO) value, dest);
				break;
			case 571:
				Write((com.torvinex.wolf.config.VFXNodeType) value, dest);
				break;
			case 572:
				Write((com.torvinex.wolf.config.VFXSetTemplateTO) value, dest);
				break;
			case 573:
				Write((com.torvinex.wolf.config.VFXTemplateTO) value, dest);
				break;
			case 574:
				Write((com.torvinex.wolf.config.VillageLayoutTO) value, dest);
				break;
			case 575:
				Write((com.torvinex.wolf.config.VillagerConfigTO) value, dest);
				break;
			case 576:
				Write((com.torvinex.wolf.config.VillagerPathNodeTO) value, dest);
				break;
			case 577:
				Write((com.torvinex.wolf.config.WaitActionTO) value, dest);
				break;
			case 578:
				Write((com.torvinex.wolf.config.WarMapContextTO) value, dest);
				break;
			case 579:
				Write((com.torvinex.wolf.config.WorldAbilityActionTO) value, dest);
				break;
			case 580:
				Write((com.torvinex.wolf.config.WorldAbsoluteDragPointTO) value, dest);
				break;
			case 581:
				Write((com.torvinex.wolf.config.WorldBackFromBattleEventTO) value, dest);
				break;
			case 582:
				Write((com.torvinex.wolf.config.WorldBattleParamsActionTO) value, dest);
				break;
			case 583:
				Write((com.torvinex.wolf.config.WorldBuildingCompleteEventTO) value, dest);
				break;
			case 584:
				Write((com.torvinex.wolf.config.WorldBuildingDragPointTO) value, dest);
				break;
			case 585:
				Write((com.torvinex.wolf.config.WorldDeployEventTO) value, dest);
				break;
			case 586:
				Write((com.torvinex.wolf.config.WorldEntityEventTO) value, dest);
				break;
			case 587:
				Write((com.torvinex.wolf.config.WorldEventTO) value, dest);
				break;
			case 588:
				Write((com.torvinex.wolf.config.WorldGameEventActionTO) value, dest);
				break;
			case 589:
				Write((com.torvinex.wolf.config.WorldGameEventTO) value, dest);
				break;
			case 590:
				Write((com.torvinex.wolf.config.WorldGameEventType) value, dest);
				break;
			case 591:
				Write((com.torvinex.wolf.config.WorldManaChangeEventTO) value, dest);
				break;
			case 592:
				Write((com.torvinex.wolf.config.WorldMapContextTO) value, dest);
				break;
			case 593:
				Write((com.torvinex.wolf.config.WorldPauseActionTO) value, dest);
				break;
			case 594:
				Write((com.torvinex.wolf.config.WorldTickEventTO) value, dest);
				break;
			case 595:
				Write((com.torvinex.wolf.config.WorldTriggerTO) value, dest);
				break;
			case 596:
				Write((com.torvinex.wolf.config.WorldType) value, dest);
				break;
			case 597:
				Write((com.torvinex.wolf.config.WorldVariableActionTO) value, dest);
				break;
			case 598:
				Write((com.torvinex.wolf.config.WorldVariableMode) value, dest);
				break;
			case 599:
				Write((com.torvinex.wolf.config.WorldVariableRequirementTO) value, dest);
				break;
			case 600:
				Write((com.torvinex.wolf.config.WorldWaitActionTO) value, dest);
				break;
			case 601:
				// ZoomCameraActionTO at 601 is the last config key. A config type whose name sorts
				// after it would take 602 and move LangConfigTO and every later key up by one.
				Write((com.torvinex.wolf.config.ZoomCameraActionTO) value, dest);
				break;
			case 602:
				// LangConfigTO precedes LanguageConfigTO because, after 'Lang', the letter 'c'
				// sorts before 'u' once case is ignored.
				Write((com.torvinex.wolf.langconfig.LangConfigTO) value, dest);
				break;
			case 603:
				Write((com.torvinex.wolf.langconfig.LanguageConfigTO) value, dest);
				break;
			case 604:
				Write((com.torvinex.wolf.langconfig.StringKeyStringValuePairTO) value, dest);
				break;
			case 605:
				Write((com.torvinex.wolf.langconfig.TranslationTO) value, dest);
				break;
			case 606:
				Write((com.torvinex.wolf.liveconfig.LiveConfigTO) value, dest);
				break;
			case 607:
				// AdsIdType precedes AdsTrackingId on 'i' against 't'. Together with
				// WorkshopSlotTO at 696, these two mark the bounds of a model run of 90 types.
				Write((com.torvinex.wolf.model.AdsIdType) value, dest);
				break;
			case 608:
				Write((com.torvinex.wolf.model.AdsTrackingId) value, dest);
				break;
			case 609:
				Write((com.torvinex.wolf.model.AllianceMembershipRequestTO) value, dest);
				break;
			case 610:
				// AllianceMembershipRequestTO and its nested type at 609 and 610 come before
				// AllianceMemberTO at 611. After 'AllianceMember' the next letters are 's' and
				// 'T', and 's' sorts first. The nested type still stays beside its parent.
				Write((com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus) value, dest);
				break;
			case 611:
				Write((com.torvinex.wolf.model.AllianceMemberTO) value, dest);
				break;
			case 612:
				Write((com.torvinex.wolf.model.AllianceProjectDonationTO) value, dest);
				break;
			case 613:
				Write((com.torvinex.wolf.model.AllianceProjectStatusTO) value, dest);
				break;
			case 614:
				Write((com.torvinex.wolf.model.AllianceSearchTO) value, dest);
				break;
			case 615:
				Write((com.torvinex.wolf.model.AllianceTO) value, dest);
				break;
			case 616:
				Write((com.torvinex.wolf.model.AllianceTO.AllianceType) value, dest);
				break;
			case 617:
				Write((com.torvinex.wolf.model.AuthenticationSettingsTO) value, dest);
				break;
			case 618:
				Write((com.torvinex.wolf.model.BattleBoostCollectionTO) value, dest);
				break;
			case 619:
				Write((com.torvinex.wolf.model.BattleExtraTO) value, dest);
				break;
			case 620:
				Write((com.torvinex.wolf.model.BattleReplayTO) value, dest);
				break;
			case 621:
				Write((com.torvinex.wolf.model.BattleResultTO) value, dest);
				break;
			case 622:
				Write((com.torvinex.wolf.model.BattleSetupTO) value, dest);
				break;
			case 623:
				Write((com.torvinex.wolf.model.BattleTroopTO) value, dest);
				break;
			case 624:
				Write((com.torvinex.wolf.model.CampaignBattleInfoTO) value, dest);
				break;
			case 625:
				Write((com.torvinex.wolf.model.CampaignInfoTO) value, dest);
				break;
			case 626:
				Write((com.torvinex.wolf.model.ChatTO) value, dest);
				break;
			case 627:
				Write((com.torvinex.wolf.model.ChatTO.Scope) value, dest);
				break;
			case 628:
				Write((com.torvinex.wolf.model.CompletedQuestCollectionTO) value, dest);
				break;
			case 629:
				Write((com.torvinex.wolf.model.CompletedQuestTO) value, dest);
				break;
			case 630:
				Write((com.torvinex.wolf.model.ContestHistoryTO) value, dest);
				break;
			case 631:
				Write((com.torvinex.wolf.model.ContestParticipantUpdateTO) value, dest);
				break;
			case 632:
				Write((com.torvinex.wolf.model.ContestTO) value, dest);
				break;
			case 633:
				Write((com.torvinex.wolf.model.DispatchMissionTaskSlotsTO) value, dest);
				break;
			case 634:
				Write((com.torvinex.wolf.model.DispatchMissionTaskSlotTO) value, dest);
				break;
			case 635:
				Write((com.torvinex.wolf.model.DispatchMissionTaskTO) value, dest);
				break;
			case 636:
				Write((com.torvinex.wolf.model.EliteProgressTO) value, dest);
				break;
			case 637:
				// FixtureListTO, FixturesTO and FixtureTO take 637 to 639 in that order, because
				// after 'Fixture' the next letters are 'L', 's' and 'T', compared without case.
				Write((com.torvinex.wolf.model.FixtureListTO) value, dest);
				break;
			case 638:
				Write((com.torvinex.wolf.model.FixturesTO) value, dest);
				break;
			case 639:
				Write((com.torvinex.wolf.model.FixtureTO) value, dest);
				break;
			case 640:
				Write((com.torvinex.wolf.model.FullReplayTO) value, dest);
				break;
			case 641:
				Write((com.torvinex.wolf.model.InventoryCollectionTO) value, dest);
				break;
			case 642:
				Write((com.torvinex.wolf.model.InventoryItemTO) value, dest);
				break;
			case 643:
				Write((com.torvinex.wolf.model.KLProgressItemTO) value, dest);
				break;
			case 644:
				Write((com.torvinex.wolf.model.KLProgressTO) value, dest);
				break;
			case 645:
				Write((com.torvinex.wolf.model.LeaderboardDataTO) value, dest);
				break;
			case 646:
				Write((com.torvinex.wolf.model.LogLevel) value, dest);
				break;
			case 647:
				Write((com.torvinex.wolf.model.MoveBuildingTO) value, dest);
				break;
			case 648:
				Write((com.torvinex.wolf.model.NotificationPrefCollectionTO) value, dest);
				break;
			case 649:
				Write((com.torvinex.wolf.model.OwnedBoostTO) value, dest);
				break;
			case 650:
				Write((com.torvinex.wolf.model.PlayedCampaignGroupTO) value, dest);
				break;
			case 651:
				// PlayedCampaignNodesTO (651) precedes PlayedCampaignNodeTO (652) on 's' against
				// 'T'. The two names differ by one letter, and a swapped cast between them would
				// still compile.
				Write((com.torvinex.wolf.model.PlayedCampaignNodesTO) value, dest);
				break;
			case 652:
				Write((com.torvinex.wolf.model.PlayedCampaignNodeTO) value, dest);
				break;
			case 653:
				Write((com.torvinex.wolf.model.PlayerInputCameraTO) value, dest);
				break;
			case 654:
				Write((com.torvinex.wolf.model.PlayerInputDeployBattleBoostTO) value, dest);
				break;
			case 655:
				Write((com.torvinex.wolf.model.PlayerInputDeployTroopTO) value, dest);
				break;
			case 656:
				Write((com.torvinex.wolf.model.PlayerInputTO) value, dest);
				break;
			case 657:
				// PlayerInputTO.Type stays beside PlayerInputTO. Both follow the Camera and Deploy
				// input types at 653 to 655, because 'C' and 'D' sort before 'T'.
				// PlayerInputUnitTechniqueTO follows at 658, since 'u' comes after 't'.
				Write((com.torvinex.wolf.model.PlayerInputTO.Type) value, dest);
				break;
			case 658:
				Write((com.torvinex.wolf.model.PlayerInputUnitTechniqueTO) value, dest);
				break;
			case 659:
				Write((com.torvinex.wolf.model.PlayerLeaderBoardItemTO) value, dest);
				break;
			case 660:
				Write((com.torvinex.wolf.model.PlayerTO) value, dest);
				break;
			case 661:
				Write((com.torvinex.wolf.model.ProfileExtraTO) value, dest);
				break;
			case 662:
				Write((com.torvinex.wolf.model.ProfileTO) value, dest);
				break;
			case 663:
				// PTProgressItemTO and PTProgressTO come after ProfileTO because 't' sorts after
				// 'r' once case is ignored. With capitals ranked first, they would instead lead
				// every model P name, ahead of PlayedCampaignGroupTO at 650.
				Write((com.torvinex.wolf.model.PTProgressItemTO) value, dest);
				break;
			case 664:
				Write((com.torvinex.wolf.model.PTProgressTO) value, dest);
				break;
			case 665:
				Write((com.torvinex.wolf.model.RaidableBuildingTO) value, dest);
				break;
			case 666:
				Write((com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType) value, dest);
				break;
			case 667:
				Write((com.torvinex.wolf.model.RaidableTO) value, dest);
				break;
			case 668:
				Write((com.torvinex.wolf.model.RaidedResourceTO) value, dest);
				break;
			case 669:
				Write((com.torvinex.wolf.model.RaidedTO) value, dest);
				break;
			case 670:
				Write((com.torvinex.wolf.model.RoosterCollectionTO) value, dest);
				break;
			case 671:
				Write((com.torvinex.wolf.model.RoosterDataTO) value, dest);
				break;
			case 672:
				Write((com.torvinex.wolf.model.SnsPreferenceTO) value, dest);
				break;
			case 673:
				Write((com.torvinex.wolf.model.StatCollectionTO) value, dest);
				break;
			case 674:
				Write((com.torvinex.wolf.model.StatTO) value, dest);
				break;
			case 675:
				Write((com.torvinex.wolf.model.StatValueTO) value, dest);
				break;
			case 676:
				Write((com.torvinex.wolf.model.SurvivingBuildingTO) value, dest);
				break;
			case 677:
				// TimelineStatusesTO (677) precedes TimelineStatusTO (678) on 'e' against 'T'.
				// This puts the nested Status of TimelineStatusTO at 679, after both.
				Write((com.torvinex.wolf.model.TimelineStatusesTO) value, dest);
				break;
			case 678:
				Write((com.torvinex.wolf.model.TimelineStatusTO) value, dest);
				break;
			case 679:
				Write((com.torvinex.wolf.model.TimelineStatusTO.Status) value, dest);
				break;
			case 680:
				Write((com.torvinex.wolf.model.TroopDonationCollectionTO) value, dest);
				break;
			case 681:
				Write((com.torvinex.wolf.model.TroopDonationTO) value, dest);
				break;
			case 682:
				Write((com.torvinex.wolf.model.TroopExperienceEarnedTO) value, dest);
				break;
			case 683:
				Write((com.torvinex.wolf.model.TroopLevelsTO) value, dest);
				break;
			case 684:
				Write((com.torvinex.wolf.model.TroopLevelTO) value, dest);
				break;
			case 685:
				Write((com.torvinex.wolf.model.TroopXpEarnedListTO) value, dest);
				break;
			case 686:
				Write((com.torvinex.wolf.model.VerificationType) value, dest);
				break;
			case 687:
				Write((com.torvinex.wolf.model.VillageSnapshotTO) value, dest);
				break;
			case 688:
				Write((com.torvinex.wolf.model.WarNodeProgressesTO) value, dest);
				break;
			case 689:
				Write((com.torvinex.wolf.model.WarNodeProgressTO) value, dest);
				break;
			case 690:
				// WarNodeProgressesTO (688) precedes WarNodeProgressTO (689) on 'e' against 'T'.
				// WarNodeState (690) sits between WarNodeProgressTO and WarNodeTO (691), following
				// 'P', 'S', 'T' after 'WarNode'.
				Write((com.torvinex.wolf.model.WarNodeState) value, dest);
				break;
			case 691:
				Write((com.torvinex.wolf.model.WarNodeTO) value, dest);
				break;
			case 692:
				Write((com.torvinex.wolf.model.WarPlayerProgressTO) value, dest);
				break;
			case 693:
				Write((com.torvinex.wolf.model.WarPlayerProgressUpdateTO) value, dest);
				break;
			case 694:
				Write((com.torvinex.wolf.model.WarProgressItemTO) value, dest);
				break;
			case 695:
				Write((com.torvinex.wolf.model.WarProgressTO) value, dest);
				break;
			case 696:
				// WorkshopSlotTO is the last model key. A model type sorting after it would take
				// 697 and push NewsConfigTO and every later key up by one.
				Write((com.torvinex.wolf.model.WorkshopSlotTO) value, dest);
				break;
			case 697:
				Write((com.torvinex.wolf.newsconfig.NewsConfigTO) value, dest);
				break;
			case 698:
				Write((com.torvinex.wolf.newsconfig.NewsFeedStoryItemTO) value, dest);
				break;
			case 699:
				// NewsFeedStoryItemTO, NewsFeedStoryStatus and NewsFeedStoryTO take 698 to 700 by
				// the letters 'I', 'S' and 'T' after 'NewsFeedStory'. The status type here is
				// top-level, not nested, so no parent fixes its place.
				Write((com.torvinex.wolf.newsconfig.NewsFeedStoryStatus) value, dest);
				break;
			case 700:
				Write((com.torvinex.wolf.newsconfig.NewsFeedStoryTO) value, dest);
				break;
			case 701:
				Write((com.torvinex.wolf.newsconfig.StringKeyStringValuePairTO) value, dest);
				break;
			case 702:
				Write((com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO) value, dest);
				break;
			case 703:
				Write((com.torvinex.wolf.serverconfig.AttackFrequencyConfigTO) value, dest);
				break;
			case 704:
				Write((com.torvinex.wolf.serverconfig.BattleRewardChestTO) value, dest);
				break;
			case 705:
				Write((com.torvinex.wolf.serverconfig.BattleValidatorConfigTO) value, dest);
				break;
			case 706:
				Write((com.torvinex.wolf.serverconfig.CacheConfigTO) value, dest);
				break;
			case 707:
				Write((com.torvinex.wolf.serverconfig.ChestConfigTO) value, dest);
				break;
			case 708:
				Write((com.torvinex.wolf.serverconfig.ChestSetConfigTO) value, dest);
				break;
			case 709:
				Write((com.torvinex.wolf.serverconfig.ClientFeatureTO) value, dest);
				break;
			case 710:
				Write((com.torvinex.wolf.serverconfig.CrmConfigTO) value, dest);
				break;
			case 711:
				Write((com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO) value, dest);
				break;
			case 712:
				Write((com.torvinex.wolf.serverconfig.EnvironmentBoolTO) value, dest);
				break;
			case 713:
				Write((com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO) value, dest);
				break;
			case 714:
				Write((com.torvinex.wolf.serverconfig.FeaturesTO) value, dest);
				break;
			case 715:
				Write((com.torvinex.wolf.serverconfig.HonourLookupTO) value, dest);
				break;
			case 716:
				Write((com.torvinex.wolf.serverconfig.IntRangeTO) value, dest);
				break;
			case 717:
				// The four Matching lookup types at 717 to 720 precede MatchMakingCampaignMatchTO
				// at 721, because after 'Match' the letter 'i' sorts before 'M' when case is
				// ignored. Ranking capitals first would put the MatchMaking types ahead instead.
				Write((com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO) value, dest);
				break;
			case 718:
				Write((com.torvinex.wolf.serverconfig.MatchingLookupTO) value, dest);
				break;
			case 719:
				Write((com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO) value, dest);
				break;
			case 720:
				Write((com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO) value, dest);
				break;
			case 721:
				Write((com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO) value, dest);
				break;
			case 722:
				Write((com.torvinex.wolf.serverconfig.MatchMakingConfigTO) value, dest);
				break;
			case 723:
				Write((com.torvinex.wolf.serverconfig.MatchMakingType) value, dest);
				break;
			case 724:
				Write((com.torvinex.wolf.serverconfig.PriceTierTO) value, dest);
				break;
			case 725:
				Write((com.torvinex.wolf.serverconfig.PromoCodeRewardTO) value, dest);
				break;
			case 726:
				Write((com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO) value, dest);
				break;
			case 727:
				Write((com.torvinex.wolf.serverconfig.ResourceScalingLookupTO) value, dest);
				break;
			case 728:
				Write((com.torvinex.wolf.serverconfig.RewardSetTO) value, dest);
				break;
			case 729:
				// ServerConfigTO has no special slot, although the namespace shares its name. It
				// takes 729 by name order, between RewardSetTO and ShardConfigTO.
				Write((com.torvinex.wolf.serverconfig.ServerConfigTO) value, dest);
				break;
			case 730:
				Write((com.torvinex.wolf.serverconfig.ShardConfigTO) value, dest);
				break;
			case 731:
				Write((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO) value, dest);
				break;
			case 732:
				Write((com.torvinex.wolf.serverconfig.SystemConfigTO) value, dest);
				break;
			case 733:
				Write((com.torvinex.wolf.serverconfig.TroopMigrationTO) value, dest);
				break;
			case 734:
				Write((com.torvinex.wolf.serverconfig.ValidationConfigTO) value, dest);
				break;
			case 735:
				Write((com.torvinex.wolf.serverconfig.WarConfigTO) value, dest);
				break;
			case 736:
				// The validator namespace keeps the Req-before-Resp pattern. ReqValidateBattle
				// takes 736 and RespValidateBattle 737, and the three Validator names follow
				// because 'Req' and 'Resp' sort before 'Val'. ValidatorReqRepType precedes
				// ValidatorRequest on 'r' against 'u' after 'ValidatorReq'.
				Write((com.torvinex.wolf.validator.ReqValidateBattle) value, dest);
				break;
			case 737:
				Write((com.torvinex.wolf.validator.RespValidateBattle) value, dest);
				break;
			case 738:
				Write((com.torvinex.wolf.validator.ValidatorReqRepType) value, dest);
				break;
			case 739:
				Write((com.torvinex.wolf.validator.ValidatorRequest) value, dest);
				break;
			case 740:
				// A validator type sorting after ValidatorResponse would take 741 and would need a
				// new case here. One sorting earlier, such as a new Req name, would instead shift
				// only the validator keys after it, since validator is the last namespace.
				Write((com.torvinex.wolf.validator.ValidatorResponse) value, dest);
				// Leaving the switch returns dest as the Write overload left it. This method adds
				// no framing, length prefix or end marker of its own.
				break;
		}
	}
}
