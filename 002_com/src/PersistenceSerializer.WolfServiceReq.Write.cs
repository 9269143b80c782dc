/*
 * Serializes one WolfServiceReq command into protobuf wire format through protobuf-net's
 * ProtoWriter, as one static overload inside a partial TypeModel subclass. The id and the request
 * type go out first as varints, then three repeated lists of nested messages, then every non-null
 * sub-request as a length-delimited nested message, and last any unknown fields kept from an
 * earlier read. Each nested value goes to the Write overload that C# overload resolution picks
 * from its static type, bracketed by a StartSubItem and EndSubItem pair on the same writer. The
 * writer is the only state these calls share, and each nested call finishes before the next field
 * header is written.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes one WolfServiceReq as protobuf fields in ascending field-number order: id (1), type
	/// (2), the repeated lists (3 to 5), the optional sub-requests (50, then 100 to 211), and
	/// finally any stored extension data. Every field number here is part of the wire contract.
	/// Changing one makes existing data decode into a different member or be skipped.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.commands.WolfServiceReq verifier, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact WolfServiceReq type gets through; a subclass throws here. This method
		// writes only the fields it knows, so anything a subclass adds would otherwise be dropped
		// without notice. Type objects are compared as references, which works because the runtime
		// keeps one Type instance per loaded type. The id is read right after the check, on the
		// same line.
		if((object)verifier.GetType() != (object)typeof(global::com.torvinex.wolf.commands.WolfServiceReq))
		TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.WolfServiceReq), verifier.GetType());int num1 = verifier.id;
		// The id is written on every call, even when it is 0; type and the sub-requests are left
		// out when unset. Written as an Int32 varint, a negative id takes ten bytes. An id of 300
		// goes out as the key 0x08 followed by 0xAC 0x02.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// No default-value check guards this write, so an id of 0 still costs two bytes, 0x08
		// 0x00, and every message this method completes carries field 1.
		ProtoWriter.WriteInt32(num1, writer);
		// The type is read once into a local, so the guard and the switch below both test this one
		// copy of the value.
		global::com.torvinex.wolf.commands.ReqRepType num2 = verifier.type;
		// A request whose type is NONE carries no field 2 at all. Any other value is written even
		// when no matching sub-request is set.
		if(num2 != global::com.torvinex.wolf.commands.ReqRepType.UnknownReqRepType) {
			// The field header goes out before the switch picks a value. If the default case
			// throws, the header for field 2 is already in the writer's buffer, so output from a
			// call that threw has to be discarded, not sent or stored.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			// Every ReqRepType value that may be sent needs its own case here. An enum member with
			// no case reaches the default and throws at send time, and values between the listed
			// ones (6, 8, 12, 13 and so on) are rejected the same way. Each case writes the number
			// it matches as a plain varint. For example, 14 goes out as 0x10 0x0E: the key (2 <<
			// 3) | 0 = 16, then 14.
			switch((int)num2)
			{
				// The cases run in ascending order and skip many integers. Each case writes back
				// exactly the number it matched, so the switch works only as a membership test,
				// and a reader gets the same integer the enum held.
				case 0: // NONE
					ProtoWriter.WriteInt32(0, writer);
					break;
				// GET_CMS is type 1 in this switch, while the reqGetCMS member further down is
				// written under field 50.
				case 1: // GET_CMS
					ProtoWriter.WriteInt32(1, writer);
					break;
				case 2: // SYNC
					ProtoWriter.WriteInt32(2, writer);
					break;
				case 3: // FIND_PLAYER_TO_ATTACK
					ProtoWriter.WriteInt32(3, writer);
					break;
				case 4: // EDIT_VILLAGE
					ProtoWriter.WriteInt32(4, writer);
					break;
				case 5: // SAVE_BATTLE
					ProtoWriter.WriteInt32(5, writer);
					break;
				// For any accepted value below 128, field 2 is exactly two bytes: the key 0x10,
				// then the value itself, here 0x07.
				case 7: // BUY_BUILDING
					ProtoWriter.WriteInt32(7, writer);
					break;
				case 9: // UPGRADE_BUILDING
					ProtoWriter.WriteInt32(9, writer);
					break;
				case 10: // FINISH_BUILDING
					ProtoWriter.WriteInt32(10, writer);
					break;
				case 11: // PAY_TO_SKIP_BUILDING
					ProtoWriter.WriteInt32(11, writer);
					break;
				case 14: // BUY_RESOURCE
					ProtoWriter.WriteInt32(14, writer);
					break;
				case 15: // HARVEST_RESOURCE
					ProtoWriter.WriteInt32(15, writer);
					break;
				case 16: // SEND_CHAT
					ProtoWriter.WriteInt32(16, writer);
					break;
				case 17: // GET_CHAT
					ProtoWriter.WriteInt32(17, writer);
					break;
				case 18: // POLL
					ProtoWriter.WriteInt32(18, writer);
					break;
				case 19: // HARVEST_STONES
					ProtoWriter.WriteInt32(19, writer);
					break;
				case 22: // RECONCILE_ATTACKS
					ProtoWriter.WriteInt32(22, writer);
					break;
				case 24: // CLAIM_REWARD
					ProtoWriter.WriteInt32(24, writer);
					break;
				case 26: // CREATE_ALLIANCE
					ProtoWriter.WriteInt32(26, writer);
					break;
				case 27: // LEAVE_ALLIANCE
					ProtoWriter.WriteInt32(27, writer);
					break;
				case 29: // GET_ALLIANCE_MEMBERS
					ProtoWriter.WriteInt32(29, writer);
					break;
				case 30: // FIND_ALLIANCE
					ProtoWriter.WriteInt32(30, writer);
					break;
				case 31: // CHANGE_ROLE
					ProtoWriter.WriteInt32(31, writer);
					break;
				case 33: // KICK_MEMBER
					ProtoWriter.WriteInt32(33, writer);
					break;
				case 34: // CONTRIBUTE_TO_ALLIANCE_PROJECT
					ProtoWriter.WriteInt32(34, writer);
					break;
				case 36: // GET_ALLIANCE_PROJECTS
					ProtoWriter.WriteInt32(36, writer);
					break;
				case 37: // START_CONTEST
					ProtoWriter.WriteInt32(37, writer);
					break;
				case 38: // NUDGE_CONTEST
					ProtoWriter.WriteInt32(38, writer);
					break;
				case 39: // GET_WAR_PROGRESS
					ProtoWriter.WriteInt32(39, writer);
					break;
				case 40: // ATTACK_CONTEST_NODE
					ProtoWriter.WriteInt32(40, writer);
					break;
				case 41: // CLAIM_CHEST
					ProtoWriter.WriteInt32(41, writer);
					break;
				case 44: // LEADERBOARD_DASHBOARD
					ProtoWriter.WriteInt32(44, writer);
					break;
				case 45: // REPLAY
					ProtoWriter.WriteInt32(45, writer);
					break;
				case 46: // LEADERBOARD
					ProtoWriter.WriteInt32(46, writer);
					break;
				case 47: // SET_PERSONAL_FLAG
					ProtoWriter.WriteInt32(47, writer);
					break;
				case 48: // SET_ALLIANCE_FLAG
					ProtoWriter.WriteInt32(48, writer);
					break;
				case 49: // VISIT_PLAYER
					ProtoWriter.WriteInt32(49, writer);
					break;
				case 50: // GET_ALLIANCE_CONTEST_HISTORY
					ProtoWriter.WriteInt32(50, writer);
					break;
				case 51: // NAME_VILLAGE
					ProtoWriter.WriteInt32(51, writer);
					break;
				case 52: // PAY_TO_SKIP_CONTEST
					ProtoWriter.WriteInt32(52, writer);
					break;
				case 53: // ONLINE_STATUS
					ProtoWriter.WriteInt32(53, writer);
					break;
				case 55: // COMPLETE_QUEST
					ProtoWriter.WriteInt32(55, writer);
					break;
				case 56: // REGISTER_DEVICE
					ProtoWriter.WriteInt32(56, writer);
					break;
				case 57: // UPDATE_ALLIANCE_SETTINGS
					ProtoWriter.WriteInt32(57, writer);
					break;
				case 58: // REQUEST_MEMBERSHIP
					ProtoWriter.WriteInt32(58, writer);
					break;
				case 59: // CLAIM_MEMBERSHIP
					ProtoWriter.WriteInt32(59, writer);
					break;
				case 60: // APPROVE_MEMBERSHIP
					ProtoWriter.WriteInt32(60, writer);
					break;
				case 61: // BUY_CHEST
					ProtoWriter.WriteInt32(61, writer);
					break;
				case 67: // PAY_FOR_BATTLE
					ProtoWriter.WriteInt32(67, writer);
					break;
				case 68: // CANCEL_WAITING_CONTEST
					ProtoWriter.WriteInt32(68, writer);
					break;
				case 69: // CHARGE_BUILDING
					ProtoWriter.WriteInt32(69, writer);
					break;
				case 70: // SET_ALLIANCE_NAME
					ProtoWriter.WriteInt32(70, writer);
					break;
				case 71: // RECONCILE_ELITE_STAGE
					ProtoWriter.WriteInt32(71, writer);
					break;
				case 72: // CHANGE_BUILDING
					ProtoWriter.WriteInt32(72, writer);
					break;
				case 73: // START_PURCHASE
					ProtoWriter.WriteInt32(73, writer);
					break;
				case 75: // CONSUME_PURCHASE
					ProtoWriter.WriteInt32(75, writer);
					break;
				case 76: // FREE_TOPUP
					ProtoWriter.WriteInt32(76, writer);
					break;
				case 77: // START_CAMPAIGN_BATTLE
					ProtoWriter.WriteInt32(77, writer);
					break;
				case 80: // SAVE_CAMPAIGN_BATTLE
					ProtoWriter.WriteInt32(80, writer);
					break;
				case 81: // SET_IN_APP_PURCHASE_TIMELINES
					ProtoWriter.WriteInt32(81, writer);
					break;
				case 82: // STASH_REWARD
					ProtoWriter.WriteInt32(82, writer);
					break;
				case 83: // CONSUME_INVENTORY
					ProtoWriter.WriteInt32(83, writer);
					break;
				case 84: // PAY_TO_SKIP_PROJECT_DONATION
					ProtoWriter.WriteInt32(84, writer);
					break;
				case 85: // UPDATE_ROOSTERS
					ProtoWriter.WriteInt32(85, writer);
					break;
				case 87: // REPORT_OFFENCE
					ProtoWriter.WriteInt32(87, writer);
					break;
				case 88: // GET_ALLIANCE_RECOMMENDATIONS
					ProtoWriter.WriteInt32(88, writer);
					break;
				case 89: // RECORD_ONGOING_BATTLE_START
					ProtoWriter.WriteInt32(89, writer);
					break;
				case 90: // RECORD_ONGOING_BATTLE_INPUT
					ProtoWriter.WriteInt32(90, writer);
					break;
				case 91: // REQUEST_TROOP_DONATION
					ProtoWriter.WriteInt32(91, writer);
					break;
				case 92: // DONATE_TROOP
					ProtoWriter.WriteInt32(92, writer);
					break;
				case 93: // REDEEM_PROMO_CODE
					ProtoWriter.WriteInt32(93, writer);
					break;
				case 94: // UPDATE_PREVIOUS_BATTLE_SETUP
					ProtoWriter.WriteInt32(94, writer);
					break;
				case 96: // UPDATE_DISABLED_NOTIFICATIONS
					ProtoWriter.WriteInt32(96, writer);
					break;
				case 97: // UPDATE_SWITCHES
					ProtoWriter.WriteInt32(97, writer);
					break;
				case 98: // UPDATE_PUSH_NOTIFICATION_TIMES
					ProtoWriter.WriteInt32(98, writer);
					break;
				case 99: // UPDATE_RATE_GAME
					ProtoWriter.WriteInt32(99, writer);
					break;
				// Values from 100 up to 127 still fit one varint byte, so 100 goes out as the
				// single byte 0x64 after the key.
				case 100: // START_KINGDOM_LEAGUE
					ProtoWriter.WriteInt32(100, writer);
					break;
				case 101: // START_PERSONAL_TOURNAMENT
					ProtoWriter.WriteInt32(101, writer);
					break;
				case 102: // START_ELITE_MODE
					ProtoWriter.WriteInt32(102, writer);
					break;
				case 103: // SELECT_FACTION
					ProtoWriter.WriteInt32(103, writer);
					break;
				case 104: // CONFIRM_FACTION
					ProtoWriter.WriteInt32(104, writer);
					break;
				case 105: // UPGRADE_TROOP
					ProtoWriter.WriteInt32(105, writer);
					break;
				case 106: // UPGRADE_TROOP_STAGE
					ProtoWriter.WriteInt32(106, writer);
					break;
				case 107: // FINISH_TROOP_STAGE
					ProtoWriter.WriteInt32(107, writer);
					break;
				case 108: // PAY_TO_SKIP_TROOP_STAGE
					ProtoWriter.WriteInt32(108, writer);
					break;
				// 109 is the last accepted value before the jump to 200, so any value from 110 to
				// 199 reaches the default and throws.
				case 109: // UNLOCK_TROOP
					ProtoWriter.WriteInt32(109, writer);
					break;
				// From 128 up, a value needs two varint bytes. 200 is 0xC8 0x01, so field 2 then
				// takes three bytes with its key.
				case 200: // UNLOCK_WORKSHOP_SLOT
					ProtoWriter.WriteInt32(200, writer);
					break;
				case 201: // PLAYER_LEVEL_UP
					ProtoWriter.WriteInt32(201, writer);
					break;
				case 202: // ASSIGN_TROOP_TO_BUILDING
					ProtoWriter.WriteInt32(202, writer);
					break;
				case 203: // SWITCH_BUILDING_VARIANT
					ProtoWriter.WriteInt32(203, writer);
					break;
				case 204: // PAY_TO_SKIP_MISSION_SLOT_COOL_DOWN
					ProtoWriter.WriteInt32(204, writer);
					break;
				case 206: // START_DISPATCH_MISSION
					ProtoWriter.WriteInt32(206, writer);
					break;
				case 207: // FINISH_AND_CLAIM_DISPATCH_MISSION
					ProtoWriter.WriteInt32(207, writer);
					break;
				case 208: // EXPIRE_DISPATCH_MISSION
					ProtoWriter.WriteInt32(208, writer);
					break;
				case 209: // CLEAR_DISPATCH_MISSION
					ProtoWriter.WriteInt32(209, writer);
					break;
				case 210: // UPGRADE_TECHNIQUE
					ProtoWriter.WriteInt32(210, writer);
					break;
				// 211 is the highest value this switch accepts; anything larger reaches the
				// default.
				case 211:
					// 211 goes out as 0xD3 0x01: the low seven bits, 83, with the continuation bit
					// set, then the remaining 1.
					ProtoWriter.WriteInt32(211, writer);
					break;

				// Negative values always land here, because every case label is a non-negative
				// number.
				default:
					// Throws for any value not listed above, including integers cast to ReqRepType
					// that match no member.
					ProtoWriter.ThrowEnumException(writer, num2);
					break;
			}
		}
		// A null list and an empty list both produce no bytes, so a reader cannot tell them apart.
		// Each element becomes its own field-3 entry, not one packed block, and list order is kept
		// on the wire.
		List<global::com.torvinex.wolf.config.ResourceTO> preResources = verifier.preResources;
		// Because the list is read once into a local, assigning a new list to preResources later
		// has no effect on this write. Changing the contents of this same List while the loop runs
		// makes its enumerator throw InvalidOperationException.
		if(preResources != null)
		{
			// Elements go out in index order. Each record starts with the one-byte key 0x1A, which
			// is (3 << 3) | 2 = 26, so three elements give three such records back to back.
			foreach(global::com.torvinex.wolf.config.ResourceTO added in preResources)
			{
				// The order is fixed: the length-delimited header first, then StartSubItem, the
				// element's own fields, and EndSubItem. Together they bracket the element so that
				// its length prefix can be written. Moving the header after StartSubItem or
				// skipping EndSubItem corrupts everything that follows.
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				// EndSubItem must receive the token returned here. Sub-items nest, so an inner one
				// has to be closed before its outer one.
				SubItemToken token_ = ProtoWriter.StartSubItem(added, writer);
				// Overload resolution on the static type ResourceTO picks the Write for that type,
				// so this is not a call back into the WolfServiceReq overload.
				Write(added, writer);
				// An element with no fields set still costs two bytes, its key and a length of 0,
				// so it survives a round trip as one more list entry. A body of up to 127 bytes
				// needs a one-byte length; 128 bytes or more need at least two.
				ProtoWriter.EndSubItem(token_, writer);
			}
		}
		// Same handling as preResources, on field 4. The pre and post lists differ only by field
		// number, so swapping the numbers swaps their meaning for any reader.
		List<global::com.torvinex.wolf.config.ResourceTO> postResources = verifier.postResources;
		// This loop starts only after the field-3 loop has ended, so every field-3 record comes
		// before every field-4 record in the output.
		if(postResources != null)
		{
			foreach(global::com.torvinex.wolf.config.ResourceTO added in postResources)
			{
				// Key for field 4, length-delimited: (4 << 3) | 2 = 34, the single byte 0x22.
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token_ = ProtoWriter.StartSubItem(added, writer);
				// Both resource lists use the same ResourceTO overload, so a record's content
				// looks the same in field 3 and field 4. Only the key decides which list a reader
				// fills.
				Write(added, writer);
				ProtoWriter.EndSubItem(token_, writer);
			}
		}
		// StatTO elements go to field 5, with the same null and empty handling as the resource
		// lists.
		List<global::com.torvinex.wolf.model.StatTO> updatedStates = verifier.updatedStates;
		if(updatedStates != null)
		{
			foreach(global::com.torvinex.wolf.model.StatTO added in updatedStates)
			{
				// Key for field 5 records is (5 << 3) | 2 = 42, the single byte 0x2A.
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				SubItemToken token_ = ProtoWriter.StartSubItem(added, writer);
				// Overload resolution picks the StatTO Write here, so field 5 records carry that
				// type's own field layout, not the ResourceTO layout of fields 3 and 4.
				Write(added, writer);
				ProtoWriter.EndSubItem(token_, writer);
			}
		}
		// From here on, each sub-request is optional and has its own field number. A null one
		// writes nothing. The field numbers are not the ReqRepType values: SYNC is type 2 but its
		// body goes in field 100, and BUY_BUILDING is type 7 but goes in field 105. Nothing here
		// checks that the non-null sub-request matches type, or that only one is set. Every
		// non-null sub-request is written.
		global::com.torvinex.wolf.commands.ReqGetCMS reqGetCMS = verifier.reqGetCMS;
		// Casting to object makes the test a plain reference comparison, so an == operator defined
		// on the sub-request type cannot change which blocks run. Every block below uses the same
		// form.
		if((object)reqGetCMS != null)
		{
			// Field 50 stands apart from the other sub-requests, which start at 100. Its key is
			// (50 << 3) | 2 = 402, written as the two bytes 0x92 0x03.
			ProtoWriter.WriteFieldHeader(50, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(reqGetCMS, writer);
			// A non-null ReqGetCMS with no fields set still goes out as 0x92 0x03 0x00, header
			// plus zero length. A reader therefore sees it as present but empty, unlike null,
			// which writes nothing.
			Write(reqGetCMS, writer);
			// The token from this block's StartSubItem is closed before the next header is
			// written, so sub-requests never nest inside each other. Each sits directly in the
			// WolfServiceReq body.
			ProtoWriter.EndSubItem(token_, writer);
		}
		// Every sub-request block follows the same pattern, and each needs a field number used
		// nowhere else in this message. Reusing a number for a new sub-request would make stored
		// data decode as the wrong type.
		global::com.torvinex.wolf.commands.ReqSync reqSync = verifier.reqSync;
		// This method writes no field from 51 to 99, so the next key after field 50 is field 100.
		if((object)reqSync != null)
		{
			// Worked key: field 100, length-delimited, is (100 << 3) | 2 = 802, which encodes as
			// 0xA2 0x06. Any field number of 16 or more needs a key of at least two bytes like
			// this. Fields 1 to 5 above fit in one byte.
			ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(reqSync, writer);
			// Worked total: id 7, type left at UnknownReqRepType, an empty reqSync, every other
			// member null and no extension data give 0x08 0x07 0xA2 0x06 0x00, five bytes.
			Write(reqSync, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// findPlayerToAttack is stored in field 101, whereas the switch above lists
		// FIND_PLAYER_TO_ATTACK as type 3.
		global::com.torvinex.wolf.commands.ReqFindPlayerToAttack findPlayerToAttack = verifier.findPlayerToAttack;
		if((object)findPlayerToAttack != null)
		{
			// Key 810 = (101 << 3) | 2, written as 0xAA 0x06.
			ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(findPlayerToAttack, writer);
			Write(findPlayerToAttack, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// editVillage takes field 102, key bytes 0xB2 0x06, while EDIT_VILLAGE is type 4 in the
		// switch.
		global::com.torvinex.wolf.commands.ReqEditVillage editVillage = verifier.editVillage;
		if((object)editVillage != null)
		{
			ProtoWriter.WriteFieldHeader(102, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(editVillage, writer);
			Write(editVillage, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// SAVE_BATTLE is type 5, but its body goes in field 103.
		global::com.torvinex.wolf.commands.ReqSaveBattle reqSaveBattle = verifier.reqSaveBattle;
		if((object)reqSaveBattle != null)
		{
			// Key for field 103 is 826, written as 0xBA 0x06.
			ProtoWriter.WriteFieldHeader(103, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(reqSaveBattle, writer);
			Write(reqSaveBattle, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// No member is written under field 104, so the numbers jump from 103 to 105 here.
		global::com.torvinex.wolf.commands.ReqBuyBuilding buyBuilding = verifier.buyBuilding;
		if((object)buyBuilding != null)
		{
			// Key for field 105 is 842, written as 0xCA 0x06.
			ProtoWriter.WriteFieldHeader(105, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(buyBuilding, writer);
			Write(buyBuilding, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// upgradeBuilding and finishBuilding take fields 106 and 107, while UPGRADE_BUILDING and
		// FINISH_BUILDING are types 9 and 10.
		global::com.torvinex.wolf.commands.ReqUpgradeBuilding upgradeBuilding = verifier.upgradeBuilding;
		if((object)upgradeBuilding != null)
		{
			ProtoWriter.WriteFieldHeader(106, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(upgradeBuilding, writer);
			Write(upgradeBuilding, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqFinishBuilding finishBuilding = verifier.finishBuilding;
		if((object)finishBuilding != null)
		{
			ProtoWriter.WriteFieldHeader(107, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(finishBuilding, writer);
			Write(finishBuilding, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// Fields 108 and 109 are never written. payToSkipBuilding moves on to 110, while
		// PAY_TO_SKIP_BUILDING is type 11.
		global::com.torvinex.wolf.commands.ReqPayToSkipBuilding payToSkipBuilding = verifier.payToSkipBuilding;
		if((object)payToSkipBuilding != null)
		{
			// Key for field 110 is 882, written as 0xF2 0x06.
			ProtoWriter.WriteFieldHeader(110, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(payToSkipBuilding, writer);
			Write(payToSkipBuilding, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// buyResource uses field 111, key bytes 0xFA 0x06, while BUY_RESOURCE is type 14.
		global::com.torvinex.wolf.commands.ReqBuyResource buyResource = verifier.buyResource;
		if((object)buyResource != null)
		{
			ProtoWriter.WriteFieldHeader(111, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(buyResource, writer);
			Write(buyResource, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqHarvestResource harvestResource = verifier.harvestResource;
		if((object)harvestResource != null)
		{
			// Key 898 for field 112 rolls the second varint byte from 0x06 to 0x07, giving the
			// bytes 0x82 0x07.
			ProtoWriter.WriteFieldHeader(112, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(harvestResource, writer);
			Write(harvestResource, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// sendChat, getChat and poll take fields 113, 114 and 115 in a row. That follows the order
		// of SEND_CHAT, GET_CHAT and POLL, types 16 to 18 in the switch, but not their numbers.
		global::com.torvinex.wolf.commands.ReqSendChat sendChat = verifier.sendChat;
		if((object)sendChat != null)
		{
			ProtoWriter.WriteFieldHeader(113, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(sendChat, writer);
			Write(sendChat, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqGetChat getChat = verifier.getChat;
		if((object)getChat != null)
		{
			ProtoWriter.WriteFieldHeader(114, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(getChat, writer);
			Write(getChat, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqPoll poll = verifier.poll;
		if((object)poll != null)
		{
			ProtoWriter.WriteFieldHeader(115, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(poll, writer);
			Write(poll, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// Fields 116 and 117 are never written. harvestStones jumps to 118, key bytes 0xB2 0x07.
		global::com.torvinex.wolf.commands.ReqHarvestStones harvestStones = verifier.harvestStones;
		if((object)harvestStones != null)
		{
			ProtoWriter.WriteFieldHeader(118, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(harvestStones, writer);
			Write(harvestStones, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// reconcileAttacks is field 120, key bytes 0xC2 0x07, while RECONCILE_ATTACKS is type 22.
		// Field 119 is never written.
		global::com.torvinex.wolf.commands.ReqReconcileAttacks reconcileAttacks = verifier.reconcileAttacks;
		if((object)reconcileAttacks != null)
		{
			ProtoWriter.WriteFieldHeader(120, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(reconcileAttacks, writer);
			Write(reconcileAttacks, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// claimReward takes field 122 and createAlliance takes 123. Field 121 is never written.
		global::com.torvinex.wolf.commands.ReqClaimReward claimReward = verifier.claimReward;
		if((object)claimReward != null)
		{
			ProtoWriter.WriteFieldHeader(122, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(claimReward, writer);
			Write(claimReward, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqCreateAlliance createAlliance = verifier.createAlliance;
		if((object)createAlliance != null)
		{
			ProtoWriter.WriteFieldHeader(123, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(createAlliance, writer);
			Write(createAlliance, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// Field 124 is never written, so leaveAlliance comes next at 125.
		global::com.torvinex.wolf.commands.ReqLeaveAlliance leaveAlliance = verifier.leaveAlliance;
		if((object)leaveAlliance != null)
		{
			ProtoWriter.WriteFieldHeader(125, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(leaveAlliance, writer);
			Write(leaveAlliance, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqGetAllianceMembers getAllianceMembers = verifier.getAllianceMembers;
		if((object)getAllianceMembers != null)
		{
			ProtoWriter.WriteFieldHeader(126, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(getAllianceMembers, writer);
			Write(getAllianceMembers, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqFindAlliance findAlliance = verifier.findAlliance;
		if((object)findAlliance != null)
		{
			// Key for field 127 is 1018, written as 0xFA 0x07. It is the last key here whose
			// second byte is 0x07.
			ProtoWriter.WriteFieldHeader(127, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(findAlliance, writer);
			Write(findAlliance, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// Field 128 is never written. changeRole is at 129, key 1034, written as 0x8A 0x08.
		global::com.torvinex.wolf.commands.ReqChangeRole changeRole = verifier.changeRole;
		if((object)changeRole != null)
		{
			ProtoWriter.WriteFieldHeader(129, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(changeRole, writer);
			Write(changeRole, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqKickMember kickMember = verifier.kickMember;
		if((object)kickMember != null)
		{
			ProtoWriter.WriteFieldHeader(130, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(kickMember, writer);
			Write(kickMember, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// Field 131 is never written. contributeToAllianceProject uses 132, while
		// CONTRIBUTE_TO_ALLIANCE_PROJECT is type 34.
		global::com.torvinex.wolf.commands.ReqContributeToAllianceProject contributeToAllianceProject = verifier.contributeToAllianceProject;
		if((object)contributeToAllianceProject != null)
		{
			ProtoWriter.WriteFieldHeader(132, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(contributeToAllianceProject, writer);
			Write(contributeToAllianceProject, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqGetAllianceProjects getAllianceProjects = verifier.getAllianceProjects;
		if((object)getAllianceProjects != null)
		{
			ProtoWriter.WriteFieldHeader(133, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(getAllianceProjects, writer);
			Write(getAllianceProjects, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// startContest through attackContestNode fill fields 134 to 137 with no gaps, in the same
		// order as types 37 to 40 in the switch.
		global::com.torvinex.wolf.commands.ReqStartContest startContest = verifier.startContest;
		if((object)startContest != null)
		{
			ProtoWriter.WriteFieldHeader(134, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(startContest, writer);
			Write(startContest, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqNudgeContest nudgeContest = verifier.nudgeContest;
		if((object)nudgeContest != null)
		{
			ProtoWriter.WriteFieldHeader(135, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(nudgeContest, writer);
			Write(nudgeContest, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqGetWarProgress getWarProgress = verifier.getWarProgress;
		if((object)getWarProgress != null)
		{
			// Key for field 136 is 1090, written as 0xC2 0x08.
			ProtoWriter.WriteFieldHeader(136, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(getWarProgress, writer);
			Write(getWarProgress, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqAttackContestNode attackContestNode = verifier.attackContestNode;
		if((object)attackContestNode != null)
		{
			ProtoWriter.WriteFieldHeader(137, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(attackContestNode, writer);
			Write(attackContestNode, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// Fields 138 and 139 are never written. claimChest jumps to 140, key bytes 0xE2 0x08,
		// while CLAIM_CHEST is type 41.
		global::com.torvinex.wolf.commands.ReqClaimChest claimChest = verifier.claimChest;
		if((object)claimChest != null)
		{
			ProtoWriter.WriteFieldHeader(140, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(claimChest, writer);
			Write(claimChest, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqLeaderboardDashboard leaderboardDashboard = verifier.leaderboardDashboard;
		if((object)leaderboardDashboard != null)
		{
			ProtoWriter.WriteFieldHeader(141, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(leaderboardDashboard, writer);
			Write(leaderboardDashboard, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// replay is field 142 while REPLAY is type 45, and leaderboard is field 143 while
		// LEADERBOARD is type 46.
		global::com.torvinex.wolf.commands.ReqReplay replay = verifier.replay;
		if((object)replay != null)
		{
			ProtoWriter.WriteFieldHeader(142, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(replay, writer);
			Write(replay, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqLeaderboard leaderboard = verifier.leaderboard;
		if((object)leaderboard != null)
		{
			ProtoWriter.WriteFieldHeader(143, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(leaderboard, writer);
			Write(leaderboard, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqSetPersonalFlag setPersonalFlag = verifier.setPersonalFlag;
		if((object)setPersonalFlag != null)
		{
			ProtoWriter.WriteFieldHeader(144, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(setPersonalFlag, writer);
			Write(setPersonalFlag, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqSetAllianceFlag setAllianceFlag = verifier.setAllianceFlag;
		if((object)setAllianceFlag != null)
		{
			ProtoWriter.WriteFieldHeader(145, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(setAllianceFlag, writer);
			Write(setAllianceFlag, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqVisitPlayer visitPlayer = verifier.visitPlayer;
		if((object)visitPlayer != null)
		{
			ProtoWriter.WriteFieldHeader(146, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(visitPlayer, writer);
			Write(visitPlayer, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// allianceContestHistory is field 147, key 1178, bytes 0x9A 0x09, while
		// GET_ALLIANCE_CONTEST_HISTORY is type 50.
		global::com.torvinex.wolf.commands.ReqGetAllianceContestHistory allianceContestHistory = verifier.allianceContestHistory;
		if((object)allianceContestHistory != null)
		{
			ProtoWriter.WriteFieldHeader(147, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(allianceContestHistory, writer);
			Write(allianceContestHistory, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqNameVillage reqNameVillage = verifier.reqNameVillage;
		if((object)reqNameVillage != null)
		{
			ProtoWriter.WriteFieldHeader(148, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(reqNameVillage, writer);
			Write(reqNameVillage, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// payToSkipContest at 149 is followed by a gap: field 150 is never written, and
		// onlineStatus follows at 151.
		global::com.torvinex.wolf.commands.ReqPayToSkipContest payToSkipContest = verifier.payToSkipContest;
		if((object)payToSkipContest != null)
		{
			ProtoWriter.WriteFieldHeader(149, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(payToSkipContest, writer);
			Write(payToSkipContest, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqOnlineStatus onlineStatus = verifier.onlineStatus;
		if((object)onlineStatus != null)
		{
			// Key for field 151 is 1210, written as 0xBA 0x09.
			ProtoWriter.WriteFieldHeader(151, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(onlineStatus, writer);
			Write(onlineStatus, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// completeQuest to approveMembership use fields 152 to 157 with no gaps, while their types
		// in the switch, 55 to 60, skip 54.
		global::com.torvinex.wolf.commands.ReqCompleteQuest completeQuest = verifier.completeQuest;
		if((object)completeQuest != null)
		{
			ProtoWriter.WriteFieldHeader(152, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(completeQuest, writer);
			Write(completeQuest, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqRegisterDevice registerDevice = verifier.registerDevice;
		if((object)registerDevice != null)
		{
			ProtoWriter.WriteFieldHeader(153, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(registerDevice, writer);
			Write(registerDevice, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqUpdateAllianceSettings updateAllianceSettings = verifier.updateAllianceSettings;
		if((object)updateAllianceSettings != null)
		{
			ProtoWriter.WriteFieldHeader(154, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(updateAllianceSettings, writer);
			Write(updateAllianceSettings, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqRequestMembership requestMembership = verifier.requestMembership;
		if((object)requestMembership != null)
		{
			ProtoWriter.WriteFieldHeader(155, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(requestMembership, writer);
			Write(requestMembership, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqClaimMembership claimMembership = verifier.claimMembership;
		if((object)claimMembership != null)
		{
			ProtoWriter.WriteFieldHeader(156, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(claimMembership, writer);
			Write(claimMembership, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqApproveMembership approveMembership = verifier.approveMembership;
		if((object)approveMembership != null)
		{
			ProtoWriter.WriteFieldHeader(157, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(approveMembership, writer);
			Write(approveMembership, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqBuyChest buyChest = verifier.buyChest;
		if((object)buyChest != null)
		{
			ProtoWriter.WriteFieldHeader(158, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(buyChest, writer);
			Write(buyChest, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// payForBattle is field 159, whereas PAY_FOR_BATTLE is type 67. The switch has no cases 62
		// to 66, but fields 158 and 159 sit next to each other here.
		global::com.torvinex.wolf.commands.ReqPayForBattle payForBattle = verifier.payForBattle;
		if((object)payForBattle != null)
		{
			ProtoWriter.WriteFieldHeader(159, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(payForBattle, writer);
			Write(payForBattle, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqCancelWaitingContest cancelWaitingContest = verifier.cancelWaitingContest;
		if((object)cancelWaitingContest != null)
		{
			// Key for field 160 is 1282, written as 0x82 0x0A.
			ProtoWriter.WriteFieldHeader(160, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(cancelWaitingContest, writer);
			Write(cancelWaitingContest, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqChargeBuilding chargeBuilding = verifier.chargeBuilding;
		if((object)chargeBuilding != null)
		{
			ProtoWriter.WriteFieldHeader(161, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(chargeBuilding, writer);
			Write(chargeBuilding, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqSetAllianceName setAllianceName = verifier.setAllianceName;
		if((object)setAllianceName != null)
		{
			ProtoWriter.WriteFieldHeader(162, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(setAllianceName, writer);
			Write(setAllianceName, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqReconcileEliteStage reconcileEliteStage = verifier.reconcileEliteStage;
		if((object)reconcileEliteStage != null)
		{
			ProtoWriter.WriteFieldHeader(163, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(reconcileEliteStage, writer);
			Write(reconcileEliteStage, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// changeBuilding at field 164 is followed by a gap: 165 is never written, and
		// startPurchase takes 166.
		global::com.torvinex.wolf.commands.ReqChangeBuilding changeBuilding = verifier.changeBuilding;
		if((object)changeBuilding != null)
		{
			ProtoWriter.WriteFieldHeader(164, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(changeBuilding, writer);
			Write(changeBuilding, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqStartPurchase startPurchase = verifier.startPurchase;
		if((object)startPurchase != null)
		{
			// Key for field 166 is 1330, written as 0xB2 0x0A.
			ProtoWriter.WriteFieldHeader(166, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(startPurchase, writer);
			Write(startPurchase, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqConsumePurchase consumePurchase = verifier.consumePurchase;
		if((object)consumePurchase != null)
		{
			ProtoWriter.WriteFieldHeader(167, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(consumePurchase, writer);
			Write(consumePurchase, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// freeTopup ends a run at field 168. Fields 169 and 170 are never written before
		// startCampaignBattle.
		global::com.torvinex.wolf.commands.ReqFreeTopup freeTopup = verifier.freeTopup;
		if((object)freeTopup != null)
		{
			ProtoWriter.WriteFieldHeader(168, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(freeTopup, writer);
			Write(freeTopup, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// START_CAMPAIGN_BATTLE is type 77, but its body goes in field 171. The next block,
		// SAVE_CAMPAIGN_BATTLE, is type 80 and goes in field 172.
		global::com.torvinex.wolf.commands.ReqStartCampaignBattle startCampaignBattle = verifier.startCampaignBattle;
		if((object)startCampaignBattle != null)
		{
			// Key for field 171 is 1370, written as 0xDA 0x0A. The next block's field 172 is
			// written as 0xE2 0x0A.
			ProtoWriter.WriteFieldHeader(171, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(startCampaignBattle, writer);
			Write(startCampaignBattle, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqSaveCampaignBattle saveCampaignBattle = verifier.saveCampaignBattle;
		if((object)saveCampaignBattle != null)
		{
			ProtoWriter.WriteFieldHeader(172, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(saveCampaignBattle, writer);
			Write(saveCampaignBattle, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqSetInAppPurchaseTimelines setInAppPurchaseTimelines = verifier.setInAppPurchaseTimelines;
		if((object)setInAppPurchaseTimelines != null)
		{
			ProtoWriter.WriteFieldHeader(173, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(setInAppPurchaseTimelines, writer);
			Write(setInAppPurchaseTimelines, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqStashReward stashReward = verifier.stashReward;
		if((object)stashReward != null)
		{
			ProtoWriter.WriteFieldHeader(174, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(stashReward, writer);
			Write(stashReward, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqConsumeInventory consumeInventory = verifier.consumeInventory;
		if((object)consumeInventory != null)
		{
			ProtoWriter.WriteFieldHeader(175, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(consumeInventory, writer);
			Write(consumeInventory, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqPayToSkipProjectDonation payToSkipProjectDonation = verifier.payToSkipProjectDonation;
		if((object)payToSkipProjectDonation != null)
		{
			ProtoWriter.WriteFieldHeader(176, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(payToSkipProjectDonation, writer);
			Write(payToSkipProjectDonation, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// Field 177 is never written. updateRoosters takes 178, key bytes 0x92 0x0B, while
		// UPDATE_ROOSTERS is type 85.
		global::com.torvinex.wolf.commands.ReqUpdateRoosters updateRoosters = verifier.updateRoosters;
		if((object)updateRoosters != null)
		{
			ProtoWriter.WriteFieldHeader(178, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(updateRoosters, writer);
			Write(updateRoosters, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// reportOffence through redeemPromoCode use fields 179 to 185 with no gaps.
		global::com.torvinex.wolf.commands.ReqReportOffence reportOffence = verifier.reportOffence;
		if((object)reportOffence != null)
		{
			ProtoWriter.WriteFieldHeader(179, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(reportOffence, writer);
			Write(reportOffence, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqGetAllianceRecommendations getAllianceRecommendations = verifier.getAllianceRecommendations;
		if((object)getAllianceRecommendations != null)
		{
			ProtoWriter.WriteFieldHeader(180, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(getAllianceRecommendations, writer);
			Write(getAllianceRecommendations, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqRecordOngoingBattleStart recordOngoingBattleStart = verifier.recordOngoingBattleStart;
		if((object)recordOngoingBattleStart != null)
		{
			ProtoWriter.WriteFieldHeader(181, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(recordOngoingBattleStart, writer);
			Write(recordOngoingBattleStart, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqRecordOngoingBattleInput recordOngoingBattleInput = verifier.recordOngoingBattleInput;
		if((object)recordOngoingBattleInput != null)
		{
			ProtoWriter.WriteFieldHeader(182, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(recordOngoingBattleInput, writer);
			Write(recordOngoingBattleInput, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqRequestTroopDonation requestTroopDonation = verifier.requestTroopDonation;
		if((object)requestTroopDonation != null)
		{
			ProtoWriter.WriteFieldHeader(183, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(requestTroopDonation, writer);
			Write(requestTroopDonation, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqDonateTroop donateTroop = verifier.donateTroop;
		if((object)donateTroop != null)
		{
			ProtoWriter.WriteFieldHeader(184, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(donateTroop, writer);
			Write(donateTroop, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqRedeemPromoCode redeemPromoCode = verifier.redeemPromoCode;
		if((object)redeemPromoCode != null)
		{
			ProtoWriter.WriteFieldHeader(185, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(redeemPromoCode, writer);
			Write(redeemPromoCode, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// Field 186 is never written. updatePreviousBattleSetup is at 187, while
		// UPDATE_PREVIOUS_BATTLE_SETUP is type 94.
		global::com.torvinex.wolf.commands.ReqUpdatePreviousBattleSetup updatePreviousBattleSetup = verifier.updatePreviousBattleSetup;
		if((object)updatePreviousBattleSetup != null)
		{
			ProtoWriter.WriteFieldHeader(187, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(updatePreviousBattleSetup, writer);
			Write(updatePreviousBattleSetup, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// From field 187 to 211, every number is written by exactly one block below, with no gaps.
		global::com.torvinex.wolf.commands.ReqUpdateDisabledNotifications updateDisabledNotifications = verifier.updateDisabledNotifications;
		if((object)updateDisabledNotifications != null)
		{
			ProtoWriter.WriteFieldHeader(188, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(updateDisabledNotifications, writer);
			Write(updateDisabledNotifications, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqUpdateSwitches updateSwitches = verifier.updateSwitches;
		if((object)updateSwitches != null)
		{
			ProtoWriter.WriteFieldHeader(189, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(updateSwitches, writer);
			Write(updateSwitches, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqUpdatePushNotificationTimes updatePushNotificationTimes = verifier.updatePushNotificationTimes;
		if((object)updatePushNotificationTimes != null)
		{
			ProtoWriter.WriteFieldHeader(190, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(updatePushNotificationTimes, writer);
			Write(updatePushNotificationTimes, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqUpdateRateGame updateRateGame = verifier.updateRateGame;
		if((object)updateRateGame != null)
		{
			ProtoWriter.WriteFieldHeader(191, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(updateRateGame, writer);
			Write(updateRateGame, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// startKingdomLeague, startPersonalTournament and startEliteMode are fields 192 to 194,
		// while their types in the switch are 100 to 102.
		global::com.torvinex.wolf.commands.ReqStartKingdomLeague startKingdomLeague = verifier.startKingdomLeague;
		if((object)startKingdomLeague != null)
		{
			// Key for field 192 is 1538, written as 0x82 0x0C.
			ProtoWriter.WriteFieldHeader(192, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(startKingdomLeague, writer);
			Write(startKingdomLeague, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqStartPersonalTournament startPersonalTournament = verifier.startPersonalTournament;
		if((object)startPersonalTournament != null)
		{
			ProtoWriter.WriteFieldHeader(193, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(startPersonalTournament, writer);
			Write(startPersonalTournament, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqStartEliteMode startEliteMode = verifier.startEliteMode;
		if((object)startEliteMode != null)
		{
			ProtoWriter.WriteFieldHeader(194, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(startEliteMode, writer);
			Write(startEliteMode, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// selectFaction and confirmFaction are fields 195 and 196, while SELECT_FACTION and
		// CONFIRM_FACTION are types 103 and 104.
		global::com.torvinex.wolf.commands.ReqSelectFaction selectFaction = verifier.selectFaction;
		if((object)selectFaction != null)
		{
			ProtoWriter.WriteFieldHeader(195, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(selectFaction, writer);
			Write(selectFaction, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqConfirmFaction confirmFaction = verifier.confirmFaction;
		if((object)confirmFaction != null)
		{
			ProtoWriter.WriteFieldHeader(196, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(confirmFaction, writer);
			Write(confirmFaction, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// The troop blocks use fields 197 to 201 in the same order as UPGRADE_TROOP through
		// UNLOCK_TROOP, types 105 to 109, so each field number is 92 above its type value.
		global::com.torvinex.wolf.commands.ReqUpgradeTroop upgradeTroop = verifier.upgradeTroop;
		if((object)upgradeTroop != null)
		{
			ProtoWriter.WriteFieldHeader(197, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(upgradeTroop, writer);
			Write(upgradeTroop, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqUpgradeTroopStage upgradeTroopStage = verifier.upgradeTroopStage;
		if((object)upgradeTroopStage != null)
		{
			ProtoWriter.WriteFieldHeader(198, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(upgradeTroopStage, writer);
			Write(upgradeTroopStage, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqFinishTroopStage finishTroopStage = verifier.finishTroopStage;
		if((object)finishTroopStage != null)
		{
			// Key for field 199 is 1594, written as 0xBA 0x0C.
			ProtoWriter.WriteFieldHeader(199, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(finishTroopStage, writer);
			Write(finishTroopStage, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqPayToSkipTroopStage payToSkipTroopStage = verifier.payToSkipTroopStage;
		if((object)payToSkipTroopStage != null)
		{
			// Field numbers 200 to 211 overlap with ReqRepType values 200 to 211 but do not line
			// up. Field 200 carries payToSkipTroopStage. Type 200 is UNLOCK_WORKSHOP_SLOT, and its
			// body goes in field 202 below.
			ProtoWriter.WriteFieldHeader(200, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(payToSkipTroopStage, writer);
			Write(payToSkipTroopStage, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqUnlockTroop unlockTroop = verifier.unlockTroop;
		if((object)unlockTroop != null)
		{
			// Key for field 201 is 1610, written as 0xCA 0x0C, while UNLOCK_TROOP is type 109 in
			// the switch.
			ProtoWriter.WriteFieldHeader(201, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(unlockTroop, writer);
			Write(unlockTroop, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqUnlockWorkshopSlot unlockWorkshopSlot = verifier.unlockWorkshopSlot;
		if((object)unlockWorkshopSlot != null)
		{
			ProtoWriter.WriteFieldHeader(202, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(unlockWorkshopSlot, writer);
			Write(unlockWorkshopSlot, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// playerLevelUp is field 203, while PLAYER_LEVEL_UP is type 201. From here to
		// payToSkipMissionSlotCoolDown, each field number is two above the type value listed under
		// the same name.
		global::com.torvinex.wolf.commands.ReqPlayerLevelUp playerLevelUp = verifier.playerLevelUp;
		if((object)playerLevelUp != null)
		{
			ProtoWriter.WriteFieldHeader(203, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(playerLevelUp, writer);
			Write(playerLevelUp, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqAssignTroopToBuilding assignTroopToBuilding = verifier.assignTroopToBuilding;
		if((object)assignTroopToBuilding != null)
		{
			ProtoWriter.WriteFieldHeader(204, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(assignTroopToBuilding, writer);
			Write(assignTroopToBuilding, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqSwitchBuildingVariant switchBuildingVariant = verifier.switchBuildingVariant;
		if((object)switchBuildingVariant != null)
		{
			// Key for field 205 is 1642, written as 0xEA 0x0C. Type 205 has no case in the switch,
			// yet field 205 is written here whenever switchBuildingVariant is set.
			ProtoWriter.WriteFieldHeader(205, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(switchBuildingVariant, writer);
			Write(switchBuildingVariant, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqPayToSkipMissionSlotCoolDown payToSkipMissionSlotCoolDown = verifier.payToSkipMissionSlotCoolDown;
		if((object)payToSkipMissionSlotCoolDown != null)
		{
			ProtoWriter.WriteFieldHeader(206, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(payToSkipMissionSlotCoolDown, writer);
			Write(payToSkipMissionSlotCoolDown, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// startDispatchMission is field 207, while START_DISPATCH_MISSION is type 206. Through
		// clearDispatchMission, each field number stays one above the type value listed under the
		// same name.
		global::com.torvinex.wolf.commands.ReqStartDispatchMission startDispatchMission = verifier.startDispatchMission;
		if((object)startDispatchMission != null)
		{
			ProtoWriter.WriteFieldHeader(207, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(startDispatchMission, writer);
			Write(startDispatchMission, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqFinishAndClaimDispatchMission finishAndClaimDispatchMission = verifier.finishAndClaimDispatchMission;
		if((object)finishAndClaimDispatchMission != null)
		{
			ProtoWriter.WriteFieldHeader(208, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(finishAndClaimDispatchMission, writer);
			Write(finishAndClaimDispatchMission, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqExpireDispatchMission expireDispatchMission = verifier.expireDispatchMission;
		if((object)expireDispatchMission != null)
		{
			ProtoWriter.WriteFieldHeader(209, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(expireDispatchMission, writer);
			Write(expireDispatchMission, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		global::com.torvinex.wolf.commands.ReqClearDispatchMission clearDispatchMission = verifier.clearDispatchMission;
		if((object)clearDispatchMission != null)
		{
			// Key for field 210 is 1682, written as 0x92 0x0D.
			ProtoWriter.WriteFieldHeader(210, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(clearDispatchMission, writer);
			Write(clearDispatchMission, writer);
			ProtoWriter.EndSubItem(token_, writer);
		}
		// UPGRADE_TECHNIQUE is type 210, but its body goes in field 211, the highest field number
		// written here.
		global::com.torvinex.wolf.commands.ReqUpgradeTechnique upgradeTechnique = verifier.upgradeTechnique;
		if((object)upgradeTechnique != null)
		{
			// Key for field 211 is 1690, written as 0x9A 0x0D. Like every key from field 16 up to
			// field 2047, it takes two bytes.
			ProtoWriter.WriteFieldHeader(211, WireType.String, writer);
			SubItemToken token_ = ProtoWriter.StartSubItem(upgradeTechnique, writer);
			Write(upgradeTechnique, writer);
			// Once this EndSubItem returns, the writer is back at the WolfServiceReq level, so the
			// extension data below goes into this message, not into upgradeTechnique.
			ProtoWriter.EndSubItem(token_, writer);
		}
		// Unknown fields kept on the instance from an earlier read are copied out after all known
		// fields. This way, a request that is read and written again keeps data this method has no
		// member for.
		ProtoWriter.AppendExtensionData(verifier, writer);
	}
}
