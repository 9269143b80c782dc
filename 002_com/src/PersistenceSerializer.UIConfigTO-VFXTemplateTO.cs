#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes an UIConfigTO: fields 10, 12 to 16, 49 to 52, 58, 59, 61 to 71, 73, 76, 78 to 82, 84
    /// to 92, 94 to 97, 99, 100, 102, 104 to 110, 112 to 128, 135, 136, 138 to 141, 143, 144, 147,
    /// 150 to 166, 168 to 178, 180 to 198, 200, 202 to 208 and 211 to 222 in field order, then any
    /// extension data. Null members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.UIConfigTO obj, ProtoWriter writer)
    {
        // The check compares exact types, so an instance of a class derived from UIConfigTO throws
        // here instead of being written with only its base members. GetType is called on obj
        // directly, so a null obj fails with a NullReferenceException before any byte is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.UIConfigTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.UIConfigTO), obj.GetType());
        // A float member is skipped only when it compares equal to 0F. Negative zero also compares
        // equal and is dropped. NaN never compares equal, so a NaN is always written.
        float v10 = obj.resourceAnimation;
        if (v10 != 0F)
        {
            // Field 10 with wire type Fixed32 gives the one-byte tag 85 (10 shifted left by 3 is
            // 80, plus 5). The four bytes of the float follow, so any non-zero resourceAnimation
            // costs five bytes.
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v10, writer);
        }
        string v12 = obj.verifiedAllianceIcon;
        // Null and the empty string are both skipped. A reader sees no field 12 in either case, so
        // the two cannot be told apart after a round trip.
        if (v12 != null && v12 != "")
        {
            // A string uses the length-delimited wire type: tag, byte length, then the UTF-8
            // bytes. A five-character ASCII value here costs 1 + 1 + 5 = 7 bytes, because tag 98
            // (12 shifted left by 3, plus 2) still fits in one byte.
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(v12, writer);
        }
        // A nested message is tested only against null, with no further default check. A
        // CanvasHudConfigTO that has nothing to write still produces a field 13 header and a zero
        // length.
        global::com.torvinex.wolf.config.CanvasHudConfigTO v13 = obj.canvasHudConfig;
        if (v13 != null)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            // StartSubItem opens a length-delimited block and EndSubItem closes it with the
            // matching token. Each pair must stay balanced and nested in this order, or the length
            // prefixes of this block and every enclosing block come out wrong.
            SubItemToken token13 = ProtoWriter.StartSubItem(v13, writer);
            // This call goes to the Write overload for CanvasHudConfigTO, not back into this
            // method, because v13 has that static type. The nested writer then runs its own
            // exact-type check on the child.
            Write(v13, writer);
            ProtoWriter.EndSubItem(token13, writer);
        }
        // A repeated member is written unpacked: the loop puts a separate field 14 header before
        // every element, so three roles give three tag-and-string pairs. A null list and an empty
        // list both write nothing, and a reader cannot tell them apart.
        List<string> v14 = obj.guildHallRoles;
        if (v14 != null)
        {
            // Elements go out in list order. Readers that append, like the list cases in the Read
            // methods below, rebuild the same order.
            foreach (string item14 in v14)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                ProtoWriter.WriteString(item14, writer);
            }
        }
        // throneRoomRoles uses the same unpacked layout as field 14, with each element under its
        // own field 15 header. Unlike the single string members, list elements are not checked for
        // being empty.
        List<string> v15 = obj.throneRoomRoles;
        if (v15 != null)
        {
            foreach (string item15 in v15)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                ProtoWriter.WriteString(item15, writer);
            }
        }
        // Only true is written. False is the default and is left out, so this field never appears
        // on the wire as an explicit false.
        bool v16 = obj.hideKeyboardInputPreview;
        if (v16)
        {
            // Field 16 is the first number here whose tag needs two bytes: 16 shifted left by 3 is
            // 128, which no longer fits in a single varint byte. The boolean itself adds one byte
            // holding 1, so the field costs three bytes in all.
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v16, writer);
        }
        // The run of single string members from field 49 onward all follow the rule at field 12.
        // Each value is written only when it is neither null nor empty, under its own
        // length-delimited header.
        string v49 = obj.floatingTooltipOverlay;
        if (v49 != null && v49 != "")
        {
            ProtoWriter.WriteFieldHeader(49, WireType.String, writer);
            ProtoWriter.WriteString(v49, writer);
        }
        string v50 = obj.harvestOverlayUI;
        if (v50 != null && v50 != "")
        {
            ProtoWriter.WriteFieldHeader(50, WireType.String, writer);
            ProtoWriter.WriteString(v50, writer);
        }
        string v51 = obj.harvestManaOverlayUI;
        if (v51 != null && v51 != "")
        {
            ProtoWriter.WriteFieldHeader(51, WireType.String, writer);
            ProtoWriter.WriteString(v51, writer);
        }
        string v52 = obj.underconstructionOverlayUI;
        if (v52 != null && v52 != "")
        {
            ProtoWriter.WriteFieldHeader(52, WireType.String, writer);
            ProtoWriter.WriteString(v52, writer);
        }
        string v58 = obj.allianceMapPrefab;
        if (v58 != null && v58 != "")
        {
            ProtoWriter.WriteFieldHeader(58, WireType.String, writer);
            ProtoWriter.WriteString(v58, writer);
        }
        string v59 = obj.warMapPrefab;
        if (v59 != null && v59 != "")
        {
            ProtoWriter.WriteFieldHeader(59, WireType.String, writer);
            ProtoWriter.WriteString(v59, writer);
        }
        string v61 = obj.leaderboardDialog;
        if (v61 != null && v61 != "")
        {
            // For field 61 the tag is 490 (61 shifted left by 3, plus 2), a two-byte varint. Every
            // field from 16 upward therefore costs one header byte more than fields 1 to 15.
            ProtoWriter.WriteFieldHeader(61, WireType.String, writer);
            ProtoWriter.WriteString(v61, writer);
        }
        string v62 = obj.singleLeaderboardDialog;
        if (v62 != null && v62 != "")
        {
            ProtoWriter.WriteFieldHeader(62, WireType.String, writer);
            ProtoWriter.WriteString(v62, writer);
        }
        string v63 = obj.flagSelectorUI;
        if (v63 != null && v63 != "")
        {
            ProtoWriter.WriteFieldHeader(63, WireType.String, writer);
            ProtoWriter.WriteString(v63, writer);
        }
        string v64 = obj.allianceInfoDialog;
        if (v64 != null && v64 != "")
        {
            ProtoWriter.WriteFieldHeader(64, WireType.String, writer);
            ProtoWriter.WriteString(v64, writer);
        }
        string v65 = obj.highlightArrow;
        if (v65 != null && v65 != "")
        {
            ProtoWriter.WriteFieldHeader(65, WireType.String, writer);
            ProtoWriter.WriteString(v65, writer);
        }
        string v66 = obj.warLeaderboard;
        if (v66 != null && v66 != "")
        {
            ProtoWriter.WriteFieldHeader(66, WireType.String, writer);
            ProtoWriter.WriteString(v66, writer);
        }
        string v67 = obj.messengerPanel;
        if (v67 != null && v67 != "")
        {
            ProtoWriter.WriteFieldHeader(67, WireType.String, writer);
            ProtoWriter.WriteString(v67, writer);
        }
        string v68 = obj.contestFinishedDialog;
        if (v68 != null && v68 != "")
        {
            ProtoWriter.WriteFieldHeader(68, WireType.String, writer);
            ProtoWriter.WriteString(v68, writer);
        }
        string v69 = obj.kingdomLeagueLeaderboard;
        if (v69 != null && v69 != "")
        {
            ProtoWriter.WriteFieldHeader(69, WireType.String, writer);
            ProtoWriter.WriteString(v69, writer);
        }
        string v70 = obj.leagueChangedDialog;
        if (v70 != null && v70 != "")
        {
            ProtoWriter.WriteFieldHeader(70, WireType.String, writer);
            ProtoWriter.WriteString(v70, writer);
        }
        string v71 = obj.searchAllianceDialog;
        if (v71 != null && v71 != "")
        {
            ProtoWriter.WriteFieldHeader(71, WireType.String, writer);
            ProtoWriter.WriteString(v71, writer);
        }
        // The field numbers skip some values, such as 72, 74 and 75 around here. The writer emits
        // only numbers that a member maps to, so those numbers never appear in its output.
        string v73 = obj.chargeBuildingOverlayUI;
        if (v73 != null && v73 != "")
        {
            ProtoWriter.WriteFieldHeader(73, WireType.String, writer);
            ProtoWriter.WriteString(v73, writer);
        }
        string v76 = obj.blacksmithOverlay;
        if (v76 != null && v76 != "")
        {
            ProtoWriter.WriteFieldHeader(76, WireType.String, writer);
            ProtoWriter.WriteString(v76, writer);
        }
        string v78 = obj.changeNameDialog;
        if (v78 != null && v78 != "")
        {
            ProtoWriter.WriteFieldHeader(78, WireType.String, writer);
            ProtoWriter.WriteString(v78, writer);
        }
        string v79 = obj.inventoryDialog;
        if (v79 != null && v79 != "")
        {
            ProtoWriter.WriteFieldHeader(79, WireType.String, writer);
            ProtoWriter.WriteString(v79, writer);
        }
        string v80 = obj.troopUpgradedDialog;
        if (v80 != null && v80 != "")
        {
            ProtoWriter.WriteFieldHeader(80, WireType.String, writer);
            ProtoWriter.WriteString(v80, writer);
        }
        string v81 = obj.blacksmithUpgradingContextImg;
        if (v81 != null && v81 != "")
        {
            ProtoWriter.WriteFieldHeader(81, WireType.String, writer);
            ProtoWriter.WriteString(v81, writer);
        }
        string v82 = obj.reportOffenceDialog;
        if (v82 != null && v82 != "")
        {
            ProtoWriter.WriteFieldHeader(82, WireType.String, writer);
            ProtoWriter.WriteString(v82, writer);
        }
        // Unlike the single string members around it, these list elements are not tested for
        // empty. An empty string inside kingdomLeagueIcons is still written, as a field 84 header
        // and a zero length byte.
        List<string> v84 = obj.kingdomLeagueIcons;
        if (v84 != null)
        {
            foreach (string item84 in v84)
            {
                ProtoWriter.WriteFieldHeader(84, WireType.String, writer);
                ProtoWriter.WriteString(item84, writer);
            }
        }
        string v85 = obj.kingdomLeagueInactiveDialog;
        if (v85 != null && v85 != "")
        {
            ProtoWriter.WriteFieldHeader(85, WireType.String, writer);
            ProtoWriter.WriteString(v85, writer);
        }
        string v86 = obj.kingdomLeagueWaitingDialog;
        if (v86 != null && v86 != "")
        {
            ProtoWriter.WriteFieldHeader(86, WireType.String, writer);
            ProtoWriter.WriteString(v86, writer);
        }
        string v87 = obj.kingdomLeagueStartedDialog;
        if (v87 != null && v87 != "")
        {
            ProtoWriter.WriteFieldHeader(87, WireType.String, writer);
            ProtoWriter.WriteString(v87, writer);
        }
        string v88 = obj.kingdomLeagueInprogressDialog;
        if (v88 != null && v88 != "")
        {
            ProtoWriter.WriteFieldHeader(88, WireType.String, writer);
            ProtoWriter.WriteString(v88, writer);
        }
        string v89 = obj.kingdomLeagueEndedDialog;
        if (v89 != null && v89 != "")
        {
            ProtoWriter.WriteFieldHeader(89, WireType.String, writer);
            ProtoWriter.WriteString(v89, writer);
        }
        string v90 = obj.kingdomLeaguePostDialog;
        if (v90 != null && v90 != "")
        {
            ProtoWriter.WriteFieldHeader(90, WireType.String, writer);
            ProtoWriter.WriteString(v90, writer);
        }
        string v91 = obj.resumeBattleDialog;
        if (v91 != null && v91 != "")
        {
            ProtoWriter.WriteFieldHeader(91, WireType.String, writer);
            ProtoWriter.WriteString(v91, writer);
        }
        // Each BaseActionTO element is written by the Write overload for BaseActionTO, chosen from
        // the list's element type at compile time. It sits in its own length-delimited block under
        // field 92.
        List<global::com.torvinex.wolf.config.BaseActionTO> v92 = obj.resumeBattleActions;
        if (v92 != null)
        {
            foreach (global::com.torvinex.wolf.config.BaseActionTO item92 in v92)
            {
                ProtoWriter.WriteFieldHeader(92, WireType.String, writer);
                // The element itself is passed to StartSubItem, and the token it returns is ended
                // before the next element starts. Tokens from different elements must never be
                // mixed.
                SubItemToken token92 = ProtoWriter.StartSubItem(item92, writer);
                Write(item92, writer);
                ProtoWriter.EndSubItem(token92, writer);
            }
        }
        string v94 = obj.diamondConfirmDialog;
        if (v94 != null && v94 != "")
        {
            ProtoWriter.WriteFieldHeader(94, WireType.String, writer);
            ProtoWriter.WriteString(v94, writer);
        }
        string v95 = obj.alliancePortalDialog;
        if (v95 != null && v95 != "")
        {
            ProtoWriter.WriteFieldHeader(95, WireType.String, writer);
            ProtoWriter.WriteString(v95, writer);
        }
        string v96 = obj.donateTroopDialog;
        if (v96 != null && v96 != "")
        {
            ProtoWriter.WriteFieldHeader(96, WireType.String, writer);
            ProtoWriter.WriteString(v96, writer);
        }
        string v97 = obj.chatTroopRequest;
        if (v97 != null && v97 != "")
        {
            ProtoWriter.WriteFieldHeader(97, WireType.String, writer);
            ProtoWriter.WriteString(v97, writer);
        }
        string v99 = obj.chatMessageButtonUI;
        if (v99 != null && v99 != "")
        {
            ProtoWriter.WriteFieldHeader(99, WireType.String, writer);
            ProtoWriter.WriteString(v99, writer);
        }
        string v100 = obj.chatMessageUI;
        if (v100 != null && v100 != "")
        {
            ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
            ProtoWriter.WriteString(v100, writer);
        }
        // Between the list members, the plain string fields from 94 to 105 again skip null and
        // empty values one by one. Each non-empty value becomes a header and a length-delimited
        // string.
        string v102 = obj.newsFeedPrefab;
        if (v102 != null && v102 != "")
        {
            ProtoWriter.WriteFieldHeader(102, WireType.String, writer);
            ProtoWriter.WriteString(v102, writer);
        }
        string v104 = obj.questAvailableItem;
        if (v104 != null && v104 != "")
        {
            ProtoWriter.WriteFieldHeader(104, WireType.String, writer);
            ProtoWriter.WriteString(v104, writer);
        }
        string v105 = obj.questCompleteItem;
        if (v105 != null && v105 != "")
        {
            ProtoWriter.WriteFieldHeader(105, WireType.String, writer);
            ProtoWriter.WriteString(v105, writer);
        }
        // This int is compared with 1, not 0, so the value 1 is the one left out. A config that
        // sets suggestedQuestsPerCategory to 1 writes nothing for field 106, while 0 is written
        // explicitly.
        int v106 = obj.suggestedQuestsPerCategory;
        if (v106 != 1)
        {
            // The tag for field 106 with wire type Variant is 848, a two-byte varint, and
            // WriteInt32 writes 0 as one byte. The value 0 therefore costs three bytes and 1 costs
            // none. A negative value is written as a plain 32-bit varint, which takes ten bytes.
            ProtoWriter.WriteFieldHeader(106, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v106, writer);
        }
        string v107 = obj.boostSelectorDialog;
        if (v107 != null && v107 != "")
        {
            ProtoWriter.WriteFieldHeader(107, WireType.String, writer);
            ProtoWriter.WriteString(v107, writer);
        }
        string v108 = obj.worldMapPrefab;
        if (v108 != null && v108 != "")
        {
            ProtoWriter.WriteFieldHeader(108, WireType.String, writer);
            ProtoWriter.WriteString(v108, writer);
        }
        string v109 = obj.chatRequestJoinUI;
        if (v109 != null && v109 != "")
        {
            ProtoWriter.WriteFieldHeader(109, WireType.String, writer);
            ProtoWriter.WriteString(v109, writer);
        }
        string v110 = obj.tooltipOverlayPrefab;
        if (v110 != null && v110 != "")
        {
            ProtoWriter.WriteFieldHeader(110, WireType.String, writer);
            ProtoWriter.WriteString(v110, writer);
        }
        // The skipped value here is 2F, and the test is exact float equality. A delay of exactly 2
        // writes nothing, 0 is written, and a value as close as 2.0000002F still counts as
        // different and is written.
        float v112 = obj.questNotificationDelay;
        if (v112 != 2F)
        {
            // Field 112 as Fixed32 has tag 901 (112 shifted left by 3, plus 5), two varint bytes.
            // With the four float bytes, a non-default delay costs six bytes.
            ProtoWriter.WriteFieldHeader(112, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v112, writer);
        }
        string v113 = obj.defaultTooltipPrefab;
        if (v113 != null && v113 != "")
        {
            ProtoWriter.WriteFieldHeader(113, WireType.String, writer);
            ProtoWriter.WriteString(v113, writer);
        }
        string v114 = obj.troopDetailDialogPrefab;
        if (v114 != null && v114 != "")
        {
            ProtoWriter.WriteFieldHeader(114, WireType.String, writer);
            ProtoWriter.WriteString(v114, writer);
        }
        // Each StatRangeNameTO is nested the same way as field 13, but once per element with its
        // own token. A null or empty statRangeNames writes nothing, so a reader cannot tell the
        // two apart.
        List<global::com.torvinex.wolf.config.StatRangeNameTO> v115 = obj.statRangeNames;
        if (v115 != null)
        {
            foreach (global::com.torvinex.wolf.config.StatRangeNameTO item115 in v115)
            {
                ProtoWriter.WriteFieldHeader(115, WireType.String, writer);
                SubItemToken token115 = ProtoWriter.StartSubItem(item115, writer);
                Write(item115, writer);
                ProtoWriter.EndSubItem(token115, writer);
            }
        }
        // The string members from field 116 to 136 follow the same null-or-empty rule. Their
        // values are written as they are, with no trimming or other change.
        string v116 = obj.allianceButtonRequirement;
        if (v116 != null && v116 != "")
        {
            ProtoWriter.WriteFieldHeader(116, WireType.String, writer);
            ProtoWriter.WriteString(v116, writer);
        }
        string v117 = obj.showQuestRequirement;
        if (v117 != null && v117 != "")
        {
            ProtoWriter.WriteFieldHeader(117, WireType.String, writer);
            ProtoWriter.WriteString(v117, writer);
        }
        string v118 = obj.demonstrateDragPrefab;
        if (v118 != null && v118 != "")
        {
            ProtoWriter.WriteFieldHeader(118, WireType.String, writer);
            ProtoWriter.WriteString(v118, writer);
        }
        string v119 = obj.profileConflictDialog;
        if (v119 != null && v119 != "")
        {
            ProtoWriter.WriteFieldHeader(119, WireType.String, writer);
            ProtoWriter.WriteString(v119, writer);
        }
        string v120 = obj.hubDialog;
        if (v120 != null && v120 != "")
        {
            ProtoWriter.WriteFieldHeader(120, WireType.String, writer);
            ProtoWriter.WriteString(v120, writer);
        }
        string v121 = obj.settingsDialog;
        if (v121 != null && v121 != "")
        {
            ProtoWriter.WriteFieldHeader(121, WireType.String, writer);
            ProtoWriter.WriteString(v121, writer);
        }
        string v122 = obj.profileConflictConfirmDialog;
        if (v122 != null && v122 != "")
        {
            ProtoWriter.WriteFieldHeader(122, WireType.String, writer);
            ProtoWriter.WriteString(v122, writer);
        }
        string v123 = obj.chestDialog;
        if (v123 != null && v123 != "")
        {
            ProtoWriter.WriteFieldHeader(123, WireType.String, writer);
            ProtoWriter.WriteString(v123, writer);
        }
        string v124 = obj.rewardDialog;
        if (v124 != null && v124 != "")
        {
            ProtoWriter.WriteFieldHeader(124, WireType.String, writer);
            ProtoWriter.WriteString(v124, writer);
        }
        string v125 = obj.troopUpgradeDialogPrefab;
        if (v125 != null && v125 != "")
        {
            ProtoWriter.WriteFieldHeader(125, WireType.String, writer);
            ProtoWriter.WriteString(v125, writer);
        }
        string v126 = obj.defaultResourceRequirementDialog;
        if (v126 != null && v126 != "")
        {
            ProtoWriter.WriteFieldHeader(126, WireType.String, writer);
            ProtoWriter.WriteString(v126, writer);
        }
        string v127 = obj.battleStoneRequirementDialog;
        if (v127 != null && v127 != "")
        {
            ProtoWriter.WriteFieldHeader(127, WireType.String, writer);
            ProtoWriter.WriteString(v127, writer);
        }
        string v128 = obj.imageResourceRequirementDialog;
        if (v128 != null && v128 != "")
        {
            ProtoWriter.WriteFieldHeader(128, WireType.String, writer);
            ProtoWriter.WriteString(v128, writer);
        }
        string v135 = obj.kingdomLockedDialog;
        if (v135 != null && v135 != "")
        {
            ProtoWriter.WriteFieldHeader(135, WireType.String, writer);
            ProtoWriter.WriteString(v135, writer);
        }
        string v136 = obj.titleScreenTexture;
        if (v136 != null && v136 != "")
        {
            ProtoWriter.WriteFieldHeader(136, WireType.String, writer);
            ProtoWriter.WriteString(v136, writer);
        }
        string v138 = obj.allianceProjectContextMenu;
        if (v138 != null && v138 != "")
        {
            ProtoWriter.WriteFieldHeader(138, WireType.String, writer);
            ProtoWriter.WriteString(v138, writer);
        }
        string v139 = obj.allianceHubMenu;
        if (v139 != null && v139 != "")
        {
            ProtoWriter.WriteFieldHeader(139, WireType.String, writer);
            ProtoWriter.WriteString(v139, writer);
        }
        // Each RewardDialogByTypeTO goes through its own Write overload inside a field 140 block.
        // The order of rewardDialogsByType on the wire is the list order.
        List<global::com.torvinex.wolf.config.RewardDialogByTypeTO> v140 = obj.rewardDialogsByType;
        if (v140 != null)
        {
            foreach (global::com.torvinex.wolf.config.RewardDialogByTypeTO item140 in v140)
            {
                ProtoWriter.WriteFieldHeader(140, WireType.String, writer);
                SubItemToken token140 = ProtoWriter.StartSubItem(item140, writer);
                Write(item140, writer);
                ProtoWriter.EndSubItem(token140, writer);
            }
        }
        string v141 = obj.manaTargetOverlayUI;
        if (v141 != null && v141 != "")
        {
            ProtoWriter.WriteFieldHeader(141, WireType.String, writer);
            ProtoWriter.WriteString(v141, writer);
        }
        string v143 = obj.notificationsDialog;
        if (v143 != null && v143 != "")
        {
            ProtoWriter.WriteFieldHeader(143, WireType.String, writer);
            ProtoWriter.WriteString(v143, writer);
        }
        string v144 = obj.allianceProjectCompleteDialog;
        if (v144 != null && v144 != "")
        {
            ProtoWriter.WriteFieldHeader(144, WireType.String, writer);
            ProtoWriter.WriteString(v144, writer);
        }
        // Fields 145, 146, 148 and 149 are not produced by this writer, so the output jumps from
        // 144 to 147 and then to 150.
        string v147 = obj.upgradeOverlayUI;
        if (v147 != null && v147 != "")
        {
            ProtoWriter.WriteFieldHeader(147, WireType.String, writer);
            ProtoWriter.WriteString(v147, writer);
        }
        string v150 = obj.spellTooltip;
        if (v150 != null && v150 != "")
        {
            ProtoWriter.WriteFieldHeader(150, WireType.String, writer);
            ProtoWriter.WriteString(v150, writer);
        }
        string v151 = obj.titanManaSprite;
        if (v151 != null && v151 != "")
        {
            ProtoWriter.WriteFieldHeader(151, WireType.String, writer);
            ProtoWriter.WriteString(v151, writer);
        }
        string v152 = obj.kingdomMapPrefab;
        if (v152 != null && v152 != "")
        {
            ProtoWriter.WriteFieldHeader(152, WireType.String, writer);
            ProtoWriter.WriteString(v152, writer);
        }
        string v153 = obj.statTooltipPrefab;
        if (v153 != null && v153 != "")
        {
            ProtoWriter.WriteFieldHeader(153, WireType.String, writer);
            ProtoWriter.WriteString(v153, writer);
        }
        string v154 = obj.kingdomRaidPrefab;
        if (v154 != null && v154 != "")
        {
            ProtoWriter.WriteFieldHeader(154, WireType.String, writer);
            ProtoWriter.WriteString(v154, writer);
        }
        string v155 = obj.boostAsset;
        if (v155 != null && v155 != "")
        {
            ProtoWriter.WriteFieldHeader(155, WireType.String, writer);
            ProtoWriter.WriteString(v155, writer);
        }
        string v156 = obj.materialRewardDialog;
        if (v156 != null && v156 != "")
        {
            ProtoWriter.WriteFieldHeader(156, WireType.String, writer);
            ProtoWriter.WriteString(v156, writer);
        }
        string v157 = obj.deployManaOverlayUI;
        if (v157 != null && v157 != "")
        {
            ProtoWriter.WriteFieldHeader(157, WireType.String, writer);
            ProtoWriter.WriteString(v157, writer);
        }
        string v158 = obj.findAllianceDialog;
        if (v158 != null && v158 != "")
        {
            ProtoWriter.WriteFieldHeader(158, WireType.String, writer);
            ProtoWriter.WriteString(v158, writer);
        }
        string v159 = obj.selectAvatarDialog;
        if (v159 != null && v159 != "")
        {
            ProtoWriter.WriteFieldHeader(159, WireType.String, writer);
            ProtoWriter.WriteString(v159, writer);
        }
        string v160 = obj.repairingOverlayUI;
        if (v160 != null && v160 != "")
        {
            ProtoWriter.WriteFieldHeader(160, WireType.String, writer);
            ProtoWriter.WriteString(v160, writer);
        }
        string v161 = obj.defenceResultDialog;
        if (v161 != null && v161 != "")
        {
            ProtoWriter.WriteFieldHeader(161, WireType.String, writer);
            ProtoWriter.WriteString(v161, writer);
        }
        string v162 = obj.alliancePortalOverlay;
        if (v162 != null && v162 != "")
        {
            ProtoWriter.WriteFieldHeader(162, WireType.String, writer);
            ProtoWriter.WriteString(v162, writer);
        }
        string v163 = obj.donatedTroopsPortrait;
        if (v163 != null && v163 != "")
        {
            ProtoWriter.WriteFieldHeader(163, WireType.String, writer);
            ProtoWriter.WriteString(v163, writer);
        }
        string v164 = obj.faqCategoriesDialog;
        if (v164 != null && v164 != "")
        {
            ProtoWriter.WriteFieldHeader(164, WireType.String, writer);
            ProtoWriter.WriteString(v164, writer);
        }
        string v165 = obj.faqCategoryDialog;
        if (v165 != null && v165 != "")
        {
            ProtoWriter.WriteFieldHeader(165, WireType.String, writer);
            ProtoWriter.WriteString(v165, writer);
        }
        string v166 = obj.redeemPromoCodeDialog;
        if (v166 != null && v166 != "")
        {
            ProtoWriter.WriteFieldHeader(166, WireType.String, writer);
            ProtoWriter.WriteString(v166, writer);
        }
        string v168 = obj.joinAllianceShowRequirement;
        if (v168 != null && v168 != "")
        {
            ProtoWriter.WriteFieldHeader(168, WireType.String, writer);
            ProtoWriter.WriteString(v168, writer);
        }
        string v169 = obj.obstacleOverlay;
        if (v169 != null && v169 != "")
        {
            ProtoWriter.WriteFieldHeader(169, WireType.String, writer);
            ProtoWriter.WriteString(v169, writer);
        }
        string v170 = obj.customJapanFont;
        if (v170 != null && v170 != "")
        {
            ProtoWriter.WriteFieldHeader(170, WireType.String, writer);
            ProtoWriter.WriteString(v170, writer);
        }
        // defaultUIFonts is written unpacked like the other string lists. Every element gets its
        // own field 171 header, and empty strings inside the list are kept.
        List<string> v171 = obj.defaultUIFonts;
        if (v171 != null)
        {
            foreach (string item171 in v171)
            {
                ProtoWriter.WriteFieldHeader(171, WireType.String, writer);
                ProtoWriter.WriteString(item171, writer);
            }
        }
        string v172 = obj.techniqueOverlay;
        if (v172 != null && v172 != "")
        {
            ProtoWriter.WriteFieldHeader(172, WireType.String, writer);
            ProtoWriter.WriteString(v172, writer);
        }
        string v173 = obj.troopTargetOverlay;
        if (v173 != null && v173 != "")
        {
            ProtoWriter.WriteFieldHeader(173, WireType.String, writer);
            ProtoWriter.WriteString(v173, writer);
        }
        string v174 = obj.spaceshipDialog;
        if (v174 != null && v174 != "")
        {
            ProtoWriter.WriteFieldHeader(174, WireType.String, writer);
            ProtoWriter.WriteString(v174, writer);
        }
        string v175 = obj.spaceshipOverlay;
        if (v175 != null && v175 != "")
        {
            ProtoWriter.WriteFieldHeader(175, WireType.String, writer);
            ProtoWriter.WriteString(v175, writer);
        }
        string v176 = obj.workshopDialog;
        if (v176 != null && v176 != "")
        {
            ProtoWriter.WriteFieldHeader(176, WireType.String, writer);
            ProtoWriter.WriteString(v176, writer);
        }
        string v177 = obj.playerLevelUpDialog;
        if (v177 != null && v177 != "")
        {
            ProtoWriter.WriteFieldHeader(177, WireType.String, writer);
            ProtoWriter.WriteString(v177, writer);
        }
        string v178 = obj.sparkRewardDialog;
        if (v178 != null && v178 != "")
        {
            ProtoWriter.WriteFieldHeader(178, WireType.String, writer);
            ProtoWriter.WriteString(v178, writer);
        }
        string v180 = obj.troopEntranceVisualiser;
        if (v180 != null && v180 != "")
        {
            ProtoWriter.WriteFieldHeader(180, WireType.String, writer);
            ProtoWriter.WriteString(v180, writer);
        }
        string v181 = obj.troopTechniqueVisualiser;
        if (v181 != null && v181 != "")
        {
            ProtoWriter.WriteFieldHeader(181, WireType.String, writer);
            ProtoWriter.WriteString(v181, writer);
        }
        string v182 = obj.troopUnockDialogPrefab;
        if (v182 != null && v182 != "")
        {
            ProtoWriter.WriteFieldHeader(182, WireType.String, writer);
            ProtoWriter.WriteString(v182, writer);
        }
        string v183 = obj.outpostTroopSelectorDialog;
        if (v183 != null && v183 != "")
        {
            ProtoWriter.WriteFieldHeader(183, WireType.String, writer);
            ProtoWriter.WriteString(v183, writer);
        }
        // Tags from here on are still two bytes: for field 184 the tag is 1474 (184 shifted left
        // by 3, plus 2), which stays below 16384, the point where a third varint byte would be
        // needed.
        string v184 = obj.threeDimensionalViewOverrideMaterial;
        if (v184 != null && v184 != "")
        {
            ProtoWriter.WriteFieldHeader(184, WireType.String, writer);
            ProtoWriter.WriteString(v184, writer);
        }
        string v185 = obj.threeDimensionalViewGreyscaleMaterial;
        if (v185 != null && v185 != "")
        {
            ProtoWriter.WriteFieldHeader(185, WireType.String, writer);
            ProtoWriter.WriteString(v185, writer);
        }
        string v186 = obj.variantSelectionDialog;
        if (v186 != null && v186 != "")
        {
            ProtoWriter.WriteFieldHeader(186, WireType.String, writer);
            ProtoWriter.WriteString(v186, writer);
        }
        string v187 = obj.troopOutpostOverlayUI;
        if (v187 != null && v187 != "")
        {
            ProtoWriter.WriteFieldHeader(187, WireType.String, writer);
            ProtoWriter.WriteString(v187, writer);
        }
        string v188 = obj.dispatchMissionDialog;
        if (v188 != null && v188 != "")
        {
            ProtoWriter.WriteFieldHeader(188, WireType.String, writer);
            ProtoWriter.WriteString(v188, writer);
        }
        string v189 = obj.dispatchMissionItem;
        if (v189 != null && v189 != "")
        {
            ProtoWriter.WriteFieldHeader(189, WireType.String, writer);
            ProtoWriter.WriteString(v189, writer);
        }
        string v190 = obj.selectDispatchMissionTroopsDialog;
        if (v190 != null && v190 != "")
        {
            ProtoWriter.WriteFieldHeader(190, WireType.String, writer);
            ProtoWriter.WriteString(v190, writer);
        }
        string v191 = obj.dispatchMissionTroopXpDialog;
        if (v191 != null && v191 != "")
        {
            ProtoWriter.WriteFieldHeader(191, WireType.String, writer);
            ProtoWriter.WriteString(v191, writer);
        }
        string v192 = obj.chestIcon;
        if (v192 != null && v192 != "")
        {
            ProtoWriter.WriteFieldHeader(192, WireType.String, writer);
            ProtoWriter.WriteString(v192, writer);
        }
        string v193 = obj.dispatchMissionInProgressDialog;
        if (v193 != null && v193 != "")
        {
            ProtoWriter.WriteFieldHeader(193, WireType.String, writer);
            ProtoWriter.WriteString(v193, writer);
        }
        string v194 = obj.troopXpIcon;
        if (v194 != null && v194 != "")
        {
            ProtoWriter.WriteFieldHeader(194, WireType.String, writer);
            ProtoWriter.WriteString(v194, writer);
        }
        string v195 = obj.consolidatedRewardDialogPrefab;
        if (v195 != null && v195 != "")
        {
            ProtoWriter.WriteFieldHeader(195, WireType.String, writer);
            ProtoWriter.WriteString(v195, writer);
        }
        string v196 = obj.dispatchMissionCancelDialogPrefab;
        if (v196 != null && v196 != "")
        {
            ProtoWriter.WriteFieldHeader(196, WireType.String, writer);
            ProtoWriter.WriteString(v196, writer);
        }
        string v197 = obj.campaignDialog;
        if (v197 != null && v197 != "")
        {
            ProtoWriter.WriteFieldHeader(197, WireType.String, writer);
            ProtoWriter.WriteString(v197, writer);
        }
        string v198 = obj.battleSelectDialog;
        if (v198 != null && v198 != "")
        {
            ProtoWriter.WriteFieldHeader(198, WireType.String, writer);
            ProtoWriter.WriteString(v198, writer);
        }
        // This extensions list is an ordinary repeated member at field 200 holding
        // StringKeyStringValuePairTO messages. It is separate from the raw extension data that
        // AppendExtensionData adds at the end of this method.
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> v200 = obj.extensions;
        if (v200 != null)
        {
            foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO item200 in v200)
            {
                ProtoWriter.WriteFieldHeader(200, WireType.String, writer);
                SubItemToken token200 = ProtoWriter.StartSubItem(item200, writer);
                Write(item200, writer);
                ProtoWriter.EndSubItem(token200, writer);
            }
        }
        // Field 201 is skipped, so after the extensions list the output goes straight to 202.
        string v202 = obj.defaultDialogueType;
        if (v202 != null && v202 != "")
        {
            ProtoWriter.WriteFieldHeader(202, WireType.String, writer);
            ProtoWriter.WriteString(v202, writer);
        }
        string v203 = obj.upgradeTechniqueDialog;
        if (v203 != null && v203 != "")
        {
            ProtoWriter.WriteFieldHeader(203, WireType.String, writer);
            ProtoWriter.WriteString(v203, writer);
        }
        string v204 = obj.armouryDialog;
        if (v204 != null && v204 != "")
        {
            ProtoWriter.WriteFieldHeader(204, WireType.String, writer);
            ProtoWriter.WriteString(v204, writer);
        }
        string v205 = obj.troopUiAnimator;
        if (v205 != null && v205 != "")
        {
            ProtoWriter.WriteFieldHeader(205, WireType.String, writer);
            ProtoWriter.WriteString(v205, writer);
        }
        string v206 = obj.speechBubblePrefab;
        if (v206 != null && v206 != "")
        {
            ProtoWriter.WriteFieldHeader(206, WireType.String, writer);
            ProtoWriter.WriteString(v206, writer);
        }
        // speechBubbleDuration and speechBubbleMax skip their zero default. This differs from
        // fields 106 and 112, whose skipped values are 1 and 2F.
        float v207 = obj.speechBubbleDuration;
        if (v207 != 0F)
        {
            ProtoWriter.WriteFieldHeader(207, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v207, writer);
        }
        int v208 = obj.speechBubbleMax;
        if (v208 != 0)
        {
            // speechBubbleMax is an ordinary varint with no zigzag, so 5 is written as one byte
            // after the two-byte tag 1664 (208 shifted left by 3).
            ProtoWriter.WriteFieldHeader(208, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v208, writer);
        }
        // lockedTroopMaterial has the same element type as VFXTemplateTO's field 4. Both go
        // through the FactionPrefabTO overload, each element in its own block.
        List<global::com.torvinex.wolf.config.FactionPrefabTO> v211 = obj.lockedTroopMaterial;
        if (v211 != null)
        {
            foreach (global::com.torvinex.wolf.config.FactionPrefabTO item211 in v211)
            {
                ProtoWriter.WriteFieldHeader(211, WireType.String, writer);
                SubItemToken token211 = ProtoWriter.StartSubItem(item211, writer);
                Write(item211, writer);
                ProtoWriter.EndSubItem(token211, writer);
            }
        }
        string v212 = obj.spaceBridgeReadyPrefab;
        if (v212 != null && v212 != "")
        {
            ProtoWriter.WriteFieldHeader(212, WireType.String, writer);
            ProtoWriter.WriteString(v212, writer);
        }
        string v213 = obj.TroopSelectViewPrefab;
        if (v213 != null && v213 != "")
        {
            ProtoWriter.WriteFieldHeader(213, WireType.String, writer);
            ProtoWriter.WriteString(v213, writer);
        }
        string v214 = obj.WorkshopPromptPrefab;
        if (v214 != null && v214 != "")
        {
            ProtoWriter.WriteFieldHeader(214, WireType.String, writer);
            ProtoWriter.WriteString(v214, writer);
        }
        string v215 = obj.WorkshopOverlay;
        if (v215 != null && v215 != "")
        {
            ProtoWriter.WriteFieldHeader(215, WireType.String, writer);
            ProtoWriter.WriteString(v215, writer);
        }
        // canvasHud is a plain string at field 216. It is unrelated on the wire to the nested
        // canvasHudConfig message at field 13, and both can be present at once.
        string v216 = obj.canvasHud;
        if (v216 != null && v216 != "")
        {
            ProtoWriter.WriteFieldHeader(216, WireType.String, writer);
            ProtoWriter.WriteString(v216, writer);
        }
        string v217 = obj.battleHud;
        if (v217 != null && v217 != "")
        {
            ProtoWriter.WriteFieldHeader(217, WireType.String, writer);
            ProtoWriter.WriteString(v217, writer);
        }
        string v218 = obj.replayHud;
        if (v218 != null && v218 != "")
        {
            ProtoWriter.WriteFieldHeader(218, WireType.String, writer);
            ProtoWriter.WriteString(v218, writer);
        }
        string v219 = obj.replayAttackedHud;
        if (v219 != null && v219 != "")
        {
            ProtoWriter.WriteFieldHeader(219, WireType.String, writer);
            ProtoWriter.WriteString(v219, writer);
        }
        string v220 = obj.teamScreenBackground;
        if (v220 != null && v220 != "")
        {
            ProtoWriter.WriteFieldHeader(220, WireType.String, writer);
            ProtoWriter.WriteString(v220, writer);
        }
        string v221 = obj.armouryBackground;
        if (v221 != null && v221 != "")
        {
            ProtoWriter.WriteFieldHeader(221, WireType.String, writer);
            ProtoWriter.WriteString(v221, writer);
        }
        // The last known field, 222, has tag 1778 (222 shifted left by 3, plus 2), two bytes.
        string v222 = obj.spaceBridgeBackground;
        if (v222 != null && v222 != "")
        {
            ProtoWriter.WriteFieldHeader(222, WireType.String, writer);
            ProtoWriter.WriteString(v222, writer);
        }
        // Extension data is added after field 222, so unknown fields kept from an earlier read
        // come last. The output is then not strictly ordered by number if they hold lower numbers,
        // and protobuf readers accept fields in any order.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an UpgradePathTO (fields 1 to 6, 18 to 39 and 100) into instance, or into a new object
    /// made on the first field when instance is null. Unknown fields are kept as extension data.
    /// The result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.UpgradePathTO Read(global::com.torvinex.wolf.config.UpgradePathTO instance, ProtoReader source)
    {
        // num holds the field number of the header just read. ReadFieldHeader returns 0 at the end
        // of the current message, which for a nested call is the end of its sub-item, so the loop
        // never reads past its own block.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Each case that handles its field ends with continue and goes straight to the next
            // header. Only a number with no case falls out of the switch to the extension-data
            // code after it.
            switch (num)
            {
                // The object is created lazily, on whichever field arrives first. That is why
                // every case repeats the null check: any field may come first, or a field may be
                // the only one present.
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        // NoteObject registers the new object with the reader right after it is
                        // created, before any nested reads. The reader's reference tracking can
                        // then see it. The call is skipped when the caller passed an instance,
                        // since that object was not created here.
                        ProtoReader.NoteObject(instance, source);
                    }
                    // If field 1 appears more than once, each later value overwrites the earlier
                    // one, so the last id on the wire wins.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list is taken from the instance and never replaced, so
                    // maximumPerCastleLevel must already hold a list or the Add below throws.
                    // Reading into an existing instance appends to its current items instead of
                    // clearing them.
                    List<int> list2 = instance.maximumPerCastleLevel;
                    // The field number is saved so the loop below can keep reading as long as the
                    // next header repeats it.
                    int field2 = source.FieldNumber;
                    do
                    {
                        // The SignedVariant hint makes ReadInt32 undo zigzag encoding, where wire
                        // values 0, 1, 2, 3 mean 0, -1, 1, -2. It is set before every element
                        // because each header read by TryReadFieldHeader brings a fresh wire type.
                        source.Hint(WireType.SignedVariant);
                        list2.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.name = source.ReadString();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.description = source.ReadString();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // sortOrder, like the other int members of this type, is read as a
                    // zigzag-encoded sint32. A wire value of 7 therefore becomes -4, and 8 becomes
                    // 4.
                    source.Hint(WireType.SignedVariant);
                    instance.sortOrder = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The nested FloatRangeTO is read inside its own sub-item, so its fields stop
                    // at the block's length. The current baseDamageStat is passed in, so a second
                    // field 6 merges into the existing object instead of replacing it.
                    SubItemToken token6 = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.FloatRangeTO v6 = Read(instance.baseDamageStat, source);
                    ProtoReader.EndSubItem(token6, source);
                    // Only a non-null result replaces the member, so this case never sets
                    // baseDamageStat to null.
                    if (v6 != null)
                    {
                        instance.baseDamageStat = v6;
                    }
                    continue;
                case 18:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Fields 7 to 17 have no case. specialityText at 18 is the next known field,
                    // and those numbers are kept as extension data.
                    instance.specialityText = source.ReadString();
                    continue;
                case 19:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.troopUnlockSparkRequired = source.ReadInt32();
                    continue;
                case 20:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopUnlockCampaignGroup = source.ReadString();
                    continue;
                case 21:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.idleAnimation = source.ReadString();
                    continue;
                case 22:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.commonAnimationGroup = source.ReadString();
                    continue;
                case 23:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopSpaceshipRoom = source.ReadString();
                    continue;
                case 24:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopClass = source.ReadString();
                    continue;
                case 25:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.faction = source.ReadString();
                    continue;
                case 26:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopUnlockSuggestedChest = source.ReadString();
                    continue;
                case 27:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.rivalUpgradePath = source.ReadString();
                    continue;
                case 28:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.soundKey = source.ReadString();
                    continue;
                case 29:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopOnTroopReactionAnimationGroup = source.ReadString();
                    continue;
                case 30:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Float members take no hint. They are read with the wire type that came with
                    // their header, which is Fixed32 for the floats the writers here produce.
                    instance.ui3DPortraitScale = source.ReadSingle();
                    continue;
                case 31:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.dispatchAutoSelectLevelScale = source.ReadSingle();
                    continue;
                case 32:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.troopIdentity = source.ReadString();
                    continue;
                case 33:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.troopStars = source.ReadInt32();
                    continue;
                case 34:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    // sparkChunkSize and the other int fields up to 39 follow the same pattern as
                    // field 5: hint first, then read. A value written without zigzag would come
                    // back altered, for example 4 as 2.
                    instance.sparkChunkSize = source.ReadInt32();
                    continue;
                case 35:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.troopUnlockSparkChunkCountRequired = source.ReadInt32();
                    continue;
                case 36:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.technique = source.ReadString();
                    continue;
                case 37:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.sparkOnDuplicateUnlock = source.ReadInt32();
                    continue;
                case 38:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.onUpgradeSound = source.ReadString();
                    continue;
                case 39:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.Hint(WireType.SignedVariant);
                    instance.ui3DIdleCount = source.ReadInt32();
                    continue;
                case 100:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each field 100 entry is read into a fresh object by passing null, so entries
                    // never merge with each other. As with field 2, list100 must already exist on
                    // the instance.
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list100 = instance.extensions;
                    int field100 = source.FieldNumber;
                    do
                    {
                        SubItemToken token100 = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO item100 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token100, source);
                        // Items are appended in wire order. Reading the same data into one
                        // instance twice leaves both sets of entries in the list.
                        list100.Add(item100);
                    }
                    while (source.TryReadFieldHeader(field100));
                    continue;
            }
            // Fields with no case land here: 7 to 17, and anything above 39 other than 100. The
            // object is created first so there is somewhere to keep them.
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.UpgradePathTO();
                ProtoReader.NoteObject(instance, source);
            }
            // AppendExtensionData stores the raw field on the instance. The Write methods for
            // these types pass it out again at their end through ProtoWriter.AppendExtensionData,
            // so an unknown field survives a read followed by a write.
            source.AppendExtensionData(instance);
        }
        // An empty message never enters the loop body, so this final check still creates the
        // object. Callers get a fresh instance rather than null.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.UpgradePathTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an UseBoostActionTO: field 1 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.UseBoostActionTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.UseBoostActionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.UseBoostActionTO), obj.GetType());
        // boost is written only when it has text. When it is null or empty the message holds only
        // its extension data, which may mean zero bytes.
        string v1 = obj.boost;
        if (v1 != null && v1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an UseBoostActionTO (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.UseBoostActionTO Read(global::com.torvinex.wolf.config.UseBoostActionTO instance, ProtoReader source)
    {
        int num;
        // With one known field, every header other than 1 goes to the extension data after the
        // switch.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.UseBoostActionTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 overwrites boost, so the last value read is the one kept.
                    instance.boost = source.ReadString();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.UseBoostActionTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // Empty input yields a fresh UseBoostActionTO, so a nested read of a zero-length block
        // still returns an object.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.UseBoostActionTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a ValueModifierPerkTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ValueModifierPerkTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.ValueModifierPerkTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ValueModifierPerkTO), obj.GetType());
        global::com.torvinex.wolf.config.PerkModifierType v1 = obj.perkType;
        // Unassigned is the default and is left out, so a perk with no type writes no field 1 at
        // all.
        if (v1 != global::com.torvinex.wolf.config.PerkModifierType.Unassigned)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Each member is mapped to a fixed wire number, so the encoding does not depend on the
            // enum's underlying values. OffensivePlatinumBonus, for example, is always written as
            // 9, and the reader maps 9 back to it.
            switch (v1)
            {
                case global::com.torvinex.wolf.config.PerkModifierType.Unassigned:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.OffensiveGoldBonus:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.DefensiveHpMultiplier:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.AllianceMemberCapAdd:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.AllianceLordCapAdd:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.AllianceTreasurerCapAdd:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.AllianceChampionCapAdd:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.AllianceDefenderCapAdd:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.HarvestGoldBonus:
                    ProtoWriter.WriteInt32(8, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.OffensivePlatinumBonus:
                    ProtoWriter.WriteInt32(9, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.AllianceSquireCapAdd:
                    ProtoWriter.WriteInt32(10, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.AllianceMaxPortalLevel:
                    ProtoWriter.WriteInt32(11, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.PerkModifierType12:
                    ProtoWriter.WriteInt32(12, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.PerkModifierType13:
                    ProtoWriter.WriteInt32(13, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.PerkModifierType14:
                    ProtoWriter.WriteInt32(14, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.PerkModifierType15:
                    ProtoWriter.WriteInt32(15, writer);
                    break;
                case global::com.torvinex.wolf.config.PerkModifierType.PerkModifierType16:
                    ProtoWriter.WriteInt32(16, writer);
                    break;
                // A value that names none of these members, such as a number cast to
                // PerkModifierType outside the list, throws through ThrowEnumException. The field
                // 1 header has already been written by then, so the writer is left mid-field.
                default:
                    ProtoWriter.ThrowEnumException(writer, v1);
                    break;
            }
        }
        // value follows the usual float rule: 0F and -0F are dropped, and anything else, including
        // NaN, is written as Fixed32 under tag 21.
        float v2 = obj.value;
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a ValueModifierPerkTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.ValueModifierPerkTO Read(global::com.torvinex.wolf.config.ValueModifierPerkTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ValueModifierPerkTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The enum is read as a plain varint with no zigzag hint, matching WriteInt32
                    // on the write side. A wire value of 8 becomes HarvestGoldBonus.
                    int raw1 = source.ReadInt32();
                    switch (raw1)
                    {
                        case 0:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.Unassigned;
                            break;
                        case 1:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.OffensiveGoldBonus;
                            break;
                        case 2:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.DefensiveHpMultiplier;
                            break;
                        case 3:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.AllianceMemberCapAdd;
                            break;
                        case 4:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.AllianceLordCapAdd;
                            break;
                        case 5:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.AllianceTreasurerCapAdd;
                            break;
                        case 6:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.AllianceChampionCapAdd;
                            break;
                        case 7:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.AllianceDefenderCapAdd;
                            break;
                        case 8:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.HarvestGoldBonus;
                            break;
                        case 9:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.OffensivePlatinumBonus;
                            break;
                        case 10:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.AllianceSquireCapAdd;
                            break;
                        case 11:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.AllianceMaxPortalLevel;
                            break;
                        case 12:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.PerkModifierType12;
                            break;
                        case 13:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.PerkModifierType13;
                            break;
                        case 14:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.PerkModifierType14;
                            break;
                        case 15:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.PerkModifierType15;
                            break;
                        case 16:
                            instance.perkType = global::com.torvinex.wolf.config.PerkModifierType.PerkModifierType16;
                            break;
                        // A number outside 0 to 16 throws instead of being kept as extension data,
                        // so an unmapped value such as 17 stops the whole read.
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.PerkModifierType), raw1);
                            break;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.ValueModifierPerkTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // value is read with the header's own wire type. A second field 2 overwrites
                    // the first.
                    instance.value = source.ReadSingle();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.ValueModifierPerkTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.ValueModifierPerkTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a Vector2fTO: fields 1 and 2 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.Vector2fTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.Vector2fTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.Vector2fTO), obj.GetType());
        // A zero vector writes no fields. A Vector2fTO of (0, 0) with no extension data is an
        // empty message of zero bytes, and inside a parent it costs only the parent's header and a
        // zero length.
        float v1 = obj.x;
        if (v1 != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            // Field 1 as Fixed32 has tag 13 (1 shifted left by 3, plus 5), so x = 1.5 costs five
            // bytes: the tag and four float bytes.
            ProtoWriter.WriteSingle(v1, writer);
        }
        float v2 = obj.y;
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a Vector2fTO (fields 1 and 2) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.Vector2fTO Read(global::com.torvinex.wolf.config.Vector2fTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.Vector2fTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A field 1 that appears twice leaves the later x, so merged input gives
                    // last-wins coordinates.
                    instance.x = source.ReadSingle();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.Vector2fTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.y = source.ReadSingle();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.Vector2fTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An empty message yields a new Vector2fTO whose x and y are whatever the class holds on
        // creation. A zero vector written above therefore comes back as that initial state.
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.Vector2fTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a Vector3fTO: fields 1 to 3 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.Vector3fTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.Vector3fTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.Vector3fTO), obj.GetType());
        // Each axis is skipped on its own. (0, 1.5, 0) writes only field 2: tag 21 plus four
        // bytes, five bytes in all.
        float v1 = obj.x;
        if (v1 != 0F)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v1, writer);
        }
        float v2 = obj.y;
        if (v2 != 0F)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v2, writer);
        }
        float v3 = obj.z;
        if (v3 != 0F)
        {
            // Field 3 as Fixed32 has tag 29 (3 shifted left by 3, plus 5). All three axes
            // together, when non-zero, take fifteen bytes.
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a Vector3fTO (fields 1 to 3) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.Vector3fTO Read(global::com.torvinex.wolf.config.Vector3fTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.Vector3fTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.x = source.ReadSingle();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.Vector3fTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.y = source.ReadSingle();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.Vector3fTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // z is filled only when field 3 arrives, so a partial message sets only the
                    // axes it carries and leaves the rest of a passed-in instance unchanged.
                    instance.z = source.ReadSingle();
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.Vector3fTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.Vector3fTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a VFXNodeConfigTO: field 1 in field order, then any extension data. Null members, and
    /// members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.VFXNodeConfigTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.VFXNodeConfigTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.VFXNodeConfigTO), obj.GetType());
        // vfxNodeNames is the only known member. A null or empty list leaves only extension data.
        List<global::com.torvinex.wolf.config.VFXNodeNamesTO> v1 = obj.vfxNodeNames;
        if (v1 != null)
        {
            foreach (global::com.torvinex.wolf.config.VFXNodeNamesTO item1 in v1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(item1, writer);
                // Each VFXNodeNamesTO goes through the overload below, which writes its type and
                // node names inside this element's block.
                Write(item1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a VFXNodeConfigTO (field 1) into instance, or into a new object made on the first
    /// field when instance is null. Unknown fields are kept as extension data. The result is never
    /// null.
    /// </summary>
    private static global::com.torvinex.wolf.config.VFXNodeConfigTO Read(global::com.torvinex.wolf.config.VFXNodeConfigTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.VFXNodeConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The list must already exist on the instance. Elements are appended, never
                    // replacing earlier ones.
                    List<global::com.torvinex.wolf.config.VFXNodeNamesTO> list1 = instance.vfxNodeNames;
                    int field1 = source.FieldNumber;
                    do
                    {
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // Each element is read from null, so every element is a new
                        // VFXNodeNamesTO. The Read overload below handles its fields within the
                        // sub-item's length.
                        global::com.torvinex.wolf.config.VFXNodeNamesTO item1 = Read((global::com.torvinex.wolf.config.VFXNodeNamesTO)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.VFXNodeConfigTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.VFXNodeConfigTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a VFXNodeNamesTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.VFXNodeNamesTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.VFXNodeNamesTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.VFXNodeNamesTO), obj.GetType());
        global::com.torvinex.wolf.config.VFXNodeType v1 = obj.type;
        // NoType is the default and is skipped. VFXTemplateTO's field 1 and the standalone
        // VFXNodeType Write use this same numbering, so the switches and their readers must agree.
        if (v1 != global::com.torvinex.wolf.config.VFXNodeType.NoType)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (v1)
            {
                case global::com.torvinex.wolf.config.VFXNodeType.NoType:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.ProjectileSpawn:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.VehicleTrail:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.TroopWalk:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.TroopMelee:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.VehicleRam:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.ImpactPhysical:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.ImpactLaser:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.Damage:
                    ProtoWriter.WriteInt32(8, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.TroopSpawn:
                    ProtoWriter.WriteInt32(9, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, v1);
                    break;
            }
        }
        // nodeNames elements are written without an empty check, so an empty string inside the
        // list goes out as a zero-length entry and comes back as one.
        List<string> v2 = obj.nodeNames;
        if (v2 != null)
        {
            foreach (string item2 in v2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(item2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a VFXNodeNamesTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.VFXNodeNamesTO Read(global::com.torvinex.wolf.config.VFXNodeNamesTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.VFXNodeNamesTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // This uses the same fixed mapping as the writer: a wire value of 6 becomes
                    // ImpactPhysical. Any number outside 0 to 9 throws.
                    int raw1 = source.ReadInt32();
                    switch (raw1)
                    {
                        case 0:
                            instance.type = global::com.torvinex.wolf.config.VFXNodeType.NoType;
                            break;
                        case 1:
                            instance.type = global::com.torvinex.wolf.config.VFXNodeType.ProjectileSpawn;
                            break;
                        case 2:
                            instance.type = global::com.torvinex.wolf.config.VFXNodeType.VehicleTrail;
                            break;
                        case 3:
                            instance.type = global::com.torvinex.wolf.config.VFXNodeType.TroopWalk;
                            break;
                        case 4:
                            instance.type = global::com.torvinex.wolf.config.VFXNodeType.TroopMelee;
                            break;
                        case 5:
                            instance.type = global::com.torvinex.wolf.config.VFXNodeType.VehicleRam;
                            break;
                        case 6:
                            instance.type = global::com.torvinex.wolf.config.VFXNodeType.ImpactPhysical;
                            break;
                        case 7:
                            instance.type = global::com.torvinex.wolf.config.VFXNodeType.ImpactLaser;
                            break;
                        case 8:
                            instance.type = global::com.torvinex.wolf.config.VFXNodeType.Damage;
                            break;
                        case 9:
                            instance.type = global::com.torvinex.wolf.config.VFXNodeType.TroopSpawn;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.VFXNodeType), raw1);
                            break;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.VFXNodeNamesTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Strings need no hint. Each element is appended, and consecutive field 2
                    // headers are taken in the same do-while loop.
                    List<string> list2 = instance.nodeNames;
                    int field2 = source.FieldNumber;
                    do
                    {
                        list2.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.VFXNodeNamesTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.VFXNodeNamesTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a VFXNodeType as field 1, a varint holding the member's wire value. A value that
    /// names no member throws.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.VFXNodeType value, ProtoWriter writer)
    {
        // Unlike the member-level writes, this always writes field 1, NoType included. A value of
        // NoType costs two bytes: tag 8 (1 shifted left by 3) and the value 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case global::com.torvinex.wolf.config.VFXNodeType.NoType:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::com.torvinex.wolf.config.VFXNodeType.ProjectileSpawn:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::com.torvinex.wolf.config.VFXNodeType.VehicleTrail:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::com.torvinex.wolf.config.VFXNodeType.TroopWalk:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::com.torvinex.wolf.config.VFXNodeType.TroopMelee:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::com.torvinex.wolf.config.VFXNodeType.VehicleRam:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::com.torvinex.wolf.config.VFXNodeType.ImpactPhysical:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::com.torvinex.wolf.config.VFXNodeType.ImpactLaser:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case global::com.torvinex.wolf.config.VFXNodeType.Damage:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case global::com.torvinex.wolf.config.VFXNodeType.TroopSpawn:
                ProtoWriter.WriteInt32(9, writer);
                break;
            // Any value outside the ten listed members throws after the header has already been
            // written.
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a VFXNodeType from its varint wire value; the field header has already been read. A
    /// number that names no member throws.
    /// </summary>
    private static global::com.torvinex.wolf.config.VFXNodeType Read(global::com.torvinex.wolf.config.VFXNodeType value, ProtoReader source)
    {
        // The caller has already read the header, and this method reads only the varint. It must
        // be called right after a header whose field holds a VFXNodeType.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return global::com.torvinex.wolf.config.VFXNodeType.NoType;
            case 1:
                return global::com.torvinex.wolf.config.VFXNodeType.ProjectileSpawn;
            case 2:
                return global::com.torvinex.wolf.config.VFXNodeType.VehicleTrail;
            case 3:
                return global::com.torvinex.wolf.config.VFXNodeType.TroopWalk;
            case 4:
                return global::com.torvinex.wolf.config.VFXNodeType.TroopMelee;
            case 5:
                return global::com.torvinex.wolf.config.VFXNodeType.VehicleRam;
            case 6:
                return global::com.torvinex.wolf.config.VFXNodeType.ImpactPhysical;
            case 7:
                return global::com.torvinex.wolf.config.VFXNodeType.ImpactLaser;
            case 8:
                return global::com.torvinex.wolf.config.VFXNodeType.Damage;
            case 9:
                return global::com.torvinex.wolf.config.VFXNodeType.TroopSpawn;
        }
        // ThrowEnumException throws for any number outside 0 to 9, so the return after it only
        // satisfies the compiler. The value parameter plays no other part.
        source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.VFXNodeType), num);
        return value;
    }

    /// <summary>
    /// Writes a VFXSetTemplateTO: fields 1 and 2 in field order, then any extension data. Null
    /// members, and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.VFXSetTemplateTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.VFXSetTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.VFXSetTemplateTO), obj.GetType());
        // id is tested only for null, not for empty. An empty id is still written, as tag 10 and a
        // zero length byte (two bytes), and a reader gets back the empty string.
        string v1 = obj.id;
        if (v1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        // Each VFXTemplateTO in vfx is nested under field 2 through the VFXTemplateTO overload at
        // the end of this class, in list order.
        List<global::com.torvinex.wolf.config.VFXTemplateTO> v2 = obj.vfx;
        if (v2 != null)
        {
            foreach (global::com.torvinex.wolf.config.VFXTemplateTO item2 in v2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(item2, writer);
                Write(item2, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a VFXSetTemplateTO (fields 1 and 2) into instance, or into a new object made on the
    /// first field when instance is null. Unknown fields are kept as extension data. The result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.VFXSetTemplateTO Read(global::com.torvinex.wolf.config.VFXSetTemplateTO instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.VFXSetTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A later field 1 overwrites id, so the last value on the wire wins.
                    instance.id = source.ReadString();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::com.torvinex.wolf.config.VFXSetTemplateTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // vfx must already hold a list. New templates are appended after any already
                    // in it.
                    List<global::com.torvinex.wolf.config.VFXTemplateTO> list2 = instance.vfx;
                    int field2 = source.FieldNumber;
                    do
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // Every template is read from null, so each becomes its own object.
                        global::com.torvinex.wolf.config.VFXTemplateTO item2 = Read((global::com.torvinex.wolf.config.VFXTemplateTO)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        list2.Add(item2);
                    }
                    while (source.TryReadFieldHeader(field2));
                    continue;
            }
            if (instance == null)
            {
                instance = new global::com.torvinex.wolf.config.VFXSetTemplateTO();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::com.torvinex.wolf.config.VFXSetTemplateTO();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a VFXTemplateTO: fields 1 to 4 in field order, then any extension data. Null members,
    /// and members equal to their default, are left out.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.VFXTemplateTO obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.VFXTemplateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.VFXTemplateTO), obj.GetType());
        // vfxType uses the same NoType default and the same fixed numbering as VFXNodeNamesTO's
        // field 1.
        global::com.torvinex.wolf.config.VFXNodeType v1 = obj.vfxType;
        if (v1 != global::com.torvinex.wolf.config.VFXNodeType.NoType)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (v1)
            {
                case global::com.torvinex.wolf.config.VFXNodeType.NoType:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.ProjectileSpawn:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.VehicleTrail:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.TroopWalk:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.TroopMelee:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.VehicleRam:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.ImpactPhysical:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.ImpactLaser:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.Damage:
                    ProtoWriter.WriteInt32(8, writer);
                    break;
                case global::com.torvinex.wolf.config.VFXNodeType.TroopSpawn:
                    ProtoWriter.WriteInt32(9, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, v1);
                    break;
            }
        }
        // vfxEffect follows the null-or-empty rule, unlike VFXSetTemplateTO's id, which writes an
        // empty string.
        string v2 = obj.vfxEffect;
        if (v2 != null && v2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        // continuous is written only when true, as tag 24 (3 shifted left by 3) and the byte 1.
        bool v3 = obj.continuous;
        if (v3)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(v3, writer);
        }
        // Each FactionPrefabTO goes through its own Write overload inside a field 4 block. A null
        // or empty factionPrefab writes nothing.
        List<global::com.torvinex.wolf.config.FactionPrefabTO> v4 = obj.factionPrefab;
        if (v4 != null)
        {
            foreach (global::com.torvinex.wolf.config.FactionPrefabTO item4 in v4)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(item4, writer);
                Write(item4, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        // Unknown fields kept from reading a VFXTemplateTO are written after field 4.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
