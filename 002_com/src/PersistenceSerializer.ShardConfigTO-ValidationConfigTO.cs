/*
 * Hand-written protobuf-net serialization for server configuration transfer objects: shard,
 * system, troop-migration and validation settings, plus the key/value pairs that each of them
 * carries as an extension list. Each Write method emits a field header and a value only for
 * members that differ from their default. Nested pairs go out as length-prefixed sub-messages,
 * followed by any unknown fields kept from an earlier read. Each Read method loops over field
 * headers until the reader reports none left. It creates its target object on first need and
 * registers it with the reader. Fields it does not recognise are kept as extension data so that a
 * later Write can emit them again.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.serverconfig;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PersistenceSerializer : TypeModel
{
	/// <summary>
	/// Serializes a ShardConfigTO in field order 1 to 5, then the pair list under field 99, then
	/// retained unknown fields. Each member with a default value (null or empty string, zero count)
	/// is omitted entirely rather than written as an empty field.
	/// </summary>
	private static void Write(ShardConfigTO obj, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted, because this method writes only ShardConfigTO's own
		// members; a derived instance would lose its extra data, so it throws instead.
		if (obj.GetType() != typeof(ShardConfigTO))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ShardConfigTO), obj.GetType());
		}
		// The one local is reused for each string member; null and "" are treated alike and
		// produce no bytes.
		string text = obj.id;
		if (text != null && text != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		text = obj.languageCode;
		if (text != null && text != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		text = obj.countryCode;
		if (text != null && text != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		text = obj.chatShardPrefix;
		if (text != null && text != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		// Varint example: chatShards 0 writes nothing; chatShards 5 writes tag (5<<3)|0 = 0x28
		// followed by the single byte 0x05.
		uint chatShards = obj.chatShards;
		if (chatShards != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(chatShards, dest);
		}
		// A null list and an empty list both produce no bytes, so a reader cannot tell them apart.
		if (obj.extensions != null)
		{
			List<StringKeyStringValuePairTO> extensions = obj.extensions;
			foreach (StringKeyStringValuePairTO item in extensions)
			{
				// Each pair repeats the field 99 header with wire type String (length-delimited);
				// the tag (99<<3)|2 = 794 takes two varint bytes, 0x9A 0x06.
				ProtoBuf.ProtoWriter.WriteFieldHeader(99, ProtoBuf.WireType.String, dest);
				// The token from StartSubItem must be passed to the matching EndSubItem, which
				// fixes the length prefix of the nested pair; calls must stay paired and in this
				// nesting order.
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Appended last, so unknown fields kept by Read are emitted after the known ones and
		// survive a round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Fills obj, or a new ShardConfigTO if obj is null, from the reader until the current message
	/// or sub-item ends. A later duplicate of a scalar field overwrites the earlier value.
	/// </summary>
	private static ShardConfigTO Read(ShardConfigTO obj, ProtoBuf.ProtoReader source)
	{
		while (true)
		{
			// ReadFieldHeader returns zero or less when the message or the enclosing sub-item has
			// no more fields; that ends the loop.
			int field = source.ReadFieldHeader();
			int num = field;
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				// The object is created lazily on the first field and passed to NoteObject so the
				// reader can track it; this same guard is repeated in every case.
				if (obj == null)
				{
					obj = new ShardConfigTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				obj.id = source.ReadString();
				break;
			case 2:
				if (obj == null)
				{
					obj = new ShardConfigTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				obj.languageCode = source.ReadString();
				break;
			case 3:
				if (obj == null)
				{
					obj = new ShardConfigTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				obj.countryCode = source.ReadString();
				break;
			case 4:
				if (obj == null)
				{
					obj = new ShardConfigTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				obj.chatShardPrefix = source.ReadString();
				break;
			case 5:
				if (obj == null)
				{
					obj = new ShardConfigTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				obj.chatShards = source.ReadUInt32();
				break;
			// Field 99 holds the repeated key/value pairs, each a length-delimited sub-message.
			case 99:
				if (obj == null)
				{
					obj = new ShardConfigTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// A fresh list is made when the object has none, and the pairs read below are
				// added to it.
				List<StringKeyStringValuePairTO> extensions = obj.extensions;
				if (extensions == null)
				{
					extensions = new List<StringKeyStringValuePairTO>();
				}
				// The field number is saved so that TryReadFieldHeader keeps consuming consecutive
				// entries with the same number in one pass. A header with another number is left
				// for the outer loop.
				field = source.FieldNumber;
				do
				{
					// Each pair is read between StartSubItem and EndSubItem so its Read stops at
					// the pair's length boundary rather than at the end of the outer message.
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					StringKeyStringValuePairTO pair = Read((StringKeyStringValuePairTO)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					extensions.Add(pair);
				}
				while (source.TryReadFieldHeader(field));
				break;
			// Unrecognised field numbers are not skipped. The object is created if needed, and
			// AppendExtensionData stores the raw field on it for re-emission by Write.
			default:
				if (obj == null)
				{
					obj = new ShardConfigTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		// Input with no fields at all, or an empty sub-item, still yields a new registered object
		// rather than null.
		if (obj == null)
		{
			obj = new ShardConfigTO();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Serializes one key/value pair. The key is written whenever it is non-null, so an empty key
	/// still produces field 1 with length 0. The value is omitted when null or empty.
	/// </summary>
	private static void Write(StringKeyStringValuePairTO obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(StringKeyStringValuePairTO))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StringKeyStringValuePairTO), obj.GetType());
		}
		string text = obj.key;
		if (text != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		text = obj.value;
		if (text != null && text != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads a pair's key (field 1) and value (field 2) with the same lazy-creation pattern. When
	/// the input is empty the result is a new pair whose members are whatever the constructor sets.
	/// </summary>
	private static StringKeyStringValuePairTO Read(StringKeyStringValuePairTO obj, ProtoBuf.ProtoReader source)
	{
		while (true)
		{
			int field = source.ReadFieldHeader();
			int num = field;
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					obj = new StringKeyStringValuePairTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				obj.key = source.ReadString();
				break;
			case 2:
				if (obj == null)
				{
					obj = new StringKeyStringValuePairTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				obj.value = source.ReadString();
				break;
			default:
				if (obj == null)
				{
					obj = new StringKeyStringValuePairTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		// Reached with obj still null when the sub-item carried no fields; the caller still gets
		// an object to add to its list.
		if (obj == null)
		{
			obj = new StringKeyStringValuePairTO();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Serializes SystemConfigTO; its three processor counts are treated as defaulting to 1, not 0.
	/// </summary>
	private static void Write(SystemConfigTO obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SystemConfigTO))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SystemConfigTO), obj.GetType());
		}
		// A count of 1 is skipped and any other value, including 0, is written. For example, 1
		// emits nothing, while 0 emits tag 0x08 and byte 0x00, so zero is carried explicitly on
		// the wire.
		uint ptProcessors = obj.numOfPTRewardProcessorsPerNode;
		if (ptProcessors != 1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(ptProcessors, dest);
		}
		uint warProcessors = obj.numOfWarRewardProcessorsPerNode;
		if (warProcessors != 1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(warProcessors, dest);
		}
		uint klProcessors = obj.numOfKLRewardProcessorsPerNode;
		if (klProcessors != 1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(klProcessors, dest);
		}
		if (obj.extensions != null)
		{
			List<StringKeyStringValuePairTO> extensions = obj.extensions;
			foreach (StringKeyStringValuePairTO item in extensions)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(99, ProtoBuf.WireType.String, dest);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Mirror of Write for SystemConfigTO. A processor count absent from the input, such as one
	/// that was 1 when written, is not assigned here and keeps whatever value the new or passed-in
	/// object already holds.
	/// </summary>
	private static SystemConfigTO Read(SystemConfigTO obj, ProtoBuf.ProtoReader source)
	{
		while (true)
		{
			int field = source.ReadFieldHeader();
			int num = field;
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					obj = new SystemConfigTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				obj.numOfPTRewardProcessorsPerNode = source.ReadUInt32();
				break;
			case 2:
				if (obj == null)
				{
					obj = new SystemConfigTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				obj.numOfWarRewardProcessorsPerNode = source.ReadUInt32();
				break;
			case 3:
				if (obj == null)
				{
					obj = new SystemConfigTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				obj.numOfKLRewardProcessorsPerNode = source.ReadUInt32();
				break;
			// Same repeated-pair handling as in the shard reader, under field 99.
			case 99:
				if (obj == null)
				{
					obj = new SystemConfigTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				List<StringKeyStringValuePairTO> extensions = obj.extensions;
				if (extensions == null)
				{
					extensions = new List<StringKeyStringValuePairTO>();
				}
				field = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					StringKeyStringValuePairTO pair = Read((StringKeyStringValuePairTO)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					extensions.Add(pair);
				}
				while (source.TryReadFieldHeader(field));
				break;
			default:
				if (obj == null)
				{
					obj = new SystemConfigTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			obj = new SystemConfigTO();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Serializes TroopMigrationTO. Unlike the other types, its pair list uses field 10, so reader
	/// and writer must agree on that number.
	/// </summary>
	private static void Write(TroopMigrationTO obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(TroopMigrationTO))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TroopMigrationTO), obj.GetType());
		}
		// The id is written when non-null, even if empty; only newTroop treats "" as a default.
		string text = obj.id;
		if (text != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		// The version is compared with a fixed literal rather than "". When the value equals that
		// literal it is omitted, so a reader sees the field as absent; null is also omitted.
		text = obj.version;
		if (text != null && text != "0.16.0-eo")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		// As with id, an empty oldTroop is still written as a zero-length string.
		text = obj.oldTroop;
		if (text != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		text = obj.newTroop;
		if (text != null && text != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		if (obj.extensions != null)
		{
			List<StringKeyStringValuePairTO> extensions = obj.extensions;
			foreach (StringKeyStringValuePairTO item in extensions)
			{
				// Field 10 here, not 99, with the same sub-item pairing rules as the other
				// writers.
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads TroopMigrationTO fields 1 to 4 as strings and the pair list from field 10. Field 99
	/// falls into the default case and is stored as unknown extension data.
	/// </summary>
	private static TroopMigrationTO Read(TroopMigrationTO obj, ProtoBuf.ProtoReader source)
	{
		while (true)
		{
			int field = source.ReadFieldHeader();
			int num = field;
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					obj = new TroopMigrationTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				obj.id = source.ReadString();
				break;
			case 2:
				if (obj == null)
				{
					obj = new TroopMigrationTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				obj.version = source.ReadString();
				break;
			case 3:
				if (obj == null)
				{
					obj = new TroopMigrationTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				obj.oldTroop = source.ReadString();
				break;
			case 4:
				if (obj == null)
				{
					obj = new TroopMigrationTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				obj.newTroop = source.ReadString();
				break;
			// Repeated pairs under field 10, consumed in a run by TryReadFieldHeader as in the
			// other readers.
			case 10:
				if (obj == null)
				{
					obj = new TroopMigrationTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				List<StringKeyStringValuePairTO> extensions = obj.extensions;
				if (extensions == null)
				{
					extensions = new List<StringKeyStringValuePairTO>();
				}
				field = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					StringKeyStringValuePairTO pair = Read((StringKeyStringValuePairTO)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					extensions.Add(pair);
				}
				while (source.TryReadFieldHeader(field));
				break;
			default:
				if (obj == null)
				{
					obj = new TroopMigrationTO();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			obj = new TroopMigrationTO();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Serializes ValidationConfigTO's tolerance values as varints in fields 1 to 19, then its
	/// pairs under field 99. Every numeric member is skipped when zero and every flag when false.
	/// </summary>
	private static void Write(ValidationConfigTO obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(ValidationConfigTO))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ValidationConfigTO), obj.GetType());
		}
		// Field numbers follow declaration order here rather than grouping, e.g. sparkTolerance is
		// field 19 while hackingSparkTolerance is 18; the numbers, not the order of these blocks,
		// are what a reader matches on.
		uint timeToleranceSecs = obj.timeToleranceSecs;
		if (timeToleranceSecs != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(timeToleranceSecs, dest);
		}
		uint goldTolerance = obj.goldTolerance;
		if (goldTolerance != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(goldTolerance, dest);
		}
		uint platinumTolerance = obj.platinumTolerance;
		if (platinumTolerance != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(platinumTolerance, dest);
		}
		uint premiumTolerance = obj.premiumTolerance;
		if (premiumTolerance != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(premiumTolerance, dest);
		}
		uint tokenTolerance = obj.tokenTolerance;
		if (tokenTolerance != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(tokenTolerance, dest);
		}
		uint hackingTimeToleranceSecs = obj.hackingTimeToleranceSecs;
		if (hackingTimeToleranceSecs != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(hackingTimeToleranceSecs, dest);
		}
		uint hackingGoldTolerance = obj.hackingGoldTolerance;
		if (hackingGoldTolerance != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(hackingGoldTolerance, dest);
		}
		uint hackingPlatinumTolerance = obj.hackingPlatinumTolerance;
		if (hackingPlatinumTolerance != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(hackingPlatinumTolerance, dest);
		}
		uint hackingPremiumTolerance = obj.hackingPremiumTolerance;
		if (hackingPremiumTolerance != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(hackingPremiumTolerance, dest);
		}
		uint hackingTokenTolerance = obj.hackingTokenTolerance;
		if (hackingTokenTolerance != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(hackingTokenTolerance, dest);
		}
		uint stonesTolerance = obj.stonesTolerance;
		if (stonesTolerance != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(stonesTolerance, dest);
		}
		uint hackingStonesTolerance = obj.hackingStonesTolerance;
		if (hackingStonesTolerance != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(hackingStonesTolerance, dest);
		}
		// Booleans are varints too: only true is written, as tag (13<<3)|0 = 0x68 followed by byte
		// 0x01; false produces no bytes.
		bool strictEnvClassifier = obj.strictEnvClassifier;
		if (strictEnvClassifier)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(strictEnvClassifier, dest);
		}
		bool battleTroopValidation = obj.battleTroopValidation;
		if (battleTroopValidation)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(battleTroopValidation, dest);
		}
		uint hackingDestructionTolerance = obj.hackingDestructionTolerance;
		if (hackingDestructionTolerance != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(hackingDestructionTolerance, dest);
		}
		uint alloyTolerance = obj.alloyTolerance;
		if (alloyTolerance != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(alloyTolerance, dest);
		}
		uint hackingAlloyTolerance = obj.hackingAlloyTolerance;
		if (hackingAlloyTolerance != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(hackingAlloyTolerance, dest);
		}
		uint hackingSparkTolerance = obj.hackingSparkTolerance;
		if (hackingSparkTolerance != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(hackingSparkTolerance, dest);
		}
		uint sparkTolerance = obj.sparkTolerance;
		if (sparkTolerance != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(sparkTolerance, dest);
		}
		// Nested pairs go out after all scalar fields, each under its own field 99 header and
		// length prefix.
		if (obj.extensions != null)
		{
			List<StringKeyStringValuePairTO> extensions = obj.extensions;
			foreach (StringKeyStringValuePairTO item in extensions)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(99, ProtoBuf.WireType.String, dest);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Unknown fields stored on this object are written last, after the known fields and the
		// pairs.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
