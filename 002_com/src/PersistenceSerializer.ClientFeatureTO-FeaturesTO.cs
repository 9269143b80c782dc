/*
 * Converts several server-config transfer objects to and from the protocol buffer wire format
 * through protobuf-net's ProtoReader and ProtoWriter, inside a TypeModel subclass. Each Write
 * overload rejects subclasses and mostly skips fields left at their zero, false or empty default.
 * Nested and repeated records go out as length-delimited sub-items through the matching overload,
 * and any unknown fields kept on the object are replayed at the end. Each Read overload loops over
 * field headers and creates the target object on the first field it sees. It stores unrecognised
 * fields as extension data so a later Write can re-emit them. The Read and Write for a type must
 * agree on field numbers and wire types.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills a ClientFeatureTO from the reader's current message, merging into the passed instance
	/// when there is one and otherwise creating one. Fields 1 and 2 are strings, and any other
	/// field number is kept as extension data.
	/// </summary>
	private static com.torvinex.wolf.serverconfig.ClientFeatureTO Read(com.torvinex.wolf.serverconfig.ClientFeatureTO instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Each positive value is a field number whose payload has not been read yet.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The object is created only once a field arrives, so an instance passed in by the
				// caller is updated in place rather than replaced.
				if (instance == null)
				{
					com.torvinex.wolf.serverconfig.ClientFeatureTO result = new com.torvinex.wolf.serverconfig.ClientFeatureTO();
					// NoteObject registers the new object with the reader before its fields are
					// read, which protobuf-net uses for its object-reference tracking.
					global::ProtoBuf.ProtoReader.NoteObject(result, source);
					instance = result;
				}
				com.torvinex.wolf.serverconfig.ClientFeatureTO globalFeaturesTO = instance;
				string text = source.ReadString();
				if (text != null)
				{
					globalFeaturesTO.feature = text;
				}
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					com.torvinex.wolf.serverconfig.ClientFeatureTO result2 = new com.torvinex.wolf.serverconfig.ClientFeatureTO();
					global::ProtoBuf.ProtoReader.NoteObject(result2, source);
					instance = result2;
				}
				com.torvinex.wolf.serverconfig.ClientFeatureTO globalFeaturesTO2 = instance;
				string text2 = source.ReadString();
				if (text2 != null)
				{
					globalFeaturesTO2.minClientVersion = text2;
				}
				continue;
			}
			}
			// Reached only for field numbers that no case handles; those cases end with continue,
			// so only unmatched numbers fall out of the switch to here.
			if (instance == null)
			{
				com.torvinex.wolf.serverconfig.ClientFeatureTO result3 = new com.torvinex.wolf.serverconfig.ClientFeatureTO();
				global::ProtoBuf.ProtoReader.NoteObject(result3, source);
				instance = result3;
			}
			// Copies the unread field, header and payload, into the object's extension data so it
			// survives a read-then-write round trip instead of being dropped.
			source.AppendExtensionData(instance);
		}
		// With an empty message the loop never runs, so the method still returns a fresh default
		// object rather than null.
		if (instance == null)
		{
			com.torvinex.wolf.serverconfig.ClientFeatureTO result4 = new com.torvinex.wolf.serverconfig.ClientFeatureTO();
			global::ProtoBuf.ProtoReader.NoteObject(result4, source);
			instance = result4;
		}
		return instance;
	}
	/// <summary>
	/// Writes field 1 as a varint when it is nonzero, then each extensions entry as a nested field
	/// 99, then any stored unknown fields.
	/// </summary>
	private static void Write(com.torvinex.wolf.serverconfig.CrmConfigTO instance, global::ProtoBuf.ProtoWriter writer)
	{
		// Exact type match only: a subclass instance triggers ThrowUnexpectedSubtype, because this
		// method knows only the fields of the declared type.
		if ((object)instance.GetType() != typeof(com.torvinex.wolf.serverconfig.CrmConfigTO))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.CrmConfigTO), instance.GetType());
		}
		uint num = instance.maxNewsFeedImageFileSizeKB;
		// Zero is the implicit default and produces no bytes at all for field 1.
		if (num != 0)
		{
			// The field key is (number << 3) | wire type; here field 1 with Variant (0) gives the
			// single byte 8.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
		}
		List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions = instance.extensions;
		if (extensions != null)
		{
			List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list = extensions;
			for (int i = 0; i < list.Count; i++)
			{
				com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO instance2 = list[i];
				// Each list element gets its own header. With field 99 and the length-delimited
				// String wire type (2), the key is 99 * 8 + 2 = 794, which takes two varint bytes.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(99, global::ProtoBuf.WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested message so the writer can emit
				// its length prefix, and they must stay paired around the inner Write.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance2, writer);
				// Calls the overload for the pair type, which writes the pair's own fields inside
				// the sub-item.
				Write(instance2, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Unknown fields captured by an earlier Read are written after all known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads field 1 as an unsigned varint and field 99 as a run of nested pair messages; every
	/// other field goes to extension data.
	/// </summary>
	private static com.torvinex.wolf.serverconfig.CrmConfigTO Read(com.torvinex.wolf.serverconfig.CrmConfigTO instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					com.torvinex.wolf.serverconfig.CrmConfigTO result = new com.torvinex.wolf.serverconfig.CrmConfigTO();
					global::ProtoBuf.ProtoReader.NoteObject(result, source);
					instance = result;
				}
				// A repeated field 1 overwrites the earlier value, so the last occurrence wins.
				instance.maxNewsFeedImageFileSizeKB = source.ReadUInt32();
				continue;
			}
			if (num == 99)
			{
				if (instance == null)
				{
					com.torvinex.wolf.serverconfig.CrmConfigTO result2 = new com.torvinex.wolf.serverconfig.CrmConfigTO();
					global::ProtoBuf.ProtoReader.NoteObject(result2, source);
					instance = result2;
				}
				List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list = instance.extensions;
				if (list == null)
				{
					list = new List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
				}
				// Remembers the current field number so the loop below can keep consuming
				// consecutive entries of the same repeated field.
				int fieldNumber = source.FieldNumber;
				// TryReadFieldHeader consumes the next header only when it carries the same field
				// number. Three back-to-back field-99 entries are therefore read in one pass of
				// this case, and a different number is left for the outer loop.
				do
				{
					List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list2 = list;
					// Enters the length-delimited payload, so the inner Read sees end-of-message
					// at the sub-item boundary rather than at the end of the outer message.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null makes the pair Read create a new element for every entry.
					com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item = Read((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (instance == null)
			{
				com.torvinex.wolf.serverconfig.CrmConfigTO result3 = new com.torvinex.wolf.serverconfig.CrmConfigTO();
				global::ProtoBuf.ProtoReader.NoteObject(result3, source);
				instance = result3;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			com.torvinex.wolf.serverconfig.CrmConfigTO result4 = new com.torvinex.wolf.serverconfig.CrmConfigTO();
			global::ProtoBuf.ProtoReader.NoteObject(result4, source);
			instance = result4;
		}
		return instance;
	}
	/// <summary>
	/// Writes id (field 1), crmRoleId (field 2), resourceType (field 3), limit (field 4) and
	/// extensions (field 100), each omitted at its default.
	/// </summary>
	private static void Write(com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO instance, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)instance.GetType() != typeof(com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO), instance.GetType());
		}
		string text = instance.id;
		// Null and empty strings are both omitted, so they cannot be told apart on the wire.
		if (text != null && text != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		uint num = instance.crmRoleId;
		if (num != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
		}
		com.torvinex.wolf.config.ResourceType resourceType = instance.resourceType;
		// An enum whose underlying value is 0 counts as the default and gets no header.
		if (resourceType != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			// Only the listed underlying values are accepted: 9, negatives and anything above 13
			// reach ThrowEnumException. A new enum member therefore needs a matching case here and
			// in the Read switch.
			switch (resourceType)
			{
			case (com.torvinex.wolf.config.ResourceType)0:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case (com.torvinex.wolf.config.ResourceType)1:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case (com.torvinex.wolf.config.ResourceType)2:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case (com.torvinex.wolf.config.ResourceType)3:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case (com.torvinex.wolf.config.ResourceType)4:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case (com.torvinex.wolf.config.ResourceType)5:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case (com.torvinex.wolf.config.ResourceType)6:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			case (com.torvinex.wolf.config.ResourceType)7:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
				break;
			case (com.torvinex.wolf.config.ResourceType)8:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
				break;
			case (com.torvinex.wolf.config.ResourceType)10:
				global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
				break;
			case (com.torvinex.wolf.config.ResourceType)11:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
				break;
			case (com.torvinex.wolf.config.ResourceType)12:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
				break;
			case (com.torvinex.wolf.config.ResourceType)13:
				global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
				break;
			default:
				// ThrowEnumException throws, so an unlisted value aborts the write after the
				// field-3 header has already been emitted.
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, resourceType);
				break;
			}
		}
		// Same rule as crmRoleId: a limit of 0 produces no bytes.
		uint num2 = instance.limit;
		if (num2 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
		}
		List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions = instance.extensions;
		if (extensions != null)
		{
			List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list = extensions;
			for (int i = 0; i < list.Count; i++)
			{
				com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO instance2 = list[i];
				// This type carries its extensions on field 100, not 99 as in the other types
				// here, and its Read uses the same number.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance2, writer);
				Write(instance2, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads the four known fields and field 100 into a CrmGiftRestrictionTO, creating it lazily
	/// and keeping unknown fields as extension data.
	/// </summary>
	private static com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO Read(com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO instance, global::ProtoBuf.ProtoReader source)
	{
		// Declared outside the loop and reassigned on each field-3 occurrence, so the last
		// occurrence wins.
		com.torvinex.wolf.config.ResourceType resourceType = default(com.torvinex.wolf.config.ResourceType);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO result = new com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO();
					global::ProtoBuf.ProtoReader.NoteObject(result, source);
					instance = result;
				}
				com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO crmGiftRestrictionTO = instance;
				string text = source.ReadString();
				if (text != null)
				{
					crmGiftRestrictionTO.id = text;
				}
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO result2 = new com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO();
					global::ProtoBuf.ProtoReader.NoteObject(result2, source);
					instance = result2;
				}
				instance.crmRoleId = source.ReadUInt32();
				continue;
			}
			case 3:
				if (instance == null)
				{
					com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO result3 = new com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO();
					global::ProtoBuf.ProtoReader.NoteObject(result3, source);
					instance = result3;
				}
				com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO crmGiftRestrictionTO2 = instance;
				int num2 = source.ReadInt32();
				// Maps the raw varint back to the enum through the same list the Write switch
				// uses. For example, 10 maps to member 10, while 9 throws.
				switch (num2)
				{
				case 0:
					resourceType = (com.torvinex.wolf.config.ResourceType)0;
					break;
				case 1:
					resourceType = (com.torvinex.wolf.config.ResourceType)1;
					break;
				case 2:
					resourceType = (com.torvinex.wolf.config.ResourceType)2;
					break;
				case 3:
					resourceType = (com.torvinex.wolf.config.ResourceType)3;
					break;
				case 4:
					resourceType = (com.torvinex.wolf.config.ResourceType)4;
					break;
				case 5:
					resourceType = (com.torvinex.wolf.config.ResourceType)5;
					break;
				case 6:
					resourceType = (com.torvinex.wolf.config.ResourceType)6;
					break;
				case 7:
					resourceType = (com.torvinex.wolf.config.ResourceType)7;
					break;
				case 8:
					resourceType = (com.torvinex.wolf.config.ResourceType)8;
					break;
				case 10:
					resourceType = (com.torvinex.wolf.config.ResourceType)10;
					break;
				case 11:
					resourceType = (com.torvinex.wolf.config.ResourceType)11;
					break;
				case 12:
					resourceType = (com.torvinex.wolf.config.ResourceType)12;
					break;
				case 13:
					resourceType = (com.torvinex.wolf.config.ResourceType)13;
					break;
				default:
					// An unlisted number such as 9 raises an exception from the reader, so the
					// assignment below runs only for listed values.
					source.ThrowEnumException(typeof(com.torvinex.wolf.config.ResourceType), num2);
					break;
				}
				crmGiftRestrictionTO2.resourceType = resourceType;
				continue;
			case 4:
			{
				if (instance == null)
				{
					com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO result4 = new com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO();
					global::ProtoBuf.ProtoReader.NoteObject(result4, source);
					instance = result4;
				}
				instance.limit = source.ReadUInt32();
				continue;
			}
			// Field 100 matches the number the Write overload uses for this type's extensions.
			case 100:
			{
				if (instance == null)
				{
					com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO result5 = new com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO();
					global::ProtoBuf.ProtoReader.NoteObject(result5, source);
					instance = result5;
				}
				List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list = instance.extensions;
				if (list == null)
				{
					list = new List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list2 = list;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Each nested entry gets its own pair object, read between StartSubItem and
					// EndSubItem.
					com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item = Read((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			}
			if (instance == null)
			{
				com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO result6 = new com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO();
				global::ProtoBuf.ProtoReader.NoteObject(result6, source);
				instance = result6;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO result7 = new com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO();
			global::ProtoBuf.ProtoReader.NoteObject(result7, source);
			instance = result7;
		}
		return instance;
	}
	/// <summary>
	/// Writes environment as string field 1 and value as bool field 2, then any stored unknown
	/// fields; this type has no extensions list.
	/// </summary>
	private static void Write(com.torvinex.wolf.serverconfig.EnvironmentBoolTO instance, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)instance.GetType() != typeof(com.torvinex.wolf.serverconfig.EnvironmentBoolTO))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.EnvironmentBoolTO), instance.GetType());
		}
		string text = instance.environment;
		// An empty environment string produces no bytes, the same as null.
		if (text != null && text != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		bool value = instance.value;
		// Only true is written, and false produces no bytes for field 2.
		if (value)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads a string field 1 and a bool field 2; other field numbers become extension data.
	/// </summary>
	private static com.torvinex.wolf.serverconfig.EnvironmentBoolTO Read(com.torvinex.wolf.serverconfig.EnvironmentBoolTO instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					com.torvinex.wolf.serverconfig.EnvironmentBoolTO result = new com.torvinex.wolf.serverconfig.EnvironmentBoolTO();
					global::ProtoBuf.ProtoReader.NoteObject(result, source);
					instance = result;
				}
				com.torvinex.wolf.serverconfig.EnvironmentBoolTO environmentBoolTO = instance;
				string text = source.ReadString();
				if (text != null)
				{
					environmentBoolTO.environment = text;
				}
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					com.torvinex.wolf.serverconfig.EnvironmentBoolTO result2 = new com.torvinex.wolf.serverconfig.EnvironmentBoolTO();
					global::ProtoBuf.ProtoReader.NoteObject(result2, source);
					instance = result2;
				}
				// ReadBoolean decodes the varint payload of field 2, and a repeated field 2
				// overwrites the earlier value.
				instance.value = source.ReadBoolean();
				continue;
			}
			}
			if (instance == null)
			{
				com.torvinex.wolf.serverconfig.EnvironmentBoolTO result3 = new com.torvinex.wolf.serverconfig.EnvironmentBoolTO();
				global::ProtoBuf.ProtoReader.NoteObject(result3, source);
				instance = result3;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			com.torvinex.wolf.serverconfig.EnvironmentBoolTO result4 = new com.torvinex.wolf.serverconfig.EnvironmentBoolTO();
			global::ProtoBuf.ProtoReader.NoteObject(result4, source);
			instance = result4;
		}
		return instance;
	}
	/// <summary>
	/// Writes id as field 1, each troop id as its own field 2, and each extensions entry as nested
	/// field 99.
	/// </summary>
	private static void Write(com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO instance, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)instance.GetType() != typeof(com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO), instance.GetType());
		}
		string text = instance.id;
		if (text != null && text != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		List<string> troopId = instance.troopId;
		if (troopId != null)
		{
			List<string> list = troopId;
			// Strings are written with one header per element, not packed. Two troop ids therefore
			// produce two separate field-2 entries, each key byte 2 * 8 + 2 = 18.
			for (int i = 0; i < list.Count; i++)
			{
				string value = list[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(value, writer);
			}
		}
		List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions = instance.extensions;
		if (extensions != null)
		{
			List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list2 = extensions;
			for (int j = 0; j < list2.Count; j++)
			{
				com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO instance2 = list2[j];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(99, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance2, writer);
				Write(instance2, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads id, the repeated troop id strings and the nested extensions, keeping any other field
	/// as extension data.
	/// </summary>
	private static com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO Read(com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO result = new com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO();
					global::ProtoBuf.ProtoReader.NoteObject(result, source);
					instance = result;
				}
				com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO fakePlayerTroopConfigTO = instance;
				string text = source.ReadString();
				if (text != null)
				{
					fakePlayerTroopConfigTO.id = text;
				}
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO result2 = new com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO();
					global::ProtoBuf.ProtoReader.NoteObject(result2, source);
					instance = result2;
				}
				List<string> list = instance.troopId;
				if (list == null)
				{
					list = new List<string>();
				}
				// Consecutive field-2 strings are gathered in one pass through TryReadFieldHeader.
				// Entries separated by other fields re-enter this case later.
				int fieldNumber = source.FieldNumber;
				do
				{
					// Each header carries exactly one string, read as one list element.
					list.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 99:
			{
				if (instance == null)
				{
					com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO result3 = new com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO();
					global::ProtoBuf.ProtoReader.NoteObject(result3, source);
					instance = result3;
				}
				List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list2 = instance.extensions;
				if (list2 == null)
				{
					list2 = new List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list3 = list2;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Same nested-read pattern as the other types: one new pair object per
					// field-99 entry.
					com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item = Read((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list3.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			}
			if (instance == null)
			{
				com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO result4 = new com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO();
				global::ProtoBuf.ProtoReader.NoteObject(result4, source);
				instance = result4;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO result5 = new com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO();
			global::ProtoBuf.ProtoReader.NoteObject(result5, source);
			instance = result5;
		}
		return instance;
	}
	/// <summary>
	/// Writes feature flags and related settings under fields 1 to 7, 9, 13 and 99, then any stored
	/// unknown fields.
	/// </summary>
	private static void Write(com.torvinex.wolf.serverconfig.FeaturesTO instance, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)instance.GetType() != typeof(com.torvinex.wolf.serverconfig.FeaturesTO))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.FeaturesTO), instance.GetType());
		}
		// The four Disabled flags on fields 1 to 4 follow the usual rule: written only when true.
		bool globalChatDisabled = instance.GlobalChatDisabled;
		if (globalChatDisabled)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(globalChatDisabled, writer);
		}
		bool matchMakingDisabled = instance.MatchMakingDisabled;
		if (matchMakingDisabled)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(matchMakingDisabled, writer);
		}
		bool onlineStatusDisabled = instance.OnlineStatusDisabled;
		if (onlineStatusDisabled)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(onlineStatusDisabled, writer);
		}
		bool pushNotificationsDisabled = instance.PushNotificationsDisabled;
		if (pushNotificationsDisabled)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(pushNotificationsDisabled, writer);
		}
		string text = instance.barracksAndBlacksmithMinClientVersion;
		// The version string on field 5 is omitted when null or empty.
		if (text != null && text != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		bool rotateStartVillage = instance.rotateStartVillage;
		// Inverted check: this flag is written only when false, so true is the value that produces
		// no bytes, the reverse of every other bool in this method.
		if (!rotateStartVillage)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(rotateStartVillage, writer);
		}
		// Each EnvironmentBoolTO entry is a nested message under field 7, written by its own
		// overload inside a length-prefixed sub-item.
		List<com.torvinex.wolf.serverconfig.EnvironmentBoolTO> allianceRedisLeaderboard = instance.allianceRedisLeaderboard;
		if (allianceRedisLeaderboard != null)
		{
			List<com.torvinex.wolf.serverconfig.EnvironmentBoolTO> list = allianceRedisLeaderboard;
			for (int i = 0; i < list.Count; i++)
			{
				com.torvinex.wolf.serverconfig.EnvironmentBoolTO instance2 = list[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance2, writer);
				Write(instance2, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		bool newRoomTimes = instance.newRoomTimes;
		if (newRoomTimes)
		{
			// Field numbers are not contiguous; 9 and 13 are the numbers a reader of this type has
			// to match.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(newRoomTimes, writer);
		}
		bool eowynDataMigration = instance.eowynDataMigration;
		if (eowynDataMigration)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(eowynDataMigration, writer);
		}
		List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions = instance.extensions;
		if (extensions != null)
		{
			List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list2 = extensions;
			for (int j = 0; j < list2.Count; j++)
			{
				com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO instance3 = list2[j];
				// Extensions use field 99 here, as in CrmConfigTO and FakePlayerTroopConfigTO.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(99, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(instance3, writer);
				Write(instance3, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		// Stored unknown fields are appended after every known field, including the extensions.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

}
