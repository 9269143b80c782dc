/*
 * Converts three protobuf message shapes to and from the wire format using direct ProtoReader and
 * ProtoWriter calls on a partial TypeModel. It reads ReqReplay, writes and reads ReqReportOffence,
 * and writes a ReqRepType enum as a one-field message. Each Read method pulls field headers until
 * the reader returns zero, creates its object only when it first needs one, registers that object
 * with NoteObject, and keeps any unrecognized field as extension data. The ReqReportOffence writer
 * emits fields 1 to 4 in order and appends the stored extension data last, so fields kept by Read
 * are written back. Enum values are range-checked in both directions, and an out-of-range value
 * raises the library's enum exception instead of being stored.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using global::com.torvinex.wolf.commands;
public sealed partial class PersistenceSerializer : TypeModel
{
#pragma warning disable 0675, 1591
	/// <summary>
	/// Merges into obj when the caller passes an instance and otherwise builds a new one. Fields
	/// absent from the stream keep whatever value the object already had. A repeated field number
	/// overwrites the earlier value, as protobuf specifies for singular fields.
	/// </summary>
	private static global::com.torvinex.wolf.commands.ReqReplay Read(global::com.torvinex.wolf.commands.ReqReplay obj, global::ProtoBuf.ProtoReader reader)
	{
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Each nonzero result leaves the field number in reader.FieldNumber for the switch.
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
				case 1:
				{
					// Lazy creation means a caller-supplied instance is reused untouched.
					// NoteObject registers a new instance with the reader before any value is
					// assigned to it, and the same guard is repeated in every branch because any
					// field may arrive first.
					if(obj == null)
					{
						obj = new global::com.torvinex.wolf.commands.ReqReplay();
						ProtoReader.NoteObject(obj, reader);
					}
					global::com.torvinex.wolf.commands.ReqReplay _obj = obj;
					// Field 1 is read as a length-delimited string.
					_obj.replayId = reader.ReadString();
					break;
				}
				case 2:
				{
					if(obj == null)
					{
						obj = new global::com.torvinex.wolf.commands.ReqReplay();
						ProtoReader.NoteObject(obj, reader);
					}
					global::com.torvinex.wolf.commands.ReqReplay _obj = obj;
					// Field 2 is filled the same way as field 1; if it appears twice, only the
					// last string remains.
					_obj.attackClide = reader.ReadString();
					break;
				}
				case 3:
				{
					if(obj == null)
					{
						obj = new global::com.torvinex.wolf.commands.ReqReplay();
						ProtoReader.NoteObject(obj, reader);
					}
					global::com.torvinex.wolf.commands.ReqReplay _obj = obj;
					// The raw varint is checked against the range 0 to 5 before the cast. For
					// example, 5 is stored, while 6 or -1 throws through ThrowEnumException and
					// battleType is left unassigned.
					int __value = reader.ReadInt32();
					if(__value < 0 || __value > 5)
						reader.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BattleType), __value);
					_obj.battleType = (global::com.torvinex.wolf.config.BattleType)__value;
					break;
				}
				// Any other field number, such as 9, is not skipped: AppendExtensionData copies it
				// into obj's extension storage so a later write can reproduce it.
				default:
					if(obj == null)
					{
						obj = new global::com.torvinex.wolf.commands.ReqReplay();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// Reached when the payload held no fields at all and no instance was passed in. An empty
		// object is returned rather than null.
		if(obj == null)
		{
			obj = new global::com.torvinex.wolf.commands.ReqReplay();
			ProtoReader.NoteObject(obj, reader);
		}
		// This is the caller's instance when obj was non-null, and a newly created one otherwise.
		return obj;
	}

	/// <summary>
	/// Serializes in field order 1 to 4, then appends any extension data.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.commands.ReqReportOffence obj, global::ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass instance throws via ThrowUnexpectedSubtype
		// because this method writes only the four fields of the base type.
		if((object)obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqReportOffence)) ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqReportOffence), obj.GetType());
		// Field 1 is written unconditionally, so a reason of 0 still costs two bytes: 0x08, the
		// header (1<<3)|0, followed by the varint 0x00.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		int __reason = (int)obj.reason;
		// Mirrors the read-side range of 0 to 3. A reason whose value is 4 throws before its value
		// is written, although the field header is already in the writer.
		if(__reason < 0 || __reason > 3)
			ProtoWriter.ThrowEnumException(writer, obj.reason);
		ProtoWriter.WriteInt32(__reason, writer);
		// Null and empty strings are both skipped, so after a round trip the reader never assigns
		// clide and it keeps the class default. Null and empty cannot be told apart on the wire.
		// When the string is present, its header byte is (2<<3)|2 = 0x12.
		if(obj.clide != null && obj.clide != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(obj.clide, writer);
		}
		// Field 3 follows the same rule as field 2, with header byte (3<<3)|2 = 0x1A.
		if(obj.allianceId != null && obj.allianceId != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(obj.allianceId, writer);
		}
		// The nested message is written as a length-delimited sub-item with header (4<<3)|2 =
		// 0x22. StartSubItem and EndSubItem must be paired around the nested Write so that the
		// writer can record the sub-item's length.
		if(obj.reportedMessage != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			global::com.torvinex.wolf.commands.NotificationTO __typedWriteObj = obj.reportedMessage;
			var __key = ProtoWriter.StartSubItem(__typedWriteObj, writer);
			// Overload resolution selects the NotificationTO Write, so this does not recurse into
			// the ReqReportOffence writer.
			Write(__typedWriteObj, writer);
			ProtoWriter.EndSubItem(__key, writer);
		}
		// Written last, so extension fields follow the known ones whatever their numbers are.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Uses the same lazy-creation, merge and extension rules as the ReqReplay reader, and adds one
	/// nested message.
	/// </summary>
	private static global::com.torvinex.wolf.commands.ReqReportOffence Read(global::com.torvinex.wolf.commands.ReqReportOffence obj, global::ProtoBuf.ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
				case 1:
				{
					if(obj == null)
					{
						obj = new global::com.torvinex.wolf.commands.ReqReportOffence();
						ProtoReader.NoteObject(obj, reader);
					}
					global::com.torvinex.wolf.commands.ReqReportOffence _obj = obj;
					int __value = reader.ReadInt32();
					// Values outside 0 to 3 throw, matching the check in the writer. For example,
					// 3 is accepted and 4 is rejected before reason changes.
					if(__value < 0 || __value > 3)
						reader.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.ReportReason), __value);
					_obj.reason = (global::com.torvinex.wolf.commands.ReportReason)__value;
					break;
				}
				case 2:
				{
					if(obj == null)
					{
						obj = new global::com.torvinex.wolf.commands.ReqReportOffence();
						ProtoReader.NoteObject(obj, reader);
					}
					global::com.torvinex.wolf.commands.ReqReportOffence _obj = obj;
					_obj.clide = reader.ReadString();
					break;
				}
				case 3:
				{
					if(obj == null)
					{
						obj = new global::com.torvinex.wolf.commands.ReqReportOffence();
						ProtoReader.NoteObject(obj, reader);
					}
					global::com.torvinex.wolf.commands.ReqReportOffence _obj = obj;
					_obj.allianceId = reader.ReadString();
					break;
				}
				case 4:
				{
					if(obj == null)
					{
						obj = new global::com.torvinex.wolf.commands.ReqReportOffence();
						ProtoReader.NoteObject(obj, reader);
					}
					global::com.torvinex.wolf.commands.ReqReportOffence _obj = obj;
					// The current reportedMessage is handed to the nested Read, so if field 4
					// appears twice, the second occurrence is read into the object from the first
					// instead of a separate one.
					var __sub = _obj.reportedMessage;
					// StartSubItem limits reading to the nested length, so the nested loop's
					// ReadFieldHeader returns 0 at the sub-item's end. EndSubItem then restores
					// the outer message scope, and it must run before the outer loop reads its
					// next header.
					var __key = ProtoReader.StartSubItem(reader);
					_obj.reportedMessage = Read(__sub, reader);
					ProtoReader.EndSubItem(__key, reader);
					break;
				}
				default:
					if(obj == null)
					{
						obj = new global::com.torvinex.wolf.commands.ReqReportOffence();
						ProtoReader.NoteObject(obj, reader);
					}
					// Unknown field numbers are kept exactly as in the ReqReplay reader, and the
					// writer above appends them back.
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// An empty payload with no instance passed in yields a default object, never null.
		if(obj == null)
		{
			obj = new global::com.torvinex.wolf.commands.ReqReportOffence();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes a bare ReqRepType as field 1, translating each named member to a fixed wire number
	/// through this table rather than through arithmetic on the enum.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.commands.ReqRepType x, global::ProtoBuf.ProtoWriter writer)
	{
		// The header byte is 0x08. For example, Replay becomes 0x08 0x2E, since 46 is 0x2E. The
		// header is emitted before the switch, so an unlisted value throws with the header already
		// written.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch(x)
		{
			// The wire numbers are not contiguous: 6, 8, 12 and 13 are among those never written.
			// Code that reads these values cannot assume a dense range.
			case global::com.torvinex.wolf.commands.ReqRepType.UnknownReqRepType:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.Batch:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.Sync:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.FindPlayerToAttack:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.GetCMS:
				ProtoWriter.WriteInt32(4, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.EditVillage:
				ProtoWriter.WriteInt32(5, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.SaveBattle:
				ProtoWriter.WriteInt32(7, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.BuyBuilding:
				ProtoWriter.WriteInt32(9, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.UpgradeBuilding:
				ProtoWriter.WriteInt32(10, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.FinishBuilding:
				ProtoWriter.WriteInt32(11, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.PayToSkipBuilding:
				ProtoWriter.WriteInt32(14, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.BuyResource:
				ProtoWriter.WriteInt32(15, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.HarvestResource:
				ProtoWriter.WriteInt32(16, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.SendChat:
				ProtoWriter.WriteInt32(17, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.GetChat:
				ProtoWriter.WriteInt32(18, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.Poll:
				ProtoWriter.WriteInt32(19, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.HarvestStones:
				ProtoWriter.WriteInt32(22, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ReconcileAttacks:
				ProtoWriter.WriteInt32(24, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ClaimReward:
				ProtoWriter.WriteInt32(26, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.CreateAlliance:
				ProtoWriter.WriteInt32(27, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.LeaveAlliance:
				ProtoWriter.WriteInt32(29, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.GetAllianceMembers:
				ProtoWriter.WriteInt32(30, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.FindAlliance:
				ProtoWriter.WriteInt32(31, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ChangeRole:
				ProtoWriter.WriteInt32(33, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.KickMember:
				ProtoWriter.WriteInt32(34, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ContributeToAllianceProject:
				ProtoWriter.WriteInt32(36, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.GetAllianceProjects:
				ProtoWriter.WriteInt32(37, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.StartContest:
				ProtoWriter.WriteInt32(38, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.NudgeContest:
				ProtoWriter.WriteInt32(39, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.GetWarProgress:
				ProtoWriter.WriteInt32(40, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.AttackContestNode:
				ProtoWriter.WriteInt32(41, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ClaimChest:
				ProtoWriter.WriteInt32(44, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.LeaderboardDashboard:
				ProtoWriter.WriteInt32(45, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.Replay:
				ProtoWriter.WriteInt32(46, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.Leaderboard:
				ProtoWriter.WriteInt32(47, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.SetPersonalFlag:
				ProtoWriter.WriteInt32(48, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.SetAllianceFlag:
				ProtoWriter.WriteInt32(49, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.VisitPlayer:
				ProtoWriter.WriteInt32(50, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.GetAllianceContestHistory:
				ProtoWriter.WriteInt32(51, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.NameVillage:
				ProtoWriter.WriteInt32(52, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.PayToSkipContest:
				ProtoWriter.WriteInt32(53, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.OnlineStatus:
				ProtoWriter.WriteInt32(55, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.CompleteQuest:
				ProtoWriter.WriteInt32(56, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.RegisterDevice:
				ProtoWriter.WriteInt32(57, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.UpdateAllianceSettings:
				ProtoWriter.WriteInt32(58, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.RequestMembership:
				ProtoWriter.WriteInt32(59, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ClaimMembership:
				ProtoWriter.WriteInt32(60, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ApproveMembership:
				ProtoWriter.WriteInt32(61, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.BuyChest:
				ProtoWriter.WriteInt32(67, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.PayForBattle:
				ProtoWriter.WriteInt32(68, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.CancelWaitingContest:
				ProtoWriter.WriteInt32(69, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ChargeBuilding:
				ProtoWriter.WriteInt32(70, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.SetAllianceName:
				ProtoWriter.WriteInt32(71, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ReconcileEliteStage:
				ProtoWriter.WriteInt32(72, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ChangeBuilding:
				ProtoWriter.WriteInt32(73, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.StartPurchase:
				ProtoWriter.WriteInt32(75, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ConsumePurchase:
				ProtoWriter.WriteInt32(76, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.FreeTopup:
				ProtoWriter.WriteInt32(77, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.StartCampaignBattle:
				ProtoWriter.WriteInt32(80, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.SaveCampaignBattle:
				ProtoWriter.WriteInt32(81, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.SetInAppPurchaseTimelines:
				ProtoWriter.WriteInt32(82, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.StashReward:
				ProtoWriter.WriteInt32(83, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ConsumeInventory:
				ProtoWriter.WriteInt32(84, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.PayToSkipProjectDonation:
				ProtoWriter.WriteInt32(85, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.UpdateRoosters:
				ProtoWriter.WriteInt32(87, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ReportOffence:
				ProtoWriter.WriteInt32(88, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.GetAllianceRecommendations:
				ProtoWriter.WriteInt32(89, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.RecordOngoingBattleStart:
				ProtoWriter.WriteInt32(90, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.RecordOngoingBattleInput:
				ProtoWriter.WriteInt32(91, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.RequestTroopDonation:
				ProtoWriter.WriteInt32(92, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.DonateTroop:
				ProtoWriter.WriteInt32(93, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.RedeemPromoCode:
				ProtoWriter.WriteInt32(94, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.UpdatePreviousBattleSetup:
				ProtoWriter.WriteInt32(96, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.UpdateDisabledNotifications:
				ProtoWriter.WriteInt32(97, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.UpdateSwitches:
				ProtoWriter.WriteInt32(98, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.UpdatePushNotificationTimes:
				ProtoWriter.WriteInt32(99, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.UpdateRateGame:
				ProtoWriter.WriteInt32(100, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.StartKingdomLeague:
				ProtoWriter.WriteInt32(101, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.StartPersonalTournament:
				ProtoWriter.WriteInt32(102, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.StartEliteMode:
				ProtoWriter.WriteInt32(103, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.SelectFaction:
				ProtoWriter.WriteInt32(104, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ConfirmFaction:
				ProtoWriter.WriteInt32(105, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.UpgradeTroop:
				ProtoWriter.WriteInt32(106, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.UpgradeTroopStage:
				ProtoWriter.WriteInt32(107, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.FinishTroopStage:
				ProtoWriter.WriteInt32(108, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.PayToSkipTroopStage:
				ProtoWriter.WriteInt32(109, writer);
				break;
			// The numbering jumps from 109 to 200 here, and no member in this table writes a
			// number in between.
			case global::com.torvinex.wolf.commands.ReqRepType.UnlockTroop:
				ProtoWriter.WriteInt32(200, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.UnlockWorkshopSlot:
				ProtoWriter.WriteInt32(201, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.PlayerLevelUp:
				ProtoWriter.WriteInt32(202, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.AssignTroopToBuilding:
				ProtoWriter.WriteInt32(203, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.SwitchBuildingVariant:
				ProtoWriter.WriteInt32(204, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.PayToSkipMissionSlotCoolDown:
				ProtoWriter.WriteInt32(206, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.StartDispatchMission:
				ProtoWriter.WriteInt32(207, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.FinishAndClaimDispatchMission:
				ProtoWriter.WriteInt32(208, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ExpireDispatchMission:
				ProtoWriter.WriteInt32(209, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.ClearDispatchMission:
				ProtoWriter.WriteInt32(210, writer);
				break;
			case global::com.torvinex.wolf.commands.ReqRepType.UpgradeTechnique:
				ProtoWriter.WriteInt32(211, writer);
				break;
			// Any value matched by no case, such as an integer cast to ReqRepType that equals none
			// of the listed members, throws through ThrowEnumException, and no value follows the
			// header.
			default:
				ProtoWriter.ThrowEnumException(writer, x);
				break;
		}
	}
#pragma warning restore 0675, 1591
} // end class PersistenceSerializer
