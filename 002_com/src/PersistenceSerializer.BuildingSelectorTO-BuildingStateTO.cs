/*
 * Serializes and deserializes two configuration objects, a building selector and a building state,
 * in protocol buffer wire format through protobuf-net's ProtoWriter and ProtoReader. Each Write
 * overload emits only the fields that differ from their default, in ascending field-number order,
 * then re-emits any unknown fields kept from an earlier read. Each Read overload loops over field
 * headers until none remain. It fills either the instance passed in or one it creates when first
 * needed, and it stores unrecognised field numbers as extension data so they survive a later
 * Write. The selector's level range is nested as a length-delimited sub-message, handled by an
 * IntRangeTO overload of the same Write/Read pair.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
	/// <summary>
	/// Encodes a selector. A null obj fails at GetType before anything is written, and an instance
	/// of a subclass is rejected rather than written with the base layout.
	/// </summary>
	private static void Write(com.torvinex.wolf.config.BuildingSelectorTO obj, ProtoWriter writer)
	{
		Type objType = obj.GetType();
		if (objType != typeof(com.torvinex.wolf.config.BuildingSelectorTO)) { TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.BuildingSelectorTO), objType); }
		string upgradePath = obj.upgradePath;
		// Null and empty are both left off the wire; reading that message back then leaves the
		// target's existing upgradePath untouched.
		if (upgradePath != null && upgradePath != "")
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(upgradePath, writer);
		}
		com.torvinex.wolf.config.IntRangeTO levelRange = obj.levelRange;
		global::ProtoBuf.SubItemToken token;
		if (levelRange != null)
		{
			// The range goes out as field 2 with the length-delimited wire type. StartSubItem and
			// EndSubItem bracket the nested Write so the writer can frame the sub-message, and the
			// returned token must be handed to the matching EndSubItem.
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			token = ProtoWriter.StartSubItem(levelRange, writer);
			Write(levelRange, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		com.torvinex.wolf.config.BooleanOrDontCare underConstruction = obj.underConstruction;
		com.torvinex.wolf.config.BooleanOrDontCare state;
		// False counts as the default and is skipped, so only True and DontCare reach the wire;
		// for example, DontCare produces a header for field 3 followed by the varint 2.
		if (com.torvinex.wolf.config.BooleanOrDontCare.False != underConstruction)
		{
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			state = underConstruction;
			// Maps each enum member to a fixed wire number (False 0, True 1, DontCare 2) instead
			// of writing its underlying value, so the stored numbers stay the same if the enum is
			// renumbered in code; any other value throws.
			if (state == com.torvinex.wolf.config.BooleanOrDontCare.False) { ProtoWriter.WriteInt32(0, writer); }
			else if (state == com.torvinex.wolf.config.BooleanOrDontCare.True) { ProtoWriter.WriteInt32(1, writer); }
			else if (state == com.torvinex.wolf.config.BooleanOrDontCare.DontCare) { ProtoWriter.WriteInt32(2, writer); }
			else { ProtoWriter.ThrowEnumException(writer, state); }
		}
		string tag = obj.tag;
		if (tag != null && tag != "")
		{
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(tag, writer);
		}
		com.torvinex.wolf.config.BooleanOrDontCare readyToFinish = obj.readyToFinish;
		// Same rule as field 3: readyToFinish is written only when it is True or DontCare.
		if (com.torvinex.wolf.config.BooleanOrDontCare.False != readyToFinish)
		{
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			state = readyToFinish;
			if (state == com.torvinex.wolf.config.BooleanOrDontCare.False) { ProtoWriter.WriteInt32(0, writer); }
			else if (state == com.torvinex.wolf.config.BooleanOrDontCare.True) { ProtoWriter.WriteInt32(1, writer); }
			else if (state == com.torvinex.wolf.config.BooleanOrDontCare.DontCare) { ProtoWriter.WriteInt32(2, writer); }
			else { ProtoWriter.ThrowEnumException(writer, state); }
		}
		// Writes back unknown fields captured by reader.AppendExtensionData during a previous
		// Read, after all known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a selector, merging into value when one is passed and creating one otherwise. Fields
	/// absent from the stream keep their existing values, and a repeated field number overwrites
	/// the earlier one, except the level range, which is merged.
	/// </summary>
	private static com.torvinex.wolf.config.BuildingSelectorTO Read(com.torvinex.wolf.config.BuildingSelectorTO value, ProtoReader reader)
	{
		// Declared once and reused for both enum fields, 3 and 5.
		com.torvinex.wolf.config.BooleanOrDontCare flag = new com.torvinex.wolf.config.BooleanOrDontCare();
		int field;
		// A header of zero or less ends the loop, which marks the end of the current message or
		// sub-message.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1) {
				if (field != 2) {
					if (field != 3) {
						if (field != 4) {
							if (field != 5) {
								// Unknown field numbers are kept as extension data on the object
								// rather than dropped, so the object must exist first. NoteObject
								// registers each newly created instance with the reader.
								if (value == null) { com.torvinex.wolf.config.BuildingSelectorTO created = new com.torvinex.wolf.config.BuildingSelectorTO(); ProtoReader.NoteObject(created, reader); value = created; }
								reader.AppendExtensionData(value);
							} else {
								if (value == null) { com.torvinex.wolf.config.BuildingSelectorTO created = new com.torvinex.wolf.config.BuildingSelectorTO(); ProtoReader.NoteObject(created, reader); value = created; }
								com.torvinex.wolf.config.BuildingSelectorTO target = value;
								int wireValue = reader.ReadInt32();
								// Inverse of the writer's mapping; a number outside 0 to 2 raises
								// an enum exception for BooleanOrDontCare.
								if (wireValue == 0) { flag = com.torvinex.wolf.config.BooleanOrDontCare.False; }
								else if (wireValue == 1) { flag = com.torvinex.wolf.config.BooleanOrDontCare.True; }
								else if (wireValue == 2) { flag = com.torvinex.wolf.config.BooleanOrDontCare.DontCare; }
								else { reader.ThrowEnumException(typeof(com.torvinex.wolf.config.BooleanOrDontCare), wireValue); }
								target.readyToFinish = flag;
							}
						} else {
							if (value == null) { com.torvinex.wolf.config.BuildingSelectorTO created = new com.torvinex.wolf.config.BuildingSelectorTO(); ProtoReader.NoteObject(created, reader); value = created; }
							com.torvinex.wolf.config.BuildingSelectorTO target = value;
							string tag = reader.ReadString();
							// A null result leaves the existing tag in place rather than clearing
							// it.
							if (tag != null) { target.tag = tag; }
						}
					} else {
						if (value == null) { com.torvinex.wolf.config.BuildingSelectorTO created = new com.torvinex.wolf.config.BuildingSelectorTO(); ProtoReader.NoteObject(created, reader); value = created; }
						com.torvinex.wolf.config.BuildingSelectorTO target = value;
						int wireValue = reader.ReadInt32();
						if (wireValue == 0) { flag = com.torvinex.wolf.config.BooleanOrDontCare.False; }
						else if (wireValue == 1) { flag = com.torvinex.wolf.config.BooleanOrDontCare.True; }
						else if (wireValue == 2) { flag = com.torvinex.wolf.config.BooleanOrDontCare.DontCare; }
						else { reader.ThrowEnumException(typeof(com.torvinex.wolf.config.BooleanOrDontCare), wireValue); }
						target.underConstruction = flag;
					}
				} else {
					if (value == null) { com.torvinex.wolf.config.BuildingSelectorTO created = new com.torvinex.wolf.config.BuildingSelectorTO(); ProtoReader.NoteObject(created, reader); value = created; }
					com.torvinex.wolf.config.BuildingSelectorTO target = value;
					// The current range is passed into the nested Read, so a second occurrence of
					// field 2 merges into it instead of replacing it outright.
					com.torvinex.wolf.config.IntRangeTO existingRange = target.levelRange;
					global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
					com.torvinex.wolf.config.IntRangeTO levelRange = Read(existingRange, reader);
					ProtoReader.EndSubItem(token, reader);
					// Keeps the previous range if the nested read produced none.
					if (levelRange != null) { target.levelRange = levelRange; }
				}
			} else {
				if (value == null) { com.torvinex.wolf.config.BuildingSelectorTO created = new com.torvinex.wolf.config.BuildingSelectorTO(); ProtoReader.NoteObject(created, reader); value = created; }
				com.torvinex.wolf.config.BuildingSelectorTO target = value;
				string upgradePath = reader.ReadString();
				if (upgradePath != null) { target.upgradePath = upgradePath; }
			}
		}
		// Guarantees a non-null result: a message with no fields at all still yields a new
		// BuildingSelectorTO.
		if (value == null) { com.torvinex.wolf.config.BuildingSelectorTO created = new com.torvinex.wolf.config.BuildingSelectorTO(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}

	/// <summary>
	/// Encodes a building state with the same exact-type check. Numeric fields are skipped when
	/// zero, and strings when null or empty.
	/// </summary>
	private static void Write(com.torvinex.wolf.config.BuildingStateTO obj, ProtoWriter writer)
	{
		Type objType = obj.GetType();
		if (objType != typeof(com.torvinex.wolf.config.BuildingStateTO)) { TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.BuildingStateTO), objType); }
		string upgradeTargetId = obj.upgradeTargetId;
		if (upgradeTargetId != null && upgradeTargetId != "")
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(upgradeTargetId, writer);
		}
		long upgradeStartTime = obj.upgradeStartTime;
		// Times are written as int64 varints. A zero is omitted, so a reader merging into an
		// existing object keeps that object's upgradeStartTime instead of resetting it to 0.
		if (upgradeStartTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(upgradeStartTime, writer);
		}
		long lastHarvestTime = obj.lastHarvestTime;
		if (lastHarvestTime != 0L)
		{
			// Field numbers jump from 2 to 4, 7, 8, 9, 10 and 13. Numbers in between are never
			// produced here, and on read they fall through to extension data.
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(lastHarvestTime, writer);
		}
		long boostExpiry = obj.boostExpiry;
		if (boostExpiry != 0L)
		{
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(boostExpiry, writer);
		}
		int charges = obj.charges;
		if (charges != 0)
		{
			ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(charges, writer);
		}
		long chargedTime = obj.chargedTime;
		if (chargedTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(chargedTime, writer);
		}
		string campaignAssignedTroopId = obj.campaignAssignedTroopId;
		if (campaignAssignedTroopId != null && campaignAssignedTroopId != "")
		{
			ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(campaignAssignedTroopId, writer);
		}
		string variant = obj.variant;
		if (variant != null && variant != "")
		{
			ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(variant, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a building state with the same merge-or-create loop as the selector reader. There
	/// are no nested messages here, so each known field is a direct assignment.
	/// </summary>
	private static com.torvinex.wolf.config.BuildingStateTO Read(com.torvinex.wolf.config.BuildingStateTO value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1) {
				if (field != 2) {
					if (field != 4) {
						if (field != 7) {
							if (field != 8) {
								if (field != 9) {
									if (field != 10) {
										if (field != 13) {
											if (value == null) { com.torvinex.wolf.config.BuildingStateTO created = new com.torvinex.wolf.config.BuildingStateTO(); ProtoReader.NoteObject(created, reader); value = created; }
											// Numbers 3, 5, 6, 11, 12 and anything above 13 land
											// here and are kept for the next Write.
											reader.AppendExtensionData(value);
										} else {
											if (value == null) { com.torvinex.wolf.config.BuildingStateTO created = new com.torvinex.wolf.config.BuildingStateTO(); ProtoReader.NoteObject(created, reader); value = created; }
											com.torvinex.wolf.config.BuildingStateTO target = value;
											string variant = reader.ReadString();
											if (variant != null) { target.variant = variant; }
										}
									} else {
										if (value == null) { com.torvinex.wolf.config.BuildingStateTO created = new com.torvinex.wolf.config.BuildingStateTO(); ProtoReader.NoteObject(created, reader); value = created; }
										com.torvinex.wolf.config.BuildingStateTO target = value;
										string troopId = reader.ReadString();
										if (troopId != null) { target.campaignAssignedTroopId = troopId; }
									}
								} else {
									if (value == null) { com.torvinex.wolf.config.BuildingStateTO created = new com.torvinex.wolf.config.BuildingStateTO(); ProtoReader.NoteObject(created, reader); value = created; }
									com.torvinex.wolf.config.BuildingStateTO target = value;
									// Numeric fields are assigned without a check, so the last
									// occurrence of a repeated field wins.
									target.chargedTime = reader.ReadInt64();
								}
							} else {
								if (value == null) { com.torvinex.wolf.config.BuildingStateTO created = new com.torvinex.wolf.config.BuildingStateTO(); ProtoReader.NoteObject(created, reader); value = created; }
								com.torvinex.wolf.config.BuildingStateTO target = value;
								target.charges = reader.ReadInt32();
							}
						} else {
							if (value == null) { com.torvinex.wolf.config.BuildingStateTO created = new com.torvinex.wolf.config.BuildingStateTO(); ProtoReader.NoteObject(created, reader); value = created; }
							com.torvinex.wolf.config.BuildingStateTO target = value;
							target.boostExpiry = reader.ReadInt64();
						}
					} else {
						if (value == null) { com.torvinex.wolf.config.BuildingStateTO created = new com.torvinex.wolf.config.BuildingStateTO(); ProtoReader.NoteObject(created, reader); value = created; }
						com.torvinex.wolf.config.BuildingStateTO target = value;
						target.lastHarvestTime = reader.ReadInt64();
					}
				} else {
					if (value == null) { com.torvinex.wolf.config.BuildingStateTO created = new com.torvinex.wolf.config.BuildingStateTO(); ProtoReader.NoteObject(created, reader); value = created; }
					com.torvinex.wolf.config.BuildingStateTO target = value;
					target.upgradeStartTime = reader.ReadInt64();
				}
			} else {
				if (value == null) { com.torvinex.wolf.config.BuildingStateTO created = new com.torvinex.wolf.config.BuildingStateTO(); ProtoReader.NoteObject(created, reader); value = created; }
				com.torvinex.wolf.config.BuildingStateTO target = value;
				string upgradeTargetId = reader.ReadString();
				if (upgradeTargetId != null) { target.upgradeTargetId = upgradeTargetId; }
			}
		}
		// As with the selector, an empty stream still returns a new instance rather than null.
		if (value == null) { com.torvinex.wolf.config.BuildingStateTO created = new com.torvinex.wolf.config.BuildingStateTO(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}
}
