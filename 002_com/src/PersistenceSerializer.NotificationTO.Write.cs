/*
 * Turns a NotificationTO into protobuf wire format through a ProtoWriter, as one static Write
 * overload on a TypeModel subclass. It refuses subclass instances, then emits fields 1 through 21
 * in ascending order. Any field holding its default is skipped: a null or empty string, the zero
 * enum value, a zero timestamp, or a null sub-message. The enum is written only when it matches a
 * named member. Each nested message is framed by StartSubItem and EndSubItem around a call to the
 * Write overload for that field's type, and any extension data is appended last.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

using pum=ProtoBuf.Meta;
public sealed partial class PersistenceSerializer : pum::TypeModel
{
#pragma warning disable 1591, 0612
#pragma warning disable 629, 1574
/// <summary>
/// obj is dereferenced at once by GetType, so callers must pass a non-null instance; writeStack
/// must be positioned where this message's fields belong, inside whatever sub-item the caller
/// opened.
/// </summary>
private static void Write(com.torvinex.wolf.commands.NotificationTO obj, ProtoBuf.ProtoWriter writeStack)
{
	// The comparison is exact type equality rather than an is-check, so an instance of a derived
	// class is refused instead of being written as if it were the base type.
	if(obj.GetType() != typeof(com.torvinex.wolf.commands.NotificationTO)) TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.NotificationTO), obj.GetType());
	{
	// Null and "" both produce no bytes for field 1, so the output cannot tell the two apart.
	if(obj.id != null && obj.id != "")
	{
		// The header packs the field number and wire type into one varint: (1 << 3) | 2 gives
		// 0x0A, with String meaning a length-delimited payload.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.ProtoWriter.WriteString(obj.id, writeStack);
	}
	}
	{
	// Casting 0 to the enum compares against its zero value, whichever member holds it; when the
	// value is zero, neither a header nor a value is written for field 2.
	if(obj.type != (com.torvinex.wolf.commands.NotificationType)0)
	{
		// Varint wire type, so the header is (2 << 3) | 0 = 0x10.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writeStack);
		// Only named members are accepted, and each case writes that member's own int value, so
		// the bytes equal (int)obj.type. A value cast from an int outside this list falls through
		// to default.
		switch(obj.type)
		{
		case com.torvinex.wolf.commands.NotificationType.Unknown: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.Unknown, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.BattleResult: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.BattleResult, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.Chat: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.Chat, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.Reward: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.Reward, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.AllianceMembership: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.AllianceMembership, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.ProjectStatus: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.ProjectStatus, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.ProjectDonation: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.ProjectDonation, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.WarProgressUpdate: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.WarProgressUpdate, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.ContestStageChange: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.ContestStageChange, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.WarProgress: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.WarProgress, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.AllianceInfoUpdated: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.AllianceInfoUpdated, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.ContestParticipantUpdate: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.ContestParticipantUpdate, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.AllianceLeagueChange: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.AllianceLeagueChange, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.EliteChange: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.EliteChange, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.TroopDonationRequest: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.TroopDonationRequest, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.TroopDonation: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.TroopDonation, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.SystemMessage: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.SystemMessage, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.ShieldChanged: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.ShieldChanged, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.Unused18: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.Unused18, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.Unused19: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.Unused19, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.Unused20: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.Unused20, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.Unused21: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.Unused21, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.Unused22: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.Unused22, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.Unused23: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.Unused23, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.Unused24: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.Unused24, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.Unused25: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.Unused25, writeStack); break;
		case com.torvinex.wolf.commands.NotificationType.Unused26: ProtoBuf.ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.NotificationType.Unused26, writeStack); break;
		// The field 2 header has already gone to writeStack before this throw, so the writer is
		// left part-way through a field when the exception escapes.
		default: ProtoBuf.ProtoWriter.ThrowEnumException(writeStack, obj.type); break;
		}
	}
	}
	{
	// A timestamp of 0 is omitted, so it reads back as the default rather than as an explicit
	// value.
	if(obj.timestamp != default(long))
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writeStack);
		// The value is written as a plain varint with no zigzag, so any negative timestamp takes
		// the maximum ten bytes.
		ProtoBuf.ProtoWriter.WriteInt64(obj.timestamp, writeStack);
	}
	}
	{
	// Every nested field from here on follows one pattern. First comes a header with the
	// length-delimited wire type, for example (4 << 3) | 2 = 0x22 here. StartSubItem then opens a
	// region whose length is not yet known, the matching Write fills it, and EndSubItem closes it
	// with the same token. Skipping or reordering these calls leaves the length prefix unresolved
	// and nesting mismatched.
	if(obj.battleResult != null)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.battleResult, writeStack);
		// The overload is picked at compile time from the declared type of battleResult, not from
		// the runtime type.
		Write(obj.battleResult, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.chat != null)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.chat, writeStack);
		Write(obj.chat, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	// None of the sub-message fields are exclusive of one another; every non-null one is written,
	// whatever obj.type says.
	if(obj.reward != null)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.reward, writeStack);
		Write(obj.reward, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.membership != null)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.membership, writeStack);
		Write(obj.membership, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.projectStatus != null)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.projectStatus, writeStack);
		Write(obj.projectStatus, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.projectDonation != null)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.projectDonation, writeStack);
		Write(obj.projectDonation, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.warProgressUpdate != null)
	{
		// Field 10's header is (10 << 3) | 2 = 82, which still fits in one byte.
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.warProgressUpdate, writeStack);
		Write(obj.warProgressUpdate, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.contestStateChange != null)
	{
		// The field number is fixed by this call, not by the member's name; renaming the member
		// does not change the bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.contestStateChange, writeStack);
		Write(obj.contestStateChange, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.warProgress != null)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.warProgress, writeStack);
		Write(obj.warProgress, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.allianceInfoUpdated != null)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.allianceInfoUpdated, writeStack);
		Write(obj.allianceInfoUpdated, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.contestParticipantUpdate != null)
	{
		// Field 14's header is (14 << 3) | 2 = 114, the last one in this list that fits in a
		// single varint byte.
		ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.contestParticipantUpdate, writeStack);
		Write(obj.contestParticipantUpdate, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.allianceLeagueChange != null)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.allianceLeagueChange, writeStack);
		Write(obj.allianceLeagueChange, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.eliteChange != null)
	{
		// From field 16 on, the header needs two bytes: (16 << 3) | 2 = 130 exceeds 127, so it is
		// emitted as 0x82 0x01.
		ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.eliteChange, writeStack);
		Write(obj.eliteChange, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.troopDonationRequest != null)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.troopDonationRequest, writeStack);
		Write(obj.troopDonationRequest, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.troopDonation != null)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.troopDonation, writeStack);
		Write(obj.troopDonation, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.systemMessage != null)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.systemMessage, writeStack);
		Write(obj.systemMessage, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.shieldChanged != null)
	{
		// The same pattern holds for field 20, whose header is (20 << 3) | 2 = 162, also two
		// bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.shieldChanged, writeStack);
		Write(obj.shieldChanged, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	{
	if(obj.newDispatchMission != null)
	{
		// Field 21 is the highest number written here, and newDispatchMission has no matching case
		// in the enum switch above; it is written whenever it is non-null.
		ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writeStack);
		ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.newDispatchMission, writeStack);
		Write(obj.newDispatchMission, writeStack);
		ProtoBuf.ProtoWriter.EndSubItem(writeToken, writeStack);
	}
	}
	// Runs after all known fields, so field 1 through 21 output stays in ascending order, and any
	// extension data the object carries follows those fields.
	ProtoBuf.ProtoWriter.AppendExtensionData(obj, writeStack);
}
#pragma warning restore 1591
#pragma warning restore 629
}
