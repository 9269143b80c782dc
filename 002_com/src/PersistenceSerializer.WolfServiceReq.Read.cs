/*
 * Decodes one WolfServiceReq request envelope from a protobuf-net ProtoReader, as a partial of the
 * PersistenceSerializer type model. A single loop reads field headers and dispatches on the field
 * number. Fields 1 and 2 carry the request id and its ReqRepType kind, and fields 3 to 5 carry
 * repeated ResourceTO and StatTO elements. Fields 50 and 100 to 211 each carry one nested request
 * message, read by that message's own Read overload inside a length-limited sub-item. Field
 * numbers with no case are kept as extension data, whereas an unmapped ReqRepType number throws
 * and aborts the read.
 */
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Builds or fills one WolfServiceReq from the reader, stopping at the end of the current message
  /// or sub-item. If instance is non-null the fields are merged into it; otherwise an object is
  /// created the first time any field appears. Each payload field number reads its own message
  /// type, and nothing here checks that the payload present matches the request kind in type.
  /// </summary>
  private static global::com.torvinex.wolf.commands.WolfServiceReq Read(global::com.torvinex.wolf.commands.WolfServiceReq instance, ProtoBuf.ProtoReader source) {
    // This is declared outside the loop and only written by the field-2 mapping. The default
    // branch there throws, so target.type is only ever set to a value that was actually mapped.
    global::com.torvinex.wolf.commands.ReqRepType tmp_type = default(global::com.torvinex.wolf.commands.ReqRepType);
    int num;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop. Fields are taken in whatever order they arrive. A repeated scalar field such as id or
    // type overwrites the earlier value, so the last occurrence wins.
    while ((num = source.ReadFieldHeader()) > 0) {
      // Field numbers fall into three bands: 1 to 5 for envelope data, 50 and 100 to 211 for
      // payload messages, and everything else for the default branch. Gaps inside the payload
      // band, such as 104 or 108, also reach the default branch and are kept raw instead of
      // decoded.
      switch(num) {
        case 1: {
          // The object is created lazily and registered with NoteObject before any nested read.
          // This lets protobuf-net's reference tracking resolve the new object while its children
          // are being read.
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          // id is a plain int32 varint with no range check, so a negative id is stored as it
          // arrives. When field 1 never appears, id keeps whatever value the instance already had.
          instance.id = source.ReadInt32();
          break;
        }
        case 2: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          // target refers to the same object as instance. It is used only for the store after the
          // kind has been mapped.
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          // The raw number is kept in value so that the default branch can report exactly what
          // arrived, for example 6.
          int value;
          // Wire numbers map to ReqRepType members by explicit value, not by declaration order. A
          // number with no case here (for example 6, 8, 12 or 13) reaches the default branch.
          // These numbers must stay equal to the sender's numbering.
          switch(value = source.ReadInt32()) {
            // Value 0 maps explicitly like any other member, so a sender writing 0 gets
            // UnknownReqRepType instead of an exception.
            case 0: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.UnknownReqRepType; break;
            // Batch has no payload case of the same name in the outer switch. For a Batch request
            // only fields 1 to 5 are decoded, and anything else is kept as extension data.
            case 1: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.Batch; break;
            // Sync's payload arrives under field 100, not field 2. This is the first of many kinds
            // whose type value and payload field number differ.
            case 2: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.Sync; break;
            case 3: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.FindPlayerToAttack; break;
            // GetCMS, value 4, is the one kind whose payload sits below 100, at field 50.
            case 4: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.GetCMS; break;
            case 5: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.EditVillage; break;
            // Value 6 has no case. A request with type 6 throws instead of being read as either
            // neighbour.
            case 7: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.SaveBattle; break;
            case 9: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.BuyBuilding; break;
            case 10: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.UpgradeBuilding; break;
            case 11: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.FinishBuilding; break;
            // Values 12 and 13 are unmapped and throw. PayToSkipBuilding keeps the value 14 even
            // though it directly follows 11 in this list.
            case 14: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.PayToSkipBuilding; break;
            case 15: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.BuyResource; break;
            case 16: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.HarvestResource; break;
            case 17: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.SendChat; break;
            case 18: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.GetChat; break;
            case 19: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.Poll; break;
            // Values 20 and 21 are unmapped, so HarvestStones resumes at 22. Its payload field 118
            // sits after the unused fields 116 and 117.
            case 22: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.HarvestStones; break;
            case 24: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ReconcileAttacks; break;
            // Value 25 is unmapped and throws, so ClaimReward is 26 while ReconcileAttacks stays
            // at 24.
            case 26: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ClaimReward; break;
            case 27: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.CreateAlliance; break;
            // Value 28 is unmapped. LeaveAlliance at 29 pairs with payload field 125.
            case 29: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.LeaveAlliance; break;
            case 30: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.GetAllianceMembers; break;
            case 31: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.FindAlliance; break;
            // Values 32 and 35 are also unmapped, on either side of ChangeRole and KickMember.
            case 33: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ChangeRole; break;
            case 34: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.KickMember; break;
            case 36: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ContributeToAllianceProject; break;
            case 37: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.GetAllianceProjects; break;
            case 38: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.StartContest; break;
            case 39: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.NudgeContest; break;
            case 40: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.GetWarProgress; break;
            case 41: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.AttackContestNode; break;
            // Values 42 and 43 are skipped, so ClaimChest is 44. Its payload field 140 shows the
            // same gap, because fields 138 and 139 have no case.
            case 44: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ClaimChest; break;
            case 45: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.LeaderboardDashboard; break;
            case 46: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.Replay; break;
            case 47: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.Leaderboard; break;
            case 48: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.SetPersonalFlag; break;
            case 49: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.SetAllianceFlag; break;
            case 50: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.VisitPlayer; break;
            case 51: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.GetAllianceContestHistory; break;
            case 52: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.NameVillage; break;
            case 53: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.PayToSkipContest; break;
            // Value 54 is unmapped. OnlineStatus at 55 pairs with payload field 151, and field 150
            // has no case.
            case 55: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.OnlineStatus; break;
            case 56: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.CompleteQuest; break;
            case 57: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.RegisterDevice; break;
            case 58: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.UpdateAllianceSettings; break;
            case 59: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.RequestMembership; break;
            case 60: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ClaimMembership; break;
            case 61: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ApproveMembership; break;
            // Values 62 to 66 are unmapped, so any of these five throws. BuyChest resumes at 67,
            // while its payload field is 158, directly after 157.
            case 67: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.BuyChest; break;
            case 68: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.PayForBattle; break;
            case 69: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.CancelWaitingContest; break;
            case 70: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ChargeBuilding; break;
            case 71: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.SetAllianceName; break;
            case 72: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ReconcileEliteStage; break;
            case 73: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ChangeBuilding; break;
            // Value 74 is unmapped. StartPurchase at 75 pairs with payload field 166, and field
            // 165 has no case.
            case 75: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.StartPurchase; break;
            case 76: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ConsumePurchase; break;
            case 77: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.FreeTopup; break;
            // Values 78 and 79 are unmapped, and payload fields 169 and 170 likewise have no case.
            case 80: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.StartCampaignBattle; break;
            case 81: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.SaveCampaignBattle; break;
            case 82: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.SetInAppPurchaseTimelines; break;
            case 83: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.StashReward; break;
            case 84: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ConsumeInventory; break;
            case 85: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.PayToSkipProjectDonation; break;
            // Value 86 is unmapped. The matching gap in the payload band is field 177.
            case 87: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.UpdateRoosters; break;
            case 88: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ReportOffence; break;
            case 89: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.GetAllianceRecommendations; break;
            case 90: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.RecordOngoingBattleStart; break;
            case 91: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.RecordOngoingBattleInput; break;
            case 92: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.RequestTroopDonation; break;
            case 93: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.DonateTroop; break;
            case 94: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.RedeemPromoCode; break;
            // Value 95 is unmapped. The matching gap in the payload band is field 186.
            case 96: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.UpdatePreviousBattleSetup; break;
            case 97: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.UpdateDisabledNotifications; break;
            case 98: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.UpdateSwitches; break;
            case 99: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.UpdatePushNotificationTimes; break;
            // UpdateRateGame is value 100 and its payload is field 191, while field 100 carries
            // reqSync. Adding a kind therefore needs a number in each of the two separate spaces.
            case 100: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.UpdateRateGame; break;
            case 101: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.StartKingdomLeague; break;
            case 102: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.StartPersonalTournament; break;
            case 103: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.StartEliteMode; break;
            case 104: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.SelectFaction; break;
            case 105: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ConfirmFaction; break;
            case 106: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.UpgradeTroop; break;
            case 107: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.UpgradeTroopStage; break;
            case 108: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.FinishTroopStage; break;
            case 109: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.PayToSkipTroopStage; break;
            // Values jump from 109 to 200, so every number from 110 to 199 reaches the default
            // branch and throws.
            case 200: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.UnlockTroop; break;
            case 201: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.UnlockWorkshopSlot; break;
            case 202: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.PlayerLevelUp; break;
            case 203: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.AssignTroopToBuilding; break;
            case 204: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.SwitchBuildingVariant; break;
            // Value 205 is unmapped, so SwitchBuildingVariant at 204 is followed by 206. From 206
            // on, each type value equals its payload's field number.
            case 206: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.PayToSkipMissionSlotCoolDown; break;
            case 207: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.StartDispatchMission; break;
            case 208: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.FinishAndClaimDispatchMission; break;
            case 209: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ExpireDispatchMission; break;
            case 210: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.ClearDispatchMission; break;
            case 211: tmp_type = global::com.torvinex.wolf.commands.ReqRepType.UpgradeTechnique; break;
            // ThrowEnumException raises an exception. An unknown request kind therefore aborts the
            // whole read instead of leaving type at its default.
            default: source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.ReqRepType), value); break;
          }
          // The value is assigned only after a successful mapping. With the default branch
          // throwing, a partly decoded kind is never stored.
          target.type = tmp_type;
          break;
        }
        // Fields 3 and 4 both hold ResourceTO elements and differ only in which list they read
        // into. A sender that swapped the numbers would swap the lists without any error.
        case 3: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          // When preResources already holds a list, for example on a caller-supplied instance, new
          // elements are appended after its existing entries.
          List<global::com.torvinex.wolf.config.ResourceTO> list = instance.preResources;
          if (list == null) {
            list = new List<global::com.torvinex.wolf.config.ResourceTO>();
          }
          // The field number is remembered so that TryReadFieldHeader only consumes the next
          // header when it repeats this same field. Any other header is left for the outer loop to
          // dispatch.
          int field = source.FieldNumber;
          // A do-while is used because the header already read guarantees at least one element.
          // Consecutive elements of the same field are read without going back through the outer
          // switch.
          do {
            // StartSubItem limits reading to this element's length-prefixed bytes. It must always
            // be paired with EndSubItem, which checks that the element ended where its length said
            // and restores the outer limit.
            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
            // Passing null makes the nested Read create a fresh element for each entry, so entries
            // never merge into one another.
            global::com.torvinex.wolf.config.ResourceTO item = Read((global::com.torvinex.wolf.config.ResourceTO) null, source);
            ProtoReader.EndSubItem(token, source);
            // Elements are appended in wire order. Duplicates are kept, and an element that
            // carried no fields still adds an entry.
            list.Add(item);
          } while (source.TryReadFieldHeader(field));
          // Leaving the do-while means the next header belongs to another field or to the end. A
          // later, non-adjacent run of field 3 re-enters this case and appends again in the same
          // way.
          break;
        }
        // Same shape as field 3, but for postResources. When that list already exists, elements
        // are appended to it in wire order.
        case 4: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          List<global::com.torvinex.wolf.config.ResourceTO> list = instance.postResources;
          if (list == null) {
            list = new List<global::com.torvinex.wolf.config.ResourceTO>();
          }
          // As with the first resource list, only immediately repeated headers for this field are
          // consumed here.
          int field = source.FieldNumber;
          do {
            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
            global::com.torvinex.wolf.config.ResourceTO item = Read((global::com.torvinex.wolf.config.ResourceTO) null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(item);
          } while (source.TryReadFieldHeader(field));
          break;
        }
        // Field 5 holds StatTO elements, read with the StatTO overload rather than the ResourceTO
        // one. A StatTO read here must have the layout that overload expects.
        case 5: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          // An existing updatedStates list gets the new stats appended after its current entries.
          List<global::com.torvinex.wolf.model.StatTO> list = instance.updatedStates;
          if (list == null) {
            list = new List<global::com.torvinex.wolf.model.StatTO>();
          }
          // Same pattern as the resource lists: one stat per sub-item, collected while the same
          // field number keeps repeating.
          int field = source.FieldNumber;
          do {
            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
            global::com.torvinex.wolf.model.StatTO item = Read((global::com.torvinex.wolf.model.StatTO) null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(item);
          } while (source.TryReadFieldHeader(field));
          break;
        }
        // Field numbers in this switch are separate from ReqRepType wire values. Field 50 carries
        // the payload, while type value 50 is decoded only inside the field-2 mapping.
        case 50: {
          // Field 50 is the only payload field below 100. Its message, ReqGetCMS, shares its name
          // with ReqRepType value 4.
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          // The existing payload is passed in so that a second occurrence of this field merges
          // into the first. This follows protobuf's rule for embedded messages instead of
          // replacing the earlier payload.
          global::com.torvinex.wolf.commands.ReqGetCMS reqGetCMS = instance.reqGetCMS;
          // The start and end tokens bracket exactly one embedded message. Skipping EndSubItem
          // would leave the reader's limit at this sub-item's end for the rest of the outer
          // message.
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqGetCMS value = Read(reqGetCMS, source);
          ProtoReader.EndSubItem(token, source);
          // The field is only assigned when the nested read yields an object, so an existing
          // payload is never overwritten with null.
          if (value != null) {
            target.reqGetCMS = value;
          }
          break;
        }
        // Field 100 carries the ReqSync payload, named like ReqRepType value 2. Field number 100
        // is unrelated to type value 100, UpdateRateGame, whose payload is field 191.
        case 100: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          // Same merge rule as the other payloads: a repeated field 100 is folded into the current
          // reqSync.
          global::com.torvinex.wolf.commands.ReqSync reqSync = instance.reqSync;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqSync value = Read(reqSync, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.reqSync = value;
          }
          break;
        }
        // FindPlayerToAttack is type value 3 with payload field 101. A payload may arrive before
        // or after field 2, because the loop takes fields in wire order and nothing here links the
        // two.
        case 101: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqFindPlayerToAttack findPlayerToAttack = instance.findPlayerToAttack;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqFindPlayerToAttack value = Read(findPlayerToAttack, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.findPlayerToAttack = value;
          }
          break;
        }
        // EditVillage is type value 5 with payload field 102. Since GetCMS sits at field 50, field
        // 102 directly follows 101 even though the type values skip 4.
        case 102: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqEditVillage editVillage = instance.editVillage;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqEditVillage value = Read(editVillage, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.editVillage = value;
          }
          break;
        }
        // SaveBattle is type value 7 with payload field 103. Field 104 has no case, so a field 104
        // on the wire is stored as extension data instead of being decoded.
        case 103: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqSaveBattle reqSaveBattle = instance.reqSaveBattle;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqSaveBattle value = Read(reqSaveBattle, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.reqSaveBattle = value;
          }
          break;
        }
        // BuyBuilding is type value 9 with payload field 105. Setting this payload leaves every
        // other payload member untouched, so one envelope can end up holding several payloads at
        // once.
        case 105: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqBuyBuilding buyBuilding = instance.buyBuilding;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqBuyBuilding value = Read(buyBuilding, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.buyBuilding = value;
          }
          break;
        }
        // UpgradeBuilding is type value 10 with payload field 106. An exception from the nested
        // Read is not caught here, so the envelope keeps whatever fields were already assigned
        // before it.
        case 106: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqUpgradeBuilding upgradeBuilding = instance.upgradeBuilding;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqUpgradeBuilding value = Read(upgradeBuilding, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.upgradeBuilding = value;
          }
          break;
        }
        // FinishBuilding is type value 11 with payload field 107. Fields 108 and 109 have no case,
        // mirroring the unmapped type values 12 and 13.
        case 107: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqFinishBuilding finishBuilding = instance.finishBuilding;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqFinishBuilding value = Read(finishBuilding, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.finishBuilding = value;
          }
          break;
        }
        // PayToSkipBuilding is type value 14 with payload field 110. The nested Read stops at the
        // sub-item's end, so trailing envelope fields are never swallowed into this payload.
        case 110: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqPayToSkipBuilding payToSkipBuilding = instance.payToSkipBuilding;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqPayToSkipBuilding value = Read(payToSkipBuilding, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.payToSkipBuilding = value;
          }
          break;
        }
        // BuyResource is type value 15 with payload field 111. From here to Poll, field numbers
        // run exactly 96 above their type values.
        case 111: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqBuyResource buyResource = instance.buyResource;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqBuyResource value = Read(buyResource, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.buyResource = value;
          }
          break;
        }
        // HarvestResource is type value 16 with payload field 112. The existing harvestResource,
        // if any, is handed to the nested Read, so a caller-supplied payload object receives the
        // decoded values.
        case 112: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqHarvestResource harvestResource = instance.harvestResource;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqHarvestResource value = Read(harvestResource, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.harvestResource = value;
          }
          break;
        }
        // SendChat is type value 17 with payload field 113.
        case 113: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqSendChat sendChat = instance.sendChat;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqSendChat value = Read(sendChat, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.sendChat = value;
          }
          break;
        }
        // GetChat is type value 18 with payload field 114.
        case 114: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqGetChat getChat = instance.getChat;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqGetChat value = Read(getChat, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.getChat = value;
          }
          break;
        }
        // Poll is type value 19 with payload field 115. Fields 116 and 117 have no case, matching
        // the unmapped type values 20 and 21.
        case 115: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqPoll poll = instance.poll;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqPoll value = Read(poll, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.poll = value;
          }
          break;
        }
        // HarvestStones is type value 22 with payload field 118. Field 119 has no case and is kept
        // as extension data.
        case 118: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqHarvestStones harvestStones = instance.harvestStones;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqHarvestStones value = Read(harvestStones, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.harvestStones = value;
          }
          break;
        }
        // ReconcileAttacks is type value 24 with payload field 120. Field 121 has no case.
        case 120: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqReconcileAttacks reconcileAttacks = instance.reconcileAttacks;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqReconcileAttacks value = Read(reconcileAttacks, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.reconcileAttacks = value;
          }
          break;
        }
        // ClaimReward is type value 26 with payload field 122. Each payload member is set only by
        // its own field number, so a ReqClaimReward cannot be read from any other field.
        case 122: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqClaimReward claimReward = instance.claimReward;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqClaimReward value = Read(claimReward, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.claimReward = value;
          }
          break;
        }
        // CreateAlliance is type value 27 with payload field 123. Field 124 has no case, mirroring
        // the unmapped type value 28.
        case 123: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqCreateAlliance createAlliance = instance.createAlliance;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqCreateAlliance value = Read(createAlliance, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.createAlliance = value;
          }
          break;
        }
        // LeaveAlliance is type value 29 with payload field 125.
        case 125: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqLeaveAlliance leaveAlliance = instance.leaveAlliance;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqLeaveAlliance value = Read(leaveAlliance, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.leaveAlliance = value;
          }
          break;
        }
        // GetAllianceMembers is type value 30 with payload field 126.
        case 126: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqGetAllianceMembers getAllianceMembers = instance.getAllianceMembers;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqGetAllianceMembers value = Read(getAllianceMembers, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.getAllianceMembers = value;
          }
          break;
        }
        // FindAlliance is type value 31 with payload field 127. Field 128 has no case.
        case 127: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqFindAlliance findAlliance = instance.findAlliance;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqFindAlliance value = Read(findAlliance, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.findAlliance = value;
          }
          break;
        }
        // ChangeRole is type value 33 with payload field 129.
        case 129: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqChangeRole changeRole = instance.changeRole;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqChangeRole value = Read(changeRole, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.changeRole = value;
          }
          break;
        }
        // KickMember is type value 34 with payload field 130. Field 131 has no case, mirroring the
        // unmapped type value 35.
        case 130: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqKickMember kickMember = instance.kickMember;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqKickMember value = Read(kickMember, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.kickMember = value;
          }
          break;
        }
        // ContributeToAllianceProject is type value 36 with payload field 132.
        case 132: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqContributeToAllianceProject contributeToAllianceProject = instance.contributeToAllianceProject;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqContributeToAllianceProject value = Read(contributeToAllianceProject, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.contributeToAllianceProject = value;
          }
          break;
        }
        // GetAllianceProjects is type value 37 with payload field 133.
        case 133: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqGetAllianceProjects getAllianceProjects = instance.getAllianceProjects;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqGetAllianceProjects value = Read(getAllianceProjects, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.getAllianceProjects = value;
          }
          break;
        }
        // StartContest is type value 38 with payload field 134. Its sub-item token must be closed
        // before the loop reads the next envelope header, which is why EndSubItem comes straight
        // after the nested Read.
        case 134: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqStartContest startContest = instance.startContest;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqStartContest value = Read(startContest, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.startContest = value;
          }
          break;
        }
        // NudgeContest is type value 39 with payload field 135.
        case 135: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqNudgeContest nudgeContest = instance.nudgeContest;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqNudgeContest value = Read(nudgeContest, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.nudgeContest = value;
          }
          break;
        }
        // GetWarProgress is type value 40 with payload field 136.
        case 136: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqGetWarProgress getWarProgress = instance.getWarProgress;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqGetWarProgress value = Read(getWarProgress, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.getWarProgress = value;
          }
          break;
        }
        // AttackContestNode is type value 41 with payload field 137. Fields 138 and 139 have no
        // case, mirroring the unmapped type values 42 and 43.
        case 137: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqAttackContestNode attackContestNode = instance.attackContestNode;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqAttackContestNode value = Read(attackContestNode, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.attackContestNode = value;
          }
          break;
        }
        // ClaimChest is type value 44 with payload field 140.
        case 140: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqClaimChest claimChest = instance.claimChest;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqClaimChest value = Read(claimChest, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.claimChest = value;
          }
          break;
        }
        // LeaderboardDashboard is type value 45 with payload field 141.
        case 141: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqLeaderboardDashboard leaderboardDashboard = instance.leaderboardDashboard;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqLeaderboardDashboard value = Read(leaderboardDashboard, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.leaderboardDashboard = value;
          }
          break;
        }
        // Replay is type value 46 with payload field 142.
        case 142: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqReplay replay = instance.replay;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqReplay value = Read(replay, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.replay = value;
          }
          break;
        }
        // Leaderboard is type value 47 with payload field 143. This payload and
        // LeaderboardDashboard at field 141 are separate members and are decoded independently.
        case 143: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqLeaderboard leaderboard = instance.leaderboard;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqLeaderboard value = Read(leaderboard, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.leaderboard = value;
          }
          break;
        }
        // SetPersonalFlag is type value 48 with payload field 144.
        case 144: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqSetPersonalFlag setPersonalFlag = instance.setPersonalFlag;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqSetPersonalFlag value = Read(setPersonalFlag, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.setPersonalFlag = value;
          }
          break;
        }
        // SetAllianceFlag is type value 49 with payload field 145.
        case 145: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqSetAllianceFlag setAllianceFlag = instance.setAllianceFlag;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqSetAllianceFlag value = Read(setAllianceFlag, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.setAllianceFlag = value;
          }
          break;
        }
        // VisitPlayer is type value 50 with payload field 146. Field 50 itself carries the
        // ReqGetCMS payload, another place where the two number spaces overlap.
        case 146: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqVisitPlayer visitPlayer = instance.visitPlayer;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqVisitPlayer value = Read(visitPlayer, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.visitPlayer = value;
          }
          break;
        }
        // This field 147 payload is stored in the member allianceContestHistory, while its message
        // type is ReqGetAllianceContestHistory. It pairs with type value 51.
        case 147: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqGetAllianceContestHistory allianceContestHistory = instance.allianceContestHistory;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqGetAllianceContestHistory value = Read(allianceContestHistory, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.allianceContestHistory = value;
          }
          break;
        }
        // This field 148 payload, ReqNameVillage, is stored in reqNameVillage and pairs with type
        // value 52.
        case 148: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqNameVillage reqNameVillage = instance.reqNameVillage;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqNameVillage value = Read(reqNameVillage, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.reqNameVillage = value;
          }
          break;
        }
        // PayToSkipContest is type value 53 with payload field 149. Field 150 has no case,
        // mirroring the unmapped type value 54.
        case 149: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqPayToSkipContest payToSkipContest = instance.payToSkipContest;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqPayToSkipContest value = Read(payToSkipContest, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.payToSkipContest = value;
          }
          break;
        }
        // OnlineStatus is type value 55 with payload field 151. A field 151 arriving twice is read
        // into the same onlineStatus object both times.
        case 151: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqOnlineStatus onlineStatus = instance.onlineStatus;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqOnlineStatus value = Read(onlineStatus, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.onlineStatus = value;
          }
          break;
        }
        // CompleteQuest is type value 56 with payload field 152.
        case 152: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqCompleteQuest completeQuest = instance.completeQuest;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqCompleteQuest value = Read(completeQuest, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.completeQuest = value;
          }
          break;
        }
        // RegisterDevice is type value 57 with payload field 153.
        case 153: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqRegisterDevice registerDevice = instance.registerDevice;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqRegisterDevice value = Read(registerDevice, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.registerDevice = value;
          }
          break;
        }
        // UpdateAllianceSettings is type value 58 with payload field 154.
        case 154: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqUpdateAllianceSettings updateAllianceSettings = instance.updateAllianceSettings;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqUpdateAllianceSettings value = Read(updateAllianceSettings, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.updateAllianceSettings = value;
          }
          break;
        }
        // RequestMembership is type value 59 with payload field 155.
        case 155: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqRequestMembership requestMembership = instance.requestMembership;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqRequestMembership value = Read(requestMembership, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.requestMembership = value;
          }
          break;
        }
        // ClaimMembership is type value 60 with payload field 156.
        case 156: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqClaimMembership claimMembership = instance.claimMembership;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqClaimMembership value = Read(claimMembership, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.claimMembership = value;
          }
          break;
        }
        // ApproveMembership is type value 61 with payload field 157. The next payload field, 158,
        // is used by BuyChest even though type values 62 to 66 lie between them.
        case 157: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqApproveMembership approveMembership = instance.approveMembership;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqApproveMembership value = Read(approveMembership, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.approveMembership = value;
          }
          break;
        }
        // BuyChest is type value 67 with payload field 158. The gap between field and type value
        // shrinks here from 96 to 91.
        case 158: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqBuyChest buyChest = instance.buyChest;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqBuyChest value = Read(buyChest, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.buyChest = value;
          }
          break;
        }
        // PayForBattle is type value 68 with payload field 159.
        case 159: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqPayForBattle payForBattle = instance.payForBattle;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqPayForBattle value = Read(payForBattle, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.payForBattle = value;
          }
          break;
        }
        // CancelWaitingContest is type value 69 with payload field 160.
        case 160: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqCancelWaitingContest cancelWaitingContest = instance.cancelWaitingContest;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqCancelWaitingContest value = Read(cancelWaitingContest, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.cancelWaitingContest = value;
          }
          break;
        }
        // ChargeBuilding is type value 70 with payload field 161.
        case 161: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqChargeBuilding chargeBuilding = instance.chargeBuilding;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqChargeBuilding value = Read(chargeBuilding, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.chargeBuilding = value;
          }
          break;
        }
        // SetAllianceName is type value 71 with payload field 162.
        case 162: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqSetAllianceName setAllianceName = instance.setAllianceName;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqSetAllianceName value = Read(setAllianceName, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.setAllianceName = value;
          }
          break;
        }
        // ReconcileEliteStage is type value 72 with payload field 163.
        case 163: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqReconcileEliteStage reconcileEliteStage = instance.reconcileEliteStage;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqReconcileEliteStage value = Read(reconcileEliteStage, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.reconcileEliteStage = value;
          }
          break;
        }
        // ChangeBuilding is type value 73 with payload field 164. Field 165 has no case, mirroring
        // the unmapped type value 74.
        case 164: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqChangeBuilding changeBuilding = instance.changeBuilding;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqChangeBuilding value = Read(changeBuilding, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.changeBuilding = value;
          }
          break;
        }
        // StartPurchase is type value 75 with payload field 166.
        case 166: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqStartPurchase startPurchase = instance.startPurchase;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqStartPurchase value = Read(startPurchase, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.startPurchase = value;
          }
          break;
        }
        // ConsumePurchase is type value 76 with payload field 167. Decoding it does not depend on
        // StartPurchase being present in the same envelope.
        case 167: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqConsumePurchase consumePurchase = instance.consumePurchase;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqConsumePurchase value = Read(consumePurchase, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.consumePurchase = value;
          }
          break;
        }
        // FreeTopup is type value 77 with payload field 168. Fields 169 and 170 have no case,
        // mirroring the unmapped type values 78 and 79.
        case 168: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqFreeTopup freeTopup = instance.freeTopup;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqFreeTopup value = Read(freeTopup, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.freeTopup = value;
          }
          break;
        }
        // StartCampaignBattle is type value 80 with payload field 171.
        case 171: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqStartCampaignBattle startCampaignBattle = instance.startCampaignBattle;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqStartCampaignBattle value = Read(startCampaignBattle, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.startCampaignBattle = value;
          }
          break;
        }
        // SaveCampaignBattle is type value 81 with payload field 172.
        case 172: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqSaveCampaignBattle saveCampaignBattle = instance.saveCampaignBattle;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqSaveCampaignBattle value = Read(saveCampaignBattle, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.saveCampaignBattle = value;
          }
          break;
        }
        // SetInAppPurchaseTimelines is type value 82 with payload field 173.
        case 173: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqSetInAppPurchaseTimelines setInAppPurchaseTimelines = instance.setInAppPurchaseTimelines;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqSetInAppPurchaseTimelines value = Read(setInAppPurchaseTimelines, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.setInAppPurchaseTimelines = value;
          }
          break;
        }
        // StashReward is type value 83 with payload field 174.
        case 174: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqStashReward stashReward = instance.stashReward;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqStashReward value = Read(stashReward, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.stashReward = value;
          }
          break;
        }
        // ConsumeInventory is type value 84 with payload field 175.
        case 175: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqConsumeInventory consumeInventory = instance.consumeInventory;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqConsumeInventory value = Read(consumeInventory, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.consumeInventory = value;
          }
          break;
        }
        // PayToSkipProjectDonation is type value 85 with payload field 176. Field 177 has no case,
        // mirroring the unmapped type value 86.
        case 176: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqPayToSkipProjectDonation payToSkipProjectDonation = instance.payToSkipProjectDonation;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqPayToSkipProjectDonation value = Read(payToSkipProjectDonation, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.payToSkipProjectDonation = value;
          }
          break;
        }
        // UpdateRoosters is type value 87 with payload field 178.
        case 178: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqUpdateRoosters updateRoosters = instance.updateRoosters;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqUpdateRoosters value = Read(updateRoosters, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.updateRoosters = value;
          }
          break;
        }
        // ReportOffence is type value 88 with payload field 179.
        case 179: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqReportOffence reportOffence = instance.reportOffence;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqReportOffence value = Read(reportOffence, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.reportOffence = value;
          }
          break;
        }
        // GetAllianceRecommendations is type value 89 with payload field 180.
        case 180: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqGetAllianceRecommendations getAllianceRecommendations = instance.getAllianceRecommendations;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqGetAllianceRecommendations value = Read(getAllianceRecommendations, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.getAllianceRecommendations = value;
          }
          break;
        }
        // RecordOngoingBattleStart is type value 90 with payload field 181.
        case 181: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqRecordOngoingBattleStart recordOngoingBattleStart = instance.recordOngoingBattleStart;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqRecordOngoingBattleStart value = Read(recordOngoingBattleStart, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.recordOngoingBattleStart = value;
          }
          break;
        }
        // RecordOngoingBattleInput is type value 91 with payload field 182. It is stored
        // independently of the field 181 payload, so both can be present on one envelope.
        case 182: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqRecordOngoingBattleInput recordOngoingBattleInput = instance.recordOngoingBattleInput;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqRecordOngoingBattleInput value = Read(recordOngoingBattleInput, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.recordOngoingBattleInput = value;
          }
          break;
        }
        // RequestTroopDonation is type value 92 with payload field 183.
        case 183: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqRequestTroopDonation requestTroopDonation = instance.requestTroopDonation;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqRequestTroopDonation value = Read(requestTroopDonation, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.requestTroopDonation = value;
          }
          break;
        }
        // DonateTroop is type value 93 with payload field 184.
        case 184: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqDonateTroop donateTroop = instance.donateTroop;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqDonateTroop value = Read(donateTroop, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.donateTroop = value;
          }
          break;
        }
        // RedeemPromoCode is type value 94 with payload field 185. Field 186 has no case,
        // mirroring the unmapped type value 95.
        case 185: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqRedeemPromoCode redeemPromoCode = instance.redeemPromoCode;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqRedeemPromoCode value = Read(redeemPromoCode, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.redeemPromoCode = value;
          }
          break;
        }
        // UpdatePreviousBattleSetup is type value 96 with payload field 187.
        case 187: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqUpdatePreviousBattleSetup updatePreviousBattleSetup = instance.updatePreviousBattleSetup;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqUpdatePreviousBattleSetup value = Read(updatePreviousBattleSetup, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.updatePreviousBattleSetup = value;
          }
          break;
        }
        // UpdateDisabledNotifications is type value 97 with payload field 188.
        case 188: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqUpdateDisabledNotifications updateDisabledNotifications = instance.updateDisabledNotifications;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqUpdateDisabledNotifications value = Read(updateDisabledNotifications, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.updateDisabledNotifications = value;
          }
          break;
        }
        // UpdateSwitches is type value 98 with payload field 189.
        case 189: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqUpdateSwitches updateSwitches = instance.updateSwitches;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqUpdateSwitches value = Read(updateSwitches, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.updateSwitches = value;
          }
          break;
        }
        // UpdatePushNotificationTimes is type value 99 with payload field 190.
        case 190: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqUpdatePushNotificationTimes updatePushNotificationTimes = instance.updatePushNotificationTimes;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqUpdatePushNotificationTimes value = Read(updatePushNotificationTimes, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.updatePushNotificationTimes = value;
          }
          break;
        }
        // UpdateRateGame is type value 100 with payload field 191. Field 100 belongs to reqSync,
        // so the two must not be confused when tracing a request.
        case 191: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqUpdateRateGame updateRateGame = instance.updateRateGame;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqUpdateRateGame value = Read(updateRateGame, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.updateRateGame = value;
          }
          break;
        }
        // StartKingdomLeague is type value 101 with payload field 192. Field 101 carries
        // findPlayerToAttack instead.
        case 192: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqStartKingdomLeague startKingdomLeague = instance.startKingdomLeague;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqStartKingdomLeague value = Read(startKingdomLeague, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.startKingdomLeague = value;
          }
          break;
        }
        // StartPersonalTournament is type value 102 with payload field 193.
        case 193: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqStartPersonalTournament startPersonalTournament = instance.startPersonalTournament;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqStartPersonalTournament value = Read(startPersonalTournament, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.startPersonalTournament = value;
          }
          break;
        }
        // StartEliteMode is type value 103 with payload field 194.
        case 194: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqStartEliteMode startEliteMode = instance.startEliteMode;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqStartEliteMode value = Read(startEliteMode, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.startEliteMode = value;
          }
          break;
        }
        // SelectFaction is type value 104 with payload field 195.
        case 195: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqSelectFaction selectFaction = instance.selectFaction;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqSelectFaction value = Read(selectFaction, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.selectFaction = value;
          }
          break;
        }
        // ConfirmFaction is type value 105 with payload field 196.
        case 196: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqConfirmFaction confirmFaction = instance.confirmFaction;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqConfirmFaction value = Read(confirmFaction, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.confirmFaction = value;
          }
          break;
        }
        // UpgradeTroop is type value 106 with payload field 197.
        case 197: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqUpgradeTroop upgradeTroop = instance.upgradeTroop;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqUpgradeTroop value = Read(upgradeTroop, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.upgradeTroop = value;
          }
          break;
        }
        // UpgradeTroopStage is type value 107 with payload field 198.
        case 198: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqUpgradeTroopStage upgradeTroopStage = instance.upgradeTroopStage;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqUpgradeTroopStage value = Read(upgradeTroopStage, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.upgradeTroopStage = value;
          }
          break;
        }
        // FinishTroopStage is type value 108 with payload field 199.
        case 199: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqFinishTroopStage finishTroopStage = instance.finishTroopStage;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqFinishTroopStage value = Read(finishTroopStage, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.finishTroopStage = value;
          }
          break;
        }
        // Field numbers 200 to 211 here select payload messages. They are independent of the
        // ReqRepType values 200 to 211 mapped under field 2.
        case 200: {
          // PayToSkipTroopStage is type value 109 with payload field 200. Type value 200 instead
          // names UnlockTroop, whose payload is the next field, 201.
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqPayToSkipTroopStage payToSkipTroopStage = instance.payToSkipTroopStage;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqPayToSkipTroopStage value = Read(payToSkipTroopStage, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.payToSkipTroopStage = value;
          }
          break;
        }
        // UnlockTroop is type value 200 with payload field 201. The two numbers are off by one in
        // this stretch, up to SwitchBuildingVariant.
        case 201: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqUnlockTroop unlockTroop = instance.unlockTroop;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqUnlockTroop value = Read(unlockTroop, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.unlockTroop = value;
          }
          break;
        }
        // UnlockWorkshopSlot is type value 201 with payload field 202.
        case 202: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqUnlockWorkshopSlot unlockWorkshopSlot = instance.unlockWorkshopSlot;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqUnlockWorkshopSlot value = Read(unlockWorkshopSlot, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.unlockWorkshopSlot = value;
          }
          break;
        }
        // PlayerLevelUp is type value 202 with payload field 203.
        case 203: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqPlayerLevelUp playerLevelUp = instance.playerLevelUp;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqPlayerLevelUp value = Read(playerLevelUp, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.playerLevelUp = value;
          }
          break;
        }
        // AssignTroopToBuilding is type value 203 with payload field 204.
        case 204: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqAssignTroopToBuilding assignTroopToBuilding = instance.assignTroopToBuilding;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqAssignTroopToBuilding value = Read(assignTroopToBuilding, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.assignTroopToBuilding = value;
          }
          break;
        }
        // SwitchBuildingVariant is type value 204 with payload field 205. Type value 205 is
        // unmapped, which is where the off-by-one between the two spaces ends.
        case 205: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqSwitchBuildingVariant switchBuildingVariant = instance.switchBuildingVariant;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqSwitchBuildingVariant value = Read(switchBuildingVariant, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.switchBuildingVariant = value;
          }
          break;
        }
        // PayToSkipMissionSlotCoolDown uses 206 for both its type value and its payload field.
        // This is the first kind where the two numbers match.
        case 206: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown payToSkipMissionSlotCoolDown = instance.payToSkipMissionSlotCoolDown;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown value = Read(payToSkipMissionSlotCoolDown, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.payToSkipMissionSlotCoolDown = value;
          }
          break;
        }
        // StartDispatchMission uses 207 for both its type value and its payload field.
        case 207: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqStartDispatchMission startDispatchMission = instance.startDispatchMission;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqStartDispatchMission value = Read(startDispatchMission, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.startDispatchMission = value;
          }
          break;
        }
        // FinishAndClaimDispatchMission uses 208 for both its type value and its payload field.
        case 208: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission finishAndClaimDispatchMission = instance.finishAndClaimDispatchMission;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission value = Read(finishAndClaimDispatchMission, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.finishAndClaimDispatchMission = value;
          }
          break;
        }
        // ExpireDispatchMission uses 209 for both its type value and its payload field.
        case 209: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqExpireDispatchMission expireDispatchMission = instance.expireDispatchMission;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqExpireDispatchMission value = Read(expireDispatchMission, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.expireDispatchMission = value;
          }
          break;
        }
        // ClearDispatchMission uses 210 for both its type value and its payload field.
        case 210: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqClearDispatchMission clearDispatchMission = instance.clearDispatchMission;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqClearDispatchMission value = Read(clearDispatchMission, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.clearDispatchMission = value;
          }
          break;
        }
        // UpgradeTechnique uses 211 for both its type value and its payload field. It is the
        // highest field with a case, so field 212 and above fall through to extension data.
        case 211: {
          if (instance == null) { instance = new global::com.torvinex.wolf.commands.WolfServiceReq(); ProtoReader.NoteObject(instance, source); }
          global::com.torvinex.wolf.commands.WolfServiceReq target = instance;
          global::com.torvinex.wolf.commands.ReqUpgradeTechnique upgradeTechnique = instance.upgradeTechnique;
          ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
          global::com.torvinex.wolf.commands.ReqUpgradeTechnique value = Read(upgradeTechnique, source);
          ProtoReader.EndSubItem(token, source);
          if (value != null) {
            target.upgradeTechnique = value;
          }
          break;
        }
        // Any field number without a case, including numbers added later by a sender, lands here.
        default: {
          if (instance == null) {
            instance = new global::com.torvinex.wolf.commands.WolfServiceReq();
            ProtoReader.NoteObject(instance, source);
          }
          // AppendExtensionData keeps the unknown field's raw bytes on the instance so they can be
          // written back out. The instance must exist first, which is why it is created just
          // above.
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    // Input with no fields at all still yields an empty, registered instance, so callers never
    // receive null from this method.
    if (instance == null) {
      instance = new global::com.torvinex.wolf.commands.WolfServiceReq();
      ProtoReader.NoteObject(instance, source);
    }
    // The same object that was passed in is returned when one was supplied. Otherwise the newly
    // created one is returned.
    return instance;
  }
}
