/*
 * Decodes one BattleConfigTO message from a protobuf-net reader, filling either a caller-supplied
 * instance or one created on demand. A single loop reads field headers until the reader reports 0
 * and switches on the field number. Cases read integers, floats, a boolean, strings, nested
 * ResourceTO values, repeated floats and strings, and lists of nested records. Nested records go
 * through other Read overloads of this partial class, each call bracketed by StartSubItem and
 * EndSubItem. Field numbers without a case are kept as extension data, and the method never
 * returns null.
 */
using System;
public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Passing an existing instance merges the message into it. Scalars present in the stream
    /// overwrite, strings overwrite only when the read yields non-null, and repeated entries are
    /// appended without clearing anything. Fields absent from the stream keep their current values.
    /// When instance is null, no object is built until the first field header arrives or the loop
    /// ends.
    /// </summary>
    private static com.torvinex.wolf.config.BattleConfigTO Read(com.torvinex.wolf.config.BattleConfigTO instance, ProtoBuf.ProtoReader source)
    {
        // ReadFieldHeader returns the next field number and positions the reader on its value, or
        // returns 0 at the end of the message or current sub-item, which ends the loop. Each case
        // must consume exactly its own value so the next header is read from the right place.
        // Field order in the stream does not matter, and a scalar field seen twice is written
        // twice, so the later value wins.
        int fieldNumber; while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
        case 1:
            // Every case repeats this lazy creation so the object exists before its first field is
            // written. NoteObject registers the new instance with the reader immediately after
            // construction, ahead of reading the field's value.
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            // Int32 fields use ReadInt32, which decodes the value according to the wire type given
            // in the current header.
            instance.battleConfigVersion = source.ReadInt32();
            break;
        case 3:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.maxMana = source.ReadInt32();
            break;
        case 4:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.maxManaDisplay = source.ReadInt32();
            break;
        case 5:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.battleSecondsGiven = source.ReadInt32();
            break;
        case 6:
        {
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            // The current battleCost is handed to the ResourceTO overload of Read, chosen by
            // argument type, so nested fields merge into the existing object instead of starting
            // fresh.
            com.torvinex.wolf.config.ResourceTO current = instance.battleCost;
            // StartSubItem limits reading to the length-prefixed nested message, so the nested
            // header loop stops at its end instead of running into this message's later fields.
            // EndSubItem must follow with the same token, or the reader stays scoped inside the
            // sub-message.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            com.torvinex.wolf.config.ResourceTO resource = Read(current, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            // The field is replaced only by a non-null result, so a null from the nested read
            // leaves the existing battleCost in place.
            if(resource != null)
                instance.battleCost = resource;
            break;
        }
        case 7:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            // ReadString reads a length-prefixed value. The null check means a null result never
            // clears a string already set on the instance; the other string cases use the same
            // guard.
            string homeWorldBackground = source.ReadString();
            if (homeWorldBackground != null)
                instance.homeWorldBackground = homeWorldBackground;
            break;
        case 8:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string battleWorldBackground = source.ReadString();
            if (battleWorldBackground != null)
                instance.battleWorldBackground = battleWorldBackground;
            break;
        case 9:
        {
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            // Same merge pattern as field 6, applied to campaignBattleCost: the existing value is
            // passed down and replaced only by a non-null result.
            com.torvinex.wolf.config.ResourceTO current = instance.campaignBattleCost;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            com.torvinex.wolf.config.ResourceTO resource = Read(current, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            if(resource != null)
                instance.campaignBattleCost = resource;
            break;
        }
        case 10:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string mountainWorldBackground = source.ReadString();
            if (mountainWorldBackground != null)
                instance.mountainWorldBackground = mountainWorldBackground;
            break;
        case 11:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            // Float fields use ReadSingle; a later duplicate header for the same field overwrites
            // the earlier value.
            instance.attackedByTroopCalloutRange = source.ReadSingle();
            break;
        case 12:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.lowLodViewFilterMaxScore = source.ReadInt32();
            break;
        case 13:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.highLodViewFilterMaxScore = source.ReadInt32();
            break;
        case 50:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string selectionEffect = source.ReadString();
            if (selectionEffect != null)
                instance.selectionEffect = selectionEffect;
            break;
        case 51:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string healthBar = source.ReadString();
            if (healthBar != null)
                instance.healthBar = healthBar;
            break;
        case 52:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string rangeRadius = source.ReadString();
            if (rangeRadius != null)
                instance.rangeRadius = rangeRadius;
            break;
        case 54:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string moveEffect = source.ReadString();
            if (moveEffect != null)
                instance.moveEffect = moveEffect;
            break;
        case 55:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string goldHarvestingEffect = source.ReadString();
            if (goldHarvestingEffect != null)
                instance.goldHarvestingEffect = goldHarvestingEffect;
            break;
        case 56:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string goldStoringEffect = source.ReadString();
            if (goldStoringEffect != null)
                instance.goldStoringEffect = goldStoringEffect;
            break;
        case 58:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string deployTarget = source.ReadString();
            if (deployTarget != null)
                instance.deployTarget = deployTarget;
            break;
        case 59:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string deployTroopRadius = source.ReadString();
            if (deployTroopRadius != null)
                instance.deployTroopRadius = deployTroopRadius;
            break;
        case 60:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string deploySpellRadius = source.ReadString();
            if (deploySpellRadius != null)
                instance.deploySpellRadius = deploySpellRadius;
            break;
        case 61:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string buyPlacementOverlay = source.ReadString();
            if (buyPlacementOverlay != null)
                instance.buyPlacementOverlay = buyPlacementOverlay;
            break;
        case 62:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.maxTransitionsLowLOD = source.ReadInt32();
            break;
        case 63:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.maxTransitionsHighLOD = source.ReadInt32();
            break;
        case 64:
        {
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            // Repeated floats are appended to the list the instance already holds when there is
            // one, so two messages read into the same instance concatenate their entries instead
            // of replacing them.
            System.Collections.Generic.List<float> list = instance.collidableRadiusRanges;
            if(list == null)
                list = new System.Collections.Generic.List<float>();
            // A wire type other than String means the unpacked layout, where each float carries
            // its own header. String (length-delimited) means the packed layout: one header, a
            // byte length, then back-to-back 4-byte floats.
            if(source.WireType != ProtoBuf.WireType.String)
            {
                // propKey keeps this field's number. TryReadFieldHeader consumes the next header
                // only if it carries the same number, so a run of consecutive entries is read in
                // one pass and any other header is left for the outer loop. For example, three
                // field-64 headers in a row give three Add calls before the do-while exits.
                int propKey = source.FieldNumber;
                do list.Add(source.ReadSingle()); while (source.TryReadFieldHeader(propKey));
            }
            else
            {
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                // HasSubValue with Fixed32 stays true until the length-prefixed block is used up.
                // A 12-byte block therefore yields three floats.
                while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source))
                    list.Add(source.ReadSingle());
                ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            break;
        }
        case 65:
        {
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            // Field 65 uses the same packed-or-unpacked handling as field 64, applied to
            // collidableRadiusRangesCanvas.
            System.Collections.Generic.List<float> list = instance.collidableRadiusRangesCanvas;
            if(list == null)
                list = new System.Collections.Generic.List<float>();
            if(source.WireType != ProtoBuf.WireType.String)
            {
                int propKey = source.FieldNumber;
                do list.Add(source.ReadSingle()); while (source.TryReadFieldHeader(propKey));
            }
            else
            {
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source))
                    list.Add(source.ReadSingle());
                ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            break;
        }
        case 66:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string deployLine = source.ReadString();
            if (deployLine != null)
                instance.deployLine = deployLine;
            break;
        case 67:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string deployLineInward = source.ReadString();
            if (deployLineInward != null)
                instance.deployLineInward = deployLineInward;
            break;
        case 68:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string deployLineOutward = source.ReadString();
            if (deployLineOutward != null)
                instance.deployLineOutward = deployLineOutward;
            break;
        case 69:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string deployTargetRadius = source.ReadString();
            if (deployTargetRadius != null)
                instance.deployTargetRadius = deployTargetRadius;
            break;
        case 70:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string attackedReplayRequirement = source.ReadString();
            if (attackedReplayRequirement != null)
                instance.attackedReplayRequirement = attackedReplayRequirement;
            break;
        case 71:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.spellDragGameTimeScale = source.ReadSingle();
            break;
        case 72:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            // ReadBoolean decodes the value as a varint, where any non-zero value reads as true.
            instance.useUnityTimeScale = source.ReadBoolean();
            break;
        case 73:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.fastForwardSpeedMax = source.ReadSingle();
            break;
        case 74:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.fastForwardSpeedIncrement = source.ReadSingle();
            break;
        case 76:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.pathFinderBaseBuildingCrossCost = source.ReadSingle();
            break;
        case 77:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.pathFinderMaxBuildingCrossCost = source.ReadSingle();
            break;
        case 78:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.pathFinderGlobalBuildingCrossCostMultiplier = source.ReadSingle();
            break;
        case 79:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.pathFinderTileRandomness = source.ReadSingle();
            break;
        case 80:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string buildingStartRemovePrefab = source.ReadString();
            if (buildingStartRemovePrefab != null)
                instance.buildingStartRemovePrefab = buildingStartRemovePrefab;
            break;
        case 81:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string buildingRemovingPrefab = source.ReadString();
            if (buildingRemovingPrefab != null)
                instance.buildingRemovingPrefab = buildingRemovingPrefab;
            break;
        case 82:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string buildingRemovedPrefab = source.ReadString();
            if (buildingRemovedPrefab != null)
                instance.buildingRemovedPrefab = buildingRemovedPrefab;
            break;
        case 83:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string buildingUpgradeOverlay = source.ReadString();
            if (buildingUpgradeOverlay != null)
                instance.buildingUpgradeOverlay = buildingUpgradeOverlay;
            break;
        case 84:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            // The two precast values, fields 84 and 85, are independent floats; each is written
            // only when its own header appears.
            instance.spellPrecastDuration = source.ReadSingle();
            break;
        case 85:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.spellPrecastTimeScale = source.ReadSingle();
            break;
        case 86:
        {
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            // Repeated strings have no packed form, so only the header-per-entry path exists here.
            // Consecutive entries for the field are appended in stream order.
            System.Collections.Generic.List<string> list = instance.targetedOverlays;
            if(list == null)
                list = new System.Collections.Generic.List<string>();
            int propKey = source.FieldNumber;
            do list.Add(source.ReadString()); while (source.TryReadFieldHeader(propKey));
            break;
        }
        case 87:
        {
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            System.Collections.Generic.List<string> list = instance.targetableOverlays;
            if(list == null)
                list = new System.Collections.Generic.List<string>();
            // Field 87 follows the same repeated-string pattern as field 86, applied to
            // targetableOverlays.
            int propKey = source.FieldNumber;
            do list.Add(source.ReadString()); while (source.TryReadFieldHeader(propKey));
            break;
        }
        case 88:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string deployCommandRadius = source.ReadString();
            if (deployCommandRadius != null)
                instance.deployCommandRadius = deployCommandRadius;
            break;
        case 89:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.defaultRepairingSeconds = source.ReadSingle();
            break;
        case 90:
        {
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            System.Collections.Generic.List<string> list = instance.troopTargetedOverlays;
            if(list == null)
                list = new System.Collections.Generic.List<string>();
            // Field 90 reads its consecutive string entries into troopTargetedOverlays the same
            // way.
            int propKey = source.FieldNumber;
            do list.Add(source.ReadString()); while (source.TryReadFieldHeader(propKey));
            break;
        }
        case 91:
        {
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            System.Collections.Generic.List<string> list = instance.troopTargetableOverlays;
            if(list == null)
                list = new System.Collections.Generic.List<string>();
            // Field 91 reads its consecutive string entries into troopTargetableOverlays the same
            // way.
            int propKey = source.FieldNumber;
            do list.Add(source.ReadString()); while (source.TryReadFieldHeader(propKey));
            break;
        }
        case 92:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.deployMapBuffer = source.ReadInt32();
            break;
        case 93:
        {
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            // Each landing pad arrives as its own length-prefixed sub-message under field 93, and
            // the header-matching loop gathers consecutive ones.
            System.Collections.Generic.List<com.torvinex.wolf.config.LandingPadTemplateTO> list = instance.landingPads;
            if(list == null)
                list = new System.Collections.Generic.List<com.torvinex.wolf.config.LandingPadTemplateTO>();
            int propKey = source.FieldNumber;
            do {
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                // The nested Read starts from default(LandingPadTemplateTO), not from an existing
                // list element, so every entry is decoded as a separate item.
                com.torvinex.wolf.config.LandingPadTemplateTO item = Read(default(com.torvinex.wolf.config.LandingPadTemplateTO), source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                // The item is added with no null check, so the list keeps one element per
                // sub-message, in stream order.
                list.Add(item);
            } while (source.TryReadFieldHeader(propKey));
            break;
        }
        case 94:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.reinforcementDestructionRequired = source.ReadSingle();
            break;
        case 95:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            string fallbackDefensiveTroopAbility = source.ReadString();
            if (fallbackDefensiveTroopAbility != null)
                instance.fallbackDefensiveTroopAbility = fallbackDefensiveTroopAbility;
            break;
        case 96:
        {
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            // Field 96 uses the same sub-message list pattern as field 93, appending one
            // FactionPrefabTO per entry to construction.
            System.Collections.Generic.List<com.torvinex.wolf.config.FactionPrefabTO> list = instance.construction;
            if(list == null)
                list = new System.Collections.Generic.List<com.torvinex.wolf.config.FactionPrefabTO>();
            int propKey = source.FieldNumber;
            do {
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                com.torvinex.wolf.config.FactionPrefabTO item = Read(default(com.torvinex.wolf.config.FactionPrefabTO), source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                list.Add(item);
            } while (source.TryReadFieldHeader(propKey));
            break;
        }
        case 97:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.startingMana = source.ReadInt32();
            break;
        case 98:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.strongholdDamageRatio = source.ReadSingle();
            break;
        case 99:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.strongholdDamageMinThreshold = source.ReadSingle();
            break;
        case 100:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.reinforcementDefDmgCoef = source.ReadSingle();
            break;
        case 101:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            instance.reinforcementAtkDmgCoef = source.ReadSingle();
            break;
        case 200:
        {
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            // Field 200 uses the same sub-message list pattern, appending one
            // StringKeyStringValuePairTO per entry to extensions.
            System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> list = instance.extensions;
            if(list == null)
                list = new System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
            int propKey = source.FieldNumber;
            do {
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                com.torvinex.wolf.config.StringKeyStringValuePairTO item = Read(default(com.torvinex.wolf.config.StringKeyStringValuePairTO), source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                list.Add(item);
            } while (source.TryReadFieldHeader(propKey));
            break;
        }
        // Any field number without a case lands here, such as 2, 53, 57 or 75 from the gaps in
        // this switch.
        default:
            if(instance == null)
                ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
            // AppendExtensionData consumes the unrecognised field's value and stores its raw data
            // on the instance instead of discarding it, so the loop can go on to the next header.
            source.AppendExtensionData(instance);
            break;
        } }
        // Instance can still be null here only if no field header was read at all, as with an
        // empty message or empty sub-item. Creating and registering one here means callers always
        // receive an object.
        if(instance == null)
            ProtoBuf.ProtoReader.NoteObject((instance = new com.torvinex.wolf.config.BattleConfigTO()), source);
        // The returned reference is the caller's instance when one was passed in, otherwise the
        // object created during the loop or just above.
        return instance;
    }
}
