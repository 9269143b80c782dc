/*
 * Reads and writes several config types in protobuf wire format for PersistenceSerializer, a
 * protobuf-net TypeModel, with one Read and one Write overload per type that call each other
 * through overload resolution on the element type. Each Read loops over field headers and
 * dispatches on the field number. It creates the target lazily, registers it with NoteObject, and
 * routes unknown numbers into the object's extension data. Each Write rejects subclasses, emits
 * known fields in ascending field-number order, skips values equal to a per-field default, and
 * appends any retained extension data last. Nested messages are wrapped in StartSubItem/EndSubItem
 * token pairs around a recursive call. The field numbers and wire types in a type's Write must
 * match the cases in that type's Read, or data silently lands in extension data instead.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel {

	    /// <summary>
	    /// Decodes a VFXTemplateTO from the current message or sub-item. When instance is null, a
	    /// new object is built on the first field seen, or at the end if no field arrives, so the
	    /// result is never null. When an object is passed in, incoming fields are merged into it
	    /// and overwrite only the members that appear on the wire.
	    /// </summary>
	    private static com.torvinex.wolf.config.VFXTemplateTO Read(com.torvinex.wolf.config.VFXTemplateTO instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or length-limited
            // sub-item, which ends the loop. Fields may arrive in any order, and each case
            // consumes exactly one value, or one run of repeated values.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // The object is created on first need, and NoteObject registers it with
                        // the reader before any member is filled. Any reference-tracked data read
                        // later can then resolve to this same object. Every case repeats the guard
                        // because any field number may come first.
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VFXTemplateTO(), source);
                        // The enum travels as a plain varint integer and is translated member by
                        // member in the switch below, not by casting.
                        int vfxType = source.ReadInt32();
                        // Maps the wire number to a VFXNodeType member. For example, 3 yields
                        // TroopWalk and 9 yields TroopSpawn. A new enum member needs both a case
                        // here and a matching number on the writing side.
                        switch (vfxType)
                        {
                            case 0:
                                instance.vfxType = com.torvinex.wolf.config.VFXNodeType.NoType;
                                break;
                            case 1:
                                instance.vfxType = com.torvinex.wolf.config.VFXNodeType.ProjectileSpawn;
                                break;
                            case 2:
                                instance.vfxType = com.torvinex.wolf.config.VFXNodeType.VehicleTrail;
                                break;
                            case 3:
                                instance.vfxType = com.torvinex.wolf.config.VFXNodeType.TroopWalk;
                                break;
                            case 4:
                                instance.vfxType = com.torvinex.wolf.config.VFXNodeType.TroopMelee;
                                break;
                            case 5:
                                instance.vfxType = com.torvinex.wolf.config.VFXNodeType.VehicleRam;
                                break;
                            case 6:
                                instance.vfxType = com.torvinex.wolf.config.VFXNodeType.ImpactPhysical;
                                break;
                            case 7:
                                instance.vfxType = com.torvinex.wolf.config.VFXNodeType.ImpactLaser;
                                break;
                            case 8:
                                instance.vfxType = com.torvinex.wolf.config.VFXNodeType.Damage;
                                break;
                            case 9:
                                instance.vfxType = com.torvinex.wolf.config.VFXNodeType.TroopSpawn;
                                break;
                            default:
                                // Any number outside 0 to 9, such as 10 or -1, goes to
                                // ThrowEnumException with the enum type and the raw value, instead
                                // of storing an undefined enum value.
                                source.ThrowEnumException(typeof (com.torvinex.wolf.config.VFXNodeType), vfxType);
                                break;
                        }
                        break;
                    case 2:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VFXTemplateTO(), source);
                        string vfxEffect = source.ReadString();
                        // A null result leaves the object's existing vfxEffect untouched. An empty
                        // string is still assigned, because only null is filtered.
                        if(vfxEffect != null)
                            instance.vfxEffect = vfxEffect;
                        break;
                    case 3:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VFXTemplateTO(), source);
                        // No default filtering happens on read, so an explicit false on the wire
                        // overwrites whatever value the object held.
                        instance.continuous = source.ReadBoolean();
                        break;
                    case 4:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VFXTemplateTO(), source);
                        // Reuses the list the object already holds when there is one, so a merge
                        // or a second run of field 4 appends to that list rather than replacing
                        // it.
                        List<com.torvinex.wolf.config.FactionPrefabTO> factionPrefab = instance.factionPrefab ?? new List<com.torvinex.wolf.config.FactionPrefabTO>();
                        // Remembers the field number so that TryReadFieldHeader can keep consuming
                        // consecutive entries of this same repeated field.
                        int _num = source.FieldNumber;
                        do {
						    List<com.torvinex.wolf.config.FactionPrefabTO> obj = factionPrefab;
						    // StartSubItem limits reading to the length-prefixed element, so the
						    // nested Read stops at its end. The returned token must be handed back
						    // to EndSubItem to restore the outer limit, so the calls stay strictly
						    // paired.
						    SubItemToken token = ProtoReader.StartSubItem(source);
						    // Passing null makes the FactionPrefabTO overload build a fresh
						    // element for each wire entry.
						    obj.Add(Read((com.torvinex.wolf.config.FactionPrefabTO) null, source));
						    ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(_num));
                        break;
                    default:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VFXTemplateTO(), source);
                        // Unknown field numbers are kept in the object's extension data, so they
                        // survive a read-then-write round trip. The cast to IExtensible throws
                        // InvalidCastException if the type does not implement that interface.
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
            }
            // Reached when the input held no fields at all. A new registered object is still
            // returned, so empty input yields an object in its initial state.
            if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VFXTemplateTO(), source);
            return instance;
        }
	/// <summary>
	/// Encodes a VillageLayoutTO whose only known field is the repeated entities list, field 1.
	/// </summary>
	private static void Write(com.torvinex.wolf.config.VillageLayoutTO instance, ProtoWriter dest)
        {
            // Exact type match. A subclass instance throws instead of being written, because only
            // the declared type's fields are emitted here and any subclass members would be lost.
            if (instance.GetType() != typeof (com.torvinex.wolf.config.VillageLayoutTO))
                TypeModel.ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.VillageLayoutTO), instance.GetType());
            List<com.torvinex.wolf.config.LayoutEntityTO> entities = instance.entities;
            // A null list and an empty list both produce no bytes, so a reader cannot tell the two
            // apart.
            if (entities != null)
            {
			    var nested = entities;
                foreach(com.torvinex.wolf.config.LayoutEntityTO item in nested)
                {
				    // Each element is written as its own field-1 record with the length-delimited
				    // wire type. Repeated sub-messages are never packed, which matches the
				    // per-element loop in the Read below.
				    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				    // StartSubItem opens a length-prefixed region for the element, and EndSubItem
				    // with the same token closes it once the nested Write has finished. Nesting
				    // must stay balanced, or the surrounding lengths are wrong.
				    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
				    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Extension data kept from an earlier read is appended after all known fields, which
            // carries unknown numbers through unchanged.
            ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes a VillageLayoutTO with the same lazy-create and merge rules as the other Read
        /// overloads. Field 1 is the only known number, and every other number goes to extension
        /// data.
        /// </summary>
        private static com.torvinex.wolf.config.VillageLayoutTO Read(com.torvinex.wolf.config.VillageLayoutTO instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
				switch (fieldNumber) {
					case 1:
						if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillageLayoutTO (), source);
						// Appends to an existing entities list when the object already has one,
						// for example when an instance is passed in for merging.
						List<com.torvinex.wolf.config.LayoutEntityTO> entities = instance.entities ?? new List<com.torvinex.wolf.config.LayoutEntityTO>();
						int _num = source.FieldNumber;
						do
						{
							List<com.torvinex.wolf.config.LayoutEntityTO> obj = entities;
							SubItemToken token = ProtoReader.StartSubItem(source);
							// The LayoutEntityTO overload is called with null, so each entry
							// becomes a new element.
							obj.Add(Read((com.torvinex.wolf.config.LayoutEntityTO) null, source));
							ProtoReader.EndSubItem(token, source);
						}
						while (source.TryReadFieldHeader(_num));
						break;
					default:
						if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillageLayoutTO (), source);
						// Any field other than 1 is preserved as extension data rather than
						// dropped.
						source.AppendExtensionData((IExtensible) instance);
						break;
				}
            }
				// Gives empty input a fresh registered object instead of null.
				if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillageLayoutTO (), source);
				return instance;
        }
	/// <summary>
	/// Encodes a VillagerConfigTO. It writes string fields 1 to 5 and 8 to 11, a float at 7 and
	/// key/value extensions at 200. Number 6 is used by neither this Write nor the matching Read.
	/// </summary>
	private static void Write(com.torvinex.wolf.config.VillagerConfigTO instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof (com.torvinex.wolf.config.VillagerConfigTO))
                TypeModel.ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.VillagerConfigTO), instance.GetType());
            string valueToWrite1 = instance.basicVillager;
            // Strings are skipped when null or empty. An empty basicVillager therefore produces no
            // field, and reading it back leaves whatever the new object starts with.
            if (valueToWrite1 != null && valueToWrite1 != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(valueToWrite1, dest);
            }
            string valueToWrite2 = instance.builderVillager;
            if (valueToWrite2 != null && valueToWrite2 != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(valueToWrite2, dest);
            }
            string valueToWrite3 = instance.traderVillager;
            if (valueToWrite3 != null && valueToWrite3 != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(valueToWrite3, dest);
            }
            string valueToWrite4 = instance.minerVillager;
            if (valueToWrite4 != null && valueToWrite4 != "")
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(valueToWrite4, dest);
            }
            string valueToWrite5 = instance.petVillager;
            if (valueToWrite5 != null && valueToWrite5 != "")
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(valueToWrite5, dest);
            }
            float valueToWrite6 = instance.villagerToBuildingRatio;
            // The float is widened to double for the comparison. A negative zero compares equal to
            // 0.0 and is also omitted, while NaN compares unequal and is written. Fixed32 stores
            // the value as four bytes.
            if (valueToWrite6 != 0.0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(valueToWrite6, dest);
            }
            string valueToWrite7 = instance.celebrateAbility;
            if (valueToWrite7 != null && valueToWrite7 != "")
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(valueToWrite7, dest);
            }
            string valueToWrite8 = instance.preyAbility;
            if (valueToWrite8 != null && valueToWrite8 != "")
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                ProtoWriter.WriteString(valueToWrite8, dest);
            }
            string valueToWrite9 = instance.talkAbility;
            if (valueToWrite9 != null && valueToWrite9 != "")
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                ProtoWriter.WriteString(valueToWrite9, dest);
            }
            string valueToWrite10 = instance.longCelebrateAbility;
            if (valueToWrite10 != null && valueToWrite10 != "")
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                ProtoWriter.WriteString(valueToWrite10, dest);
            }
            // The extensions list is written after every scalar field, one sub-message per
            // key/value pair under field 200. As with the other lists, null and empty write
            // nothing.
            List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = instance.extensions;
            if (extensions != null)
            {
                var nested = extensions;
                foreach (com.torvinex.wolf.config.StringKeyStringValuePairTO item in nested)
                {
                    ProtoWriter.WriteFieldHeader(200, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    // Resolves to the StringKeyStringValuePairTO overload, which writes the pair's
                    // own fields inside this sub-item.
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes a VillagerConfigTO. Each string case skips null results, and field 7 is read as
        /// a raw four-byte float with no default applied.
        /// </summary>
        private static com.torvinex.wolf.config.VillagerConfigTO Read(com.torvinex.wolf.config.VillagerConfigTO instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerConfigTO(), source);
                        string basicVillager = source.ReadString();
                        if(basicVillager != null)
                            instance.basicVillager = basicVillager;
                        break;
                    case 2:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerConfigTO(), source);
                        string builderVillager = source.ReadString();
                        if(builderVillager != null)
                            instance.builderVillager = builderVillager;
                        break;
                    case 3:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerConfigTO(), source);
                        string traderVillager = source.ReadString();
                        if(traderVillager != null)
                            instance.traderVillager = traderVillager;
                        break;
                    case 4:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerConfigTO(), source);
                        string minerVillager = source.ReadString();
                        if(minerVillager != null)
                            instance.minerVillager = minerVillager;
                        break;
                    case 5:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerConfigTO(), source);
                        string petVillager = source.ReadString();
                        if(petVillager != null)
                            instance.petVillager = petVillager;
                        break;
                    // Field 7 is assigned whatever float arrives, including 0, even though the
                    // writer never emits 0.
                    case 7:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerConfigTO(), source);
                        instance.villagerToBuildingRatio = source.ReadSingle();
                        break;
                    case 8:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerConfigTO(), source);
                        string celebrateAbility = source.ReadString();
                        if(celebrateAbility != null)
                            instance.celebrateAbility = celebrateAbility;
                        break;
                    case 9:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerConfigTO(), source);
                        string preyAbility = source.ReadString();
                        if(preyAbility != null)
                            instance.preyAbility = preyAbility;
                        break;
                    case 10:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerConfigTO(), source);
                        string talkAbility = source.ReadString();
                        if(talkAbility != null)
                            instance.talkAbility = talkAbility;
                        break;
                    case 11:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerConfigTO(), source);
                        string longCelebrateAbility = source.ReadString();
                        if(longCelebrateAbility != null)
                            instance.longCelebrateAbility = longCelebrateAbility;
                        break;
                    // Consumes a run of consecutive field-200 pair records and reads each pair
                    // with a fresh StringKeyStringValuePairTO Read.
                    case 200:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerConfigTO(), source);
                        List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = instance.extensions ?? new List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                        int _num = source.FieldNumber;
                        do {
						    List<com.torvinex.wolf.config.StringKeyStringValuePairTO> obj = extensions;
						    SubItemToken token = ProtoReader.StartSubItem(source);
						    obj.Add(Read((com.torvinex.wolf.config.StringKeyStringValuePairTO) null, source));
						    ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(_num));
                        break;
                    default:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerConfigTO(), source);
                        // Field 6, or any other unlisted number, ends up here as extension data.
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
            }
            if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerConfigTO(), source);
            return instance;
        }
	/// <summary>
	/// Encodes a VillagerPathNodeTO. Field 2 is used by neither side, and several fields are
	/// omitted when they equal a non-zero default, so Read must not be given values that expect
	/// those fields to be present.
	/// </summary>
	private static void Write(com.torvinex.wolf.config.VillagerPathNodeTO instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof (com.torvinex.wolf.config.VillagerPathNodeTO))
                TypeModel.ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.VillagerPathNodeTO), instance.GetType());
            string valueToWrite1 = instance.id;
            // Unlike the VillagerConfigTO strings, id is only null-checked, so an empty id is
            // still written as field 1.
            if(valueToWrite1 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(valueToWrite1, dest);
            }
            float valueToWrite2 = instance.x;
            if (valueToWrite2 != 0.0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(valueToWrite2, dest);
            }
            float valueToWrite3 = instance.y;
            if (valueToWrite3 != 0.0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(valueToWrite3, dest);
            }
            float valueToWrite4 = instance.facing;
            if (valueToWrite4 != 0.0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(valueToWrite4, dest);
            }
            List<string> links = instance.links;
            if (links != null)
            {
				var nested1 = links;
				// Every link is its own field-6 record in list order. Read re-adds them in the
				// same order, so order is preserved.
				foreach (string item in nested1)
				{
					ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
					ProtoWriter.WriteString(item, dest);
				}
            }
            bool valueToWrite5 = instance.entry;
            // Booleans are written only when true. A false entry produces no bytes and relies on
            // the reader's new object for its value.
            if (valueToWrite5)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(valueToWrite5, dest);
            }
            bool valueToWrite6 = instance.returnable;
            if (valueToWrite6)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(valueToWrite6, dest);
            }
            float valueToWrite7 = instance.posRange;
            // posRange is omitted when it is exactly 0.25. That value is exactly representable as
            // a float, so 0.25f is skipped and 0.3f is written.
            if (valueToWrite7 != 0.25)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(valueToWrite7, dest);
            }
            List<string> abilities = instance.abilities;
            if (abilities != null)
            {
				var nested2 = abilities;
				// Each ability string is written as a separate field-10 record, following the same
				// unpacked layout as links.
				foreach (string item in nested2)
				{
					ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
					ProtoWriter.WriteString(item, dest);
				}
            }
            float valueToWrite8 = instance.abilityChance;
            // abilityChance is omitted only at exactly 1.0. Any other value, including 0, is
            // written.
            if (valueToWrite8 != 1.0)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(valueToWrite8, dest);
            }
            int valueToWrite9 = instance.priorityPaths;
            // priorityPaths is omitted when it equals 1. Other values use zigzag encoding, so 0
            // goes out as 0, -1 as 1 and 2 as 4, which keeps negative numbers short.
            if (valueToWrite9 != 1)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(valueToWrite9, dest);
            }
            // z uses field 13, after the other fields. Numbers only need to match the Read cases,
            // not follow x and y.
            float valueToWrite10 = instance.z;
            if (valueToWrite10 != 0.0)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(valueToWrite10, dest);
            }
            // Key/value extensions are written under field 200, after all other known fields.
            List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = instance.extensions;
            if (extensions != null)
            {
                var nested = extensions;
                foreach (com.torvinex.wolf.config.StringKeyStringValuePairTO item in nested)
                {
                    ProtoWriter.WriteFieldHeader(200, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
        }

        /// <summary>
        /// Decodes a VillagerPathNodeTO. Fields missing from the wire, including posRange,
        /// abilityChance and priorityPaths when they were skipped at their defaults, keep whatever
        /// the new or passed-in object already holds.
        /// </summary>
        private static com.torvinex.wolf.config.VillagerPathNodeTO Read(com.torvinex.wolf.config.VillagerPathNodeTO instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerPathNodeTO(), source);
                        string id = source.ReadString();
                        if(id != null)
                            instance.id = id;
                        break;
                    case 3:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerPathNodeTO(), source);
                        instance.x = source.ReadSingle();
                        break;
                    case 4:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerPathNodeTO(), source);
                        instance.y = source.ReadSingle();
                        break;
                    case 5:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerPathNodeTO(), source);
                        instance.facing = source.ReadSingle();
                        break;
                    case 6:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerPathNodeTO(), source);
                        List<string> links = instance.links ?? new List<string>();
                        int _num1 = source.FieldNumber;
                        // Each record in a run of field-6 strings is appended in wire order. The
                        // run ends at the first header with a different number.
                        do
                            links.Add(source.ReadString());
                        while (source.TryReadFieldHeader(_num1));
                        break;
                    case 7:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerPathNodeTO(), source);
                        instance.entry = source.ReadBoolean();
                        break;
                    case 8:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerPathNodeTO(), source);
                        instance.returnable = source.ReadBoolean();
                        break;
                    case 9:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerPathNodeTO(), source);
                        // Assigns the wire value directly. The 0.25 default applies only because
                        // the writer skips it, not because it is restored here.
                        instance.posRange = source.ReadSingle();
                        break;
                    case 10:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerPathNodeTO(), source);
                        List<string> abilities = instance.abilities ?? new List<string>();
                        int _num2 = source.FieldNumber;
                        // Reads consecutive field-10 records into abilities in the same way as
                        // links.
                        do
                            abilities.Add(source.ReadString());
                        while (source.TryReadFieldHeader(_num2));
                        break;
                    case 11:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerPathNodeTO(), source);
                        instance.abilityChance = source.ReadSingle();
                        break;
                    case 12:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerPathNodeTO(), source);
                        // The hint tells ReadInt32 to undo zigzag encoding to match the writer's
                        // SignedVariant. Without it, a -1 sent as raw varint 1 would be read back
                        // as 1.
                        source.Hint(WireType.SignedVariant);
                        instance.priorityPaths = source.ReadInt32();
                        break;
                    case 13:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerPathNodeTO(), source);
                        instance.z = source.ReadSingle();
                        break;
                    case 200:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerPathNodeTO(), source);
                        List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = instance.extensions ?? new List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                        int _num3 = source.FieldNumber;
                        do {
						    List<com.torvinex.wolf.config.StringKeyStringValuePairTO> obj = extensions;
						    SubItemToken token = ProtoReader.StartSubItem(source);
						    // Each pair is read as a new element inside its own sub-item limit.
						    obj.Add(Read((com.torvinex.wolf.config.StringKeyStringValuePairTO) null, source));
						    ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(_num3));
                        break;
                    default:
                        if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerPathNodeTO(), source);
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
            }
            if (instance == null) ProtoReader.NoteObject(instance = new com.torvinex.wolf.config.VillagerPathNodeTO(), source);
            return instance;
        }
	/// <summary>
	/// Encodes a WaitActionTO with seconds in field 1 and worldBound in field 3. Field 2 is not
	/// written.
	/// </summary>
	private static void Write(com.torvinex.wolf.config.WaitActionTO instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof (com.torvinex.wolf.config.WaitActionTO))
                TypeModel.ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.WaitActionTO), instance.GetType());
            float valueToWrite1 = instance.seconds;
            // seconds is omitted at 0, including negative zero, and written as a four-byte float
            // otherwise.
            if (valueToWrite1 != 0.0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(valueToWrite1, dest);
            }
            bool valueToWrite2 = instance.worldBound;
            // worldBound is written only when it is false, so a true value produces no bytes. A
            // reader that sees no field 3 leaves whatever value the object starts with.
            if (!valueToWrite2)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(valueToWrite2, dest);
            }
            // Retained unknown fields go last, as in every other Write here.
            ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
        }
}
