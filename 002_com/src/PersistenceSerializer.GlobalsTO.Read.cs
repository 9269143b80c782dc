/*
 * Reads a protobuf-encoded GlobalsTO configuration message into an object, one field at a time,
 * through protobuf-net's ProtoReader. The main Read method loops over field headers and sends each
 * field number to the matching member. Repeated and nested fields go to the small helpers below,
 * each of which assumes the reader has just consumed the first header of that field. Nested
 * messages are bracketed by StartSubItem and EndSubItem and decoded by other Read overloads of
 * this partial class. Field numbers with no case are kept on the instance as extension data rather
 * than dropped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using com.torvinex.wolf.config;
public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Merges the fields found in source into instance, creating an object if instance is null, and
    /// returns it. Reading stops when ReadFieldHeader returns 0, which marks the end of the stream
    /// or of the bounds set by an enclosing StartSubItem. A scalar field that appears twice keeps
    /// its last value, following protobuf merge rules. Repeated fields add elements to the list
    /// already held by the instance.
    /// </summary>
    private static com.torvinex.wolf.config.GlobalsTO Read(com.torvinex.wolf.config.GlobalsTO instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader consumes one tag and returns its field number. Each case must then
        // consume exactly that field's payload, or the next header would be read from the middle
        // of a value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The object is created only once a field is known to exist, so a caller-supplied
            // instance is filled in place and never replaced.
            if (instance == null)
            {
                instance = new com.torvinex.wolf.config.GlobalsTO();
                // A newly created object is registered with the reader at once, before any of its
                // fields are read, as protobuf-net expects when it creates an object during a
                // read.
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Shared by every string case; ReadString returns the length-prefixed text of the
            // current field.
            string text;
            switch (num)
            {
                case 1:
                    // The hint marks the varint as zigzag-encoded (sint32), so small negative
                    // values stay short. For example, wire value 3 decodes to -2 and wire value 1
                    // decodes to -1. Without the hint the same bytes would be read as 3 and 1.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.seededGold = source.ReadInt32();
                    break;
                case 2:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.seededPlatinum = source.ReadInt32();
                    break;
                case 3:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.seededPremium = source.ReadInt32();
                    break;
                case 4:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.seededHonour = source.ReadInt32();
                    break;
                case 5:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.seededStones = source.ReadInt32();
                    break;
                case 6:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.networkBatchSize = source.ReadInt32();
                    break;
                case 7:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.networkFlushInterval = source.ReadInt32();
                    break;
                case 8:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.networkPollInterval = source.ReadInt32();
                    break;
                case 9:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.networkConnectInterval = source.ReadInt32();
                    break;
                case 10:
                    // No hint here, so the varint is read as a plain unsigned value. Every
                    // ReadUInt32 case below is read the same way.
                    instance.stoneRechargeTimeSeconds = source.ReadUInt32();
                    break;
                case 11:
                    instance.stonesCap = source.ReadUInt32();
                    break;
                // Field numbers 12 and 13, like the other numbers with no case, fall through to
                // default and are stored as extension data.
                case 14:
                    instance.maxPlayerName = source.ReadUInt32();
                    break;
                case 15:
                    instance.maxAllianceComment = source.ReadUInt32();
                    break;
                case 16:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.resumeRestartAfterSecs = source.ReadInt32();
                    break;
                case 17:
                    instance.maxAllianceName = source.ReadUInt32();
                    break;
                case 19:
                    text = source.ReadString();
                    // The null check keeps the value the instance already holds whenever no text
                    // is returned. Each string case below uses the same pattern.
                    if (text != null) instance.lordChannelRequirement = text;
                    break;
                case 20:
                    // The helper has to run now, while the reader sits on the first element's
                    // payload. It then keeps consuming elements as long as the following headers
                    // carry the same field number.
                    PersistenceSerializer.ReadGlobalsStrings(instance.lodLowModels, source);
                    break;
                case 21:
                    instance.lodLowAndroidGraphicsMemory = source.ReadUInt32();
                    break;
                case 22:
                    instance.minDiamondConfirmation = source.ReadUInt32();
                    break;
                case 23:
                    // ReadSingle decodes a float, normally stored on the wire as a fixed 32-bit
                    // value rather than a varint.
                    instance.lodLowJpgScaling = source.ReadSingle();
                    break;
                case 24:
                    PersistenceSerializer.ReadGlobalsStrings(instance.chatBBCodeChannels, source);
                    break;
                case 25:
                {
                    // Elements are appended to the list the instance already holds, so values from
                    // earlier occurrences of field 25 are kept.
                    System.Collections.Generic.List<com.torvinex.wolf.config.ResBarVisibilityTO> list = instance.resBarVisibility;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<com.torvinex.wolf.config.ResBarVisibilityTO>();
                    }
                    // The field number is captured before the loop so TryReadFieldHeader can
                    // recognise further elements of the same repeated field.
                    int field = source.FieldNumber;
                    do
                    {
                        // Each element is a length-prefixed nested message. StartSubItem limits
                        // the reader to that length, and EndSubItem returns it to the outer
                        // message's bounds.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Null is passed so that each element is decoded into a fresh object
                        // instead of being merged into a previous one.
                        com.torvinex.wolf.config.ResBarVisibilityTO item = PersistenceSerializer.Read((com.torvinex.wolf.config.ResBarVisibilityTO)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(field));
                    break;
                }
                case 26:
                    instance.lowMemoryThresholdMb = source.ReadUInt32();
                    break;
                case 58:
                    // Integer lists may arrive packed or unpacked; the helper checks the wire type
                    // and handles both.
                    PersistenceSerializer.ReadGlobalsInt32s(instance.passableUnityErrorCodes, source);
                    break;
                case 59:
                    PersistenceSerializer.ReadGlobalsInt32s(instance.ignoredErrorCodes, source);
                    break;
                case 60:
                    instance.timeSkipWeek = source.ReadSingle();
                    break;
                case 61:
                    instance.timeSkipDay = source.ReadSingle();
                    break;
                case 62:
                    instance.timeSkipHour = source.ReadSingle();
                    break;
                case 63:
                    instance.timeSkipMin = source.ReadSingle();
                    break;
                case 64:
                    instance.timeSkipFreeSecs = source.ReadSingle();
                    break;
                case 75:
                    text = source.ReadString();
                    if (text != null) instance.buildingStarted = text;
                    break;
                case 77:
                    text = source.ReadString();
                    if (text != null) instance.buildingFinished = text;
                    break;
                case 78:
                    text = source.ReadString();
                    if (text != null) instance.buildingDestroyed = text;
                    break;
                case 79:
                    text = source.ReadString();
                    if (text != null) instance.troopDamage = text;
                    break;
                case 80:
                    text = source.ReadString();
                    if (text != null) instance.buildingDamage = text;
                    break;
                case 81:
                    text = source.ReadString();
                    if (text != null) instance.buildingDamageMaterial = text;
                    break;
                case 82:
                    PersistenceSerializer.ReadGlobalsStrings(instance.buildingDamageTextures, source);
                    break;
                case 84:
                    text = source.ReadString();
                    if (text != null) instance.buildingMaterial = text;
                    break;
                case 85:
                {
                    // A nested resource message is merged into the existing allianceCreateCost
                    // object, if there is one, instead of replacing it.
                    com.torvinex.wolf.config.ResourceTO cost = PersistenceSerializer.ReadGlobalsResource(instance.allianceCreateCost, source);
                    // The assignment only happens when the nested read produced an object, so a
                    // null result leaves the current cost in place.
                    if (cost != null) instance.allianceCreateCost = cost;
                    break;
                }
                case 86:
                    instance.allianceMaxMembers = source.ReadUInt32();
                    break;
                case 87:
                    instance.membershipNotificationShortTTLMins = source.ReadUInt32();
                    break;
                case 88:
                    instance.membershipNotificationLongTTLMins = source.ReadUInt32();
                    break;
                case 89:
                    instance.allianceProjectCompleteNotificationTTLMins = source.ReadUInt32();
                    break;
                case 90:
                    text = source.ReadString();
                    if (text != null) instance.allianceCreatorRole = text;
                    break;
                case 91:
                    text = source.ReadString();
                    if (text != null) instance.allianceDefaultRole = text;
                    break;
                case 92:
                    instance.contestStageNotificationTTLMins = source.ReadUInt32();
                    break;
                case 93:
                    instance.alliancecChatTTLMins = source.ReadUInt32();
                    break;
                case 94:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.dailyLeaderboardStartTimeOffsetMins = source.ReadInt32();
                    break;
                case 95:
                    instance.allianceWarMinMembers = source.ReadUInt32();
                    break;
                case 96:
                    instance.allianceInfoChangeNotificationTTLMins = source.ReadUInt32();
                    break;
                case 97:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.initAdvisorTitanLevel = source.ReadInt32();
                    break;
                case 98:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.playerOnlineThresholdSecs = source.ReadInt32();
                    break;
                case 99:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.playerIdleThresholdMins = source.ReadInt32();
                    break;
                case 100:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.playerLapsedThresholdDays = source.ReadInt32();
                    break;
                case 101:
                    text = source.ReadString();
                    if (text != null) instance.abTestTrackerName1 = text;
                    break;
                case 102:
                    text = source.ReadString();
                    if (text != null) instance.abTestTrackerGroup1 = text;
                    break;
                case 103:
                    text = source.ReadString();
                    if (text != null) instance.abTestTrackerName2 = text;
                    break;
                case 104:
                    text = source.ReadString();
                    if (text != null) instance.abTestTrackerGroup2 = text;
                    break;
                case 105:
                    text = source.ReadString();
                    if (text != null) instance.abTestTrackerName3 = text;
                    break;
                case 106:
                    text = source.ReadString();
                    if (text != null) instance.abTestTrackerGroup3 = text;
                    break;
                case 107:
                    text = source.ReadString();
                    if (text != null) instance.abTestTrackerName4 = text;
                    break;
                case 108:
                    text = source.ReadString();
                    if (text != null) instance.abTestTrackerGroup4 = text;
                    break;
                case 109:
                    instance.abTestTrackerTutorialGroup = source.ReadUInt32();
                    break;
                case 110:
                    instance.eliteModeHonourThreshold = source.ReadUInt32();
                    break;
                case 111:
                    instance.gameCenterLoginTimeoutWithoutCintaSeconds = source.ReadUInt32();
                    break;
                case 112:
                    instance.gameCenterLoginTimeoutWithCintaSeconds = source.ReadUInt32();
                    break;
                case 113:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.initialFreeBattleStoneTopups = source.ReadInt32();
                    break;
                case 114:
                    // Action lists are repeated nested messages; each element is decoded by the
                    // BaseActionTO overload of Read.
                    PersistenceSerializer.ReadGlobalsActions(instance.battleBtnNeedsUnwrapAction, source);
                    break;
                case 115:
                    instance.maxSimultaneousTroopUpgrades = source.ReadUInt32();
                    break;
                case 116:
                    // ReadBoolean reads a varint, where any nonzero value counts as true.
                    instance.allowSimultaneousBlacksmithAndTroopUpgrades = source.ReadBoolean();
                    break;
                case 117:
                    instance.troopUpgradeTimes = source.ReadBoolean();
                    break;
                case 118:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.networkRetryCount = source.ReadInt32();
                    break;
                case 119:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.networkRetryWaitTime = source.ReadInt32();
                    break;
                case 120:
                    text = source.ReadString();
                    if (text != null) instance.iapBundleGroup = text;
                    break;
                case 121:
                    // Each element is a nested EnvironmentStringTO message, decoded by its own
                    // Read overload and appended in wire order.
                    PersistenceSerializer.ReadGlobalsEnvironmentStrings(instance.feedbackEmail, source);
                    break;
                case 122:
                    // Float lists, like integer lists, may be packed into one length-delimited
                    // block or sent as separate fixed32 entries.
                    PersistenceSerializer.ReadGlobalsSingles(instance.memberLastActivityThresholdsMins, source);
                    break;
                case 123:
                    text = source.ReadString();
                    if (text != null) instance.projectSelectedPrefab = text;
                    break;
                case 124:
                    PersistenceSerializer.ReadGlobalsEnvironmentStrings(instance.feedbackSubject, source);
                    break;
                case 125:
                    PersistenceSerializer.ReadGlobalsEnvironmentStrings(instance.feedbackBody, source);
                    break;
                case 126:
                    text = source.ReadString();
                    if (text != null) instance.warOutpostSelectedPrefab = text;
                    break;
                case 127:
                    PersistenceSerializer.ReadGlobalsStrings(instance.preloadAssets, source);
                    break;
                case 128:
                    instance.troopDonationReqCooldownSeconds = source.ReadUInt32();
                    break;
                case 129:
                {
                    // Same merge-then-assign pattern as allianceCreateCost, applied to the
                    // existing skip price.
                    com.torvinex.wolf.config.ResourceTO price = PersistenceSerializer.ReadGlobalsResource(instance.troopDonationReqSkipPrice, source);
                    if (price != null) instance.troopDonationReqSkipPrice = price;
                    break;
                }
                case 130:
                    PersistenceSerializer.ReadGlobalsActions(instance.baseRebuildingActions, source);
                    break;
                case 131:
                    PersistenceSerializer.ReadGlobalsStrings(instance.lodBlurUnsupportedDevices, source);
                    break;
                case 132:
                    PersistenceSerializer.ReadGlobalsStrings(instance.lodUltraDevices, source);
                    break;
                case 133:
                    text = source.ReadString();
                    if (text != null) instance.troopDamagePool = text;
                    break;
                case 134:
                    text = source.ReadString();
                    if (text != null) instance.buildingDamagePool = text;
                    break;
                case 135:
                    instance.maxChatMessageLength = source.ReadUInt32();
                    break;
                case 136:
                    instance.maxRequestMembershipCommentLength = source.ReadUInt32();
                    break;
                case 137:
                    instance.maxApproveMembershipCommentLength = source.ReadUInt32();
                    break;
                case 138:
                    instance.maxKickMemberCommentLength = source.ReadUInt32();
                    break;
                case 139:
                    instance.maxRequestTroopDonationCommentLength = source.ReadUInt32();
                    break;
                case 140:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.rateGameCastleLevel = source.ReadInt32();
                    break;
                case 141:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.rateGameBattleCount = source.ReadInt32();
                    break;
                case 142:
                    instance.minPlayerName = source.ReadUInt32();
                    break;
                case 143:
                    instance.minAllianceName = source.ReadUInt32();
                    break;
                case 144:
                    PersistenceSerializer.ReadGlobalsEnvironmentStrings(instance.rateGameLink, source);
                    break;
                case 145:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.askPushNotificationAttackCount = source.ReadInt32();
                    break;
                case 146:
                    PersistenceSerializer.ReadGlobalsEnvironmentStrings(instance.noahPassActionIds, source);
                    break;
                case 147:
                    PersistenceSerializer.ReadGlobalsStrings(instance.preloadBuildings, source);
                    break;
                case 148:
                    instance.enableVillagers = source.ReadBoolean();
                    break;
                case 154:
                {
                    // Same repeated-submessage loop as field 25, but its elements are ResourceTO
                    // objects appended to the instance's workshopSlots list.
                    System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> slots = instance.workshopSlots;
                    if (slots == null)
                    {
                        slots = new System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO>();
                    }
                    int field = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.torvinex.wolf.config.ResourceTO item = PersistenceSerializer.Read((com.torvinex.wolf.config.ResourceTO)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        slots.Add(item);
                    } while (source.TryReadFieldHeader(field));
                    break;
                }
                case 155:
                    text = source.ReadString();
                    if (text != null) instance.defaultCanvasLayout = text;
                    break;
                case 156:
                    text = source.ReadString();
                    if (text != null) instance.fightSelfPrototypeConfig = text;
                    break;
                case 157:
                    instance.specialMissionChance = source.ReadUInt32();
                    break;
                case 158:
                    PersistenceSerializer.ReadGlobalsSingles(instance.vfxDamageHealthThresholds, source);
                    break;
                case 159:
                    instance.dispatchTimeSkipFreeSecs = source.ReadUInt32();
                    break;
                case 160:
                    instance.dispatchTimeSkipMultiplier = source.ReadSingle();
                    break;
                case 161:
                    instance.winningChanceForGhosting = source.ReadUInt32();
                    break;
                case 162:
                    text = source.ReadString();
                    if (text != null) instance.defaultDroneTemplate = text;
                    break;
                case 168:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.seededAlloy = source.ReadInt32();
                    break;
                case 169:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.seededSpark = source.ReadInt32();
                    break;
                case 170:
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    instance.maximumSpark = source.ReadInt32();
                    break;
                case 171:
                    PersistenceSerializer.ReadGlobalsStrings(instance.lodHighShadowsDevices, source);
                    break;
                // Field 1000 is a real key/value list in the schema. It is separate from the
                // unknown-field data kept by the default case.
                case 1000:
                {
                    System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = instance.extensions;
                    if (extensions == null)
                    {
                        extensions = new System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                    }
                    int field = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        com.torvinex.wolf.config.StringKeyStringValuePairTO item = PersistenceSerializer.Read((com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        extensions.Add(item);
                    } while (source.TryReadFieldHeader(field));
                    break;
                }
                default:
                    // Unknown fields, including numbers missing from the sequence such as 27 to
                    // 57, are appended to the instance's extension data. This way they can be
                    // written back out later instead of being lost.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message means the loop body never ran. Creating the object here ensures Read
        // returns an instance even when no fields were present.
        if (instance == null)
        {
            instance = new com.torvinex.wolf.config.GlobalsTO();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Reads an unpacked repeated string field, starting at the payload of the header the caller
    /// has just consumed. It adds one string per consecutive header with the same field number.
    /// Strings cannot be packed, so unlike the numeric helpers there is no wire-type branch.
    /// </summary>
    private static void ReadGlobalsStrings(System.Collections.Generic.List<string> list, ProtoBuf.ProtoReader source)
    {
        if (list == null)
        {
            list = new System.Collections.Generic.List<string>();
        }
        int field = source.FieldNumber;
        do
        {
            // Each string is read in full before the next header is checked, and elements keep
            // their order on the wire.
            list.Add(source.ReadString());
        } while (source.TryReadFieldHeader(field));
    }

    private static void ReadGlobalsInt32s(System.Collections.Generic.List<int> list, ProtoBuf.ProtoReader source)
    {
        if (list == null)
        {
            list = new System.Collections.Generic.List<int>();
        }
        // A length-delimited wire type (WireType.String) means the integers were written packed in
        // one block. Any other wire type means each integer has its own header.
        if (source.WireType != ProtoBuf.WireType.String)
        {
            int field = source.FieldNumber;
            do
            {
                // The zigzag hint is set before every element because each new header read by
                // TryReadFieldHeader resets the reader's wire type.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                list.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
        }
        else
        {
            // In packed form the whole block is one length-prefixed payload, so StartSubItem
            // bounds the reads to it.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // HasSubValue stays true while unread bytes remain inside the block. For example, the
            // packed values 1 and -1 are zigzag-encoded as the bytes 02 01. A two-byte block
            // yields two reads, and the loop ends when the bound is reached.
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.SignedVariant, source))
            {
                source.Hint(ProtoBuf.WireType.SignedVariant);
                list.Add(source.ReadInt32());
            }
            // Closing the sub-item moves the reader back to the outer message, ready for the
            // caller's next ReadFieldHeader.
            ProtoBuf.ProtoReader.EndSubItem(token, source);
        }
    }

    /// <summary>
    /// Reads a repeated float field that may be packed or unpacked; it mirrors ReadGlobalsInt32s
    /// but without any zigzag hint.
    /// </summary>
    private static void ReadGlobalsSingles(System.Collections.Generic.List<float> list, ProtoBuf.ProtoReader source)
    {
        if (list == null)
        {
            list = new System.Collections.Generic.List<float>();
        }
        if (source.WireType != ProtoBuf.WireType.String)
        {
            int field = source.FieldNumber;
            do
            {
                // In unpacked form each float carries its own header and a fixed 32-bit payload.
                list.Add(source.ReadSingle());
            } while (source.TryReadFieldHeader(field));
        }
        else
        {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // In packed form the floats are read back to back as Fixed32 values. For example, a
            // 12-byte block holds three floats.
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source))
            {
                list.Add(source.ReadSingle());
            }
            ProtoBuf.ProtoReader.EndSubItem(token, source);
        }
    }

    /// <summary>
    /// Reads consecutive BaseActionTO submessages sharing one field number and appends each new
    /// object to the given list in order.
    /// </summary>
    private static void ReadGlobalsActions(System.Collections.Generic.List<com.torvinex.wolf.config.BaseActionTO> list, ProtoBuf.ProtoReader source)
    {
        if (list == null)
        {
            list = new System.Collections.Generic.List<com.torvinex.wolf.config.BaseActionTO>();
        }
        int field = source.FieldNumber;
        do
        {
            // Each action is framed by its own StartSubItem/EndSubItem pair, so a nested read
            // cannot run past the element's length.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            com.torvinex.wolf.config.BaseActionTO item = PersistenceSerializer.Read((com.torvinex.wolf.config.BaseActionTO)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            list.Add(item);
        } while (source.TryReadFieldHeader(field));
    }

    /// <summary>
    /// Works the same way as ReadGlobalsActions, but each element is an EnvironmentStringTO
    /// message.
    /// </summary>
    private static void ReadGlobalsEnvironmentStrings(System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentStringTO> list, ProtoBuf.ProtoReader source)
    {
        if (list == null)
        {
            list = new System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentStringTO>();
        }
        int field = source.FieldNumber;
        do
        {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            com.torvinex.wolf.config.EnvironmentStringTO item = PersistenceSerializer.Read((com.torvinex.wolf.config.EnvironmentStringTO)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            list.Add(item);
        } while (source.TryReadFieldHeader(field));
    }

    /// <summary>
    /// Reads one nested resource message and merges it into existing, returning whatever object the
    /// ResourceTO overload of Read produced. Callers assign the result only when it is non-null.
    /// </summary>
    private static com.torvinex.wolf.config.ResourceTO ReadGlobalsResource(com.torvinex.wolf.config.ResourceTO existing, ProtoBuf.ProtoReader source)
    {
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
        // Passing existing rather than null lets a later occurrence of the field update an object
        // that has already been read.
        com.torvinex.wolf.config.ResourceTO value = PersistenceSerializer.Read(existing, source);
        ProtoBuf.ProtoReader.EndSubItem(token, source);
        return value;
    }
}
