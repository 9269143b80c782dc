/*
 * Hand-written protobuf-net encode and decode routines for a group of transfer objects, each type
 * getting a Write and a Read overload on this partial serializer class. Write emits only the
 * non-default members, each under a field header with a fixed number and wire type, and then
 * replays any raw fields retained from an earlier read. Read loops over field headers until the
 * message ends, creating the target object on demand, routing each known field number to its
 * member and keeping unknown ones as extension data. Nested messages are wrapped in
 * StartSubItem/EndSubItem and handed to the matching overload of this class. Repeated members are
 * written with one header per element and read by consuming consecutive headers that share a
 * number.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.torvinex.wolf.config;

public sealed partial class PersistenceSerializer : TypeModel
{
	private static void Write(PlayerLevelTO obj, ProtoWriter writer)
	{
		// Only the exact type is accepted; an instance of a subtype is not written as its base,
		// and ThrowUnexpectedSubtype raises an exception instead.
		if (obj.GetType() != typeof(PlayerLevelTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PlayerLevelTO), obj.GetType());
		}
		string id = obj.id;
		// Both null and empty ids are skipped, so an empty id is not written and reading the
		// message back leaves id at whatever a new object starts with.
		if (!string.IsNullOrEmpty(id))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(id, writer);
		}
		int level = obj.level;
		// Zero is omitted as the default. SignedVariant uses zigzag encoding so small negatives
		// stay short, for example -1 encodes as 1 and 1 as 2.
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(level, writer);
		}
		int xpRequired = obj.xpRequired;
		if (xpRequired != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(xpRequired, writer);
		}
		List<BaseRewardTO> rewards = obj.levelupRewards;
		if (rewards != null)
		{
			// A null list and an empty list both write nothing. Each reward gets its own field-4
			// header followed by a length-delimited sub-message.
			foreach (BaseRewardTO reward in rewards)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				// StartSubItem opens the length-delimited block and EndSubItem closes it with the
				// matching token; the two calls must pair up around the nested Write.
				SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
				// Overload resolution sends this to the BaseRewardTO Write of this class.
				Write(reward, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<StringKeyStringValuePairTO> extensions = obj.extensions;
		if (extensions != null)
		{
			foreach (StringKeyStringValuePairTO extension in extensions)
			{
				// Field 1000 carries the declared key-value list; it is separate from the raw
				// unknown-field data replayed by AppendExtensionData below.
				ProtoWriter.WriteFieldHeader(1000, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(extension, writer);
				Write(extension, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Re-emits fields that Read stored through AppendExtensionData, so fields this code does
		// not know survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// obj may be null; the object is then created on the first field header, or after the loop if
	/// the message has no fields.
	/// </summary>
	private static PlayerLevelTO Read(PlayerLevelTO obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new PlayerLevelTO();
				// NoteObject registers the new instance with the reader as soon as it exists,
				// before any of its fields are filled.
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
				{
					string id = reader.ReadString();
					if (id != null)
					{
						obj.id = id;
					}
					break;
				}
				case 2:
					// The hint makes the next varint decode as zigzag, matching the SignedVariant
					// header used by Write.
					reader.Hint(WireType.SignedVariant);
					obj.level = reader.ReadInt32();
					break;
				case 3:
					reader.Hint(WireType.SignedVariant);
					obj.xpRequired = reader.ReadInt32();
					break;
				case 4:
				{
					List<BaseRewardTO> rewards = obj.levelupRewards ?? new List<BaseRewardTO>();
					// The current field number is kept so the loop below can keep pulling further
					// elements that carry the same number.
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						BaseRewardTO reward = Read((BaseRewardTO)null, reader);
						ProtoReader.EndSubItem(token, reader);
						rewards.Add(reward);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 1000:
				{
					List<StringKeyStringValuePairTO> extensions = obj.extensions ?? new List<StringKeyStringValuePairTO>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						StringKeyStringValuePairTO extension = Read((StringKeyStringValuePairTO)null, reader);
						ProtoReader.EndSubItem(token, reader);
						extensions.Add(extension);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				// Unrecognised field numbers are kept on the object as extension data rather than
				// dropped.
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// A message with zero fields still yields a non-null, freshly noted object.
		if (obj == null)
		{
			obj = new PlayerLevelTO();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(PlayerNameChangeRewardTO obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PlayerNameChangeRewardTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PlayerNameChangeRewardTO), obj.GetType());
		}
		int changes = obj.changes;
		// Zero changes is treated as the default and is not written.
		if (changes != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(changes, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static PlayerNameChangeRewardTO Read(PlayerNameChangeRewardTO obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new PlayerNameChangeRewardTO();
				ProtoReader.NoteObject(obj, reader);
			}
			if (field == 1)
			{
				reader.Hint(WireType.SignedVariant);
				obj.changes = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			obj = new PlayerNameChangeRewardTO();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(PlayerStatTO obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PlayerStatTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PlayerStatTO), obj.GetType());
		}
		string id = obj.id;
		if (!string.IsNullOrEmpty(id))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(id, writer);
		}
		uint daysToLive = obj.daysToLive;
		// Here 8 is the value treated as default and omitted, while 0 is written. Plain Variant
		// (not zigzag) suits the unsigned value, so Read needs no hint.
		if (daysToLive != 8u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(daysToLive, writer);
		}
		List<StringKeyStringValuePairTO> extensions = obj.extensions;
		if (extensions != null)
		{
			foreach (StringKeyStringValuePairTO extension in extensions)
			{
				// In this type the key-value list uses field 10, not 1000 as in the other types
				// here.
				ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(extension, writer);
				Write(extension, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static PlayerStatTO Read(PlayerStatTO obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new PlayerStatTO();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
				{
					string id = reader.ReadString();
					if (id != null)
					{
						obj.id = id;
					}
					break;
				}
				case 2:
					obj.daysToLive = reader.ReadUInt32();
					break;
				case 10:
				{
					List<StringKeyStringValuePairTO> extensions = obj.extensions ?? new List<StringKeyStringValuePairTO>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						StringKeyStringValuePairTO extension = Read((StringKeyStringValuePairTO)null, reader);
						ProtoReader.EndSubItem(token, reader);
						extensions.Add(extension);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new PlayerStatTO();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(PlayerSwitchTO obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PlayerSwitchTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PlayerSwitchTO), obj.GetType());
		}
		string id = obj.id;
		// Unlike the other ids in this class, only null is skipped, so an empty string is still
		// written with a field-1 header.
		if (id != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(id, writer);
		}
		bool serverAwarded = obj.serverAwarded;
		// False is the default and is omitted; only true reaches the wire.
		if (serverAwarded)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(serverAwarded, writer);
		}
		List<StringKeyStringValuePairTO> extensions = obj.extensions;
		if (extensions != null)
		{
			foreach (StringKeyStringValuePairTO extension in extensions)
			{
				ProtoWriter.WriteFieldHeader(1000, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(extension, writer);
				Write(extension, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static PlayerSwitchTO Read(PlayerSwitchTO obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new PlayerSwitchTO();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
				{
					string id = reader.ReadString();
					if (id != null)
					{
						obj.id = id;
					}
					break;
				}
				case 2:
					obj.serverAwarded = reader.ReadBoolean();
					break;
				case 1000:
				{
					List<StringKeyStringValuePairTO> extensions = obj.extensions ?? new List<StringKeyStringValuePairTO>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						StringKeyStringValuePairTO extension = Read((StringKeyStringValuePairTO)null, reader);
						ProtoReader.EndSubItem(token, reader);
						extensions.Add(extension);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new PlayerSwitchTO();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(PlayerXPRewardTO obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PlayerXPRewardTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PlayerXPRewardTO), obj.GetType());
		}
		// xp is written unconditionally, so a zero value still produces a field-1 entry.
		ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
		ProtoWriter.WriteInt32(obj.xp, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static PlayerXPRewardTO Read(PlayerXPRewardTO obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new PlayerXPRewardTO();
				ProtoReader.NoteObject(obj, reader);
			}
			if (field == 1)
			{
				reader.Hint(WireType.SignedVariant);
				obj.xp = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			obj = new PlayerXPRewardTO();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(PositionTO obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PositionTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PositionTO), obj.GetType());
		}
		int x = obj.x;
		if (x != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(x, writer);
		}
		int y = obj.y;
		if (y != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(y, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static PositionTO Read(PositionTO obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new PositionTO();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					reader.Hint(WireType.SignedVariant);
					obj.x = reader.ReadInt32();
					break;
				case 2:
					reader.Hint(WireType.SignedVariant);
					obj.y = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new PositionTO();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(PreferenceEffectTO obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PreferenceEffectTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PreferenceEffectTO), obj.GetType());
		}
		List<string> preferences = obj.preferences;
		if (preferences != null)
		{
			foreach (string preference in preferences)
			{
				// Each string is its own field-1 entry rather than a packed block, so list order
				// is kept on the wire.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(preference, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static PreferenceEffectTO Read(PreferenceEffectTO obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new PreferenceEffectTO();
				ProtoReader.NoteObject(obj, reader);
			}
			if (field == 1)
			{
				List<string> preferences = obj.preferences ?? new List<string>();
				int fieldNumber = reader.FieldNumber;
				do
				{
					// Consecutive field-1 strings are appended in the order they arrive.
					preferences.Add(reader.ReadString());
				} while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			obj = new PreferenceEffectTO();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(PreWorldLoadContextTO obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PreWorldLoadContextTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PreWorldLoadContextTO), obj.GetType());
		}
		WorldType worldType = obj.worldType;
		// UnknownWorldType is the default and is not written. The other members are mapped
		// explicitly to wire numbers, for example ReplayWorldType is written as 4; the mapping
		// skips 3.
		if (worldType != WorldType.UnknownWorldType)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (worldType)
			{
				case WorldType.CanvasWorldType:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case WorldType.BattleWorldType:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case WorldType.ReplayWorldType:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case WorldType.VisitWorldType:
					ProtoWriter.WriteInt32(5, writer);
					break;
				default:
					// Any WorldType value outside the mapped members makes ThrowEnumException
					// raise instead of writing a number.
					ProtoWriter.ThrowEnumException(writer, worldType);
					break;
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static PreWorldLoadContextTO Read(PreWorldLoadContextTO obj, ProtoReader reader)
	{
		// The local starts at the enum default and is only assigned to obj once field 1 has been
		// decoded.
		WorldType worldType = default(WorldType);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new PreWorldLoadContextTO();
				ProtoReader.NoteObject(obj, reader);
			}
			if (field == 1)
			{
				// No hint is given, so the number is read as a plain varint, matching the Variant
				// header written above.
				int rawValue = reader.ReadInt32();
				switch (rawValue)
				{
					case 0:
						worldType = WorldType.UnknownWorldType;
						break;
					case 1:
						worldType = WorldType.CanvasWorldType;
						break;
					case 2:
						worldType = WorldType.BattleWorldType;
						break;
					case 4:
						worldType = WorldType.ReplayWorldType;
						break;
					case 5:
						worldType = WorldType.VisitWorldType;
						break;
					default:
						// An unmapped number such as 3 makes ThrowEnumException raise.
						reader.ThrowEnumException(typeof(WorldType), rawValue);
						break;
				}
				obj.worldType = worldType;
			}
			else
			{
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			obj = new PreWorldLoadContextTO();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
}
