/*
 * Serializes a WolfServiceResp into protobuf wire format through protobuf-net's ProtoWriter, as
 * one part of a TypeModel subclass that writes each type with its own explicit method. The header
 * fields go out first: id, request kind, status, error code and error text, with the two enums
 * turned into fixed wire numbers by switches on their member names. Then every optional command
 * result is visited in ascending field order, and each non-null one is nested as a
 * length-delimited sub-message by calling the Write for its type on the same writer. The only
 * state shared with those calls is the writer, and each StartSubItem must be matched by its
 * EndSubItem before the next field starts. A subclass or an unmapped enum value throws, possibly
 * after bytes are already out, so a caller must drop the output whenever this method throws.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using com.torvinex.wolf;
using com.torvinex.wolf.commands;

using com.torvinex.wolf.model;




  public sealed partial class PersistenceSerializer : TypeModel {
    /// <summary>
    /// Writes one response in protobuf wire format. The id is field 1, the request kind 2, the
    /// status 3, the error code 4 and the error text 5. Each non-null command result follows as its
    /// own nested message at field 50 or at 100 and up. For example, id 7, kind SYNC and status
    /// SUCCESS with nothing else set encode as 08 07 10 02 18 C8 01.
    /// </summary>
    private static void Write(WolfServiceResp resp, ProtoWriter writer) {
      // Only the exact WolfServiceResp type is accepted. A subclass throws instead of being
      // written with its extra members silently dropped. The check runs before any byte is
      // written, so a rejected object leaves the output untouched. A null resp fails at GetType()
      // with a NullReferenceException, also before anything is written.
      if(resp.GetType() != typeof(WolfServiceResp)) {
        // ThrowUnexpectedSubtype is handed both the expected type and the runtime type, so the
        // exception it raises can name the actual class that was passed in. When it throws, none
        // of the field writes below run.
        TypeModel.ThrowUnexpectedSubtype(typeof(WolfServiceResp), resp.GetType());
      }
      // The id is written even when it is 0, unlike the status and error code. Id 300 encodes as
      // 0xAC 0x02, and a negative id takes ten bytes on the wire.
      int id = resp.id;
      // Field 1 with wire type Variant gives the tag 1 << 3 | 0 = 0x08. Ids from 0 to 127 then
      // take one value byte, so id 7 encodes as 08 07, while id 128 already needs two: 08 80 01.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(id, writer);
      // The kind is copied into a local and then switched on by member name. The wire number comes
      // from the case, not from the enum's underlying integer. Renumbering or reordering
      // ReqRepType members therefore leaves the bytes unchanged, as long as each member keeps its
      // case here.
      ReqRepType type = resp.type;
      // The header for field 2 goes out before the value is chosen. So an unmapped kind throws
      // after the bytes for fields 1 and 2 are already in the writer, and on failure the whole
      // output must be thrown away rather than sent. Unlike status, this field is always written,
      // even for EMPTY, which costs two bytes: 0x10 0x00.
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      // These literals are what devices read for field 2, so editing a number here breaks every
      // reader that decodes it. The numbers skip values such as 6, 8, 12 and 13. A new kind needs
      // a number not used here and the same number in the reader.
      switch(type) {
        // UnknownReqRepType is still written, as the value 0, so a response with that kind carries
        // 10 00 in field 2. Status and error code are handled differently: a zero value for either
        // is left out entirely.
        case ReqRepType.UnknownReqRepType:
          ProtoWriter.WriteInt32(0, writer);
          break;
        // Batch maps to 1, giving 10 01. No result block further down in this method uses a field
        // kept for Batch, so a Batch response carries only the header fields, any result members
        // that happen to be set, and extension data.
        case ReqRepType.Batch:
          ProtoWriter.WriteInt32(1, writer);
          break;
        // Sync maps to 2, giving 10 02, and its result, when set, goes to field 100. Together with
        // id 7 the response begins 08 07 10 02.
        case ReqRepType.Sync:
          ProtoWriter.WriteInt32(2, writer);
          break;
        // FindPlayerToAttack is 3, and its result is at field 101. For the first few kinds the
        // distance between kind and result field is not constant: Sync 2 goes to 100,
        // FindPlayerToAttack 3 to 101, EditVillage 5 to 102 and SaveBattle 7 to 103.
        case ReqRepType.FindPlayerToAttack:
          ProtoWriter.WriteInt32(3, writer);
          break;
        // GetCMS is kind 4, but its result is the only one numbered below 100, at field 50. For
        // that reason it is also the first result block written.
        case ReqRepType.GetCMS:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case ReqRepType.EditVillage:
          ProtoWriter.WriteInt32(5, writer);
          break;
        // From SaveBattle (7, result field 103) up to ApproveMembership (61, result field 157),
        // every kind that has a result block here places it at kind + 96. For example, BuyBuilding
        // 9 goes to field 105 and Poll 19 goes to field 115.
        case ReqRepType.SaveBattle:
          ProtoWriter.WriteInt32(7, writer);
          break;
        case ReqRepType.BuyBuilding:
          ProtoWriter.WriteInt32(9, writer);
          break;
        case ReqRepType.UpgradeBuilding:
          ProtoWriter.WriteInt32(10, writer);
          break;
        case ReqRepType.FinishBuilding:
          ProtoWriter.WriteInt32(11, writer);
          break;
        // PayToSkipBuilding jumps from 11 to 14. Under the +96 rule its result sits at field 110,
        // and no block in this method writes fields 108 or 109.
        case ReqRepType.PayToSkipBuilding:
          ProtoWriter.WriteInt32(14, writer);
          break;
        case ReqRepType.BuyResource:
          ProtoWriter.WriteInt32(15, writer);
          break;
        case ReqRepType.HarvestResource:
          ProtoWriter.WriteInt32(16, writer);
          break;
        case ReqRepType.SendChat:
          ProtoWriter.WriteInt32(17, writer);
          break;
        case ReqRepType.GetChat:
          ProtoWriter.WriteInt32(18, writer);
          break;
        case ReqRepType.Poll:
          ProtoWriter.WriteInt32(19, writer);
          break;
        // HarvestStones is 22 and its result field is 118. No case produces 20 or 21, and
        // correspondingly no block writes fields 116 or 117.
        case ReqRepType.HarvestStones:
          ProtoWriter.WriteInt32(22, writer);
          break;
        case ReqRepType.ReconcileAttacks:
          ProtoWriter.WriteInt32(24, writer);
          break;
        case ReqRepType.ClaimReward:
          ProtoWriter.WriteInt32(26, writer);
          break;
        case ReqRepType.CreateAlliance:
          ProtoWriter.WriteInt32(27, writer);
          break;
        case ReqRepType.LeaveAlliance:
          ProtoWriter.WriteInt32(29, writer);
          break;
        case ReqRepType.GetAllianceMembers:
          ProtoWriter.WriteInt32(30, writer);
          break;
        case ReqRepType.FindAlliance:
          ProtoWriter.WriteInt32(31, writer);
          break;
        case ReqRepType.ChangeRole:
          ProtoWriter.WriteInt32(33, writer);
          break;
        case ReqRepType.KickMember:
          ProtoWriter.WriteInt32(34, writer);
          break;
        case ReqRepType.ContributeToAllianceProject:
          ProtoWriter.WriteInt32(36, writer);
          break;
        case ReqRepType.GetAllianceProjects:
          ProtoWriter.WriteInt32(37, writer);
          break;
        case ReqRepType.StartContest:
          ProtoWriter.WriteInt32(38, writer);
          break;
        case ReqRepType.NudgeContest:
          ProtoWriter.WriteInt32(39, writer);
          break;
        case ReqRepType.GetWarProgress:
          ProtoWriter.WriteInt32(40, writer);
          break;
        case ReqRepType.AttackContestNode:
          ProtoWriter.WriteInt32(41, writer);
          break;
        // ClaimChest is 44. No case writes 42 or 43, so the result fields jump from
        // AttackContestNode's 137 to ClaimChest's 140.
        case ReqRepType.ClaimChest:
          ProtoWriter.WriteInt32(44, writer);
          break;
        case ReqRepType.LeaderboardDashboard:
          ProtoWriter.WriteInt32(45, writer);
          break;
        case ReqRepType.Replay:
          ProtoWriter.WriteInt32(46, writer);
          break;
        case ReqRepType.Leaderboard:
          ProtoWriter.WriteInt32(47, writer);
          break;
        case ReqRepType.SetPersonalFlag:
          ProtoWriter.WriteInt32(48, writer);
          break;
        case ReqRepType.SetAllianceFlag:
          ProtoWriter.WriteInt32(49, writer);
          break;
        case ReqRepType.VisitPlayer:
          ProtoWriter.WriteInt32(50, writer);
          break;
        case ReqRepType.GetAllianceContestHistory:
          ProtoWriter.WriteInt32(51, writer);
          break;
        case ReqRepType.NameVillage:
          ProtoWriter.WriteInt32(52, writer);
          break;
        case ReqRepType.PayToSkipContest:
          ProtoWriter.WriteInt32(53, writer);
          break;
        // OnlineStatus is 55, with its result at field 151. Nothing here writes kind 54 or result
        // field 150.
        case ReqRepType.OnlineStatus:
          ProtoWriter.WriteInt32(55, writer);
          break;
        case ReqRepType.CompleteQuest:
          ProtoWriter.WriteInt32(56, writer);
          break;
        case ReqRepType.RegisterDevice:
          ProtoWriter.WriteInt32(57, writer);
          break;
        case ReqRepType.UpdateAllianceSettings:
          ProtoWriter.WriteInt32(58, writer);
          break;
        case ReqRepType.RequestMembership:
          ProtoWriter.WriteInt32(59, writer);
          break;
        case ReqRepType.ClaimMembership:
          ProtoWriter.WriteInt32(60, writer);
          break;
        case ReqRepType.ApproveMembership:
          ProtoWriter.WriteInt32(61, writer);
          break;
        // BuyChest jumps from 61 to 67, and the offset to its result field changes with it: 67
        // goes to field 158, which is kind + 91. That offset holds from here through
        // PayToSkipTroopStage, whose kind 109 goes to field 200.
        case ReqRepType.BuyChest:
          ProtoWriter.WriteInt32(67, writer);
          break;
        case ReqRepType.PayForBattle:
          ProtoWriter.WriteInt32(68, writer);
          break;
        case ReqRepType.CancelWaitingContest:
          ProtoWriter.WriteInt32(69, writer);
          break;
        case ReqRepType.ChargeBuilding:
          ProtoWriter.WriteInt32(70, writer);
          break;
        case ReqRepType.SetAllianceName:
          ProtoWriter.WriteInt32(71, writer);
          break;
        case ReqRepType.ReconcileEliteStage:
          ProtoWriter.WriteInt32(72, writer);
          break;
        case ReqRepType.ChangeBuilding:
          ProtoWriter.WriteInt32(73, writer);
          break;
        // StartPurchase is 75 and its result is at field 166. Kind 74 and result field 165 are not
        // produced anywhere in this method.
        case ReqRepType.StartPurchase:
          ProtoWriter.WriteInt32(75, writer);
          break;
        case ReqRepType.ConsumePurchase:
          ProtoWriter.WriteInt32(76, writer);
          break;
        case ReqRepType.FreeTopup:
          ProtoWriter.WriteInt32(77, writer);
          break;
        // StartCampaignBattle is 80, with its result at 171. Kinds 78 and 79 have no case, so
        // result fields 169 and 170 stay unused.
        case ReqRepType.StartCampaignBattle:
          ProtoWriter.WriteInt32(80, writer);
          break;
        case ReqRepType.SaveCampaignBattle:
          ProtoWriter.WriteInt32(81, writer);
          break;
        case ReqRepType.SetInAppPurchaseTimelines:
          ProtoWriter.WriteInt32(82, writer);
          break;
        case ReqRepType.StashReward:
          ProtoWriter.WriteInt32(83, writer);
          break;
        case ReqRepType.ConsumeInventory:
          ProtoWriter.WriteInt32(84, writer);
          break;
        case ReqRepType.PayToSkipProjectDonation:
          ProtoWriter.WriteInt32(85, writer);
          break;
        // UpdateRoosters is 87 and its result is at 178. No case writes 86 and no block writes
        // field 177.
        case ReqRepType.UpdateRoosters:
          ProtoWriter.WriteInt32(87, writer);
          break;
        case ReqRepType.ReportOffence:
          ProtoWriter.WriteInt32(88, writer);
          break;
        case ReqRepType.GetAllianceRecommendations:
          ProtoWriter.WriteInt32(89, writer);
          break;
        case ReqRepType.RecordOngoingBattleStart:
          ProtoWriter.WriteInt32(90, writer);
          break;
        case ReqRepType.RecordOngoingBattleInput:
          ProtoWriter.WriteInt32(91, writer);
          break;
        case ReqRepType.RequestTroopDonation:
          ProtoWriter.WriteInt32(92, writer);
          break;
        case ReqRepType.DonateTroop:
          ProtoWriter.WriteInt32(93, writer);
          break;
        case ReqRepType.RedeemPromoCode:
          ProtoWriter.WriteInt32(94, writer);
          break;
        // UpdatePreviousBattleSetup is 96 and its result is at 187. Kind 95 and field 186 are
        // skipped.
        case ReqRepType.UpdatePreviousBattleSetup:
          ProtoWriter.WriteInt32(96, writer);
          break;
        case ReqRepType.UpdateDisabledNotifications:
          ProtoWriter.WriteInt32(97, writer);
          break;
        case ReqRepType.UpdateSwitches:
          ProtoWriter.WriteInt32(98, writer);
          break;
        case ReqRepType.UpdatePushNotificationTimes:
          ProtoWriter.WriteInt32(99, writer);
          break;
        // UpdateRateGame writes the value 100 inside field 2. This is unrelated to field number
        // 100, which holds the Sync result.
        case ReqRepType.UpdateRateGame:
          ProtoWriter.WriteInt32(100, writer);
          break;
        case ReqRepType.StartKingdomLeague:
          ProtoWriter.WriteInt32(101, writer);
          break;
        case ReqRepType.StartPersonalTournament:
          ProtoWriter.WriteInt32(102, writer);
          break;
        case ReqRepType.StartEliteMode:
          ProtoWriter.WriteInt32(103, writer);
          break;
        case ReqRepType.SelectFaction:
          ProtoWriter.WriteInt32(104, writer);
          break;
        case ReqRepType.ConfirmFaction:
          ProtoWriter.WriteInt32(105, writer);
          break;
        case ReqRepType.UpgradeTroop:
          ProtoWriter.WriteInt32(106, writer);
          break;
        case ReqRepType.UpgradeTroopStage:
          ProtoWriter.WriteInt32(107, writer);
          break;
        case ReqRepType.FinishTroopStage:
          ProtoWriter.WriteInt32(108, writer);
          break;
        // PayToSkipTroopStage, at 109, is the highest kind that fits in one varint byte (below
        // 128), so its field 2 encodes as 10 6D. Its result is at field 200.
        case ReqRepType.PayToSkipTroopStage:
          ProtoWriter.WriteInt32(109, writer);
          break;
        // The sequence jumps from 109 to 200 here. These are values of field 2 and are unrelated
        // to field numbers 200 to 211, which are used for result messages further down.
        case ReqRepType.UnlockTroop:
          // UnlockTroop is written as 200, which needs two value bytes, so field 2 becomes 10 C8
          // 01. Its result is one higher, at field 201. Field 200 holds PayToSkipTroopStage's
          // result instead.
          ProtoWriter.WriteInt32(200, writer);
          break;
        case ReqRepType.UnlockWorkshopSlot:
          ProtoWriter.WriteInt32(201, writer);
          break;
        case ReqRepType.PlayerLevelUp:
          ProtoWriter.WriteInt32(202, writer);
          break;
        case ReqRepType.AssignTroopToBuilding:
          ProtoWriter.WriteInt32(203, writer);
          break;
        case ReqRepType.SwitchBuildingVariant:
          ProtoWriter.WriteInt32(204, writer);
          break;
        // No case writes 205. PayToSkipMissionSlotCoolDown is 206, and from here through
        // UpgradeTechnique at 211, each kind's result field has the same number as the kind
        // itself.
        case ReqRepType.PayToSkipMissionSlotCoolDown:
          ProtoWriter.WriteInt32(206, writer);
          break;
        case ReqRepType.StartDispatchMission:
          ProtoWriter.WriteInt32(207, writer);
          break;
        case ReqRepType.FinishAndClaimDispatchMission:
          ProtoWriter.WriteInt32(208, writer);
          break;
        case ReqRepType.ExpireDispatchMission:
          ProtoWriter.WriteInt32(209, writer);
          break;
        case ReqRepType.ClearDispatchMission:
          ProtoWriter.WriteInt32(210, writer);
          break;
        case ReqRepType.UpgradeTechnique:
          ProtoWriter.WriteInt32(211, writer);
          break;
        // Any ReqRepType value without a case here throws from the writer instead of being written
        // as a raw number. That includes a member added to the enum but not to this switch.
        default:
          // A value that is not a named member ends up here, for example (ReqRepType)999 produced
          // by a cast. It throws even though 999 would encode without trouble as a varint. The
          // writer and the boxed value are passed along so the exception can report which value
          // had no mapping.
          ProtoWriter.ThrowEnumException(writer, type);
          break;
      }
      // The status, like the kind, is mapped by member name to a fixed wire number, so
      // RespStatus's own underlying integers never reach the wire.
      RespStatus status = resp.status;
      // A status equal to default(RespStatus) is left out entirely, so the reader falls back on
      // its own default for field 3. C# rejects duplicate case labels, so that zero value differs
      // from every named status listed below. Any other unmapped value still throws.
      if(status != default(RespStatus)) {
        // Field 3 with Variant is tag 0x18. Every mapped status is at least 200 and at most 507,
        // so each written status takes exactly three bytes: the tag and two value bytes.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        switch(status) {
          case default(RespStatus):
            ProtoWriter.WriteInt32(0, writer);
            break;
          // SUCCESS maps to 200 rather than 0, so a successful response always carries field 3.
          // That costs three bytes: 0x18 0xC8 0x01.
          case RespStatus.OK:
            ProtoWriter.WriteInt32(200, writer);
            break;
          case RespStatus.NOT_AUTHORIZED:
            // NOT_AUTHORIZED is written as 401, which encodes as 18 91 03. Since 401 is 3 × 128 +
            // 17, the low byte is 17 with the continuation bit set, 0x91, followed by 0x03.
            ProtoWriter.WriteInt32(401, writer);
            break;
          case RespStatus.RELOAD:
            // RELOAD is written as 409, giving 18 99 03.
            ProtoWriter.WriteInt32(409, writer);
            break;
          case RespStatus.SERVER_ERROR:
            // SERVER_ERROR is written as 500, giving 18 F4 03. No case writes 501, so the next
            // value, SERVER_BUSY, is 502 (18 F6 03).
            ProtoWriter.WriteInt32(500, writer);
            break;
          case RespStatus.SERVER_BUSY:
            ProtoWriter.WriteInt32(502, writer);
            break;
          case RespStatus.PLAYING_ON_ANOTHER_DEVICE:
            ProtoWriter.WriteInt32(503, writer);
            break;
          // UNUSED1 to UNUSED4 still have wire values, 504 to 507. A response set to one of them
          // is therefore written normally rather than rejected at the default branch.
          case RespStatus.UNUSED1:
            ProtoWriter.WriteInt32(504, writer);
            break;
          case RespStatus.UNUSED2:
            ProtoWriter.WriteInt32(505, writer);
            break;
          case RespStatus.UNUSED3:
            ProtoWriter.WriteInt32(506, writer);
            break;
          case RespStatus.UNUSED4:
            ProtoWriter.WriteInt32(507, writer);
            break;
          default:
            // This throws after field 3's header has been written, so as with the request kind,
            // the partial output must be discarded.
            ProtoWriter.ThrowEnumException(writer, status);
            break;
        }
      }
      // The error code is written independently of the status. An OK response with a non-zero code
      // still carries field 4, and an error status with code 0 carries no field 4 at all.
      int errorCode = resp.errorCode;
      // Zero is omitted, so a reader can't tell an error code of 0 from no code at all. A negative
      // code is sign-extended to 64 bits under the protobuf varint rules and takes ten bytes.
      if(errorCode != 0) {
        // Field 4 with Variant is tag 0x20. Code 1 becomes 20 01 and code 300 becomes 20 AC 02.
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
      }
      string errorMessage = resp.errorMessage;
      // Null and empty are both omitted, so both arrive as an absent field. The text is written
      // length-prefixed as UTF-8. A five-character ASCII message costs one tag byte (0x2A), one
      // length byte and five data bytes.
      if(errorMessage != null && errorMessage != string.Empty) {
        // Field 5 with wire type String is tag 5 << 3 | 2 = 0x2A. The test rules out only null and
        // the empty string, so a message made only of spaces is still sent.
        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
        // The length prefix counts UTF-8 bytes, not characters. "Hi" gives 2A 02 48 69, a single é
        // counts as two bytes, and a text of 128 bytes or more needs a two-byte length such as 80
        // 01.
        ProtoWriter.WriteString(errorMessage, writer);
      }
      // From here on, each command result is an optional nested message, and null means absent.
      // Nothing ties these to `type`. Every non-null result is written, so if several are set they
      // all go out and the reader sees them all.
      RespGetCMS respGetCMS = resp.respGetCMS;
      // This block comes before Sync's because 50 is the smallest result field number and the
      // blocks run in ascending order. Its tag, 92 03, is two bytes long.
      if(respGetCMS != null) {
        // Result field numbers are their own sequence and don't match the ReqRepType numbers
        // above: BUY_BUILDING is kind 7 but its result is field 105. Field numbers of 16 and up
        // need a two-byte tag. Field 50 with wire type 2 gives tag 402, encoded as 0x92 0x03, and
        // field 105 gives 842, encoded as 0xCA 0x06.
        ProtoWriter.WriteFieldHeader(50, WireType.String, writer);
        // StartSubItem opens a length-delimited block whose length is known only after the nested
        // Write returns. EndSubItem must get this same token and must run before any other field
        // is written, or the sub-item nesting goes wrong. If the nested Write throws, the block
        // stays open and the output must be discarded.
        SubItemToken token = ProtoWriter.StartSubItem(respGetCMS, writer);
        // The nested call is the Write for RespGetCMS's type, run on the same writer. It writes
        // the result's own fields, which land inside the sub-item opened above. It may open
        // further sub-items of its own, and those must close before this one does.
        Write(respGetCMS, writer);
        // EndSubItem fixes the length of everything written since StartSubItem. A non-null result
        // whose own Write emits nothing still produces the field, with length zero: 92 03 00. An
        // empty result object therefore arrives as present, and only null leaves the field out.
        ProtoWriter.EndSubItem(token, writer);
      }
      // Fields are written in ascending number order: 1 to 5, then 50, then 100 upward. Protobuf
      // readers accept any order, but placing new results in sequence keeps the output in
      // canonical order.
      RespSync respSync = resp.respSync;
      // Sync's result, field 100, has the tag 100 << 3 | 2 = 802, which encodes as A2 06.
      if(respSync != null) {
        ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
        // Each block declares its own token inside its if, so a token never outlives the block
        // that opened it. When copying a block, the field number, the member, and all uses of the
        // local must be changed together.
        SubItemToken token = ProtoWriter.StartSubItem(respSync, writer);
        Write(respSync, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespFindPlayerToAttack findPlayerToAttack = resp.findPlayerToAttack;
      if(findPlayerToAttack != null) {
        // Every block below repeats the same steps: read the member, test for null, write the
        // header, open the sub-item, write the result, close it. The header must use
        // WireType.String, because a sub-item is length-delimited.
        ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(findPlayerToAttack, writer);
        Write(findPlayerToAttack, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespEditVillage editVillage = resp.editVillage;
      if(editVillage != null) {
        ProtoWriter.WriteFieldHeader(102, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(editVillage, writer);
        Write(editVillage, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // No block here writes field 104. The next result after SaveBattle's 103 is BuyBuilding's at
      // 105.
      RespSaveBattle respSaveBattle = resp.respSaveBattle;
      if(respSaveBattle != null) {
        ProtoWriter.WriteFieldHeader(103, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(respSaveBattle, writer);
        Write(respSaveBattle, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespBuyBuilding buyBuilding = resp.buyBuilding;
      if(buyBuilding != null) {
        ProtoWriter.WriteFieldHeader(105, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(buyBuilding, writer);
        Write(buyBuilding, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespUpgradeBuilding upgradeBuilding = resp.upgradeBuilding;
      if(upgradeBuilding != null) {
        ProtoWriter.WriteFieldHeader(106, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(upgradeBuilding, writer);
        Write(upgradeBuilding, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespFinishBuilding finishBuilding = resp.finishBuilding;
      if(finishBuilding != null) {
        ProtoWriter.WriteFieldHeader(107, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(finishBuilding, writer);
        Write(finishBuilding, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // Fields 108 and 109 are not written. PayToSkipBuilding's result follows FinishBuilding's
      // 107 at 110.
      RespPayToSkipBuilding payToSkipBuilding = resp.payToSkipBuilding;
      if(payToSkipBuilding != null) {
        ProtoWriter.WriteFieldHeader(110, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(payToSkipBuilding, writer);
        Write(payToSkipBuilding, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespBuyResource buyResource = resp.buyResource;
      if(buyResource != null) {
        ProtoWriter.WriteFieldHeader(111, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(buyResource, writer);
        Write(buyResource, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespHarvestResource harvestResource = resp.harvestResource;
      if(harvestResource != null) {
        ProtoWriter.WriteFieldHeader(112, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(harvestResource, writer);
        Write(harvestResource, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespSendChat sendChat = resp.sendChat;
      if(sendChat != null) {
        ProtoWriter.WriteFieldHeader(113, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(sendChat, writer);
        Write(sendChat, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespGetChat getChat = resp.getChat;
      if(getChat != null) {
        ProtoWriter.WriteFieldHeader(114, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(getChat, writer);
        Write(getChat, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // Poll's result is field 115, for kind 19. The next block jumps to 118, matching the kinds
      // that skip from 19 to 22.
      RespPoll poll = resp.poll;
      if(poll != null) {
        ProtoWriter.WriteFieldHeader(115, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(poll, writer);
        Write(poll, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespHarvestStones harvestStones = resp.harvestStones;
      if(harvestStones != null) {
        ProtoWriter.WriteFieldHeader(118, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(harvestStones, writer);
        Write(harvestStones, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespReconcileAttacks reconcileAttacks = resp.reconcileAttacks;
      if(reconcileAttacks != null) {
        ProtoWriter.WriteFieldHeader(120, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(reconcileAttacks, writer);
        Write(reconcileAttacks, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespClaimReward claimReward = resp.claimReward;
      if(claimReward != null) {
        ProtoWriter.WriteFieldHeader(122, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(claimReward, writer);
        Write(claimReward, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespCreateAlliance createAlliance = resp.createAlliance;
      if(createAlliance != null) {
        ProtoWriter.WriteFieldHeader(123, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(createAlliance, writer);
        Write(createAlliance, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespLeaveAlliance leaveAlliance = resp.leaveAlliance;
      if(leaveAlliance != null) {
        ProtoWriter.WriteFieldHeader(125, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(leaveAlliance, writer);
        Write(leaveAlliance, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespGetAllianceMembers getAllianceMembers = resp.getAllianceMembers;
      if(getAllianceMembers != null) {
        ProtoWriter.WriteFieldHeader(126, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(getAllianceMembers, writer);
        Write(getAllianceMembers, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespFindAlliance findAlliance = resp.findAlliance;
      if(findAlliance != null) {
        ProtoWriter.WriteFieldHeader(127, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(findAlliance, writer);
        Write(findAlliance, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespChangeRole changeRole = resp.changeRole;
      if(changeRole != null) {
        ProtoWriter.WriteFieldHeader(129, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(changeRole, writer);
        Write(changeRole, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespKickMember kickMember = resp.kickMember;
      if(kickMember != null) {
        ProtoWriter.WriteFieldHeader(130, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(kickMember, writer);
        Write(kickMember, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespContributeToAllianceProject contributeToAllianceProject = resp.contributeToAllianceProject;
      if(contributeToAllianceProject != null) {
        ProtoWriter.WriteFieldHeader(132, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(contributeToAllianceProject, writer);
        Write(contributeToAllianceProject, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespGetAllianceProjects getAllianceProjects = resp.getAllianceProjects;
      if(getAllianceProjects != null) {
        ProtoWriter.WriteFieldHeader(133, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(getAllianceProjects, writer);
        Write(getAllianceProjects, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespStartContest startContest = resp.startContest;
      if(startContest != null) {
        ProtoWriter.WriteFieldHeader(134, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(startContest, writer);
        Write(startContest, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespNudgeContest nudgeContest = resp.nudgeContest;
      if(nudgeContest != null) {
        ProtoWriter.WriteFieldHeader(135, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(nudgeContest, writer);
        Write(nudgeContest, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespGetWarProgress getWarProgress = resp.getWarProgress;
      if(getWarProgress != null) {
        ProtoWriter.WriteFieldHeader(136, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(getWarProgress, writer);
        Write(getWarProgress, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespAttackContestNode attackContestNode = resp.attackContestNode;
      if(attackContestNode != null) {
        ProtoWriter.WriteFieldHeader(137, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(attackContestNode, writer);
        Write(attackContestNode, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // ClaimChest's result is at 140, for kind 44. Fields 138 and 139 are not written, in step
      // with the absent kinds 42 and 43.
      RespClaimChest claimChest = resp.claimChest;
      if(claimChest != null) {
        ProtoWriter.WriteFieldHeader(140, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(claimChest, writer);
        Write(claimChest, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespLeaderboardDashboard leaderboardDashboard = resp.leaderboardDashboard;
      if(leaderboardDashboard != null) {
        ProtoWriter.WriteFieldHeader(141, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(leaderboardDashboard, writer);
        Write(leaderboardDashboard, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespReplay replay = resp.replay;
      if(replay != null) {
        ProtoWriter.WriteFieldHeader(142, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(replay, writer);
        Write(replay, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespLeaderboard leaderboard = resp.leaderboard;
      if(leaderboard != null) {
        ProtoWriter.WriteFieldHeader(143, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(leaderboard, writer);
        Write(leaderboard, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespSetPersonalFlag setPersonalFlag = resp.setPersonalFlag;
      if(setPersonalFlag != null) {
        ProtoWriter.WriteFieldHeader(144, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(setPersonalFlag, writer);
        Write(setPersonalFlag, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespSetAllianceFlag setAllianceFlag = resp.setAllianceFlag;
      if(setAllianceFlag != null) {
        ProtoWriter.WriteFieldHeader(145, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(setAllianceFlag, writer);
        Write(setAllianceFlag, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespVisitPlayer visitPlayer = resp.visitPlayer;
      if(visitPlayer != null) {
        ProtoWriter.WriteFieldHeader(146, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(visitPlayer, writer);
        Write(visitPlayer, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // Field 147 holds the result for kind 51, GetAllianceContestHistory, and it is read from the
      // member allianceContestHistory.
      RespGetAlllianceContestHistory allianceContestHistory = resp.allianceContestHistory;
      if(allianceContestHistory != null) {
        ProtoWriter.WriteFieldHeader(147, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(allianceContestHistory, writer);
        Write(allianceContestHistory, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespNameVillage respNameVillage = resp.respNameVillage;
      if(respNameVillage != null) {
        ProtoWriter.WriteFieldHeader(148, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(respNameVillage, writer);
        Write(respNameVillage, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespPayToSkipContest payToSkipContest = resp.payToSkipContest;
      if(payToSkipContest != null) {
        ProtoWriter.WriteFieldHeader(149, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(payToSkipContest, writer);
        Write(payToSkipContest, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // OnlineStatus's result is at 151. Field 150 is skipped, just as kind 54 is.
      RespOnlineStatus onlineStatus = resp.onlineStatus;
      if(onlineStatus != null) {
        ProtoWriter.WriteFieldHeader(151, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(onlineStatus, writer);
        Write(onlineStatus, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespCompleteQuest completeQuest = resp.completeQuest;
      if(completeQuest != null) {
        ProtoWriter.WriteFieldHeader(152, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(completeQuest, writer);
        Write(completeQuest, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespRegisterDevice registerDevice = resp.registerDevice;
      if(registerDevice != null) {
        ProtoWriter.WriteFieldHeader(153, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(registerDevice, writer);
        Write(registerDevice, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespUpdateAllianceSettings updateAllianceSettings = resp.updateAllianceSettings;
      if(updateAllianceSettings != null) {
        ProtoWriter.WriteFieldHeader(154, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(updateAllianceSettings, writer);
        Write(updateAllianceSettings, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespRequestMembership requestMembership = resp.requestMembership;
      if(requestMembership != null) {
        ProtoWriter.WriteFieldHeader(155, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(requestMembership, writer);
        Write(requestMembership, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespClaimMembership claimMembership = resp.claimMembership;
      if(claimMembership != null) {
        ProtoWriter.WriteFieldHeader(156, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(claimMembership, writer);
        Write(claimMembership, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespApproveMembership approveMembership = resp.approveMembership;
      if(approveMembership != null) {
        ProtoWriter.WriteFieldHeader(157, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(approveMembership, writer);
        Write(approveMembership, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // BuyChest's result, 158, directly follows ApproveMembership's 157. It is the first result
      // under the +91 offset, so the result fields stay contiguous even though the kinds jump from
      // 61 to 67.
      RespBuyChest buyChest = resp.buyChest;
      if(buyChest != null) {
        ProtoWriter.WriteFieldHeader(158, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(buyChest, writer);
        Write(buyChest, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespPayForBattle payForBattle = resp.payForBattle;
      if(payForBattle != null) {
        ProtoWriter.WriteFieldHeader(159, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(payForBattle, writer);
        Write(payForBattle, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespCancelWaitingContest cancelWaitingContest = resp.cancelWaitingContest;
      if(cancelWaitingContest != null) {
        ProtoWriter.WriteFieldHeader(160, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(cancelWaitingContest, writer);
        Write(cancelWaitingContest, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespChargeBuilding chargeBuilding = resp.chargeBuilding;
      if(chargeBuilding != null) {
        ProtoWriter.WriteFieldHeader(161, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(chargeBuilding, writer);
        Write(chargeBuilding, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespSetAllianceName setAllianceName = resp.setAllianceName;
      if(setAllianceName != null) {
        ProtoWriter.WriteFieldHeader(162, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(setAllianceName, writer);
        Write(setAllianceName, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespReconcileEliteStage reconcileEliteStage = resp.reconcileEliteStage;
      if(reconcileEliteStage != null) {
        ProtoWriter.WriteFieldHeader(163, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(reconcileEliteStage, writer);
        Write(reconcileEliteStage, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespChangeBuilding changeBuilding = resp.changeBuilding;
      if(changeBuilding != null) {
        ProtoWriter.WriteFieldHeader(164, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(changeBuilding, writer);
        Write(changeBuilding, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // StartPurchase's result is at 166, for kind 75. Field 165 is not written.
      RespStartPurchase startPurchase = resp.startPurchase;
      if(startPurchase != null) {
        ProtoWriter.WriteFieldHeader(166, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(startPurchase, writer);
        Write(startPurchase, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespConsumePurchase consumePurchase = resp.consumePurchase;
      if(consumePurchase != null) {
        ProtoWriter.WriteFieldHeader(167, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(consumePurchase, writer);
        Write(consumePurchase, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespFreeTopup freeTopup = resp.freeTopup;
      if(freeTopup != null) {
        ProtoWriter.WriteFieldHeader(168, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(freeTopup, writer);
        Write(freeTopup, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // StartCampaignBattle's result is at 171, for kind 80. Fields 169 and 170 are skipped.
      RespStartCampaignBattle startCampaignBattle = resp.startCampaignBattle;
      if(startCampaignBattle != null) {
        ProtoWriter.WriteFieldHeader(171, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(startCampaignBattle, writer);
        Write(startCampaignBattle, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespSaveCampaignBattle saveCampaignBattle = resp.saveCampaignBattle;
      if(saveCampaignBattle != null) {
        ProtoWriter.WriteFieldHeader(172, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(saveCampaignBattle, writer);
        Write(saveCampaignBattle, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespSetInAppPurchaseTimelines setInAppPurchaseTimelines = resp.setInAppPurchaseTimelines;
      if(setInAppPurchaseTimelines != null) {
        ProtoWriter.WriteFieldHeader(173, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(setInAppPurchaseTimelines, writer);
        Write(setInAppPurchaseTimelines, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespStashReward stashReward = resp.stashReward;
      if(stashReward != null) {
        ProtoWriter.WriteFieldHeader(174, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(stashReward, writer);
        Write(stashReward, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespConsumeInventory consumeInventory = resp.consumeInventory;
      if(consumeInventory != null) {
        ProtoWriter.WriteFieldHeader(175, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(consumeInventory, writer);
        Write(consumeInventory, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespPayToSkipProjectDonation payToSkipProjectDonation = resp.payToSkipProjectDonation;
      if(payToSkipProjectDonation != null) {
        ProtoWriter.WriteFieldHeader(176, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(payToSkipProjectDonation, writer);
        Write(payToSkipProjectDonation, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // UpdateRoosters's result is at 178, for kind 87. Field 177 is skipped.
      RespUpdateRoosters updateRoosters = resp.updateRoosters;
      if(updateRoosters != null) {
        ProtoWriter.WriteFieldHeader(178, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(updateRoosters, writer);
        Write(updateRoosters, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespReportOffence reportOffence = resp.reportOffence;
      if(reportOffence != null) {
        ProtoWriter.WriteFieldHeader(179, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(reportOffence, writer);
        Write(reportOffence, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespGetAllianceRecommendations getAllianceRecommendations = resp.getAllianceRecommendations;
      if(getAllianceRecommendations != null) {
        ProtoWriter.WriteFieldHeader(180, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(getAllianceRecommendations, writer);
        Write(getAllianceRecommendations, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespRecordOngoingBattleStart recordOngoingBattleStart = resp.recordOngoingBattleStart;
      if(recordOngoingBattleStart != null) {
        ProtoWriter.WriteFieldHeader(181, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(recordOngoingBattleStart, writer);
        Write(recordOngoingBattleStart, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespRecordOngoingBattleInput recordOngoingBattleInput = resp.recordOngoingBattleInput;
      if(recordOngoingBattleInput != null) {
        ProtoWriter.WriteFieldHeader(182, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(recordOngoingBattleInput, writer);
        Write(recordOngoingBattleInput, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespRequestTroopDonation requestTroopDonation = resp.requestTroopDonation;
      if(requestTroopDonation != null) {
        ProtoWriter.WriteFieldHeader(183, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(requestTroopDonation, writer);
        Write(requestTroopDonation, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespDonateTroop donateTroop = resp.donateTroop;
      if(donateTroop != null) {
        ProtoWriter.WriteFieldHeader(184, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(donateTroop, writer);
        Write(donateTroop, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespRedeemPromoCode redeemPromoCode = resp.redeemPromoCode;
      if(redeemPromoCode != null) {
        ProtoWriter.WriteFieldHeader(185, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(redeemPromoCode, writer);
        Write(redeemPromoCode, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // UpdatePreviousBattleSetup's result is at 187, for kind 96. Field 186 is skipped.
      RespUpdatePreviousBattleSetup updatePreviousBattleSetup = resp.updatePreviousBattleSetup;
      if(updatePreviousBattleSetup != null) {
        ProtoWriter.WriteFieldHeader(187, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(updatePreviousBattleSetup, writer);
        Write(updatePreviousBattleSetup, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespUpdateDisabledNotifications updateDisabledNotifications = resp.updateDisabledNotifications;
      if(updateDisabledNotifications != null) {
        ProtoWriter.WriteFieldHeader(188, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(updateDisabledNotifications, writer);
        Write(updateDisabledNotifications, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespUpdateSwitches updateSwitches = resp.updateSwitches;
      if(updateSwitches != null) {
        ProtoWriter.WriteFieldHeader(189, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(updateSwitches, writer);
        Write(updateSwitches, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespUpdatePushNotificationTimes updatePushNotificationTimes = resp.updatePushNotificationTimes;
      if(updatePushNotificationTimes != null) {
        ProtoWriter.WriteFieldHeader(190, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(updatePushNotificationTimes, writer);
        Write(updatePushNotificationTimes, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespUpdateRateGame updateRateGame = resp.updateRateGame;
      if(updateRateGame != null) {
        ProtoWriter.WriteFieldHeader(191, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(updateRateGame, writer);
        Write(updateRateGame, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespStartKingdomLeague startKingdomLeague = resp.startKingdomLeague;
      if(startKingdomLeague != null) {
        ProtoWriter.WriteFieldHeader(192, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(startKingdomLeague, writer);
        Write(startKingdomLeague, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespStartPersonalTournament startPersonalTournament = resp.startPersonalTournament;
      if(startPersonalTournament != null) {
        ProtoWriter.WriteFieldHeader(193, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(startPersonalTournament, writer);
        Write(startPersonalTournament, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespStartEliteMode startEliteMode = resp.startEliteMode;
      if(startEliteMode != null) {
        ProtoWriter.WriteFieldHeader(194, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(startEliteMode, writer);
        Write(startEliteMode, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespSelectFaction selectFaction = resp.selectFaction;
      if(selectFaction != null) {
        ProtoWriter.WriteFieldHeader(195, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(selectFaction, writer);
        Write(selectFaction, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespConfirmFaction confirmFaction = resp.confirmFaction;
      if(confirmFaction != null) {
        ProtoWriter.WriteFieldHeader(196, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(confirmFaction, writer);
        Write(confirmFaction, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespUpgradeTroop upgradeTroop = resp.upgradeTroop;
      if(upgradeTroop != null) {
        ProtoWriter.WriteFieldHeader(197, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(upgradeTroop, writer);
        Write(upgradeTroop, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespUpgradeTroopStage upgradeTroopStage = resp.upgradeTroopStage;
      if(upgradeTroopStage != null) {
        ProtoWriter.WriteFieldHeader(198, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(upgradeTroopStage, writer);
        Write(upgradeTroopStage, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespFinishTroopStage finishTroopStage = resp.finishTroopStage;
      if(finishTroopStage != null) {
        ProtoWriter.WriteFieldHeader(199, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(finishTroopStage, writer);
        Write(finishTroopStage, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // PayToSkipTroopStage's result lands on field 200, the same number that UnlockTroop uses as
      // its kind value. The two never collide, because one is a field number and the other is a
      // value inside field 2.
      RespPayToSkipTroopStage payToSkipTroopStage = resp.payToSkipTroopStage;
      if(payToSkipTroopStage != null) {
        ProtoWriter.WriteFieldHeader(200, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(payToSkipTroopStage, writer);
        Write(payToSkipTroopStage, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // UnlockTroop, kind 200, has its result one higher at field 201. The kinds from 201 to 204
      // likewise go to fields 202 to 205.
      RespUnlockTroop unlockTroop = resp.unlockTroop;
      if(unlockTroop != null) {
        ProtoWriter.WriteFieldHeader(201, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(unlockTroop, writer);
        Write(unlockTroop, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespUnlockWorkshopSlot unlockWorkshopSlot = resp.unlockWorkshopSlot;
      if(unlockWorkshopSlot != null) {
        ProtoWriter.WriteFieldHeader(202, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(unlockWorkshopSlot, writer);
        Write(unlockWorkshopSlot, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespPlayerLevelUp playerLevelUp = resp.playerLevelUp;
      if(playerLevelUp != null) {
        ProtoWriter.WriteFieldHeader(203, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(playerLevelUp, writer);
        Write(playerLevelUp, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespAssignTroopToBuilding assignTroopToBuilding = resp.assignTroopToBuilding;
      if(assignTroopToBuilding != null) {
        ProtoWriter.WriteFieldHeader(204, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(assignTroopToBuilding, writer);
        Write(assignTroopToBuilding, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespSwitchBuildingVariant switchBuildingVariant = resp.switchBuildingVariant;
      if(switchBuildingVariant != null) {
        ProtoWriter.WriteFieldHeader(205, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(switchBuildingVariant, writer);
        Write(switchBuildingVariant, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // From here on the field number equals the kind: PayToSkipMissionSlotCoolDown is 206 in both
      // places, and so on through UpgradeTechnique at 211.
      RespPayToSkipMissionSlotCoolDown payToSkipMissionSlotCoolDown = resp.payToSkipMissionSlotCoolDown;
      if(payToSkipMissionSlotCoolDown != null) {
        ProtoWriter.WriteFieldHeader(206, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(payToSkipMissionSlotCoolDown, writer);
        Write(payToSkipMissionSlotCoolDown, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespStartDispatchMission startDispatchMission = resp.startDispatchMission;
      if(startDispatchMission != null) {
        ProtoWriter.WriteFieldHeader(207, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(startDispatchMission, writer);
        Write(startDispatchMission, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespFinishAndClaimDispatchMission finishAndClaimDispatchMission = resp.finishAndClaimDispatchMission;
      if(finishAndClaimDispatchMission != null) {
        ProtoWriter.WriteFieldHeader(208, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(finishAndClaimDispatchMission, writer);
        Write(finishAndClaimDispatchMission, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespExpireDispatchMission expireDispatchMission = resp.expireDispatchMission;
      if(expireDispatchMission != null) {
        ProtoWriter.WriteFieldHeader(209, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(expireDispatchMission, writer);
        Write(expireDispatchMission, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      RespClearDispatchMission clearDispatchMission = resp.clearDispatchMission;
      if(clearDispatchMission != null) {
        ProtoWriter.WriteFieldHeader(210, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(clearDispatchMission, writer);
        Write(clearDispatchMission, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // UpgradeTechnique at field 211 is the last and highest result; its tag, 1690, encodes as 9A
      // 0D. A result added after it needs a field number not used anywhere above, and readers must
      // decode that same number.
      RespUpgradeTechnique upgradeTechnique = resp.upgradeTechnique;
      if(upgradeTechnique != null) {
        ProtoWriter.WriteFieldHeader(211, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(upgradeTechnique, writer);
        Write(upgradeTechnique, writer);
        // This is the last EndSubItem, and it runs before extension data is appended. On the
        // normal path, every sub-item opened in this method is therefore closed before the method
        // returns.
        ProtoWriter.EndSubItem(token, writer);
      }
      // Unknown fields kept on resp from an earlier protobuf-net read are appended after all known
      // fields. Data that this code doesn't map is therefore passed through rather than lost.
      ProtoWriter.AppendExtensionData(resp, writer);
    }
  }
