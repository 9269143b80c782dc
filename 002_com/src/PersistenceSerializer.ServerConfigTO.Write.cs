/*
 * Turns a ServerConfigTO into protobuf wire format through protobuf-net's ProtoWriter. The method
 * first rejects any object whose runtime type is not exactly ServerConfigTO. It then writes each
 * member in ascending field-number order and skips any scalar or string equal to its default.
 * Nested messages go out as length-delimited sub-items, each written by the Write overload for its
 * type on the same writer. Repeated members get one header-plus-sub-item entry per element, and
 * any stored extension data is appended after all known fields.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes every member of value to writer and returns nothing; value must not be null, since
    /// the GetType call below would throw before anything is written.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.serverconfig.ServerConfigTO value, global::ProtoBuf.ProtoWriter writer)
    {
        // Requires the exact type; a subclass instance would otherwise be encoded with only the
        // base members, so protobuf-net's ThrowUnexpectedSubtype raises an exception instead and
        // no bytes are written for it.
        if (((object)value).GetType() != typeof(global::com.torvinex.wolf.serverconfig.ServerConfigTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.serverconfig.ServerConfigTO), ((object)value).GetType());
        // Each do { } while (false) block runs exactly once; it exists only to give each member
        // its own scope, so every block can reuse the local name val.
        do {
            uint val = value.maxVillageVersions;
            // Zero is this member's default and is omitted, so a config with maxVillageVersions =
            // 0 adds no bytes for field 1.
            if (val != default(uint))
            {
                // Field 1 with varint wire type gives the tag byte (1 << 3) | 0 = 0x08; a value of
                // 300 then follows as the two varint bytes 0xAC 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            // Same zero-omission pattern as field 1, here for field 2.
            uint val = value.maxBattleHistoryDays;
            if (val != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            uint val = value.maxBattleHistoryItems;
            if (val != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            // Nested message members are emitted only when non-null; a null reference produces no
            // header and no bytes.
            global::com.torvinex.wolf.serverconfig.ValidationConfigTO val = value.validationConfig;
            if (val != null)
            {
                // WireType.String marks a length-delimited field, which is how a nested message is
                // carried; the tag here is (4 << 3) | 2 = 0x22.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                // StartSubItem reserves room for the nested message's length and returns a token;
                // the matching EndSubItem must receive that same token after the nested Write so
                // the length is filled in for exactly the bytes written between them.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // Recursion into the ValidationConfigTO overload writes its fields on the same
                // writer, inside the sub-item opened above.
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        } while (false);
        do {
            // Handled like field 4, as a length-delimited sub-item for the matchmaking config.
            global::com.torvinex.wolf.serverconfig.MatchMakingConfigTO val = value.matchMakingConfig;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        } while (false);
        do {
            // Field 6 is the last member here whose omitted default is zero; the uint fields from
            // 7 onward compare against non-zero defaults instead.
            uint val = value.maxMembershipNotifications;
            if (val != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            uint val = value.lockContestTTLSecs;
            // The default is 90, so 90 is not written while 0 is written explicitly; for example
            // lockContestTTLSecs = 0 yields tag 0x38 followed by value byte 0x00.
            if (val != 90U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            uint val = value.pollingOverlapSecs;
            // Any value other than 10 is written, so a reader must apply the same default of 10
            // for an omitted field to round-trip.
            if (val != 10U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            global::com.torvinex.wolf.serverconfig.WarConfigTO val = value.warConfig;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        } while (false);
        do {
            // Each element of a repeated message member gets its own header and sub-item, so three
            // chests produce three separate field-10 entries, each starting with tag (10 << 3) | 2
            // = 0x52; a null or empty collection writes nothing.
            var val = value.chests;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // The element type selects the Write overload, exactly as for single nested
                    // members.
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            var val = value.rewardSets;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            uint val = value.onlineNotificationsTTLSecs;
            // The default is 1800, so a TTL of 1800 is omitted and any other value, including 0,
            // is written.
            if (val != 1800U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            uint val = value.allianceChatTTLHours;
            if (val != 48U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        // Field numbers jump from 13 to 15 here and skip more values later; the numbers must match
        // those used when reading, not run consecutively.
        do {
            uint val = value.contestInitialMorale;
            if (val != 3U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            uint val = value.allianceContestHistoryTTLDays;
            if (val != 30U)
            {
                // From field 16 upward the tag needs two varint bytes, since (16 << 3) | 0 = 128
                // exceeds 127 and encodes as 0x80 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            uint val = value.contestChatTTLHours;
            if (val != 48U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            string val = value.startVillage;
            // A null string and the default "start0" both produce no bytes, so the output alone
            // cannot tell those two cases apart.
            if (val != null && val != (string)"start0")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        } while (false);
        do {
            // Repeated sub-items of field 20, one per element, in the collection's enumeration
            // order.
            var val = value.campaignMatchMatching;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            string val = value.autoCreatedAllianceNamePart;
            // Same rule as field 19 with default "Kingdom": null or "Kingdom" is omitted and any
            // other string, including "", is written.
            if (val != null && val != (string)"Kingdom")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        } while (false);
        do {
            ulong val = value.checkpointInterval;
            // This member is a ulong compared with the literal 30000U, which widens to ulong;
            // WriteUInt64 below stores it as a varint, so a value such as 30001 takes three bytes.
            if (val != 30000U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
            }
        } while (false);
        do {
            // The features message is written in full through its own Write overload whenever the
            // reference is set, even if all of its own members are at their defaults.
            global::com.torvinex.wolf.serverconfig.FeaturesTO val = value.features;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        } while (false);
        do {
            uint val = value.snsAttackIntervalHours;
            if (val != 8U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            uint val = value.unclaimedRewardsTTLDays;
            // Field 25 is absent between 24 and 26, another gap in the numbering.
            if (val != 90U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            uint val = value.statsTTLDays;
            if (val != 8U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            // Default 10; the value is written as a plain varint, so whatever unit the value
            // represents is decided outside this method.
            uint val = value.titanXpProbabilityPerStar;
            if (val != 10U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            uint val = value.titanXpPossibleGainPercentage;
            if (val != 50U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            // Fields 30 to 32 each have their own default (120, 5 and 720) and are written
            // independently; omitting one leaves the others unaffected.
            uint val = value.autoMutePlayerThresholdMinutes;
            if (val != 120U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            uint val = value.autoMutePlayerMsgThreshold;
            if (val != 5U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            uint val = value.autoMutePlayerDurationMinutes;
            if (val != 720U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            // Repeated field 33 follows the same one-entry-per-element pattern as chests.
            var val = value.battleRewardChest;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            uint val = value.playerReportFrequencyPerPlayerDays;
            if (val != 30U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            uint val = value.lapsedPlayerDays;
            if (val != 14U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            // System config is a single optional nested message; when null, field 36 does not
            // appear at all.
            global::com.torvinex.wolf.serverconfig.SystemConfigTO val = value.systemConfig;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        } while (false);
        do {
            global::com.torvinex.wolf.serverconfig.BattleValidatorConfigTO val = value.battleValidator;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        } while (false);
        do {
            global::com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO val = value.allianceRecommendationConfig;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        } while (false);
        do {
            // Field 39 starts a run of repeated message members (39 to 43) written back to back,
            // each contributing zero or more entries.
            var val = value.shardConfig;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            var val = value.matchingLookups;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            var val = value.matchingOffensiveSkillModifierLookups;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            var val = value.matchingDefensiveSkillModifierLookups;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            var val = value.matchingSkillTransferKLookups;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            // Single nested message for field 44, placed between repeated fields 43 and 45 because
            // output follows field number.
            global::com.torvinex.wolf.serverconfig.CacheConfigTO val = value.cacheConfig;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        } while (false);
        do {
            var val = value.honourLookups;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            uint val = value.activeBattleTTLMins;
            // Default 360; a value of 0 is written explicitly.
            if (val != 360U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            bool val = value.clearActiveBattleOnError;
            // A bool whose default is true: only false is written, as tag 0xF8 0x02 for field 47
            // followed by the byte 0x00, and true adds nothing.
            if (val != true)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        } while (false);
        do {
            uint val = value.chatMaxHistory;
            // Default 40, written as a varint when it differs.
            if (val != 40U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            // Repeated field 49, one length-delimited entry per promo code reward element.
            var val = value.promoCodeRewards;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            uint val = value.deleteAboveMaxPerFetchCount;
            // Default 2; values such as 0 or 1 are written.
            if (val != 2U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            uint val = value.maxAllianceProjectCompleteNotifications;
            if (val != 10U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            ulong val = value.claimedRewardsTTL;
            // ulong default 3600000, which takes four bytes as a varint when written; only a
            // different value is emitted.
            if (val != 3600000U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
            }
        } while (false);
        do {
            uint val = value.maxRewardFetch;
            // Default 50; the next blocks continue ascending order to field 54, then skip 55.
            if (val != 50U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            uint val = value.maxAllianceContestHistory;
            if (val != 25U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            // Field 56 follows 54; 55 is unused here, as is 57 after this block.
            var val = value.troopMigrations;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(56, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            // Repeated field 58, written element by element like the other repeated members.
            var val = value.crmGiftRestriction;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            uint val = value.playerContestHistoryTTLDays;
            if (val != 30U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(59, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            uint val = value.maxSendChatRequestRate;
            // Fields 60 and 61 use defaults 3 and 1000; each is compared and written on its own,
            // with field 61 stored as a ulong via WriteUInt64.
            if (val != 3U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(60, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            ulong val = value.maxSendChatRequestRateTimeMs;
            if (val != 1000U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(61, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
            }
        } while (false);
        do {
            uint val = value.maxPlayerContestHistory;
            if (val != 25U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(62, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            ulong val = value.adminPlayerOnlineBufferMs;
            // ulong default 60000; any other value, including 0, is written.
            if (val != 60000U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(63, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
            }
        } while (false);
        do {
            uint val = value.maxSpecialDispatchMissionsOffered;
            // Default 1, so 0 is written explicitly as tag 0x80 0x04 and value 0x00.
            if (val != 1U)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(64, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            // Field 67 follows 64, leaving 65 and 66 unused in this writer.
            global::com.torvinex.wolf.serverconfig.CrmConfigTO val = value.crmConfig;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(67, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        } while (false);
        do {
            // Repeated field 68; each element is encoded by its own Write overload inside a
            // sub-item.
            var val = value.fakePlayerTroops;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(68, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            var val = value.resourceScalingLookup;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(69, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            // Repeated field 70, the last repeated member written here.
            var val = value.priceTiers;
            if (val != null)
            {
                foreach (var item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(70, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        } while (false);
        do {
            uint val = value.playerEngagementCastleLevel;
            // Back to a zero default: 0 is omitted for field 71, unlike the non-zero defaults used
            // by most fields after 6.
            if (val != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(71, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
        } while (false);
        do {
            string val = value.version;
            // Null and "" are both omitted; field 100 has the tag (100 << 3) | 2 = 802, which
            // encodes as the two bytes 0xA2 0x06.
            if (val != null && val != (string)"")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        } while (false);
        // Runs after every known field, so any extension data the object holds (such as
        // unrecognised fields kept from an earlier read) lands at the end of the message rather
        // than among the numbered fields above.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}
