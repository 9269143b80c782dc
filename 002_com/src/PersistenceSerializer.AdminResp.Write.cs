/*
 * Serializes an AdminResp object into protobuf wire format through a ProtoWriter, as a static
 * Write overload of a partial serializer class derived from TypeModel. It rejects any runtime
 * subtype, then writes fields in ascending field-number order: id, type and status every time,
 * errorCode and errorMessage only when they hold non-default values, then up to nine nested
 * response messages as length-prefixed sub-items, and last any extension data kept on the object.
 * The two enum fields are checked against fixed sets of accepted numbers, and any other value
 * throws instead of being written. Each nested message is handed to another Write overload of the
 * same class, chosen by the field's static type.
 */
using ProtoBuf.Meta;
public sealed partial class PersistenceSerializer : TypeModel
{
	/// <summary>
	/// Writes one AdminResp into dest, appending to whatever dest has already written. obj must not
	/// be null, because the type check below calls obj.GetType() and would throw
	/// NullReferenceException. The method returns nothing, and every failure surfaces as an
	/// exception from the writer or the type checks.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.admin.AdminResp obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Only an object whose runtime type is exactly AdminResp gets past this check. An instance
		// of a derived class is rejected through ThrowUnexpectedSubtype, because this method
		// writes only AdminResp's own members and would silently drop anything the subclass adds.
		if (obj.GetType() != typeof(global::com.torvinex.wolf.admin.AdminResp)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.admin.AdminResp), obj.GetType());
		// id is written even when it is 0, so field 1 is present in every output. Example: with id
		// 5, the header byte is (1 << 3) | 0 = 0x08, followed by the varint byte 0x05. A negative
		// id still encodes as a varint, which takes ten bytes for a negative Int32.
		int tmp1 = (int)obj.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		// The header for field 2 is emitted before the value is validated. Its tag is (2 << 3) | 0
		// = 16, which fits in a single byte.
		global::com.torvinex.wolf.admin.AdminReqRepType tmp2 = (global::com.torvinex.wolf.admin.AdminReqRepType)obj.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		// Each case writes the same number as its label, so the wire value equals the enum's
		// numeric value. The switch serves only as an allow-list. The accepted values are not
		// contiguous: for example 20017, 20018, 20047, 20053, 20087 and 20088 have no case and
		// fall to the default branch.
		switch (tmp2)
		{
			case (global::com.torvinex.wolf.admin.AdminReqRepType)0: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)100: global::ProtoBuf.ProtoWriter.WriteInt32(100, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20010: global::ProtoBuf.ProtoWriter.WriteInt32(20010, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20011: global::ProtoBuf.ProtoWriter.WriteInt32(20011, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20012: global::ProtoBuf.ProtoWriter.WriteInt32(20012, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20013: global::ProtoBuf.ProtoWriter.WriteInt32(20013, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20014: global::ProtoBuf.ProtoWriter.WriteInt32(20014, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20015: global::ProtoBuf.ProtoWriter.WriteInt32(20015, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20016: global::ProtoBuf.ProtoWriter.WriteInt32(20016, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20019: global::ProtoBuf.ProtoWriter.WriteInt32(20019, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20020: global::ProtoBuf.ProtoWriter.WriteInt32(20020, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20021: global::ProtoBuf.ProtoWriter.WriteInt32(20021, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20022: global::ProtoBuf.ProtoWriter.WriteInt32(20022, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20023: global::ProtoBuf.ProtoWriter.WriteInt32(20023, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20024: global::ProtoBuf.ProtoWriter.WriteInt32(20024, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20025: global::ProtoBuf.ProtoWriter.WriteInt32(20025, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20026: global::ProtoBuf.ProtoWriter.WriteInt32(20026, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20027: global::ProtoBuf.ProtoWriter.WriteInt32(20027, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20028: global::ProtoBuf.ProtoWriter.WriteInt32(20028, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20029: global::ProtoBuf.ProtoWriter.WriteInt32(20029, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20030: global::ProtoBuf.ProtoWriter.WriteInt32(20030, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20031: global::ProtoBuf.ProtoWriter.WriteInt32(20031, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20032: global::ProtoBuf.ProtoWriter.WriteInt32(20032, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20033: global::ProtoBuf.ProtoWriter.WriteInt32(20033, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20034: global::ProtoBuf.ProtoWriter.WriteInt32(20034, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20035: global::ProtoBuf.ProtoWriter.WriteInt32(20035, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20036: global::ProtoBuf.ProtoWriter.WriteInt32(20036, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20037: global::ProtoBuf.ProtoWriter.WriteInt32(20037, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20038: global::ProtoBuf.ProtoWriter.WriteInt32(20038, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20039: global::ProtoBuf.ProtoWriter.WriteInt32(20039, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20040: global::ProtoBuf.ProtoWriter.WriteInt32(20040, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20041: global::ProtoBuf.ProtoWriter.WriteInt32(20041, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20042: global::ProtoBuf.ProtoWriter.WriteInt32(20042, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20043: global::ProtoBuf.ProtoWriter.WriteInt32(20043, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20044: global::ProtoBuf.ProtoWriter.WriteInt32(20044, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20045: global::ProtoBuf.ProtoWriter.WriteInt32(20045, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20046: global::ProtoBuf.ProtoWriter.WriteInt32(20046, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20048: global::ProtoBuf.ProtoWriter.WriteInt32(20048, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20049: global::ProtoBuf.ProtoWriter.WriteInt32(20049, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20050: global::ProtoBuf.ProtoWriter.WriteInt32(20050, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20051: global::ProtoBuf.ProtoWriter.WriteInt32(20051, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20052: global::ProtoBuf.ProtoWriter.WriteInt32(20052, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20054: global::ProtoBuf.ProtoWriter.WriteInt32(20054, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20055: global::ProtoBuf.ProtoWriter.WriteInt32(20055, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20056: global::ProtoBuf.ProtoWriter.WriteInt32(20056, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20057: global::ProtoBuf.ProtoWriter.WriteInt32(20057, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20058: global::ProtoBuf.ProtoWriter.WriteInt32(20058, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20059: global::ProtoBuf.ProtoWriter.WriteInt32(20059, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20060: global::ProtoBuf.ProtoWriter.WriteInt32(20060, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20061: global::ProtoBuf.ProtoWriter.WriteInt32(20061, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20062: global::ProtoBuf.ProtoWriter.WriteInt32(20062, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20063: global::ProtoBuf.ProtoWriter.WriteInt32(20063, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20064: global::ProtoBuf.ProtoWriter.WriteInt32(20064, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20065: global::ProtoBuf.ProtoWriter.WriteInt32(20065, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20066: global::ProtoBuf.ProtoWriter.WriteInt32(20066, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20067: global::ProtoBuf.ProtoWriter.WriteInt32(20067, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20068: global::ProtoBuf.ProtoWriter.WriteInt32(20068, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20069: global::ProtoBuf.ProtoWriter.WriteInt32(20069, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20070: global::ProtoBuf.ProtoWriter.WriteInt32(20070, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20071: global::ProtoBuf.ProtoWriter.WriteInt32(20071, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20072: global::ProtoBuf.ProtoWriter.WriteInt32(20072, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20073: global::ProtoBuf.ProtoWriter.WriteInt32(20073, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20074: global::ProtoBuf.ProtoWriter.WriteInt32(20074, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20075: global::ProtoBuf.ProtoWriter.WriteInt32(20075, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20076: global::ProtoBuf.ProtoWriter.WriteInt32(20076, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20077: global::ProtoBuf.ProtoWriter.WriteInt32(20077, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20078: global::ProtoBuf.ProtoWriter.WriteInt32(20078, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20079: global::ProtoBuf.ProtoWriter.WriteInt32(20079, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20080: global::ProtoBuf.ProtoWriter.WriteInt32(20080, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20081: global::ProtoBuf.ProtoWriter.WriteInt32(20081, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20082: global::ProtoBuf.ProtoWriter.WriteInt32(20082, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20083: global::ProtoBuf.ProtoWriter.WriteInt32(20083, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20084: global::ProtoBuf.ProtoWriter.WriteInt32(20084, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20085: global::ProtoBuf.ProtoWriter.WriteInt32(20085, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20086: global::ProtoBuf.ProtoWriter.WriteInt32(20086, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20089: global::ProtoBuf.ProtoWriter.WriteInt32(20089, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20090: global::ProtoBuf.ProtoWriter.WriteInt32(20090, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20091: global::ProtoBuf.ProtoWriter.WriteInt32(20091, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20092: global::ProtoBuf.ProtoWriter.WriteInt32(20092, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20093: global::ProtoBuf.ProtoWriter.WriteInt32(20093, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20094: global::ProtoBuf.ProtoWriter.WriteInt32(20094, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20095: global::ProtoBuf.ProtoWriter.WriteInt32(20095, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20096: global::ProtoBuf.ProtoWriter.WriteInt32(20096, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20097: global::ProtoBuf.ProtoWriter.WriteInt32(20097, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20098: global::ProtoBuf.ProtoWriter.WriteInt32(20098, dest); break;
			case (global::com.torvinex.wolf.admin.AdminReqRepType)20099: global::ProtoBuf.ProtoWriter.WriteInt32(20099, dest); break;
			// Any value outside the listed cases, such as a type cast from 20017, makes
			// ThrowEnumException raise an error through the writer rather than write an unknown
			// number.
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp2); break;
		}
		// status follows the same pattern as type: the header for field 3 is always written, and
		// only 0, 200, 401 and 500 pass. A status holding 404 reaches the default branch and
		// throws.
		global::com.torvinex.wolf.admin.AdminRespStatus tmp3 = (global::com.torvinex.wolf.admin.AdminRespStatus)obj.status;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		switch (tmp3)
		{
			case (global::com.torvinex.wolf.admin.AdminRespStatus)0: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
			case (global::com.torvinex.wolf.admin.AdminRespStatus)200: global::ProtoBuf.ProtoWriter.WriteInt32(200, dest); break;
			case (global::com.torvinex.wolf.admin.AdminRespStatus)401: global::ProtoBuf.ProtoWriter.WriteInt32(401, dest); break;
			case (global::com.torvinex.wolf.admin.AdminRespStatus)500: global::ProtoBuf.ProtoWriter.WriteInt32(500, dest); break;
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp3); break;
		}
		// errorCode is skipped when it is 0, so field 4 appears only for non-zero codes. A reader
		// that treats a missing field as 0 recovers the same value, but the output cannot tell an
		// explicit 0 apart from an unset code.
		int tmp4 = (int)obj.errorCode;
		// Any non-zero value is written, negative ones included. For example, -1 produces the
		// header byte (4 << 3) | 0 = 32, followed by a ten-byte varint.
		if (tmp4 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
		}
		// errorMessage is written only when it is neither null nor the empty string. Both cases
		// produce no field 5, so after a round trip through a reader they look the same. The
		// (object) cast makes the null test a plain reference comparison.
		global::System.String tmp5 = (global::System.String)obj.errorMessage;
		if (((object)tmp5) != null && !tmp5.Equals(""))
		{
			// WireType.String marks field 5 as length-delimited. WriteString writes the string's
			// encoded byte length and then its bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
		}
		// The nested responses that follow are each optional and written only when non-null. The
		// writer does not compare them with the type field, so any combination of them, including
		// several at once or none, is written exactly as found on the object.
		global::com.torvinex.wolf.admin.RespCreateFakePlayer tmp6 = (global::com.torvinex.wolf.admin.RespCreateFakePlayer)obj.createFakePlayer;
		// One token variable is shared by every nested message below. This works only because each
		// StartSubItem is matched by its EndSubItem before the next sub-item starts; interleaving
		// or skipping an EndSubItem would leave the writer's length bookkeeping inconsistent.
		global::ProtoBuf.SubItemToken token;
		if (((object)tmp6) != null)
		{
			// Field 200 is length-delimited, and its tag (200 << 3) | 2 = 1602 needs two varint
			// bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(200, global::ProtoBuf.WireType.String, dest);
			// StartSubItem opens the nested message, and the returned token is what EndSubItem
			// uses to close it and settle the length prefix once the nested content has been
			// written.
			token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp6, dest);
			// Overload resolution on the static type RespCreateFakePlayer picks that type's own
			// Write method in this class, which writes the nested fields into the same dest.
			Write(tmp6, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::com.torvinex.wolf.admin.RespPublishDebugCMS tmp7 = (global::com.torvinex.wolf.admin.RespPublishDebugCMS)obj.publishDebugCMS;
		if (((object)tmp7) != null)
		{
			// Large field numbers make larger tags. For example, (20011 << 3) | 2 = 160090 lies
			// between 16384 and 2097151, so this header takes three varint bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20011, global::ProtoBuf.WireType.String, dest);
			token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp7, dest);
			Write(tmp7, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::com.torvinex.wolf.admin.RespSimulateAttack tmp8 = (global::com.torvinex.wolf.admin.RespSimulateAttack)obj.simulateAttack;
		if (((object)tmp8) != null)
		{
			// This block follows the same start, write, end sequence as the ones above it, this
			// time for the simulateAttack response under field 20022.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20022, global::ProtoBuf.WireType.String, dest);
			token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp8, dest);
			Write(tmp8, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::com.torvinex.wolf.admin.RespScheduleDebugAttack tmp9 = (global::com.torvinex.wolf.admin.RespScheduleDebugAttack)obj.scheduleDebugAttack;
		if (((object)tmp9) != null)
		{
			// This writes the scheduleDebugAttack response under field 20023. Field numbers stay
			// in ascending order, which keeps the output in the usual protobuf field ordering.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20023, global::ProtoBuf.WireType.String, dest);
			token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp9, dest);
			Write(tmp9, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::com.torvinex.wolf.admin.RespShiftContestStage tmp10 = (global::com.torvinex.wolf.admin.RespShiftContestStage)obj.shiftContestStage;
		if (((object)tmp10) != null)
		{
			// This writes the shiftContestStage response under field 20031, as another
			// length-delimited sub-item.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20031, global::ProtoBuf.WireType.String, dest);
			token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp10, dest);
			Write(tmp10, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::com.torvinex.wolf.admin.RespSaveTestBattle tmp11 = (global::com.torvinex.wolf.admin.RespSaveTestBattle)obj.saveTestBattle;
		if (((object)tmp11) != null)
		{
			// This writes the saveTestBattle response under field 20033.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20033, global::ProtoBuf.WireType.String, dest);
			token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp11, dest);
			Write(tmp11, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::com.torvinex.wolf.admin.RespLoadTestBattle tmp12 = (global::com.torvinex.wolf.admin.RespLoadTestBattle)obj.loadTestBattle;
		if (((object)tmp12) != null)
		{
			// This writes the loadTestBattle response under field 20034. If loadTestBattle is
			// null, nothing at all is emitted for this field.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20034, global::ProtoBuf.WireType.String, dest);
			token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp12, dest);
			Write(tmp12, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// This nested message's type comes from the commands namespace rather than admin. It is
		// still written the same way, under field 20049, by the Write overload for
		// RespConsumePurchase.
		global::com.torvinex.wolf.commands.RespConsumePurchase tmp13 = (global::com.torvinex.wolf.commands.RespConsumePurchase)obj.debugConsumePurchase;
		if (((object)tmp13) != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20049, global::ProtoBuf.WireType.String, dest);
			token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp13, dest);
			Write(tmp13, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::com.torvinex.wolf.admin.RespCompleteProject tmp14 = (global::com.torvinex.wolf.admin.RespCompleteProject)obj.completeProject;
		if (((object)tmp14) != null)
		{
			// This writes the completeProject response under field 20058, the highest field number
			// this method writes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20058, global::ProtoBuf.WireType.String, dest);
			token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp14, dest);
			Write(tmp14, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// AppendExtensionData writes any extra fields stored on the object, such as ones kept from
		// an earlier read that this model does not know, so they survive a round trip. They come
		// after all known fields. Because this call compiles, AdminResp must be usable as the
		// extensible type this call takes.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
