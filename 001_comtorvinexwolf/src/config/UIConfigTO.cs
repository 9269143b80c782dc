/*
 * Holds UI settings that protobuf-net reads and writes as one message. Most of the values are
 * strings; the rest are a few floats and ints, one flag, one nested CanvasHudConfigTO and several
 * lists. Each scalar property is a plain field with a getter and a setter. The serializer matches
 * each one by its ProtoMember number, skips an optional value that equals its DefaultValue when
 * writing, and keeps the field initializer when the number is absent on read. List properties have
 * only getters, so decoding fills the list instances created here. Field numbers the class does
 * not declare go into the extension object, so they survive a read-and-write cycle.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace com.torvinex.wolf.config
{
    /// <summary>
    /// The contract Name and each member's Name only label the schema. The binary form carries just
    /// field numbers and wire types, so a C# property can be renamed without touching stored data.
    /// Changing any ProtoMember number makes old and new data disagree, because the number alone
    /// identifies a member.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UIConfigTO")]
    public class UIConfigTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null. The library fills it through the IExtensible method at the end of the class
        /// when a reader meets a field number not declared here, and writes its contents back on
        /// save.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Field 10 with the fixed 32-bit wire type has the key (10 &lt;&lt; 3) | 5 = 85, one byte
        /// 0x55. A written value therefore costs five bytes: one key byte and four value bytes.
        /// </summary>
        private float _resourceAnimation = (float)0f;
        /// <summary>
        /// DataFormat.FixedSize writes an IEEE 32-bit float in fixed width. Switching this to another
        /// format would break decoding of stored data. The field holds 0 unless a non-zero value
        /// arrives, since 0 is the declared default and is never written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"resourceAnimation", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue((float)0f)]
        public float resourceAnimation
        {
            // The getter and setter do no checking, so negative, infinite or NaN values are kept
            // and written as given.
            get { return _resourceAnimation; }
            set { _resourceAnimation = value; }
        }

        /// <summary>
        /// Strings use wire type 2, so the key for field 12 is (12 &lt;&lt; 3) | 2 = 98 (0x62). It
        /// is followed by a varint byte count and the UTF-8 bytes, so a 10-byte ASCII value takes
        /// 12 bytes in total.
        /// </summary>
        private string _verifiedAllianceIcon = "";
        /// <summary>
        /// The default is the empty string, and an optional member equal to its default is not
        /// written. A reader therefore cannot tell an empty value from one that was never sent;
        /// both come back as the initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"verifiedAllianceIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string verifiedAllianceIcon
        {
            // The setter accepts null. protobuf-net writes nothing for a null member, so after a
            // round trip this field holds the initializer again rather than null.
            get { return _verifiedAllianceIcon; }
            set { _verifiedAllianceIcon = value; }
        }

        /// <summary>
        /// This member is a nested message, not a scalar. When set, it is written as the key 0x6A
        /// ((13 &lt;&lt; 3) | 2), a varint length and the encoded CanvasHudConfigTO. When null,
        /// nothing is written and a reader leaves it null, so every consumer must check it before
        /// use.
        /// </summary>
        private CanvasHudConfigTO _canvasHudConfig = null;
        /// <summary>
        /// If field 13 appears more than once in a stream, standard protobuf merging folds the
        /// later copy into the object already built instead of replacing it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"canvasHudConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CanvasHudConfigTO canvasHudConfig
        {
            // Returns the stored reference, so a change a caller makes to the returned object is
            // seen by every holder of this config.
            get { return _canvasHudConfig; }
            set { _canvasHudConfig = value; }
        }

        /// <summary>
        /// The field is readonly and the property has only a getter, so the serializer cannot
        /// assign a new list. It adds each decoded string to this instance instead. Merging data
        /// into an existing object therefore appends to the entries already here rather than
        /// clearing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _guildHallRoles = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// Repeated strings are not packed. Each element is written with its own key 0x72 ((14
        /// &lt;&lt; 3) | 2), a length and its bytes, so three roles cost three keys. An empty list
        /// writes nothing and reads back empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, Name=@"guildHallRoles", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> guildHallRoles
        {
            // Returns the live list. Callers that Add, Remove or Clear change this config
            // directly, and entries keep the order in which they were written.
            get { return _guildHallRoles; }
        }
        /// <summary>
        /// Field 15 is the highest number whose key fits in one byte: (15 &lt;&lt; 3) | 2 = 122
        /// (0x7A). Every member from field 16 onward needs a two-byte key.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _throneRoomRoles = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(15, Name=@"throneRoomRoles", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> throneRoomRoles
        {
            // Nothing here rejects duplicates. A role added twice is written twice and read back
            // twice, in the same positions.
            get { return _throneRoomRoles; }
        }
        /// <summary>
        /// The varint key for field 16 is (16 &lt;&lt; 3) | 0 = 128, encoded as 0x80 0x01. True
        /// adds the byte 0x01, so a set flag costs three bytes. False equals the default and costs
        /// nothing.
        /// </summary>
        private bool _hideKeyboardInputPreview = (bool)false;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"hideKeyboardInputPreview", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool hideKeyboardInputPreview
        {
            // A reader restores false whenever field 16 is absent. The flag is on only when a
            // writer stored true.
            get { return _hideKeyboardInputPreview; }
            set { _hideKeyboardInputPreview = value; }
        }

        /// <summary>
        /// Numbering jumps from 16 to 49 here. Data carrying any number from 17 to 48 is not
        /// dropped: it is kept in extensionObject on read and written back on save.
        /// </summary>
        private string _floatingTooltipOverlay = "";
        /// <summary>
        /// The key (49 &lt;&lt; 3) | 2 = 394 becomes the varint bytes 0x8A 0x03. The first byte is
        /// the low seven bits, 10, with the continuation bit 0x80 set; the second is 394 &gt;&gt; 7
        /// = 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"floatingTooltipOverlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string floatingTooltipOverlay
        {
            get { return _floatingTooltipOverlay; }
            set { _floatingTooltipOverlay = value; }
        }

        /// <summary>
        /// The key for field 50 is 402, encoded as 0x92 0x03 (402 − 384 = 18, plus 0x80). An unset
        /// value adds no bytes at all.
        /// </summary>
        private string _harvestOverlayUI = "";
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"harvestOverlayUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string harvestOverlayUI
        {
            get { return _harvestOverlayUI; }
            set { _harvestOverlayUI = value; }
        }

        /// <summary>
        /// The setter stores whatever string it is given, including whitespace or a very long
        /// value. Only the exact empty string is treated as unset when writing.
        /// </summary>
        private string _harvestManaOverlayUI = "";
        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"harvestManaOverlayUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string harvestManaOverlayUI
        {
            get { return _harvestManaOverlayUI; }
            set { _harvestManaOverlayUI = value; }
        }

        /// <summary>
        /// The ProtoMember numbers in this class are all distinct and must stay so, because the
        /// number alone ties a value in the data to a member. Numbers 53 to 57 are free here, and
        /// unknown ones fall into extensionObject.
        /// </summary>
        private string _underconstructionOverlayUI = "";
        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"underconstructionOverlayUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string underconstructionOverlayUI
        {
            get { return _underconstructionOverlayUI; }
            set { _underconstructionOverlayUI = value; }
        }

        /// <summary>
        /// The key for field 58 is (58 &lt;&lt; 3) | 2 = 466, encoded as 0xD2 0x03: 466 − 384 = 82,
        /// plus the 0x80 continuation bit gives 0xD2, and 466 &gt;&gt; 7 = 3.
        /// </summary>
        private string _allianceMapPrefab = "";
        [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"allianceMapPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string allianceMapPrefab
        {
            get { return _allianceMapPrefab; }
            set { _allianceMapPrefab = value; }
        }

        /// <summary>
        /// The key for field 59 is 474, encoded as 0xDA 0x03. Field 60 is not declared, so a value
        /// carrying it lands in the extension object.
        /// </summary>
        private string _warMapPrefab = "";
        [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"warMapPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string warMapPrefab
        {
            get { return _warMapPrefab; }
            set { _warMapPrefab = value; }
        }

        /// <summary>
        /// The key for field 61 is 490, encoded as 0xEA 0x03 (490 − 384 = 106, plus 0x80).
        /// </summary>
        private string _leaderboardDialog = "";
        [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"leaderboardDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string leaderboardDialog
        {
            get { return _leaderboardDialog; }
            set { _leaderboardDialog = value; }
        }

        /// <summary>
        /// If field 62 arrives more than once, the last string read wins, as for every scalar in
        /// protobuf.
        /// </summary>
        private string _singleLeaderboardDialog = "";
        [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"singleLeaderboardDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string singleLeaderboardDialog
        {
            get { return _singleLeaderboardDialog; }
            set { _singleLeaderboardDialog = value; }
        }

        private string _flagSelectorUI = "";
        [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"flagSelectorUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string flagSelectorUI
        {
            get { return _flagSelectorUI; }
            set { _flagSelectorUI = value; }
        }

        /// <summary>
        /// Field 64 is the first whose key passes 512: (64 &lt;&lt; 3) | 2 = 514, encoded as 0x82
        /// 0x04, since 514 &gt;&gt; 7 = 4 and 514 − 512 = 2.
        /// </summary>
        private string _allianceInfoDialog = "";
        [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"allianceInfoDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string allianceInfoDialog
        {
            get { return _allianceInfoDialog; }
            set { _allianceInfoDialog = value; }
        }

        /// <summary>
        /// The key for field 65 is 522, encoded as 0x8A 0x04. The value is copied as a string
        /// reference and not checked against anything.
        /// </summary>
        private string _highlightArrow = "";
        [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"highlightArrow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string highlightArrow
        {
            get { return _highlightArrow; }
            set { _highlightArrow = value; }
        }

        private string _warLeaderboard = "";
        [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"warLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string warLeaderboard
        {
            get { return _warLeaderboard; }
            set { _warLeaderboard = value; }
        }

        /// <summary>
        /// The key for field 67 is 538, encoded as 0x9A 0x04. Assigning the same string twice has
        /// no effect beyond the first assignment.
        /// </summary>
        private string _messengerPanel = "";
        [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"messengerPanel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string messengerPanel
        {
            get { return _messengerPanel; }
            set { _messengerPanel = value; }
        }

        private string _contestFinishedDialog = "";
        [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"contestFinishedDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string contestFinishedDialog
        {
            get { return _contestFinishedDialog; }
            set { _contestFinishedDialog = value; }
        }

        /// <summary>
        /// Field 69 has the key 554, encoded as 0xAA 0x04.
        /// </summary>
        private string _kingdomLeagueLeaderboard = "";
        [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"kingdomLeagueLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string kingdomLeagueLeaderboard
        {
            get { return _kingdomLeagueLeaderboard; }
            set { _kingdomLeagueLeaderboard = value; }
        }

        /// <summary>
        /// Field 70 has the key 562, encoded as 0xB2 0x04. Nothing links this value to the kingdom
        /// league members further down; each is read and written on its own.
        /// </summary>
        private string _leagueChangedDialog = "";
        [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"leagueChangedDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string leagueChangedDialog
        {
            get { return _leagueChangedDialog; }
            set { _leagueChangedDialog = value; }
        }

        private string _searchAllianceDialog = "";
        [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"searchAllianceDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string searchAllianceDialog
        {
            get { return _searchAllianceDialog; }
            set { _searchAllianceDialog = value; }
        }

        /// <summary>
        /// Field 73 has the key 586, encoded as 0xCA 0x04. Numbers 72, 74 and 75 are not declared
        /// here.
        /// </summary>
        private string _chargeBuildingOverlayUI = "";
        [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"chargeBuildingOverlayUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string chargeBuildingOverlayUI
        {
            get { return _chargeBuildingOverlayUI; }
            set { _chargeBuildingOverlayUI = value; }
        }

        private string _blacksmithOverlay = "";
        [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"blacksmithOverlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string blacksmithOverlay
        {
            get { return _blacksmithOverlay; }
            set { _blacksmithOverlay = value; }
        }

        private string _changeNameDialog = "";
        [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"changeNameDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string changeNameDialog
        {
            get { return _changeNameDialog; }
            set { _changeNameDialog = value; }
        }

        /// <summary>
        /// Field 79 has the key 634, encoded as 0xFA 0x04, the last key in this class whose second
        /// byte is 0x04.
        /// </summary>
        private string _inventoryDialog = "";
        [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"inventoryDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string inventoryDialog
        {
            get { return _inventoryDialog; }
            set { _inventoryDialog = value; }
        }

        private string _troopUpgradedDialog = "";
        [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"troopUpgradedDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string troopUpgradedDialog
        {
            get { return _troopUpgradedDialog; }
            set { _troopUpgradedDialog = value; }
        }

        /// <summary>
        /// Field 81 has the key 650, encoded as 0x8A 0x05 (650 − 640 = 10, plus 0x80; 650 &gt;&gt;
        /// 7 = 5).
        /// </summary>
        private string _blacksmithUpgradingContextImg = "";
        [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"blacksmithUpgradingContextImg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string blacksmithUpgradingContextImg
        {
            get { return _blacksmithUpgradingContextImg; }
            set { _blacksmithUpgradingContextImg = value; }
        }

        private string _reportOffenceDialog = "";
        [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"reportOffenceDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string reportOffenceDialog
        {
            get { return _reportOffenceDialog; }
            set { _reportOffenceDialog = value; }
        }

        /// <summary>
        /// Another getter-only list. Decoding appends each icon string, in stream order, to this
        /// existing instance. A position in the list is therefore stable only as long as writers
        /// keep the same order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _kingdomLeagueIcons = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// Each icon is written with the key 674, encoded as 0xA2 0x05, followed by its length and
        /// bytes. Two icons cost two keys, because repeated strings are never packed.
        /// </summary>
        [global::ProtoBuf.ProtoMember(84, Name=@"kingdomLeagueIcons", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> kingdomLeagueIcons
        {
            // Returns the live list, so code that sorts or edits it changes the order that the
            // next save writes.
            get { return _kingdomLeagueIcons; }
        }
        /// <summary>
        /// The key for field 85 is 682, encoded as 0xAA 0x05. Numbers 85 to 90 are consecutive
        /// here, so no extension data falls between them.
        /// </summary>
        private string _kingdomLeagueInactiveDialog = "";
        [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"kingdomLeagueInactiveDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string kingdomLeagueInactiveDialog
        {
            get { return _kingdomLeagueInactiveDialog; }
            set { _kingdomLeagueInactiveDialog = value; }
        }

        private string _kingdomLeagueWaitingDialog = "";
        [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"kingdomLeagueWaitingDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string kingdomLeagueWaitingDialog
        {
            get { return _kingdomLeagueWaitingDialog; }
            set { _kingdomLeagueWaitingDialog = value; }
        }

        private string _kingdomLeagueStartedDialog = "";
        [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"kingdomLeagueStartedDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string kingdomLeagueStartedDialog
        {
            get { return _kingdomLeagueStartedDialog; }
            set { _kingdomLeagueStartedDialog = value; }
        }

        /// <summary>
        /// The key for field 88 is 706, encoded as 0xC2 0x05. An unset value is skipped on write,
        /// and a reader restores the initializer.
        /// </summary>
        private string _kingdomLeagueInprogressDialog = "";
        [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"kingdomLeagueInprogressDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string kingdomLeagueInprogressDialog
        {
            get { return _kingdomLeagueInprogressDialog; }
            set { _kingdomLeagueInprogressDialog = value; }
        }

        private string _kingdomLeagueEndedDialog = "";
        [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"kingdomLeagueEndedDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string kingdomLeagueEndedDialog
        {
            get { return _kingdomLeagueEndedDialog; }
            set { _kingdomLeagueEndedDialog = value; }
        }

        private string _kingdomLeaguePostDialog = "";
        [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"kingdomLeaguePostDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string kingdomLeaguePostDialog
        {
            get { return _kingdomLeaguePostDialog; }
            set { _kingdomLeaguePostDialog = value; }
        }

        /// <summary>
        /// The key for field 91 is 730, encoded as 0xDA 0x05. This string and the action list after
        /// it are separate fields; nothing here requires one to be present when the other is.
        /// </summary>
        private string _resumeBattleDialog = "";
        [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"resumeBattleDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string resumeBattleDialog
        {
            get { return _resumeBattleDialog; }
            set { _resumeBattleDialog = value; }
        }

        /// <summary>
        /// A list of nested messages. Each BaseActionTO is decoded into a new element appended
        /// here, and merging into an existing config adds to the actions already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BaseActionTO> _resumeBattleActions = new global::System.Collections.Generic.List<BaseActionTO>();
        /// <summary>
        /// Every action is written as its own length-delimited entry under the key 738 (0xE2 0x05),
        /// so two actions produce two separate entries in the stream.
        /// </summary>
        [global::ProtoBuf.ProtoMember(92, Name=@"resumeBattleActions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BaseActionTO> resumeBattleActions
        {
            // Returns the live list, and element order is the order in the data.
            get { return _resumeBattleActions; }
        }
        /// <summary>
        /// The key for field 94 is 754, encoded as 0xF2 0x05. Field 93 is not declared.
        /// </summary>
        private string _diamondConfirmDialog = "";
        [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"diamondConfirmDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string diamondConfirmDialog
        {
            get { return _diamondConfirmDialog; }
            set { _diamondConfirmDialog = value; }
        }

        private string _alliancePortalDialog = "";
        [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"alliancePortalDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string alliancePortalDialog
        {
            get { return _alliancePortalDialog; }
            set { _alliancePortalDialog = value; }
        }

        private string _donateTroopDialog = "";
        [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"donateTroopDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string donateTroopDialog
        {
            get { return _donateTroopDialog; }
            set { _donateTroopDialog = value; }
        }

        /// <summary>
        /// The key for field 97 is 778, encoded as 0x8A 0x06 (778 − 768 = 10, plus 0x80; 778
        /// &gt;&gt; 7 = 6).
        /// </summary>
        private string _chatTroopRequest = "";
        [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"chatTroopRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string chatTroopRequest
        {
            get { return _chatTroopRequest; }
            set { _chatTroopRequest = value; }
        }

        private string _chatMessageButtonUI = "";
        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"chatMessageButtonUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string chatMessageButtonUI
        {
            get { return _chatMessageButtonUI; }
            set { _chatMessageButtonUI = value; }
        }

        private string _chatMessageUI = "";
        [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"chatMessageUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string chatMessageUI
        {
            get { return _chatMessageUI; }
            set { _chatMessageUI = value; }
        }

        /// <summary>
        /// The key for field 102 is 818, encoded as 0xB2 0x06. Numbers 101 and 103 fall outside
        /// this class and go to extensionObject if present.
        /// </summary>
        private string _newsFeedPrefab = "";
        [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"newsFeedPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string newsFeedPrefab
        {
            get { return _newsFeedPrefab; }
            set { _newsFeedPrefab = value; }
        }

        /// <summary>
        /// The key for field 104 is 834, encoded as 0xC2 0x06.
        /// </summary>
        private string _questAvailableItem = "";
        [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"questAvailableItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string questAvailableItem
        {
            get { return _questAvailableItem; }
            set { _questAvailableItem = value; }
        }

        private string _questCompleteItem = "";
        [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"questCompleteItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string questCompleteItem
        {
            get { return _questCompleteItem; }
            set { _questCompleteItem = value; }
        }

        /// <summary>
        /// The initializer 1 must stay equal to the DefaultValue below. A value equal to
        /// DefaultValue is not written, and the reader then restores the initializer. If the
        /// initializer were 1 and DefaultValue were 2, a stored 2 would be skipped and read back as
        /// 1.
        /// </summary>
        private int _suggestedQuestsPerCategory = (int)1;
        /// <summary>
        /// TwosComplement writes a plain varint after the key 848 (0xD0 0x06). A value of 3 costs
        /// three bytes, 0xD0 0x06 0x03. A value of 1 costs nothing. A negative value such as −1 is
        /// sign-extended to ten value bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"suggestedQuestsPerCategory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)1)]
        public int suggestedQuestsPerCategory
        {
            // The setter accepts zero and negative numbers unchanged; the int type is the only
            // limit on the range.
            get { return _suggestedQuestsPerCategory; }
            set { _suggestedQuestsPerCategory = value; }
        }

        /// <summary>
        /// The key for field 107 is 858, encoded as 0xDA 0x06.
        /// </summary>
        private string _boostSelectorDialog = "";
        [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"boostSelectorDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string boostSelectorDialog
        {
            get { return _boostSelectorDialog; }
            set { _boostSelectorDialog = value; }
        }

        private string _worldMapPrefab = "";
        [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"worldMapPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string worldMapPrefab
        {
            get { return _worldMapPrefab; }
            set { _worldMapPrefab = value; }
        }

        private string _chatRequestJoinUI = "";
        [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"chatRequestJoinUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string chatRequestJoinUI
        {
            get { return _chatRequestJoinUI; }
            set { _chatRequestJoinUI = value; }
        }

        /// <summary>
        /// The key for field 110 is 882, encoded as 0xF2 0x06. Field 111 is not declared.
        /// </summary>
        private string _tooltipOverlayPrefab = "";
        [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"tooltipOverlayPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tooltipOverlayPrefab
        {
            get { return _tooltipOverlayPrefab; }
            set { _tooltipOverlayPrefab = value; }
        }

        /// <summary>
        /// The initializer 2f and DefaultValue 2f must match. Then a stored 2 is omitted and still
        /// reads back as 2, while an absent field also reads as 2 rather than 0.
        /// </summary>
        private float _questNotificationDelay = (float)2f;
        /// <summary>
        /// The fixed-size float uses the key (112 &lt;&lt; 3) | 5 = 901, encoded as 0x85 0x07. A
        /// value of 2.5 therefore costs six bytes: two key bytes and four value bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"questNotificationDelay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue((float)2f)]
        public float questNotificationDelay
        {
            // A reader cannot tell an explicit 2 from an absent field; both leave 2 in place.
            get { return _questNotificationDelay; }
            set { _questNotificationDelay = value; }
        }

        /// <summary>
        /// The key for field 113 is 906, encoded as 0x8A 0x07.
        /// </summary>
        private string _defaultTooltipPrefab = "";
        [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"defaultTooltipPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string defaultTooltipPrefab
        {
            get { return _defaultTooltipPrefab; }
            set { _defaultTooltipPrefab = value; }
        }

        private string _troopDetailDialogPrefab = "";
        [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"troopDetailDialogPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string troopDetailDialogPrefab
        {
            get { return _troopDetailDialogPrefab; }
            set { _troopDetailDialogPrefab = value; }
        }

        /// <summary>
        /// A getter-only list of nested StatRangeNameTO messages, filled by appending in stream
        /// order. Nothing here sorts the entries or checks them for overlap; callers see them
        /// exactly as written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StatRangeNameTO> _statRangeNames = new global::System.Collections.Generic.List<StatRangeNameTO>();
        /// <summary>
        /// Each entry is written under the key 922 (0x9A 0x07) with its own length, so an empty
        /// list adds no bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(115, Name=@"statRangeNames", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StatRangeNameTO> statRangeNames
        {
            // Returns the live list, so entries added by a caller are written on the next save.
            get { return _statRangeNames; }
        }
        /// <summary>
        /// The key for field 116 is 930, encoded as 0xA2 0x07.
        /// </summary>
        private string _allianceButtonRequirement = "";
        [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"allianceButtonRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string allianceButtonRequirement
        {
            get { return _allianceButtonRequirement; }
            set { _allianceButtonRequirement = value; }
        }

        private string _showQuestRequirement = "";
        [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"showQuestRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string showQuestRequirement
        {
            get { return _showQuestRequirement; }
            set { _showQuestRequirement = value; }
        }

        private string _demonstrateDragPrefab = "";
        [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"demonstrateDragPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string demonstrateDragPrefab
        {
            get { return _demonstrateDragPrefab; }
            set { _demonstrateDragPrefab = value; }
        }

        /// <summary>
        /// The key for field 119 is 954, encoded as 0xBA 0x07.
        /// </summary>
        private string _profileConflictDialog = "";
        [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"profileConflictDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string profileConflictDialog
        {
            get { return _profileConflictDialog; }
            set { _profileConflictDialog = value; }
        }

        private string _hubDialog = "";
        [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"hubDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string hubDialog
        {
            get { return _hubDialog; }
            set { _hubDialog = value; }
        }

        private string _settingsDialog = "";
        [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"settingsDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string settingsDialog
        {
            get { return _settingsDialog; }
            set { _settingsDialog = value; }
        }

        private string _profileConflictConfirmDialog = "";
        [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"profileConflictConfirmDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string profileConflictConfirmDialog
        {
            get { return _profileConflictConfirmDialog; }
            set { _profileConflictConfirmDialog = value; }
        }

        /// <summary>
        /// The key for field 123 is 986, encoded as 0xDA 0x07.
        /// </summary>
        private string _chestDialog = "";
        [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"chestDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string chestDialog
        {
            get { return _chestDialog; }
            set { _chestDialog = value; }
        }

        private string _rewardDialog = "";
        [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"rewardDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rewardDialog
        {
            get { return _rewardDialog; }
            set { _rewardDialog = value; }
        }

        private string _troopUpgradeDialogPrefab = "";
        [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"troopUpgradeDialogPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string troopUpgradeDialogPrefab
        {
            get { return _troopUpgradeDialogPrefab; }
            set { _troopUpgradeDialogPrefab = value; }
        }

        /// <summary>
        /// The key for field 126 is 1010, encoded as 0xF2 0x07.
        /// </summary>
        private string _defaultResourceRequirementDialog = "";
        [global::ProtoBuf.ProtoMember(126, IsRequired = false, Name=@"defaultResourceRequirementDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string defaultResourceRequirementDialog
        {
            get { return _defaultResourceRequirementDialog; }
            set { _defaultResourceRequirementDialog = value; }
        }

        private string _battleStoneRequirementDialog = "";
        [global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"battleStoneRequirementDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string battleStoneRequirementDialog
        {
            get { return _battleStoneRequirementDialog; }
            set { _battleStoneRequirementDialog = value; }
        }

        private string _imageResourceRequirementDialog = "";
        [global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"imageResourceRequirementDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string imageResourceRequirementDialog
        {
            get { return _imageResourceRequirementDialog; }
            set { _imageResourceRequirementDialog = value; }
        }

        /// <summary>
        /// Numbers 129 to 134 are not declared, so field 135 follows 128 directly. Its key is 1082,
        /// encoded as 0xBA 0x08.
        /// </summary>
        private string _kingdomLockedDialog = "";
        [global::ProtoBuf.ProtoMember(135, IsRequired = false, Name=@"kingdomLockedDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string kingdomLockedDialog
        {
            get { return _kingdomLockedDialog; }
            set { _kingdomLockedDialog = value; }
        }

        private string _titleScreenTexture = "";
        [global::ProtoBuf.ProtoMember(136, IsRequired = false, Name=@"titleScreenTexture", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string titleScreenTexture
        {
            get { return _titleScreenTexture; }
            set { _titleScreenTexture = value; }
        }

        /// <summary>
        /// The key for field 138 is 1106, encoded as 0xD2 0x08. Field 137 is not declared.
        /// </summary>
        private string _allianceProjectContextMenu = "";
        [global::ProtoBuf.ProtoMember(138, IsRequired = false, Name=@"allianceProjectContextMenu", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string allianceProjectContextMenu
        {
            get { return _allianceProjectContextMenu; }
            set { _allianceProjectContextMenu = value; }
        }

        private string _allianceHubMenu = "";
        [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"allianceHubMenu", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string allianceHubMenu
        {
            get { return _allianceHubMenu; }
            set { _allianceHubMenu = value; }
        }

        /// <summary>
        /// A list of RewardDialogByTypeTO messages, kept as a list rather than a dictionary. Two
        /// entries may carry the same type, both are kept in order, and choosing between them is
        /// left to the caller.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RewardDialogByTypeTO> _rewardDialogsByType = new global::System.Collections.Generic.List<RewardDialogByTypeTO>();
        /// <summary>
        /// Each entry is written under the key 1122 (0xE2 0x08). Decoding appends entries in stream
        /// order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(140, Name=@"rewardDialogsByType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RewardDialogByTypeTO> rewardDialogsByType
        {
            // Returns the live list; editing it changes what this config writes next.
            get { return _rewardDialogsByType; }
        }
        /// <summary>
        /// The key for field 141 is 1130, encoded as 0xEA 0x08.
        /// </summary>
        private string _manaTargetOverlayUI = "";
        [global::ProtoBuf.ProtoMember(141, IsRequired = false, Name=@"manaTargetOverlayUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string manaTargetOverlayUI
        {
            get { return _manaTargetOverlayUI; }
            set { _manaTargetOverlayUI = value; }
        }

        private string _notificationsDialog = "";
        [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"notificationsDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string notificationsDialog
        {
            get { return _notificationsDialog; }
            set { _notificationsDialog = value; }
        }

        private string _allianceProjectCompleteDialog = "";
        [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"allianceProjectCompleteDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string allianceProjectCompleteDialog
        {
            get { return _allianceProjectCompleteDialog; }
            set { _allianceProjectCompleteDialog = value; }
        }

        /// <summary>
        /// The key for field 147 is 1178, encoded as 0x9A 0x09 (9 × 128 = 1152, 1178 − 1152 = 26,
        /// plus 0x80).
        /// </summary>
        private string _upgradeOverlayUI = "";
        [global::ProtoBuf.ProtoMember(147, IsRequired = false, Name=@"upgradeOverlayUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string upgradeOverlayUI
        {
            get { return _upgradeOverlayUI; }
            set { _upgradeOverlayUI = value; }
        }

        private string _spellTooltip = "";
        [global::ProtoBuf.ProtoMember(150, IsRequired = false, Name=@"spellTooltip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string spellTooltip
        {
            get { return _spellTooltip; }
            set { _spellTooltip = value; }
        }

        private string _titanManaSprite = "";
        [global::ProtoBuf.ProtoMember(151, IsRequired = false, Name=@"titanManaSprite", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string titanManaSprite
        {
            get { return _titanManaSprite; }
            set { _titanManaSprite = value; }
        }

        /// <summary>
        /// The key for field 152 is 1218, encoded as 0xC2 0x09.
        /// </summary>
        private string _kingdomMapPrefab = "";
        [global::ProtoBuf.ProtoMember(152, IsRequired = false, Name=@"kingdomMapPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string kingdomMapPrefab
        {
            get { return _kingdomMapPrefab; }
            set { _kingdomMapPrefab = value; }
        }

        private string _statTooltipPrefab = "";
        [global::ProtoBuf.ProtoMember(153, IsRequired = false, Name=@"statTooltipPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string statTooltipPrefab
        {
            get { return _statTooltipPrefab; }
            set { _statTooltipPrefab = value; }
        }

        private string _kingdomRaidPrefab = "";
        [global::ProtoBuf.ProtoMember(154, IsRequired = false, Name=@"kingdomRaidPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string kingdomRaidPrefab
        {
            get { return _kingdomRaidPrefab; }
            set { _kingdomRaidPrefab = value; }
        }

        /// <summary>
        /// The key for field 155 is 1242, encoded as 0xDA 0x09.
        /// </summary>
        private string _boostAsset = "";
        [global::ProtoBuf.ProtoMember(155, IsRequired = false, Name=@"boostAsset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string boostAsset
        {
            get { return _boostAsset; }
            set { _boostAsset = value; }
        }

        private string _materialRewardDialog = "";
        [global::ProtoBuf.ProtoMember(156, IsRequired = false, Name=@"materialRewardDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string materialRewardDialog
        {
            get { return _materialRewardDialog; }
            set { _materialRewardDialog = value; }
        }

        /// <summary>
        /// The key for field 157 is 1258, encoded as 0xEA 0x09.
        /// </summary>
        private string _deployManaOverlayUI = "";
        [global::ProtoBuf.ProtoMember(157, IsRequired = false, Name=@"deployManaOverlayUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string deployManaOverlayUI
        {
            get { return _deployManaOverlayUI; }
            set { _deployManaOverlayUI = value; }
        }

        private string _findAllianceDialog = "";
        [global::ProtoBuf.ProtoMember(158, IsRequired = false, Name=@"findAllianceDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string findAllianceDialog
        {
            get { return _findAllianceDialog; }
            set { _findAllianceDialog = value; }
        }

        private string _selectAvatarDialog = "";
        [global::ProtoBuf.ProtoMember(159, IsRequired = false, Name=@"selectAvatarDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string selectAvatarDialog
        {
            get { return _selectAvatarDialog; }
            set { _selectAvatarDialog = value; }
        }

        /// <summary>
        /// The key for field 160 is 1282, encoded as 0x82 0x0A (1282 − 1280 = 2, plus 0x80; 1282
        /// &gt;&gt; 7 = 10).
        /// </summary>
        private string _repairingOverlayUI = "";
        [global::ProtoBuf.ProtoMember(160, IsRequired = false, Name=@"repairingOverlayUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string repairingOverlayUI
        {
            get { return _repairingOverlayUI; }
            set { _repairingOverlayUI = value; }
        }

        private string _defenceResultDialog = "";
        [global::ProtoBuf.ProtoMember(161, IsRequired = false, Name=@"defenceResultDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string defenceResultDialog
        {
            get { return _defenceResultDialog; }
            set { _defenceResultDialog = value; }
        }

        private string _alliancePortalOverlay = "";
        [global::ProtoBuf.ProtoMember(162, IsRequired = false, Name=@"alliancePortalOverlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string alliancePortalOverlay
        {
            get { return _alliancePortalOverlay; }
            set { _alliancePortalOverlay = value; }
        }

        /// <summary>
        /// The key for field 163 is 1306, encoded as 0x9A 0x0A.
        /// </summary>
        private string _donatedTroopsPortrait = "";
        [global::ProtoBuf.ProtoMember(163, IsRequired = false, Name=@"donatedTroopsPortrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string donatedTroopsPortrait
        {
            get { return _donatedTroopsPortrait; }
            set { _donatedTroopsPortrait = value; }
        }

        private string _faqCategoriesDialog = "";
        [global::ProtoBuf.ProtoMember(164, IsRequired = false, Name=@"faqCategoriesDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string faqCategoriesDialog
        {
            get { return _faqCategoriesDialog; }
            set { _faqCategoriesDialog = value; }
        }

        private string _faqCategoryDialog = "";
        [global::ProtoBuf.ProtoMember(165, IsRequired = false, Name=@"faqCategoryDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string faqCategoryDialog
        {
            get { return _faqCategoryDialog; }
            set { _faqCategoryDialog = value; }
        }

        /// <summary>
        /// The key for field 166 is 1330, encoded as 0xB2 0x0A. Field 167 is not declared.
        /// </summary>
        private string _redeemPromoCodeDialog = "";
        [global::ProtoBuf.ProtoMember(166, IsRequired = false, Name=@"redeemPromoCodeDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string redeemPromoCodeDialog
        {
            get { return _redeemPromoCodeDialog; }
            set { _redeemPromoCodeDialog = value; }
        }

        private string _joinAllianceShowRequirement = "";
        [global::ProtoBuf.ProtoMember(168, IsRequired = false, Name=@"joinAllianceShowRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string joinAllianceShowRequirement
        {
            get { return _joinAllianceShowRequirement; }
            set { _joinAllianceShowRequirement = value; }
        }

        private string _obstacleOverlay = "";
        [global::ProtoBuf.ProtoMember(169, IsRequired = false, Name=@"obstacleOverlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string obstacleOverlay
        {
            get { return _obstacleOverlay; }
            set { _obstacleOverlay = value; }
        }

        /// <summary>
        /// Strings are written as UTF-8, and the length prefix counts bytes, not characters. A
        /// four-character value whose characters each take three bytes in UTF-8 is therefore
        /// prefixed with 12. The key for field 170 is 1362 (0xD2 0x0A).
        /// </summary>
        private string _customJapanFont = "";
        [global::ProtoBuf.ProtoMember(170, IsRequired = false, Name=@"customJapanFont", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string customJapanFont
        {
            get { return _customJapanFont; }
            set { _customJapanFont = value; }
        }

        /// <summary>
        /// A getter-only list of strings; decoding appends each one in stream order. Any code that
        /// treats the first entry as preferred depends on writers keeping that order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _defaultUIFonts = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// Each entry is written under the key 1370 (0xDA 0x0A) with its own length prefix.
        /// </summary>
        [global::ProtoBuf.ProtoMember(171, Name=@"defaultUIFonts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> defaultUIFonts
        {
            // Returns the live list, so inserting at index 0 changes the order written on the next
            // save.
            get { return _defaultUIFonts; }
        }
        /// <summary>
        /// The key for field 172 is 1378, encoded as 0xE2 0x0A.
        /// </summary>
        private string _techniqueOverlay = "";
        [global::ProtoBuf.ProtoMember(172, IsRequired = false, Name=@"techniqueOverlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string techniqueOverlay
        {
            get { return _techniqueOverlay; }
            set { _techniqueOverlay = value; }
        }

        private string _troopTargetOverlay = "";
        [global::ProtoBuf.ProtoMember(173, IsRequired = false, Name=@"troopTargetOverlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string troopTargetOverlay
        {
            get { return _troopTargetOverlay; }
            set { _troopTargetOverlay = value; }
        }

        private string _spaceshipDialog = "";
        [global::ProtoBuf.ProtoMember(174, IsRequired = false, Name=@"spaceshipDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string spaceshipDialog
        {
            get { return _spaceshipDialog; }
            set { _spaceshipDialog = value; }
        }

        private string _spaceshipOverlay = "";
        [global::ProtoBuf.ProtoMember(175, IsRequired = false, Name=@"spaceshipOverlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string spaceshipOverlay
        {
            get { return _spaceshipOverlay; }
            set { _spaceshipOverlay = value; }
        }

        /// <summary>
        /// The key for field 176 is 1410, encoded as 0x82 0x0B (11 × 128 = 1408, remainder 2).
        /// </summary>
        private string _workshopDialog = "";
        [global::ProtoBuf.ProtoMember(176, IsRequired = false, Name=@"workshopDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string workshopDialog
        {
            get { return _workshopDialog; }
            set { _workshopDialog = value; }
        }

        private string _playerLevelUpDialog = "";
        [global::ProtoBuf.ProtoMember(177, IsRequired = false, Name=@"playerLevelUpDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string playerLevelUpDialog
        {
            get { return _playerLevelUpDialog; }
            set { _playerLevelUpDialog = value; }
        }

        private string _sparkRewardDialog = "";
        [global::ProtoBuf.ProtoMember(178, IsRequired = false, Name=@"sparkRewardDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sparkRewardDialog
        {
            get { return _sparkRewardDialog; }
            set { _sparkRewardDialog = value; }
        }

        /// <summary>
        /// The key for field 180 is 1442, encoded as 0xA2 0x0B. Field 179 is not declared.
        /// </summary>
        private string _troopEntranceVisualiser = "";
        [global::ProtoBuf.ProtoMember(180, IsRequired = false, Name=@"troopEntranceVisualiser", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string troopEntranceVisualiser
        {
            get { return _troopEntranceVisualiser; }
            set { _troopEntranceVisualiser = value; }
        }

        private string _troopTechniqueVisualiser = "";
        [global::ProtoBuf.ProtoMember(181, IsRequired = false, Name=@"troopTechniqueVisualiser", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string troopTechniqueVisualiser
        {
            get { return _troopTechniqueVisualiser; }
            set { _troopTechniqueVisualiser = value; }
        }

        /// <summary>
        /// The key for field 182 is 1458, encoded as 0xB2 0x0B. The member name is used as it
        /// stands in both the C# property and the contract Name.
        /// </summary>
        private string _troopUnockDialogPrefab = "";
        [global::ProtoBuf.ProtoMember(182, IsRequired = false, Name=@"troopUnockDialogPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string troopUnockDialogPrefab
        {
            get { return _troopUnockDialogPrefab; }
            set { _troopUnockDialogPrefab = value; }
        }

        private string _outpostTroopSelectorDialog = "";
        [global::ProtoBuf.ProtoMember(183, IsRequired = false, Name=@"outpostTroopSelectorDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string outpostTroopSelectorDialog
        {
            get { return _outpostTroopSelectorDialog; }
            set { _outpostTroopSelectorDialog = value; }
        }

        /// <summary>
        /// The key for field 184 is 1474, encoded as 0xC2 0x0B. This value and the next are
        /// independent strings; setting one does not affect the other.
        /// </summary>
        private string _threeDimensionalViewOverrideMaterial = "";
        [global::ProtoBuf.ProtoMember(184, IsRequired = false, Name=@"threeDimensionalViewOverrideMaterial", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string threeDimensionalViewOverrideMaterial
        {
            get { return _threeDimensionalViewOverrideMaterial; }
            set { _threeDimensionalViewOverrideMaterial = value; }
        }

        private string _threeDimensionalViewGreyscaleMaterial = "";
        [global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"threeDimensionalViewGreyscaleMaterial", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string threeDimensionalViewGreyscaleMaterial
        {
            get { return _threeDimensionalViewGreyscaleMaterial; }
            set { _threeDimensionalViewGreyscaleMaterial = value; }
        }

        private string _variantSelectionDialog = "";
        [global::ProtoBuf.ProtoMember(186, IsRequired = false, Name=@"variantSelectionDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string variantSelectionDialog
        {
            get { return _variantSelectionDialog; }
            set { _variantSelectionDialog = value; }
        }

        private string _troopOutpostOverlayUI = "";
        [global::ProtoBuf.ProtoMember(187, IsRequired = false, Name=@"troopOutpostOverlayUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string troopOutpostOverlayUI
        {
            get { return _troopOutpostOverlayUI; }
            set { _troopOutpostOverlayUI = value; }
        }

        /// <summary>
        /// The key for field 188 is 1506, encoded as 0xE2 0x0B. Numbers 188 to 198 run without
        /// gaps.
        /// </summary>
        private string _dispatchMissionDialog = "";
        [global::ProtoBuf.ProtoMember(188, IsRequired = false, Name=@"dispatchMissionDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dispatchMissionDialog
        {
            get { return _dispatchMissionDialog; }
            set { _dispatchMissionDialog = value; }
        }

        private string _dispatchMissionItem = "";
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"dispatchMissionItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dispatchMissionItem
        {
            get { return _dispatchMissionItem; }
            set { _dispatchMissionItem = value; }
        }

        private string _selectDispatchMissionTroopsDialog = "";
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"selectDispatchMissionTroopsDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string selectDispatchMissionTroopsDialog
        {
            get { return _selectDispatchMissionTroopsDialog; }
            set { _selectDispatchMissionTroopsDialog = value; }
        }

        private string _dispatchMissionTroopXpDialog = "";
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"dispatchMissionTroopXpDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dispatchMissionTroopXpDialog
        {
            get { return _dispatchMissionTroopXpDialog; }
            set { _dispatchMissionTroopXpDialog = value; }
        }

        /// <summary>
        /// The key for field 192 is 1538, encoded as 0x82 0x0C (12 × 128 = 1536, remainder 2).
        /// </summary>
        private string _chestIcon = "";
        [global::ProtoBuf.ProtoMember(192, IsRequired = false, Name=@"chestIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string chestIcon
        {
            get { return _chestIcon; }
            set { _chestIcon = value; }
        }

        private string _dispatchMissionInProgressDialog = "";
        [global::ProtoBuf.ProtoMember(193, IsRequired = false, Name=@"dispatchMissionInProgressDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dispatchMissionInProgressDialog
        {
            get { return _dispatchMissionInProgressDialog; }
            set { _dispatchMissionInProgressDialog = value; }
        }

        private string _troopXpIcon = "";
        [global::ProtoBuf.ProtoMember(194, IsRequired = false, Name=@"troopXpIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string troopXpIcon
        {
            get { return _troopXpIcon; }
            set { _troopXpIcon = value; }
        }

        /// <summary>
        /// The key for field 195 is 1562, encoded as 0x9A 0x0C.
        /// </summary>
        private string _consolidatedRewardDialogPrefab = "";
        [global::ProtoBuf.ProtoMember(195, IsRequired = false, Name=@"consolidatedRewardDialogPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string consolidatedRewardDialogPrefab
        {
            get { return _consolidatedRewardDialogPrefab; }
            set { _consolidatedRewardDialogPrefab = value; }
        }

        private string _dispatchMissionCancelDialogPrefab = "";
        [global::ProtoBuf.ProtoMember(196, IsRequired = false, Name=@"dispatchMissionCancelDialogPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dispatchMissionCancelDialogPrefab
        {
            get { return _dispatchMissionCancelDialogPrefab; }
            set { _dispatchMissionCancelDialogPrefab = value; }
        }

        /// <summary>
        /// The key for field 197 is 1578, encoded as 0xAA 0x0C.
        /// </summary>
        private string _campaignDialog = "";
        [global::ProtoBuf.ProtoMember(197, IsRequired = false, Name=@"campaignDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string campaignDialog
        {
            get { return _campaignDialog; }
            set { _campaignDialog = value; }
        }

        private string _battleSelectDialog = "";
        [global::ProtoBuf.ProtoMember(198, IsRequired = false, Name=@"battleSelectDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string battleSelectDialog
        {
            get { return _battleSelectDialog; }
            set { _battleSelectDialog = value; }
        }

        /// <summary>
        /// Key-value pairs are held as a list, not a dictionary. The same key may appear several
        /// times, every entry is kept in stream order, and picking one is left to whoever reads the
        /// list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        /// <summary>
        /// Each pair is written as a nested message under the key 1602 (0xC2 0x0C). Field 199 is
        /// not declared.
        /// </summary>
        [global::ProtoBuf.ProtoMember(200, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
        {
            // Returns the live list; merging data into an existing config appends new pairs after
            // the ones already present.
            get { return _extensions; }
        }
        /// <summary>
        /// The key for field 202 is 1618, encoded as 0xD2 0x0C. Field 201 is not declared.
        /// </summary>
        private string _defaultDialogueType = "";
        [global::ProtoBuf.ProtoMember(202, IsRequired = false, Name=@"defaultDialogueType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string defaultDialogueType
        {
            get { return _defaultDialogueType; }
            set { _defaultDialogueType = value; }
        }

        private string _upgradeTechniqueDialog = "";
        [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name=@"upgradeTechniqueDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string upgradeTechniqueDialog
        {
            get { return _upgradeTechniqueDialog; }
            set { _upgradeTechniqueDialog = value; }
        }

        private string _armouryDialog = "";
        [global::ProtoBuf.ProtoMember(204, IsRequired = false, Name=@"armouryDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string armouryDialog
        {
            get { return _armouryDialog; }
            set { _armouryDialog = value; }
        }

        /// <summary>
        /// The key for field 205 is 1642, encoded as 0xEA 0x0C.
        /// </summary>
        private string _troopUiAnimator = "";
        [global::ProtoBuf.ProtoMember(205, IsRequired = false, Name=@"troopUiAnimator", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string troopUiAnimator
        {
            get { return _troopUiAnimator; }
            set { _troopUiAnimator = value; }
        }

        /// <summary>
        /// The key for field 206 is 1650, encoded as 0xF2 0x0C.
        /// </summary>
        private string _speechBubblePrefab = "";
        [global::ProtoBuf.ProtoMember(206, IsRequired = false, Name=@"speechBubblePrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string speechBubblePrefab
        {
            get { return _speechBubblePrefab; }
            set { _speechBubblePrefab = value; }
        }

        /// <summary>
        /// The default is 0, so a duration of 0 is never written and an absent field reads back as
        /// 0.
        /// </summary>
        private float _speechBubbleDuration = default(float);
        /// <summary>
        /// The key for field 207 with the fixed 32-bit wire type is 1661, encoded as 0xFD 0x0C
        /// (1661 − 1536 = 125, plus 0x80). Any non-zero value then adds four bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(207, IsRequired = false, Name=@"speechBubbleDuration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float speechBubbleDuration
        {
            // The setter accepts negative and NaN values unchanged. Only 0 is treated as the
            // default when writing.
            get { return _speechBubbleDuration; }
            set { _speechBubbleDuration = value; }
        }

        /// <summary>
        /// The default is 0, so 0 and an absent field look the same to a reader.
        /// </summary>
        private int _speechBubbleMax = default(int);
        /// <summary>
        /// The key for field 208 is 1664 = 13 × 128, encoded as 0x80 0x0D. A value of 300 then adds
        /// the varint 0xAC 0x02, because 300 &amp; 127 = 44 becomes 0xAC with the continuation bit
        /// and 300 &gt;&gt; 7 = 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(208, IsRequired = false, Name=@"speechBubbleMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speechBubbleMax
        {
            // Returns the stored value with no clamping; a negative number set here is written as
            // a ten-byte varint.
            get { return _speechBubbleMax; }
            set { _speechBubbleMax = value; }
        }

        /// <summary>
        /// A getter-only list of nested FactionPrefabTO messages, appended to in stream order
        /// during decoding. Entries are not checked for repeated factions.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FactionPrefabTO> _lockedTroopMaterial = new global::System.Collections.Generic.List<FactionPrefabTO>();
        /// <summary>
        /// Each entry is written under the key 1690 (0x9A 0x0D). Fields 209 and 210 are not
        /// declared.
        /// </summary>
        [global::ProtoBuf.ProtoMember(211, Name=@"lockedTroopMaterial", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FactionPrefabTO> lockedTroopMaterial
        {
            // Returns the live list; changes made through it are what the next save writes.
            get { return _lockedTroopMaterial; }
        }
        private string _spaceBridgeReadyPrefab = "";
        [global::ProtoBuf.ProtoMember(212, IsRequired = false, Name=@"spaceBridgeReadyPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string spaceBridgeReadyPrefab
        {
            get { return _spaceBridgeReadyPrefab; }
            set { _spaceBridgeReadyPrefab = value; }
        }

        /// <summary>
        /// The C# name and the contract Name here both start with a capital letter. Only the number
        /// 213 (key 1706, encoded as 0xAA 0x0D) matters to the data.
        /// </summary>
        private string _TroopSelectViewPrefab = "";
        [global::ProtoBuf.ProtoMember(213, IsRequired = false, Name=@"TroopSelectViewPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TroopSelectViewPrefab
        {
            get { return _TroopSelectViewPrefab; }
            set { _TroopSelectViewPrefab = value; }
        }

        private string _WorkshopPromptPrefab = "";
        [global::ProtoBuf.ProtoMember(214, IsRequired = false, Name=@"WorkshopPromptPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string WorkshopPromptPrefab
        {
            get { return _WorkshopPromptPrefab; }
            set { _WorkshopPromptPrefab = value; }
        }

        private string _WorkshopOverlay = "";
        [global::ProtoBuf.ProtoMember(215, IsRequired = false, Name=@"WorkshopOverlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string WorkshopOverlay
        {
            get { return _WorkshopOverlay; }
            set { _WorkshopOverlay = value; }
        }

        /// <summary>
        /// This string, field 216 with key 1730 (0xC2 0x0D), is separate from the canvasHudConfig
        /// message at field 13. Either can be set without the other.
        /// </summary>
        private string _canvasHud = "";
        [global::ProtoBuf.ProtoMember(216, IsRequired = false, Name=@"canvasHud", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canvasHud
        {
            get { return _canvasHud; }
            set { _canvasHud = value; }
        }

        private string _battleHud = "";
        [global::ProtoBuf.ProtoMember(217, IsRequired = false, Name=@"battleHud", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string battleHud
        {
            get { return _battleHud; }
            set { _battleHud = value; }
        }

        private string _replayHud = "";
        [global::ProtoBuf.ProtoMember(218, IsRequired = false, Name=@"replayHud", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string replayHud
        {
            get { return _replayHud; }
            set { _replayHud = value; }
        }

        private string _replayAttackedHud = "";
        [global::ProtoBuf.ProtoMember(219, IsRequired = false, Name=@"replayAttackedHud", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string replayAttackedHud
        {
            get { return _replayAttackedHud; }
            set { _replayAttackedHud = value; }
        }

        /// <summary>
        /// The key for field 220 is 1762, encoded as 0xE2 0x0D.
        /// </summary>
        private string _teamScreenBackground = "";
        [global::ProtoBuf.ProtoMember(220, IsRequired = false, Name=@"teamScreenBackground", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string teamScreenBackground
        {
            get { return _teamScreenBackground; }
            set { _teamScreenBackground = value; }
        }

        private string _armouryBackground = "";
        [global::ProtoBuf.ProtoMember(221, IsRequired = false, Name=@"armouryBackground", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string armouryBackground
        {
            get { return _armouryBackground; }
            set { _armouryBackground = value; }
        }

        /// <summary>
        /// Field 222 is the highest number declared. Its key is 1778, encoded as 0xF2 0x0D, and
        /// numbers up to 2047 would still fit in a two-byte key.
        /// </summary>
        private string _spaceBridgeBackground = "";
        [global::ProtoBuf.ProtoMember(222, IsRequired = false, Name=@"spaceBridgeBackground", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string spaceBridgeBackground
        {
            get { return _spaceBridgeBackground; }
            set { _spaceBridgeBackground = value; }
        }

        /// <summary>
        /// An explicit interface implementation, so it is reachable only through an IExtensible
        /// reference, which the serializer uses. It passes the field by ref so the library helper
        /// can store a newly created extension into it when createIfMissing is true. When the flag
        /// is false and nothing is stored yet, the helper returns null and the field stays null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
