/*
 * Converts GlobalRequirementTO objects to and from the protobuf wire format: field 1 holds
 * globalName, field 2 holds requiredValue and field 3 holds containsAsTag. Write skips values that
 * equal their defaults (null or empty strings, and false), so those values take no bytes. Read
 * sets only the fields found in the stream and leaves every other member unchanged. Unknown field
 * numbers are stored as extension data and written back out, so they survive a round trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using com.torvinex.wolf;
using com.torvinex.wolf.config;
public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel {
	private static void Write(com.torvinex.wolf.config.GlobalRequirementTO instance, ProtoBuf.ProtoWriter dest) {
		// A subclass instance throws here instead of being written with only these three fields.
		if (instance.GetType() != typeof(com.torvinex.wolf.config.GlobalRequirementTO)) TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.GlobalRequirementTO), instance.GetType());
		var tmp_0 = instance.globalName;
		if (tmp_0 != null && tmp_0 != "") {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(tmp_0, dest);
		}
		var tmp_1 = instance.requiredValue;
		if (tmp_1 != null && tmp_1 != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(tmp_1, dest);
		}
		var tmp_2 = instance.containsAsTag;
		if (tmp_2 != false) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean((bool)tmp_2, dest);
		}
		ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
	}
	private static com.torvinex.wolf.config.GlobalRequirementTO Read(com.torvinex.wolf.config.GlobalRequirementTO instance, ProtoBuf.ProtoReader source) {
		int field;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop.
		while ((field = source.ReadFieldHeader()) > 0) switch(field) {
			case 1:
				// Each case creates the object on its first field and registers it through
				// NoteObject.
				if (instance == null) {
					var __newinst = new com.torvinex.wolf.config.GlobalRequirementTO();
					ProtoReader.NoteObject(__newinst, source);
					instance = __newinst;
				}
				var tmp_0 = instance;
				var tmpres_0 = source.ReadString();
				// A null result leaves the existing globalName unchanged.
				if (tmpres_0 != null) tmp_0.globalName = tmpres_0;
				break;
			case 2:
				if (instance == null) {
					var __newinst = new com.torvinex.wolf.config.GlobalRequirementTO();
					ProtoReader.NoteObject(__newinst, source);
					instance = __newinst;
				}
				var tmp_1 = instance;
				var tmpres_1 = source.ReadString();
				if (tmpres_1 != null) tmp_1.requiredValue = tmpres_1;
				break;
			case 3:
				if (instance == null) {
					var __newinst = new com.torvinex.wolf.config.GlobalRequirementTO();
					ProtoReader.NoteObject(__newinst, source);
					instance = __newinst;
				}
				instance.containsAsTag = source.ReadBoolean();
				break;
			default:
				if (instance == null) {
					var __newinst = new com.torvinex.wolf.config.GlobalRequirementTO();
					ProtoReader.NoteObject(__newinst, source);
					instance = __newinst;
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)instance);
				break;
		}
		// A message with no fields still returns a new default object, so a null input never
		// yields null.
		if (instance == null) {
			var __newinst = new com.torvinex.wolf.config.GlobalRequirementTO();
			ProtoReader.NoteObject(__newinst, source);
			instance = __newinst;
		}
		return instance;
	}
}
