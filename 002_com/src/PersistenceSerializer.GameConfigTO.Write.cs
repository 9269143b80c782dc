/*
 * Serializes a GameConfigTO into protobuf wire format by hand, one field at a time, through
 * protobuf-net's ProtoWriter. The single Write method walks the object's members in ascending
 * field-number order. It writes dozens of collections, with each element emitted as its own
 * length-delimited entry, then a version string, then eight single nested objects, and finally any
 * extension data the object carries. Nested values go to other Write overloads of the same partial
 * class, which work the same way, so one call serializes the whole config tree. Every nested write
 * is bracketed by StartSubItem and EndSubItem on one shared writer, and those pairs must nest
 * strictly.
 */
using System;
using global::System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
sealed public partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes only obj's own fields. It emits no tag or length for obj itself, so when obj is
    /// nested inside something else, the caller supplies those, exactly as this method does for its
    /// own children below. It returns nothing and leaves the writer just past the last field it
    /// emitted. No end marker is written, because a length-delimited message ends where its prefix
    /// says.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.GameConfigTO obj, ProtoWriter writer)
    {
        // Requires the runtime type to be exactly GameConfigTO. A subclass makes
        // ThrowUnexpectedSubtype raise an exception before any byte is written, since the blocks
        // below would silently drop whatever members a subclass adds. A null obj fails even
        // earlier, on the GetType call itself.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.GameConfigTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.GameConfigTO), obj.GetType());
        // building=1
        var __vals1 = obj.buildings;
        // A null collection and an empty one both produce zero bytes, so the wire cannot tell them
        // apart, and a decoder simply sees no field 1.
        if (__vals1 != null) {
            // Repeated message fields are not packed here. Each element gets its own tag, length
            // and body, so a list of three buildings emits three separate field-1 entries, one
            // after another, in enumeration order.
            foreach(var __val1 in __vals1)
            {
                // The tag is (1 << 3) | 2 = 10, written as the single byte 0x0A. WireType.String
                // is wire type 2, the length-delimited type that sub-messages use.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // Opens a length-delimited region and returns a token that remembers where it
                // began. The length cannot be written yet, because the element's body does not
                // exist yet.
                var __token1 = ProtoWriter.StartSubItem(__val1, writer);
                // Resolves at compile time to the Write overload for the element's static type.
                // That overload writes the element's own fields into the open region and recurses
                // the same way for its own children.
                Write(__val1, writer);
                // Closes the region for this token and records the varint byte length of
                // everything written since StartSubItem. Tokens must be closed in the reverse
                // order they were opened. For example, a child body of 300 bytes gets the two-byte
                // prefix 0xAC 0x02, since 300 = 44 + 2 × 128 and the first byte carries 44 with
                // the continuation bit set.
                ProtoWriter.EndSubItem(__token1, writer);
            }
        }

        // troop=2
        var __vals2 = obj.troops;
        // The null check runs once per collection, not once per element, so an absent collection
        // costs nothing and a present one is enumerated exactly once.
        if (__vals2 != null) {
            foreach(var __val2 in __vals2)
            {
                // Field 2 gives tag (2 << 3) | 2 = 18, the single byte 0x12.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                var __token2 = ProtoWriter.StartSubItem(__val2, writer);
                Write(__val2, writer);
                ProtoWriter.EndSubItem(__token2, writer);
            }
        }

        // ability=3
        var __vals3 = obj.abilities;
        // Protobuf decoders keep repeated elements in the order they appear on the wire, so the
        // order in which abilities enumerates here is the order a decoder rebuilds.
        if (__vals3 != null) {
            foreach(var __val3 in __vals3)
            {
                // Field 3 gives tag 26 (0x1A). Every field number from 1 to 15 yields a tag below
                // 128, so each costs one byte.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                var __token3 = ProtoWriter.StartSubItem(__val3, writer);
                // No try/finally surrounds the child write. If it throws, EndSubItem never runs,
                // this region stays open, and the writer is left holding an incomplete message.
                Write(__val3, writer);
                ProtoWriter.EndSubItem(__token3, writer);
            }
        }

        // projectile=4
        var __vals4 = obj.projectiles;
        if (__vals4 != null) {
            foreach(var __val4 in __vals4)
            {
                // Field 4 gives tag 34 (0x22). Each element costs this one tag byte, a varint
                // length prefix, and the element's body.
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                var __token4 = ProtoWriter.StartSubItem(__val4, writer);
                Write(__val4, writer);
                ProtoWriter.EndSubItem(__token4, writer);
            }
        }

        // effect=5
        var __vals5 = obj.effects;
        if (__vals5 != null) {
            foreach(var __val5 in __vals5)
            {
                // Field 5 gives tag 42 (0x2A). The next block jumps to 7. This method writes
                // nothing for field numbers 6, 8, 10 to 12, 15, 19, 21, 43, 44, 56, 98 or 99.
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                var __token5 = ProtoWriter.StartSubItem(__val5, writer);
                Write(__val5, writer);
                ProtoWriter.EndSubItem(__token5, writer);
            }
        }

        // spell=7
        var __vals7 = obj.spells;
        if (__vals7 != null) {
            foreach(var __val7 in __vals7)
            {
                // Field 7 gives tag 58 (0x3A).
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                var __token7 = ProtoWriter.StartSubItem(__val7, writer);
                Write(__val7, writer);
                ProtoWriter.EndSubItem(__token7, writer);
            }
        }

        // campaignLevel=9
        var __vals9 = obj.campaignLevels;
        if (__vals9 != null) {
            foreach(var __val9 in __vals9)
            {
                // Field 9 gives tag 74 (0x4A). The field numbers are the wire contract with
                // whatever decodes this data, so renumbering any block makes data written before
                // the change decode into the wrong member or none.
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                var __token9 = ProtoWriter.StartSubItem(__val9, writer);
                Write(__val9, writer);
                ProtoWriter.EndSubItem(__token9, writer);
            }
        }

        // troopView=13
        var __vals13 = obj.troopViews;
        if (__vals13 != null) {
            foreach(var __val13 in __vals13)
            {
                // Field 13 gives tag 106 (0x6A).
                ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                var __token13 = ProtoWriter.StartSubItem(__val13, writer);
                Write(__val13, writer);
                ProtoWriter.EndSubItem(__token13, writer);
            }
        }

        // scalingSprites=14
        var __vals14 = obj.scalingSprites;
        if (__vals14 != null) {
            foreach(var __val14 in __vals14)
            {
                // Field 14 gives tag 114 (0x72). Because field 15 is not emitted, this is the last
                // one-byte tag in the method.
                ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                var __token14 = ProtoWriter.StartSubItem(__val14, writer);
                Write(__val14, writer);
                ProtoWriter.EndSubItem(__token14, writer);
            }
        }

        // shopCategory=16
        var __vals16 = obj.shopCategories;
        if (__vals16 != null) {
            foreach(var __val16 in __vals16)
            {
                // From field 16 on, the tag needs two varint bytes. The tag is (16 << 3) | 2 =
                // 130, written as 0x82 0x01: the low seven bits (2) with the continuation bit set,
                // then 130 >> 7 = 1.
                ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                var __token16 = ProtoWriter.StartSubItem(__val16, writer);
                Write(__val16, writer);
                ProtoWriter.EndSubItem(__token16, writer);
            }
        }

        // resourceBundle=17
        var __vals17 = obj.resourceBundles;
        if (__vals17 != null) {
            foreach(var __val17 in __vals17)
            {
                // For any field from 16 to 127 here, the two tag bytes are 0x80 | ((field & 15) <<
                // 3 | 2) followed by field >> 4. For field 17 that gives 0x8A then 0x01, matching
                // tag 138.
                ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
                var __token17 = ProtoWriter.StartSubItem(__val17, writer);
                Write(__val17, writer);
                ProtoWriter.EndSubItem(__token17, writer);
            }
        }

        // requirement=18
        var __vals18 = obj.requirements;
        if (__vals18 != null) {
            foreach(var __val18 in __vals18)
            {
                // Field 18 gives tag 146, written as 0x92 0x01.
                ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                var __token18 = ProtoWriter.StartSubItem(__val18, writer);
                Write(__val18, writer);
                ProtoWriter.EndSubItem(__token18, writer);
            }
        }

        // upgradePath=20
        var __vals20 = obj.upgradePaths;
        if (__vals20 != null) {
            foreach(var __val20 in __vals20)
            {
                // Field 20 gives tag 162, written as 0xA2 0x01.
                ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                var __token20 = ProtoWriter.StartSubItem(__val20, writer);
                Write(__val20, writer);
                ProtoWriter.EndSubItem(__token20, writer);
            }
        }

        // allianceRole=22
        var __vals22 = obj.allianceRoleConfigs;
        // The member read here is allianceRoleConfigs although the label says allianceRole. Only
        // the number 22 reaches the wire, so a member can be renamed without changing the output,
        // while changing the number would change it.
        if (__vals22 != null) {
            foreach(var __val22 in __vals22)
            {
                // Field 22 gives tag 178, written as 0xB2 0x01.
                ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
                var __token22 = ProtoWriter.StartSubItem(__val22, writer);
                Write(__val22, writer);
                ProtoWriter.EndSubItem(__token22, writer);
            }
        }

        // perk=23
        var __vals23 = obj.perks;
        if (__vals23 != null) {
            foreach(var __val23 in __vals23)
            {
                // Field 23 gives tag 186, written as 0xBA 0x01.
                ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
                var __token23 = ProtoWriter.StartSubItem(__val23, writer);
                Write(__val23, writer);
                ProtoWriter.EndSubItem(__token23, writer);
            }
        }

        // allianceProject=24
        var __vals24 = obj.allianceProjects;
        if (__vals24 != null) {
            foreach(var __val24 in __vals24)
            {
                // Each element's region is opened and closed before the next element's tag is
                // written. Sibling elements therefore never share a length prefix, and between
                // elements no region of this method's own is open.
                ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
                var __token24 = ProtoWriter.StartSubItem(__val24, writer);
                Write(__val24, writer);
                ProtoWriter.EndSubItem(__token24, writer);
            }
        }

        // contest=25
        var __vals25 = obj.contests;
        if (__vals25 != null) {
            foreach(var __val25 in __vals25)
            {
                // Field 25 gives tag 202, written as 0xCA 0x01.
                ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
                var __token25 = ProtoWriter.StartSubItem(__val25, writer);
                Write(__val25, writer);
                ProtoWriter.EndSubItem(__token25, writer);
            }
        }

        // emblems=26
        var __vals26 = obj.emblems;
        if (__vals26 != null) {
            foreach(var __val26 in __vals26)
            {
                // Field 26 gives tag 210, written as 0xD2 0x01.
                ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
                var __token26 = ProtoWriter.StartSubItem(__val26, writer);
                Write(__val26, writer);
                ProtoWriter.EndSubItem(__token26, writer);
            }
        }

        // patterns=27
        var __vals27 = obj.patterns;
        if (__vals27 != null) {
            foreach(var __val27 in __vals27)
            {
                ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
                var __token27 = ProtoWriter.StartSubItem(__val27, writer);
                Write(__val27, writer);
                ProtoWriter.EndSubItem(__token27, writer);
            }
        }

        // flagColours=28
        var __vals28 = obj.flagColours;
        if (__vals28 != null) {
            foreach(var __val28 in __vals28)
            {
                ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
                var __token28 = ProtoWriter.StartSubItem(__val28, writer);
                Write(__val28, writer);
                ProtoWriter.EndSubItem(__token28, writer);
            }
        }

        // villagerPaths=29
        var __vals29 = obj.villagerPaths;
        if (__vals29 != null) {
            foreach(var __val29 in __vals29)
            {
                // Field 29 gives tag 234, written as 0xEA 0x01.
                ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
                var __token29 = ProtoWriter.StartSubItem(__val29, writer);
                Write(__val29, writer);
                ProtoWriter.EndSubItem(__token29, writer);
            }
        }

        // actionGroups=30
        var __vals30 = obj.actionGroups;
        if (__vals30 != null) {
            foreach(var __val30 in __vals30)
            {
                // Field 30 gives tag 242, written as 0xF2 0x01.
                ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
                var __token30 = ProtoWriter.StartSubItem(__val30, writer);
                Write(__val30, writer);
                ProtoWriter.EndSubItem(__token30, writer);
            }
        }

        // switches=31
        var __vals31 = obj.playerSwitches;
        if (__vals31 != null) {
            foreach(var __val31 in __vals31)
            {
                // Field 31 gives tag 250, written as 0xFA 0x01. This is the last tag whose second
                // byte is 1; field 32 moves it to 2.
                ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
                var __token31 = ProtoWriter.StartSubItem(__val31, writer);
                Write(__val31, writer);
                ProtoWriter.EndSubItem(__token31, writer);
            }
        }

        // unityAssets=32
        var __vals32 = obj.unityAssets;
        if (__vals32 != null) {
            foreach(var __val32 in __vals32)
            {
                // Field 32 gives tag 258, written as 0x82 0x02.
                ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
                var __token32 = ProtoWriter.StartSubItem(__val32, writer);
                Write(__val32, writer);
                ProtoWriter.EndSubItem(__token32, writer);
            }
        }

        // newsFeedTemplate=33
        var __vals33 = obj.newsFeedTemplate;
        // newsFeedTemplate has a singular name, but the foreach compiles against it, so it is
        // enumerable. Each of its entries becomes a separate field-33 item, just like the
        // plural-named collections.
        if (__vals33 != null) {
            foreach(var __val33 in __vals33)
            {
                ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
                var __token33 = ProtoWriter.StartSubItem(__val33, writer);
                Write(__val33, writer);
                ProtoWriter.EndSubItem(__token33, writer);
            }
        }

        // feedbackConfigs=34
        var __vals34 = obj.feedbackGroups;
        if (__vals34 != null) {
            foreach(var __val34 in __vals34)
            {
                // Field 34 gives tag 274, written as 0x92 0x02.
                ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
                var __token34 = ProtoWriter.StartSubItem(__val34, writer);
                Write(__val34, writer);
                ProtoWriter.EndSubItem(__token34, writer);
            }
        }

        // feedbackLayer=35
        var __vals35 = obj.feedbackLayer;
        if (__vals35 != null) {
            foreach(var __val35 in __vals35)
            {
                ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
                var __token35 = ProtoWriter.StartSubItem(__val35, writer);
                Write(__val35, writer);
                ProtoWriter.EndSubItem(__token35, writer);
            }
        }

        // quest=36
        var __vals36 = obj.quests;
        if (__vals36 != null) {
            foreach(var __val36 in __vals36)
            {
                // Field 36 gives tag 290, written as 0xA2 0x02.
                ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
                var __token36 = ProtoWriter.StartSubItem(__val36, writer);
                Write(__val36, writer);
                ProtoWriter.EndSubItem(__token36, writer);
            }
        }

        // playerStats=37
        var __vals37 = obj.playerStats;
        if (__vals37 != null) {
            foreach(var __val37 in __vals37)
            {
                ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
                var __token37 = ProtoWriter.StartSubItem(__val37, writer);
                Write(__val37, writer);
                ProtoWriter.EndSubItem(__token37, writer);
            }
        }

        // notifications=38
        var __vals38 = obj.notifications;
        if (__vals38 != null) {
            foreach(var __val38 in __vals38)
            {
                // Field 38 gives tag 306, written as 0xB2 0x02.
                ProtoWriter.WriteFieldHeader(38, WireType.String, writer);
                var __token38 = ProtoWriter.StartSubItem(__val38, writer);
                Write(__val38, writer);
                ProtoWriter.EndSubItem(__token38, writer);
            }
        }

        // boosts=39
        var __vals39 = obj.boosts;
        if (__vals39 != null) {
            foreach(var __val39 in __vals39)
            {
                ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
                var __token39 = ProtoWriter.StartSubItem(__val39, writer);
                Write(__val39, writer);
                ProtoWriter.EndSubItem(__token39, writer);
            }
        }

        // tooltipConfigs=40
        var __vals40 = obj.tooltipConfigs;
        if (__vals40 != null) {
            foreach(var __val40 in __vals40)
            {
                // Field 40 gives tag 322, written as 0xC2 0x02.
                ProtoWriter.WriteFieldHeader(40, WireType.String, writer);
                var __token40 = ProtoWriter.StartSubItem(__val40, writer);
                Write(__val40, writer);
                ProtoWriter.EndSubItem(__token40, writer);
            }
        }

        // shopChests=41
        var __vals41 = obj.shopChests;
        if (__vals41 != null) {
            foreach(var __val41 in __vals41)
            {
                ProtoWriter.WriteFieldHeader(41, WireType.String, writer);
                var __token41 = ProtoWriter.StartSubItem(__val41, writer);
                Write(__val41, writer);
                ProtoWriter.EndSubItem(__token41, writer);
            }
        }

        // buildingFx=42
        var __vals42 = obj.buildingFx;
        if (__vals42 != null) {
            foreach(var __val42 in __vals42)
            {
                // Field 42 gives tag 338, written as 0xD2 0x02. The next number written is 45.
                ProtoWriter.WriteFieldHeader(42, WireType.String, writer);
                var __token42 = ProtoWriter.StartSubItem(__val42, writer);
                Write(__val42, writer);
                ProtoWriter.EndSubItem(__token42, writer);
            }
        }

        // defensiveAbility=45
        var __vals45 = obj.defensiveAbilities;
        if (__vals45 != null) {
            foreach(var __val45 in __vals45)
            {
                ProtoWriter.WriteFieldHeader(45, WireType.String, writer);
                var __token45 = ProtoWriter.StartSubItem(__val45, writer);
                Write(__val45, writer);
                ProtoWriter.EndSubItem(__token45, writer);
            }
        }

        // inAppPurchaseSkus=46
        var __vals46 = obj.inAppPurchaseSkus;
        if (__vals46 != null) {
            foreach(var __val46 in __vals46)
            {
                // Field 46 gives tag 370, written as 0xF2 0x02.
                ProtoWriter.WriteFieldHeader(46, WireType.String, writer);
                var __token46 = ProtoWriter.StartSubItem(__val46, writer);
                Write(__val46, writer);
                ProtoWriter.EndSubItem(__token46, writer);
            }
        }

        // inAppPurchaseBundleItem=47
        var __vals47 = obj.inAppPurchaseBundleItems;
        if (__vals47 != null) {
            foreach(var __val47 in __vals47)
            {
                // Field 47 gives tag 378, written as 0xFA 0x02.
                ProtoWriter.WriteFieldHeader(47, WireType.String, writer);
                var __token47 = ProtoWriter.StartSubItem(__val47, writer);
                Write(__val47, writer);
                ProtoWriter.EndSubItem(__token47, writer);
            }
        }

        // buildingInfoTemplate=48
        var __vals48 = obj.buildingInfoTemplates;
        if (__vals48 != null) {
            foreach(var __val48 in __vals48)
            {
                // Field 48 gives tag 386, written as 0x82 0x03. The second byte rises by one for
                // every 16 field numbers.
                ProtoWriter.WriteFieldHeader(48, WireType.String, writer);
                var __token48 = ProtoWriter.StartSubItem(__val48, writer);
                Write(__val48, writer);
                ProtoWriter.EndSubItem(__token48, writer);
            }
        }

        // inAppPurchaseBundle=49
        var __vals49 = obj.inAppPurchaseBundles;
        if (__vals49 != null) {
            foreach(var __val49 in __vals49)
            {
                ProtoWriter.WriteFieldHeader(49, WireType.String, writer);
                var __token49 = ProtoWriter.StartSubItem(__val49, writer);
                Write(__val49, writer);
                ProtoWriter.EndSubItem(__token49, writer);
            }
        }

        // inAppPurchaseBundleTimeline=50
        var __vals50 = obj.inAppPurchaseBundleTimelines;
        if (__vals50 != null) {
            foreach(var __val50 in __vals50)
            {
                ProtoWriter.WriteFieldHeader(50, WireType.String, writer);
                var __token50 = ProtoWriter.StartSubItem(__val50, writer);
                Write(__val50, writer);
                ProtoWriter.EndSubItem(__token50, writer);
            }
        }

        // pvpBattleConfig=51
        var __vals51 = obj.pvpBattleConfig;
        if (__vals51 != null) {
            foreach(var __val51 in __vals51)
            {
                // Field 51 gives tag 410, written as 0x9A 0x03.
                ProtoWriter.WriteFieldHeader(51, WireType.String, writer);
                var __token51 = ProtoWriter.StartSubItem(__val51, writer);
                Write(__val51, writer);
                ProtoWriter.EndSubItem(__token51, writer);
            }
        }

        // clientChests=52
        var __vals52 = obj.clientChests;
        if (__vals52 != null) {
            foreach(var __val52 in __vals52)
            {
                ProtoWriter.WriteFieldHeader(52, WireType.String, writer);
                var __token52 = ProtoWriter.StartSubItem(__val52, writer);
                Write(__val52, writer);
                ProtoWriter.EndSubItem(__token52, writer);
            }
        }

        // campaignGroups=53
        var __vals53 = obj.campaignGroups;
        if (__vals53 != null) {
            foreach(var __val53 in __vals53)
            {
                ProtoWriter.WriteFieldHeader(53, WireType.String, writer);
                var __token53 = ProtoWriter.StartSubItem(__val53, writer);
                Write(__val53, writer);
                ProtoWriter.EndSubItem(__token53, writer);
            }
        }

        // inAppPurchaseBundleTimelineStep=54
        var __vals54 = obj.inAppPurchaseBundleTimelineSteps;
        if (__vals54 != null) {
            foreach(var __val54 in __vals54)
            {
                ProtoWriter.WriteFieldHeader(54, WireType.String, writer);
                var __token54 = ProtoWriter.StartSubItem(__val54, writer);
                Write(__val54, writer);
                ProtoWriter.EndSubItem(__token54, writer);
            }
        }

        // rarity=55
        var __vals55 = obj.rarities;
        // Field 55 gives tag 442, written as 0xBA 0x03. The next block is 57.
        if (__vals55 != null) {
            foreach(var __val55 in __vals55)
            {
                ProtoWriter.WriteFieldHeader(55, WireType.String, writer);
                var __token55 = ProtoWriter.StartSubItem(__val55, writer);
                Write(__val55, writer);
                ProtoWriter.EndSubItem(__token55, writer);
            }
        }

        // unityAssetBundles=57
        var __vals57 = obj.unityAssetBundles;
        if (__vals57 != null) {
            foreach(var __val57 in __vals57)
            {
                // Field 57 gives tag 458, written as 0xCA 0x03.
                ProtoWriter.WriteFieldHeader(57, WireType.String, writer);
                var __token57 = ProtoWriter.StartSubItem(__val57, writer);
                Write(__val57, writer);
                ProtoWriter.EndSubItem(__token57, writer);
            }
        }

        // avatars=58
        var __vals58 = obj.avatars;
        if (__vals58 != null) {
            foreach(var __val58 in __vals58)
            {
                ProtoWriter.WriteFieldHeader(58, WireType.String, writer);
                var __token58 = ProtoWriter.StartSubItem(__val58, writer);
                Write(__val58, writer);
                ProtoWriter.EndSubItem(__token58, writer);
            }
        }

        // alliancePortals=59
        var __vals59 = obj.alliancePortals;
        if (__vals59 != null) {
            foreach(var __val59 in __vals59)
            {
                ProtoWriter.WriteFieldHeader(59, WireType.String, writer);
                var __token59 = ProtoWriter.StartSubItem(__val59, writer);
                Write(__val59, writer);
                ProtoWriter.EndSubItem(__token59, writer);
            }
        }

        // fonts=60
        var __vals60 = obj.fonts;
        if (__vals60 != null) {
            foreach(var __val60 in __vals60)
            {
                ProtoWriter.WriteFieldHeader(60, WireType.String, writer);
                var __token60 = ProtoWriter.StartSubItem(__val60, writer);
                Write(__val60, writer);
                ProtoWriter.EndSubItem(__token60, writer);
            }
        }

        // canvases=61
        var __vals61 = obj.canvases;
        if (__vals61 != null) {
            foreach(var __val61 in __vals61)
            {
                ProtoWriter.WriteFieldHeader(61, WireType.String, writer);
                var __token61 = ProtoWriter.StartSubItem(__val61, writer);
                Write(__val61, writer);
                ProtoWriter.EndSubItem(__token61, writer);
            }
        }

        // faqCategories=62
        var __vals62 = obj.faqCategories;
        if (__vals62 != null) {
            foreach(var __val62 in __vals62)
            {
                ProtoWriter.WriteFieldHeader(62, WireType.String, writer);
                var __token62 = ProtoWriter.StartSubItem(__val62, writer);
                Write(__val62, writer);
                ProtoWriter.EndSubItem(__token62, writer);
            }
        }

        // tutorialSlides=63
        var __vals63 = obj.tutorialSlides;
        if (__vals63 != null) {
            foreach(var __val63 in __vals63)
            {
                // Field 63 gives tag 506, written as 0xFA 0x03.
                ProtoWriter.WriteFieldHeader(63, WireType.String, writer);
                var __token63 = ProtoWriter.StartSubItem(__val63, writer);
                Write(__val63, writer);
                ProtoWriter.EndSubItem(__token63, writer);
            }
        }

        // pool=64
        var __vals64 = obj.pools;
        if (__vals64 != null) {
            foreach(var __val64 in __vals64)
            {
                // Field 64 gives tag 514, written as 0x82 0x04.
                ProtoWriter.WriteFieldHeader(64, WireType.String, writer);
                var __token64 = ProtoWriter.StartSubItem(__val64, writer);
                Write(__val64, writer);
                ProtoWriter.EndSubItem(__token64, writer);
            }
        }

        // dialogTemplates=65
        var __vals65 = obj.dialogs;
        if (__vals65 != null) {
            foreach(var __val65 in __vals65)
            {
                ProtoWriter.WriteFieldHeader(65, WireType.String, writer);
                var __token65 = ProtoWriter.StartSubItem(__val65, writer);
                Write(__val65, writer);
                ProtoWriter.EndSubItem(__token65, writer);
            }
        }

        // factions=66
        var __vals66 = obj.factionConfigs;
        if (__vals66 != null) {
            foreach(var __val66 in __vals66)
            {
                ProtoWriter.WriteFieldHeader(66, WireType.String, writer);
                var __token66 = ProtoWriter.StartSubItem(__val66, writer);
                Write(__val66, writer);
                ProtoWriter.EndSubItem(__token66, writer);
            }
        }

        // prototypeConfig=67
        var __vals67 = obj.prototypeConfig;
        if (__vals67 != null) {
            foreach(var __val67 in __vals67)
            {
                // Field 67 gives tag 538, written as 0x9A 0x04.
                ProtoWriter.WriteFieldHeader(67, WireType.String, writer);
                var __token67 = ProtoWriter.StartSubItem(__val67, writer);
                Write(__val67, writer);
                ProtoWriter.EndSubItem(__token67, writer);
            }
        }

        // techniques=68
        var __vals68 = obj.techniques;
        if (__vals68 != null) {
            foreach(var __val68 in __vals68)
            {
                ProtoWriter.WriteFieldHeader(68, WireType.String, writer);
                var __token68 = ProtoWriter.StartSubItem(__val68, writer);
                Write(__val68, writer);
                ProtoWriter.EndSubItem(__token68, writer);
            }
        }

        // formChanges=69
        var __vals69 = obj.formChanges;
        if (__vals69 != null) {
            foreach(var __val69 in __vals69)
            {
                ProtoWriter.WriteFieldHeader(69, WireType.String, writer);
                var __token69 = ProtoWriter.StartSubItem(__val69, writer);
                Write(__val69, writer);
                ProtoWriter.EndSubItem(__token69, writer);
            }
        }

        // troopAnimations=70
        var __vals70 = obj.troopAnimations;
        if (__vals70 != null) {
            foreach(var __val70 in __vals70)
            {
                // Field 70 gives tag 562, written as 0xB2 0x04.
                ProtoWriter.WriteFieldHeader(70, WireType.String, writer);
                var __token70 = ProtoWriter.StartSubItem(__val70, writer);
                Write(__val70, writer);
                ProtoWriter.EndSubItem(__token70, writer);
            }
        }

        // troopAnimationGroups=71
        var __vals71 = obj.troopAnimationGroups;
        if (__vals71 != null) {
            foreach(var __val71 in __vals71)
            {
                ProtoWriter.WriteFieldHeader(71, WireType.String, writer);
                var __token71 = ProtoWriter.StartSubItem(__val71, writer);
                Write(__val71, writer);
                ProtoWriter.EndSubItem(__token71, writer);
            }
        }

        // shuttleTemplates=72
        var __vals72 = obj.shuttleTemplates;
        if (__vals72 != null) {
            foreach(var __val72 in __vals72)
            {
                ProtoWriter.WriteFieldHeader(72, WireType.String, writer);
                var __token72 = ProtoWriter.StartSubItem(__val72, writer);
                Write(__val72, writer);
                ProtoWriter.EndSubItem(__token72, writer);
            }
        }

        // entranceTemplates=73
        var __vals73 = obj.entranceTemplates;
        if (__vals73 != null) {
            foreach(var __val73 in __vals73)
            {
                ProtoWriter.WriteFieldHeader(73, WireType.String, writer);
                var __token73 = ProtoWriter.StartSubItem(__val73, writer);
                Write(__val73, writer);
                ProtoWriter.EndSubItem(__token73, writer);
            }
        }

        // spaceshipRooms=74
        var __vals74 = obj.spaceshipRooms;
        if (__vals74 != null) {
            foreach(var __val74 in __vals74)
            {
                // Field 74 gives tag 594, written as 0xD2 0x04.
                ProtoWriter.WriteFieldHeader(74, WireType.String, writer);
                var __token74 = ProtoWriter.StartSubItem(__val74, writer);
                Write(__val74, writer);
                ProtoWriter.EndSubItem(__token74, writer);
            }
        }

        // troopClasses=75
        var __vals75 = obj.troopClasses;
        if (__vals75 != null) {
            foreach(var __val75 in __vals75)
            {
                ProtoWriter.WriteFieldHeader(75, WireType.String, writer);
                var __token75 = ProtoWriter.StartSubItem(__val75, writer);
                Write(__val75, writer);
                ProtoWriter.EndSubItem(__token75, writer);
            }
        }

        // troopUpgradeLimits=76
        var __vals76 = obj.troopUpgradeLimits;
        if (__vals76 != null) {
            foreach(var __val76 in __vals76)
            {
                ProtoWriter.WriteFieldHeader(76, WireType.String, writer);
                var __token76 = ProtoWriter.StartSubItem(__val76, writer);
                Write(__val76, writer);
                ProtoWriter.EndSubItem(__token76, writer);
            }
        }

        // playerLevels=77
        var __vals77 = obj.playerLevels;
        if (__vals77 != null) {
            foreach(var __val77 in __vals77)
            {
                // Field 77 gives tag 618, written as 0xEA 0x04.
                ProtoWriter.WriteFieldHeader(77, WireType.String, writer);
                var __token77 = ProtoWriter.StartSubItem(__val77, writer);
                Write(__val77, writer);
                ProtoWriter.EndSubItem(__token77, writer);
            }
        }

        // canvasLayouts=78
        var __vals78 = obj.canvasLayouts;
        if (__vals78 != null) {
            foreach(var __val78 in __vals78)
            {
                ProtoWriter.WriteFieldHeader(78, WireType.String, writer);
                var __token78 = ProtoWriter.StartSubItem(__val78, writer);
                Write(__val78, writer);
                ProtoWriter.EndSubItem(__token78, writer);
            }
        }

        // flightPathTemplates=79
        var __vals79 = obj.flightPaths;
        if (__vals79 != null) {
            foreach(var __val79 in __vals79)
            {
                ProtoWriter.WriteFieldHeader(79, WireType.String, writer);
                var __token79 = ProtoWriter.StartSubItem(__val79, writer);
                Write(__val79, writer);
                ProtoWriter.EndSubItem(__token79, writer);
            }
        }

        // buildingBaseplates=80
        var __vals80 = obj.buildingBaseplates;
        if (__vals80 != null) {
            foreach(var __val80 in __vals80)
            {
                // Field 80 gives tag 642, written as 0x82 0x05.
                ProtoWriter.WriteFieldHeader(80, WireType.String, writer);
                var __token80 = ProtoWriter.StartSubItem(__val80, writer);
                Write(__val80, writer);
                ProtoWriter.EndSubItem(__token80, writer);
            }
        }

        // vfxSetTemplate=81
        var __vals81 = obj.vfxSetTemplates;
        if (__vals81 != null) {
            foreach(var __val81 in __vals81)
            {
                ProtoWriter.WriteFieldHeader(81, WireType.String, writer);
                var __token81 = ProtoWriter.StartSubItem(__val81, writer);
                Write(__val81, writer);
                ProtoWriter.EndSubItem(__token81, writer);
            }
        }

        // troopReactionAnimations=82
        var __vals82 = obj.troopReactionAnimations;
        if (__vals82 != null) {
            foreach(var __val82 in __vals82)
            {
                ProtoWriter.WriteFieldHeader(82, WireType.String, writer);
                var __token82 = ProtoWriter.StartSubItem(__val82, writer);
                Write(__val82, writer);
                ProtoWriter.EndSubItem(__token82, writer);
            }
        }

        // troopReactionAnimationGroups=83
        var __vals83 = obj.troopReactionAnimationGroups;
        if (__vals83 != null) {
            foreach(var __val83 in __vals83)
            {
                ProtoWriter.WriteFieldHeader(83, WireType.String, writer);
                var __token83 = ProtoWriter.StartSubItem(__val83, writer);
                Write(__val83, writer);
                ProtoWriter.EndSubItem(__token83, writer);
            }
        }

        // dispatchMissionTemplates=84
        var __vals84 = obj.dispatchMission;
        if (__vals84 != null) {
            foreach(var __val84 in __vals84)
            {
                // Field 84 gives tag 674, written as 0xA2 0x05.
                ProtoWriter.WriteFieldHeader(84, WireType.String, writer);
                var __token84 = ProtoWriter.StartSubItem(__val84, writer);
                Write(__val84, writer);
                ProtoWriter.EndSubItem(__token84, writer);
            }
        }

        // dispatchMissionSlotTemplates=85
        var __vals85 = obj.dispatchMissionSlot;
        if (__vals85 != null) {
            foreach(var __val85 in __vals85)
            {
                ProtoWriter.WriteFieldHeader(85, WireType.String, writer);
                var __token85 = ProtoWriter.StartSubItem(__val85, writer);
                Write(__val85, writer);
                ProtoWriter.EndSubItem(__token85, writer);
            }
        }

        // battleZoneConfigs=86
        var __vals86 = obj.battleZoneConfig;
        if (__vals86 != null) {
            foreach(var __val86 in __vals86)
            {
                ProtoWriter.WriteFieldHeader(86, WireType.String, writer);
                var __token86 = ProtoWriter.StartSubItem(__val86, writer);
                Write(__val86, writer);
                ProtoWriter.EndSubItem(__token86, writer);
            }
        }

        // attachments=87
        var __vals87 = obj.attachments;
        if (__vals87 != null) {
            foreach(var __val87 in __vals87)
            {
                ProtoWriter.WriteFieldHeader(87, WireType.String, writer);
                var __token87 = ProtoWriter.StartSubItem(__val87, writer);
                Write(__val87, writer);
                ProtoWriter.EndSubItem(__token87, writer);
            }
        }

        // battleDifficultyConfigs=88
        var __vals88 = obj.battleDifficultyConfig;
        if (__vals88 != null) {
            foreach(var __val88 in __vals88)
            {
                // Field 88 gives tag 706, written as 0xC2 0x05.
                ProtoWriter.WriteFieldHeader(88, WireType.String, writer);
                var __token88 = ProtoWriter.StartSubItem(__val88, writer);
                Write(__val88, writer);
                ProtoWriter.EndSubItem(__token88, writer);
            }
        }

        // characterTemplates=89
        var __vals89 = obj.characterTemplates;
        if (__vals89 != null) {
            foreach(var __val89 in __vals89)
            {
                ProtoWriter.WriteFieldHeader(89, WireType.String, writer);
                var __token89 = ProtoWriter.StartSubItem(__val89, writer);
                Write(__val89, writer);
                ProtoWriter.EndSubItem(__token89, writer);
            }
        }

        // dialogueActionTypes=90
        var __vals90 = obj.dialogueActionTypes;
        if (__vals90 != null) {
            foreach(var __val90 in __vals90)
            {
                ProtoWriter.WriteFieldHeader(90, WireType.String, writer);
                var __token90 = ProtoWriter.StartSubItem(__val90, writer);
                Write(__val90, writer);
                ProtoWriter.EndSubItem(__token90, writer);
            }
        }

        // troopIdentities=91
        var __vals91 = obj.troopIdentities;
        if (__vals91 != null) {
            foreach(var __val91 in __vals91)
            {
                ProtoWriter.WriteFieldHeader(91, WireType.String, writer);
                var __token91 = ProtoWriter.StartSubItem(__val91, writer);
                Write(__val91, writer);
                ProtoWriter.EndSubItem(__token91, writer);
            }
        }

        // resourceTemplates=92
        var __vals92 = obj.resourceTemplates;
        if (__vals92 != null) {
            foreach(var __val92 in __vals92)
            {
                // Field 92 gives tag 738, written as 0xE2 0x05.
                ProtoWriter.WriteFieldHeader(92, WireType.String, writer);
                var __token92 = ProtoWriter.StartSubItem(__val92, writer);
                Write(__val92, writer);
                ProtoWriter.EndSubItem(__token92, writer);
            }
        }

        // canvasVehicleTemplates=93
        var __vals93 = obj.canvasVehicleTemplates;
        if (__vals93 != null) {
            foreach(var __val93 in __vals93)
            {
                ProtoWriter.WriteFieldHeader(93, WireType.String, writer);
                var __token93 = ProtoWriter.StartSubItem(__val93, writer);
                Write(__val93, writer);
                ProtoWriter.EndSubItem(__token93, writer);
            }
        }

        // troopPersonalityTemplates=94
        var __vals94 = obj.troopPersonalities;
        if (__vals94 != null) {
            foreach(var __val94 in __vals94)
            {
                ProtoWriter.WriteFieldHeader(94, WireType.String, writer);
                var __token94 = ProtoWriter.StartSubItem(__val94, writer);
                Write(__val94, writer);
                ProtoWriter.EndSubItem(__token94, writer);
            }
        }

        // speechBubbleGroupTemplates=95
        var __vals95 = obj.speechBubbleGroups;
        if (__vals95 != null) {
            foreach(var __val95 in __vals95)
            {
                ProtoWriter.WriteFieldHeader(95, WireType.String, writer);
                var __token95 = ProtoWriter.StartSubItem(__val95, writer);
                Write(__val95, writer);
                ProtoWriter.EndSubItem(__token95, writer);
            }
        }

        // speechBubbleTriggerTemplates=96
        var __vals96 = obj.speechBubbleTriggers;
        if (__vals96 != null) {
            foreach(var __val96 in __vals96)
            {
                // Field 96 gives tag 770, written as 0x82 0x06.
                ProtoWriter.WriteFieldHeader(96, WireType.String, writer);
                var __token96 = ProtoWriter.StartSubItem(__val96, writer);
                Write(__val96, writer);
                ProtoWriter.EndSubItem(__token96, writer);
            }
        }

        // beamTemplates=97
        var __vals97 = obj.beamTemplates;
        if (__vals97 != null) {
            foreach(var __val97 in __vals97)
            {
                // Field 97 gives tag 778, written as 0x8A 0x06. This is the last repeated field;
                // every block after it writes at most one value.
                ProtoWriter.WriteFieldHeader(97, WireType.String, writer);
                var __token97 = ProtoWriter.StartSubItem(__val97, writer);
                Write(__val97, writer);
                ProtoWriter.EndSubItem(__token97, writer);
            }
        }

        // version=100
        var __val100 = obj.version;
        // Null and empty strings are both skipped, so a blank version and a missing one serialize
        // identically. A non-empty version is written as tag 802 (0xA2 0x06), then its UTF-8 byte
        // length, then those bytes.
        if (__val100 != null && __val100 != "") {
            ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
            // WriteString writes the length prefix itself, so a plain string needs no StartSubItem
            // token even though it uses the same length-delimited wire type as the sub-messages.
            ProtoWriter.WriteString(__val100, writer);
        }

        // globals=101
        var __val101 = obj.globals;
        // A single nested object, not a collection. It is written at most once and skipped
        // entirely when null, so no default instance is emitted in its place.
        if (__val101 != null)
        {
            // Field 101 gives tag 810, written as 0xAA 0x06.
            ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
            var __token101 = ProtoWriter.StartSubItem(__val101, writer);
            Write(__val101, writer);
            ProtoWriter.EndSubItem(__token101, writer);
        }

        // uiConfig=102
        var __val102 = obj.uiConfig;
        if (__val102 != null)
        {
            // Field 102 gives tag 818, written as 0xB2 0x06.
            ProtoWriter.WriteFieldHeader(102, WireType.String, writer);
            var __token102 = ProtoWriter.StartSubItem(__val102, writer);
            Write(__val102, writer);
            ProtoWriter.EndSubItem(__token102, writer);
        }

        // battleConfig=103
        var __val103 = obj.battleConfig;
        if (__val103 != null)
        {
            // Field 103 gives tag 826, written as 0xBA 0x06.
            ProtoWriter.WriteFieldHeader(103, WireType.String, writer);
            var __token103 = ProtoWriter.StartSubItem(__val103, writer);
            Write(__val103, writer);
            ProtoWriter.EndSubItem(__token103, writer);
        }

        // leaderboardConfig=104
        var __val104 = obj.leaderboardConfig;
        if (__val104 != null)
        {
            // Field 104 gives tag 834, written as 0xC2 0x06.
            ProtoWriter.WriteFieldHeader(104, WireType.String, writer);
            var __token104 = ProtoWriter.StartSubItem(__val104, writer);
            Write(__val104, writer);
            ProtoWriter.EndSubItem(__token104, writer);
        }

        // villagerConfig=105
        var __val105 = obj.villagerConfig;
        if (__val105 != null)
        {
            // Field 105 gives tag 842, written as 0xCA 0x06.
            ProtoWriter.WriteFieldHeader(105, WireType.String, writer);
            var __token105 = ProtoWriter.StartSubItem(__val105, writer);
            Write(__val105, writer);
            ProtoWriter.EndSubItem(__token105, writer);
        }

        // feature=106
        var __val106 = obj.feature;
        if (__val106 != null)
        {
            // Field 106 gives tag 850, written as 0xD2 0x06.
            ProtoWriter.WriteFieldHeader(106, WireType.String, writer);
            var __token106 = ProtoWriter.StartSubItem(__val106, writer);
            Write(__val106, writer);
            ProtoWriter.EndSubItem(__token106, writer);
        }

        // vfxNodeConfig=107
        var __val107 = obj.vfxNodeConfig;
        if (__val107 != null)
        {
            // Field 107 gives tag 858, written as 0xDA 0x06.
            ProtoWriter.WriteFieldHeader(107, WireType.String, writer);
            var __token107 = ProtoWriter.StartSubItem(__val107, writer);
            Write(__val107, writer);
            ProtoWriter.EndSubItem(__token107, writer);
        }

        // spaceBridgeTemplate=108
        var __val108 = obj.spaceBridge;
        if (__val108 != null)
        {
            // Field 108 gives tag 866, written as 0xE2 0x06. It is the highest field number this
            // method writes, so every tag here fits in at most two bytes.
            ProtoWriter.WriteFieldHeader(108, WireType.String, writer);
            var __token108 = ProtoWriter.StartSubItem(__val108, writer);
            Write(__val108, writer);
            ProtoWriter.EndSubItem(__token108, writer);
        }
        // Runs after every known field, so any extension bytes obj holds land at the end of the
        // message, even if they carry lower field numbers. AppendExtensionData takes an
        // IExtensible, so GameConfigTO must implement that interface for this call to compile.
        // Fields that a protobuf-net read stored on the object without recognizing them are
        // written back here rather than lost.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
