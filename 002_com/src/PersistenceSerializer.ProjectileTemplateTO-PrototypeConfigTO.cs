/*
 * Hand-written protobuf-net serialization for several config transfer objects, as one part of a
 * TypeModel subclass. Each Read loops over field headers until the reader returns 0. It creates
 * the instance lazily on the first field, registers it with NoteObject, and dispatches on the
 * field number. Field numbers it does not decode are kept as extension data. Each Write checks the
 * exact runtime type, emits only non-default values in ascending field order, and then appends the
 * stored extension data so unknown fields survive a round trip. Nested messages sit between
 * StartSubItem/EndSubItem calls whose tokens must pair up.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
	/// <summary>
	/// Merges wire data into the given instance, or builds a new one if it is null. The result is
	/// never null: a message with no fields still yields a default ProjectileTemplateTO.
	/// </summary>
	private static ProjectileTemplateTO Read(ProjectileTemplateTO instance, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
		// stops at the boundary set by the caller's StartSubItem.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// Field 9 and any number above 20 other than 100 and 101 take this branch. Such fields
			// are not decoded but are kept as extension data, so Write can emit them again.
			if (field != 1 && field != 2 && field != 3 && field != 4 && field != 5 && field != 6 && field != 7 && field != 8 && field != 10 && field != 11 && field != 12 && field != 13 && field != 14 && field != 15 && field != 16 && field != 17 && field != 18 && field != 19 && field != 20 && field != 100 && field != 101)
			{
				// The instance must exist before AppendExtensionData, because the unknown field's
				// bytes are stored on that object.
				if (instance == null)
				{
					instance = new ProjectileTemplateTO();
					// NoteObject registers the new object with the reader as soon as it exists,
					// before any nested read that might refer back to it.
					ProtoReader.NoteObject(instance, reader);
				}
				reader.AppendExtensionData(instance);
			}
			else
			{
				// Case order does not matter here. Each field is handled on its own, and a field
				// that occurs twice overwrites scalars, while repeated runs are read once per run.
				switch (field)
				{
					case 100:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							// The current payloadDamage is passed in so the nested read merges
							// into it rather than discarding values already set.
							DamageInfoTO payloadDamage = instance.payloadDamage;
							// The token from StartSubItem must go to EndSubItem on the same
							// reader. Without that pairing, the reader would stay inside the
							// nested length-delimited region and misread the following fields.
							SubItemToken token = ProtoReader.StartSubItem(reader);
							DamageInfoTO readDamage = Read(payloadDamage, reader);
							ProtoReader.EndSubItem(token, reader);
							// A null result leaves the existing value in place, so a missing
							// nested object never clears a field.
							if (readDamage != null)
							{
								instance.payloadDamage = readDamage;
							}
							break;
						}
					case 101:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							// A null string from the reader leaves the previous vfxPool unchanged
							// rather than overwriting it.
							string vfxPool = reader.ReadString();
							if (vfxPool != null)
							{
								instance.vfxPool = vfxPool;
							}
							break;
						}
					case 1:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							string id = reader.ReadString();
							if (id != null)
							{
								instance.id = id;
							}
							break;
						}
					case 2:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							EntityTemplateTO entity = instance.entity;
							SubItemToken token = ProtoReader.StartSubItem(reader);
							EntityTemplateTO readEntity = Read(entity, reader);
							ProtoReader.EndSubItem(token, reader);
							if (readEntity != null)
							{
								instance.entity = readEntity;
							}
							break;
						}
					case 3:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							// Enum values arrive as plain varints and are mapped explicitly. For
							// example, 2 becomes ProjectileType 2, while 0 or 3 reach
							// ThrowEnumException instead of being stored.
							int projectileType = reader.ReadInt32();
							switch (projectileType)
							{
								case 1:
									instance.projectileType = (ProjectileType)1;
									break;
								case 2:
									instance.projectileType = (ProjectileType)2;
									break;
								default:
									reader.ThrowEnumException(typeof(ProjectileType), projectileType);
									break;
							}
							break;
						}
					case 4:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							// Floats are assigned as read, including 0f. Writers that skip zero
							// floats simply leave the field absent, so the instance keeps its
							// constructed value.
							instance.targetOffset = reader.ReadSingle();
							break;
						}
					case 5:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							instance.targetOffsetDegrees = reader.ReadSingle();
							break;
						}
					case 6:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							instance.focusHeight = reader.ReadSingle();
							break;
						}
					case 7:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							instance.focusHeightDistance = reader.ReadSingle();
							break;
						}
					case 8:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							ProjectileChainingTO chaining = instance.chaining;
							SubItemToken token = ProtoReader.StartSubItem(reader);
							ProjectileChainingTO readChaining = Read(chaining, reader);
							ProtoReader.EndSubItem(token, reader);
							if (readChaining != null)
							{
								instance.chaining = readChaining;
							}
							break;
						}
					case 10:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							List<StringKeyStringValuePairTO> extensions = instance.extensions;
							if (extensions == null)
							{
								extensions = new List<StringKeyStringValuePairTO>();
							}
							// FieldNumber is saved so TryReadFieldHeader can keep consuming
							// headers while they repeat this number. A run such as field 10, 10,
							// 10 is therefore read in one pass of the do-while.
							int fieldNumber = reader.FieldNumber;
							do
							{
								SubItemToken token = ProtoReader.StartSubItem(reader);
								// Null is passed so each element is decoded into a new object
								// rather than merged into an earlier one.
								StringKeyStringValuePairTO pair = Read((StringKeyStringValuePairTO)null, reader);
								ProtoReader.EndSubItem(token, reader);
								extensions.Add(pair);
							}
							while (reader.TryReadFieldHeader(fieldNumber));
							break;
						}
					case 11:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							string spawnVfx = reader.ReadString();
							if (spawnVfx != null)
							{
								instance.spawnVfx = spawnVfx;
							}
							break;
						}
					case 12:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							string missVfx = reader.ReadString();
							if (missVfx != null)
							{
								instance.missVfx = missVfx;
							}
							break;
						}
					case 13:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							string hitVfx = reader.ReadString();
							if (hitVfx != null)
							{
								instance.hitVfx = hitVfx;
							}
							break;
						}
					case 14:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							// Booleans are read as varints. Any later occurrence of field 14
							// overwrites an earlier one, as with the other scalar fields.
							instance.isLandmine = reader.ReadBoolean();
							break;
						}
					case 15:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							instance.landmineExplodeTime = reader.ReadSingle();
							break;
						}
					case 16:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							instance.missChance = reader.ReadSingle();
							break;
						}
					case 17:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							FloatRangeTO missRadius = instance.missRadius;
							SubItemToken token = ProtoReader.StartSubItem(reader);
							FloatRangeTO readRadius = Read(missRadius, reader);
							ProtoReader.EndSubItem(token, reader);
							if (readRadius != null)
							{
								instance.missRadius = readRadius;
							}
							break;
						}
					case 18:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							string flightPath = reader.ReadString();
							if (flightPath != null)
							{
								instance.flightPath = flightPath;
							}
							break;
						}
					case 19:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							List<FactionPrefabTO> spawnVFXFactionPrefab = instance.spawnVFXFactionPrefab;
							if (spawnVFXFactionPrefab == null)
							{
								spawnVFXFactionPrefab = new List<FactionPrefabTO>();
							}
							int fieldNumber = reader.FieldNumber;
							do
							{
								SubItemToken token = ProtoReader.StartSubItem(reader);
								// As with field 10, each run of field 19 headers is read as one
								// sequence of length-delimited FactionPrefabTO messages.
								FactionPrefabTO factionPrefab = Read((FactionPrefabTO)null, reader);
								ProtoReader.EndSubItem(token, reader);
								spawnVFXFactionPrefab.Add(factionPrefab);
							}
							while (reader.TryReadFieldHeader(fieldNumber));
							break;
						}
					case 20:
						{
							if (instance == null)
							{
								instance = new ProjectileTemplateTO();
								ProtoReader.NoteObject(instance, reader);
							}
							List<FactionPrefabTO> hitVFXFactionPrefab = instance.hitVFXFactionPrefab;
							if (hitVFXFactionPrefab == null)
							{
								hitVFXFactionPrefab = new List<FactionPrefabTO>();
							}
							int fieldNumber = reader.FieldNumber;
							do
							{
								SubItemToken token = ProtoReader.StartSubItem(reader);
								// Each element is read between its own StartSubItem/EndSubItem
								// pair, because every entry of a repeated message field carries
								// its own length prefix.
								FactionPrefabTO factionPrefab = Read((FactionPrefabTO)null, reader);
								ProtoReader.EndSubItem(token, reader);
								hitVFXFactionPrefab.Add(factionPrefab);
							}
							while (reader.TryReadFieldHeader(fieldNumber));
							break;
						}
				}
			}
		}
		// This branch is reached only when the loop saw no fields at all. It ensures callers
		// always get an object back.
		if (instance == null)
		{
			instance = new ProjectileTemplateTO();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes a ProjectileType as field 1 with a varint wire type. Only values 1 and 2 are encoded.
	/// Any other value, including default 0, goes to ThrowEnumException after the header has
	/// already been written.
	/// </summary>
	private static void Write(ProjectileType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
			case (ProjectileType)1:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case (ProjectileType)2:
				ProtoWriter.WriteInt32(2, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, value);
				break;
		}
	}

	/// <summary>
	/// Mirror of the enum writer. It reads a raw Int32 and accepts only 1 or 2; every other number
	/// reaches ThrowEnumException. The final default return keeps every path returning a value.
	/// </summary>
	private static ProjectileType Read(ProjectileType value, ProtoReader reader)
	{
		int number = reader.ReadInt32();
		switch (number)
		{
			case 1:
				return (ProjectileType)1;
			case 2:
				return (ProjectileType)2;
			default:
				reader.ThrowEnumException(typeof(ProjectileType), number);
				return default(ProjectileType);
		}
	}

	/// <summary>
	/// The exact type check rejects subclasses: this writer knows only PromptActionTO's own fields,
	/// so extra members of a derived type would be lost silently.
	/// </summary>
	private static void Write(PromptActionTO instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(PromptActionTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PromptActionTO), instance.GetType());
		}
		string prefab = instance.prefab;
		// Null and empty strings are both skipped, so a reader sees no field 1 and keeps whatever
		// prefab the instance already holds.
		if (prefab != null && prefab != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(prefab, writer);
		}
		bool tappable = instance.tappable;
		// False booleans are not written. A false tappable and an absent field therefore look the
		// same on the wire.
		if (tappable)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(tappable, writer);
		}
		List<ActionItemTO> onClosed = instance.onClosed;
		if (onClosed != null)
		{
			// Each action item gets its own field 3 header and a length-delimited sub-item,
			// matching the do-while loop in the PromptActionTO reader.
			foreach (ActionItemTO actionItem in onClosed)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(actionItem, writer);
				Write(actionItem, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<string> strings = instance.strings;
		if (strings != null)
		{
			// Strings are written unpacked, one field 4 header per element, so an empty list and a
			// null list produce the same output.
			foreach (string text in strings)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(text, writer);
			}
		}
		bool pause = instance.pause;
		if (pause)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(pause, writer);
		}
		float offsetX = instance.offsetX;
		// Zero floats are omitted. For example, offsetX 0f writes nothing, while 1.5f writes a
		// field 8 header with wire type Fixed32 followed by four little-endian bytes.
		if (offsetX != 0f)
		{
			// Fixed32 is the wire type that ReadSingle expects for field 8. A different wire type
			// here would not match how the reader decodes the value.
			ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(offsetX, writer);
		}
		float offsetY = instance.offsetY;
		if (offsetY != 0f)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(offsetY, writer);
		}
		bool once = instance.once;
		if (once)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(once, writer);
		}
		float viewportX = instance.viewportX;
		if (viewportX != 0f)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(viewportX, writer);
		}
		float viewportY = instance.viewportY;
		if (viewportY != 0f)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(viewportY, writer);
		}
		string childPrefab = instance.childPrefab;
		if (childPrefab != null && childPrefab != "")
		{
			ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
			ProtoWriter.WriteString(childPrefab, writer);
		}
		bool speakingRemotely = instance.speakingRemotely;
		if (speakingRemotely)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(speakingRemotely, writer);
		}
		string faction = instance.faction;
		if (faction != null && faction != "")
		{
			ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
			ProtoWriter.WriteString(faction, writer);
		}
		float childOffsetX = instance.childOffsetX;
		if (childOffsetX != 0f)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(childOffsetX, writer);
		}
		float childOffsetY = instance.childOffsetY;
		if (childOffsetY != 0f)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(childOffsetY, writer);
		}
		// Extension data captured while reading, for field numbers this code does not decode, is
		// written after the known fields. This preserves unknown fields across a read-write round
		// trip.
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Same lazy-create, merge and extension pattern as the projectile reader. Fields 5, 7 and 13
	/// to 15 fall outside the decoded set and end up as extension data.
	/// </summary>
	private static PromptActionTO Read(PromptActionTO instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The numbers listed here must match the cases in the switch below. A number listed
			// here but missing from the switch would be consumed by neither branch.
			if (field != 1 && field != 2 && field != 3 && field != 4 && field != 6 && field != 8 && field != 9 && field != 10 && field != 11 && field != 12 && field != 16 && field != 17 && field != 18 && field != 19 && field != 20)
			{
				if (instance == null)
				{
					instance = new PromptActionTO();
					ProtoReader.NoteObject(instance, reader);
				}
				reader.AppendExtensionData(instance);
			}
			else
			{
				switch (field)
				{
					case 3:
						{
							if (instance == null)
							{
								instance = new PromptActionTO();
								ProtoReader.NoteObject(instance, reader);
							}
							List<ActionItemTO> onClosed = instance.onClosed;
							if (onClosed == null)
							{
								onClosed = new List<ActionItemTO>();
							}
							int fieldNumber = reader.FieldNumber;
							do
							{
								SubItemToken token = ProtoReader.StartSubItem(reader);
								// Null is passed so each action item in the run is decoded into
								// its own fresh object.
								ActionItemTO actionItem = Read((ActionItemTO)null, reader);
								ProtoReader.EndSubItem(token, reader);
								onClosed.Add(actionItem);
							}
							while (reader.TryReadFieldHeader(fieldNumber));
							break;
						}
					case 4:
						{
							if (instance == null)
							{
								instance = new PromptActionTO();
								ProtoReader.NoteObject(instance, reader);
							}
							List<string> strings = instance.strings;
							if (strings == null)
							{
								strings = new List<string>();
							}
							int fieldNumber = reader.FieldNumber;
							do
							{
								// Each string element is read right after its header.
								// TryReadFieldHeader then advances only if the next header is also
								// field 4.
								strings.Add(reader.ReadString());
							}
							while (reader.TryReadFieldHeader(fieldNumber));
							break;
						}
					case 1:
						{
							if (instance == null)
							{
								instance = new PromptActionTO();
								ProtoReader.NoteObject(instance, reader);
							}
							// A null result keeps the existing prefab. An empty string, which the
							// writer never emits, would still be assigned if it arrived.
							string prefab = reader.ReadString();
							if (prefab != null)
							{
								instance.prefab = prefab;
							}
							break;
						}
					case 2:
						{
							if (instance == null)
							{
								instance = new PromptActionTO();
								ProtoReader.NoteObject(instance, reader);
							}
							instance.tappable = reader.ReadBoolean();
							break;
						}
					case 6:
						{
							if (instance == null)
							{
								instance = new PromptActionTO();
								ProtoReader.NoteObject(instance, reader);
							}
							instance.pause = reader.ReadBoolean();
							break;
						}
					case 8:
						{
							if (instance == null)
							{
								instance = new PromptActionTO();
								ProtoReader.NoteObject(instance, reader);
							}
							instance.offsetX = reader.ReadSingle();
							break;
						}
					case 9:
						{
							if (instance == null)
							{
								instance = new PromptActionTO();
								ProtoReader.NoteObject(instance, reader);
							}
							instance.offsetY = reader.ReadSingle();
							break;
						}
					case 10:
						{
							if (instance == null)
							{
								instance = new PromptActionTO();
								ProtoReader.NoteObject(instance, reader);
							}
							instance.once = reader.ReadBoolean();
							break;
						}
					case 11:
						{
							if (instance == null)
							{
								instance = new PromptActionTO();
								ProtoReader.NoteObject(instance, reader);
							}
							instance.viewportX = reader.ReadSingle();
							break;
						}
					case 12:
						{
							if (instance == null)
							{
								instance = new PromptActionTO();
								ProtoReader.NoteObject(instance, reader);
							}
							instance.viewportY = reader.ReadSingle();
							break;
						}
					case 16:
						{
							if (instance == null)
							{
								instance = new PromptActionTO();
								ProtoReader.NoteObject(instance, reader);
							}
							string childPrefab = reader.ReadString();
							if (childPrefab != null)
							{
								instance.childPrefab = childPrefab;
							}
							break;
						}
					case 17:
						{
							if (instance == null)
							{
								instance = new PromptActionTO();
								ProtoReader.NoteObject(instance, reader);
							}
							instance.speakingRemotely = reader.ReadBoolean();
							break;
						}
					case 18:
						{
							if (instance == null)
							{
								instance = new PromptActionTO();
								ProtoReader.NoteObject(instance, reader);
							}
							string faction = reader.ReadString();
							if (faction != null)
							{
								instance.faction = faction;
							}
							break;
						}
					case 19:
						{
							if (instance == null)
							{
								instance = new PromptActionTO();
								ProtoReader.NoteObject(instance, reader);
							}
							instance.childOffsetX = reader.ReadSingle();
							break;
						}
					case 20:
						{
							if (instance == null)
							{
								instance = new PromptActionTO();
								ProtoReader.NoteObject(instance, reader);
							}
							instance.childOffsetY = reader.ReadSingle();
							break;
						}
				}
			}
		}
		if (instance == null)
		{
			instance = new PromptActionTO();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Same exact-type guard as PromptActionTO. A derived PrototypeConfigTO is rejected rather than
	/// written with only its base fields.
	/// </summary>
	private static void Write(PrototypeConfigTO instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(PrototypeConfigTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrototypeConfigTO), instance.GetType());
		}
		string id = instance.id;
		// id, prototypeName and campaignLevel follow the same rule: null or empty means the field
		// is absent from the output.
		if (id != null && id != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(id, writer);
		}
		string prototypeName = instance.prototypeName;
		if (prototypeName != null && prototypeName != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(prototypeName, writer);
		}
		string campaignLevel = instance.campaignLevel;
		if (campaignLevel != null && campaignLevel != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(campaignLevel, writer);
		}
		List<string> troops = instance.troops;
		if (troops != null)
		{
			// Troops use field 4 and shuttles use field 6, each written unpacked with one header
			// per string. Field 5 is never written here.
			foreach (string troop in troops)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(troop, writer);
			}
		}
		List<string> shuttles = instance.shuttles;
		if (shuttles != null)
		{
			foreach (string shuttle in shuttles)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				ProtoWriter.WriteString(shuttle, writer);
			}
		}
		int techniqueLevel = instance.techniqueLevel;
		if (techniqueLevel != 0)
		{
			// SignedVariant uses zigzag encoding, so small negative levels stay short. For
			// example, -1 encodes as 1 and 1 encodes as 2. The matching reader must decode field 7
			// with the same wire type.
			ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(techniqueLevel, writer);
		}
		List<StringKeyStringValuePairTO> extensions = instance.extensions;
		if (extensions != null)
		{
			foreach (StringKeyStringValuePairTO pair in extensions)
			{
				// Extensions go out as field 100, one length-delimited StringKeyStringValuePairTO
				// per entry, each bracketed by its own sub-item token.
				ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(pair, writer);
				Write(pair, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Stored extension data is appended last, after field 100, as in the PromptActionTO
		// writer.
		ProtoWriter.AppendExtensionData(instance, writer);
	}
}
