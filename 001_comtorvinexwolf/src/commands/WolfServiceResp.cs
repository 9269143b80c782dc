/*
 * Holds one reply message as protobuf-net reads and writes it: a header of id and type at tags 1
 * and 2, optional status, error code and error text at tags 3 to 5, then optional nested payloads,
 * each on its own tag from 50 up. Each property is a field-backed getter and setter with no
 * checks, so the serializer sees exactly what callers stored. protobuf-net matches fields by tag
 * number, never by property name. Nothing ties a payload to type or limits how many are set, and
 * every non-null payload is written. Unrecognised input fields are kept through the IExtensible
 * member at the end.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    /// <summary>
    /// [Serializable] lets the runtime's formatter-based serialization copy the private fields and
    /// is separate from the protobuf contract. The ProtoContract Name only labels the message when
    /// protobuf-net emits a schema, and no type name travels on the wire, so renaming the C# class
    /// does not change the bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"WolfServiceResp")]
    public class WolfServiceResp : IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this public parameterless constructor while
        /// deserializing and then sets only the fields found in the input, so every absent field
        /// keeps the initializer value beside it. Replacing this with a constructor that takes
        /// parameters would leave the default serializer setup without a constructor it can call.
        /// </summary>
        public WolfServiceResp() {}
        
        /// <summary>
        /// Backing store for tag 1 with no initializer, so a new response starts at id 0, and that
        /// 0 is still sent because the member is required.
        /// </summary>
        private int _id;
        /// <summary>
        /// Required means protobuf-net writes tag 1 on every serialize and never skips a default,
        /// so id 0 goes out as 0x08 0x00. TwosComplement is the plain varint form, so a negative id
        /// is sign-extended and takes ten bytes after the key.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// No initializer, so a fresh response holds the numeric value 0 of ReqRepType, and that
        /// value is sent when callers never set type.
        /// </summary>
        private ReqRepType _type;
        /// <summary>
        /// Tag 2 carries the enum's numeric value as a varint behind key byte 0x10. As a required
        /// member it is written even when that value is 0, unlike status at tag 3, which is skipped
        /// when it equals its default.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public ReqRepType type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// The initializer and the DefaultValue attribute must name the same member. protobuf-net
        /// skips writing status when it equals the attribute value, and a reader that finds no tag
        /// 3 keeps the initializer. If they drifted apart, for example with the initializer set to
        /// another member while the attribute stayed UNKNOWN_RESP, a sender holding UNKNOWN_RESP
        /// would write nothing and the receiver would see the other member.
        /// </summary>
        private RespStatus _status = RespStatus.UNKNOWN_RESP;
        /// <summary>
        /// Attribute order has no effect, because protobuf-net reads DefaultValue and ProtoMember
        /// together whichever comes first; errorCode below lists them the other way round with the
        /// same result.
        /// </summary>
        [DefaultValue(RespStatus.UNKNOWN_RESP)]
        [ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
        public RespStatus status
        {
            // A reader gets UNKNOWN_RESP both when the sender left status unset and when it set
            // UNKNOWN_RESP explicitly, because neither case puts tag 3 on the wire.
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// Same pairing as status: initializer 0 and DefaultValue(0). A zero code adds no bytes,
        /// and a reply without tag 4 reads back as 0, so a reader cannot tell an explicit 0 from an
        /// absent code.
        /// </summary>
        private int _errorCode = 0;
        /// <summary>
        /// Plain varint behind key byte 0x20. An errorCode of 300 goes out as 0x20 0xAC 0x02, while
        /// -1 is sign-extended to ten varint bytes after the key, because TwosComplement does not
        /// zigzag-map negatives.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Starts as the empty string and matches DefaultValue(""), so empty text is not written
        /// and an absent tag 5 reads back as empty. A null stored through the setter is also left
        /// off the wire, so after a round trip the reader holds the empty string, not null.
        /// </summary>
        private string _errorMessage = "";
        /// <summary>
        /// Tag 5 is length-prefixed UTF-8 behind key byte 0x2A. The text "ok" is sent as 0x2A 0x02
        /// followed by its two bytes, and text over 127 bytes needs a two-byte length.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"errorMessage", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        /// <summary>
        /// Each payload field starts null, and null means absent: nothing is written for its tag,
        /// and a reply without that tag deserializes with the property still null. Code that reads
        /// a payload must therefore check it for null first.
        /// </summary>
        private RespGetCMS _respGetCMS = null;
        /// <summary>
        /// For reference members protobuf-net already omits null, so this DefaultValue(null) leaves
        /// the bytes unchanged. Tags above 15 need two-byte keys: tag 50, length-delimited, keys as
        /// (50 &lt;&lt; 3) | 2 = 402, sent as 0x92 0x03 before the nested length and bytes.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(50, IsRequired = false, Name=@"respGetCMS", DataFormat = DataFormat.Default)]
        public RespGetCMS respGetCMS
        {
            get { return _respGetCMS; }
            // The setter stores what it is given with no validation, and assigning null drops this
            // payload from the next serialization.
            set { _respGetCMS = value; }
        }
        /// <summary>
        /// Tag 100 keys as (100 &lt;&lt; 3) | 2 = 802, which is sent as the bytes 0xA2 0x06.
        /// </summary>
        private RespSync _respSync = null;
        /// <summary>
        /// If one input holds tag 100 twice, the standard protobuf rule for nested messages merges
        /// both into the single object stored here instead of keeping only the last one. The same
        /// holds for every payload tag.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(100, IsRequired = false, Name=@"respSync", DataFormat = DataFormat.Default)]
        public RespSync respSync
        {
            get { return _respSync; }
            set { _respSync = value; }
        }
        /// <summary>
        /// Most payload properties drop the Resp prefix, while a few, like respSync, keep it.
        /// protobuf-net matches on the tag number, so renaming a C# property leaves the wire format
        /// alone. Changing a tag makes peers read the payload as a different field or not at all.
        /// </summary>
        private RespFindPlayerToAttack _findPlayerToAttack = null;
        [DefaultValue(null)]
        [ProtoMember(101, IsRequired = false, Name=@"findPlayerToAttack", DataFormat = DataFormat.Default)]
        public RespFindPlayerToAttack findPlayerToAttack
        {
            get { return _findPlayerToAttack; }
            set { _findPlayerToAttack = value; }
        }
        /// <summary>
        /// Payloads are independent of the type at tag 2. Setting editVillage does not change type,
        /// and setting type neither creates nor clears this or any other payload.
        /// </summary>
        private RespEditVillage _editVillage = null;
        [DefaultValue(null)]
        [ProtoMember(102, IsRequired = false, Name=@"editVillage", DataFormat = DataFormat.Default)]
        public RespEditVillage editVillage
        {
            get { return _editVillage; }
            set { _editVillage = value; }
        }
        /// <summary>
        /// Tag 103 keys as (103 &lt;&lt; 3) | 2 = 826, which is sent as 0xBA 0x06.
        /// </summary>
        private RespSaveBattle _respSaveBattle = null;
        [DefaultValue(null)]
        [ProtoMember(103, IsRequired = false, Name=@"respSaveBattle", DataFormat = DataFormat.Default)]
        public RespSaveBattle respSaveBattle
        {
            get { return _respSaveBattle; }
            set { _respSaveBattle = value; }
        }
        /// <summary>
        /// An input tag that matches no property here is not dropped. protobuf-net stores it in the
        /// extension object at the end of the class and writes it back when this object is
        /// serialized again.
        /// </summary>
        private RespBuyBuilding _buyBuilding = null;
        [DefaultValue(null)]
        [ProtoMember(105, IsRequired = false, Name=@"buyBuilding", DataFormat = DataFormat.Default)]
        public RespBuyBuilding buyBuilding
        {
            get { return _buyBuilding; }
            set { _buyBuilding = value; }
        }
        /// <summary>
        /// Members are written in ascending tag order, so the header at tags 1 to 5 goes out ahead
        /// of payloads such as this one. Protobuf readers accept fields in any order, so that order
        /// carries no meaning for consumers.
        /// </summary>
        private RespUpgradeBuilding _upgradeBuilding = null;
        [DefaultValue(null)]
        [ProtoMember(106, IsRequired = false, Name=@"upgradeBuilding", DataFormat = DataFormat.Default)]
        public RespUpgradeBuilding upgradeBuilding
        {
            get { return _upgradeBuilding; }
            set { _upgradeBuilding = value; }
        }
        /// <summary>
        /// A payload costs its two-byte key, a varint length and its contents. A 200-byte
        /// finishBuilding at tag 107 takes (107 &lt;&lt; 3) | 2 = 858 as 0xDA 0x06, then length
        /// 0xC8 0x01, then the 200 bytes, 204 bytes in all.
        /// </summary>
        private RespFinishBuilding _finishBuilding = null;
        [DefaultValue(null)]
        [ProtoMember(107, IsRequired = false, Name=@"finishBuilding", DataFormat = DataFormat.Default)]
        public RespFinishBuilding finishBuilding
        {
            get { return _finishBuilding; }
            set { _finishBuilding = value; }
        }
        private RespPayToSkipBuilding _payToSkipBuilding = null;
        [DefaultValue(null)]
        [ProtoMember(110, IsRequired = false, Name=@"payToSkipBuilding", DataFormat = DataFormat.Default)]
        public RespPayToSkipBuilding payToSkipBuilding
        {
            get { return _payToSkipBuilding; }
            set { _payToSkipBuilding = value; }
        }
        private RespBuyResource _buyResource = null;
        [DefaultValue(null)]
        [ProtoMember(111, IsRequired = false, Name=@"buyResource", DataFormat = DataFormat.Default)]
        public RespBuyResource buyResource
        {
            get { return _buyResource; }
            set { _buyResource = value; }
        }
        private RespHarvestResource _harvestResource = null;
        [DefaultValue(null)]
        [ProtoMember(112, IsRequired = false, Name=@"harvestResource", DataFormat = DataFormat.Default)]
        public RespHarvestResource harvestResource
        {
            get { return _harvestResource; }
            set { _harvestResource = value; }
        }
        /// <summary>
        /// sendChat at tag 113 keys as (113 &lt;&lt; 3) | 2 = 906: the low seven bits, 10, with the
        /// continuation bit set give 0x8A, followed by 0x07.
        /// </summary>
        private RespSendChat _sendChat = null;
        [DefaultValue(null)]
        [ProtoMember(113, IsRequired = false, Name=@"sendChat", DataFormat = DataFormat.Default)]
        public RespSendChat sendChat
        {
            get { return _sendChat; }
            set { _sendChat = value; }
        }
        private RespGetChat _getChat = null;
        [DefaultValue(null)]
        [ProtoMember(114, IsRequired = false, Name=@"getChat", DataFormat = DataFormat.Default)]
        public RespGetChat getChat
        {
            get { return _getChat; }
            set { _getChat = value; }
        }
        private RespPoll _poll = null;
        [DefaultValue(null)]
        [ProtoMember(115, IsRequired = false, Name=@"poll", DataFormat = DataFormat.Default)]
        public RespPoll poll
        {
            get { return _poll; }
            set { _poll = value; }
        }
        private RespHarvestStones _harvestStones = null;
        [DefaultValue(null)]
        [ProtoMember(118, IsRequired = false, Name=@"harvestStones", DataFormat = DataFormat.Default)]
        public RespHarvestStones harvestStones
        {
            get { return _harvestStones; }
            set { _harvestStones = value; }
        }
        /// <summary>
        /// Nested lengths are varints too. A 100-byte reconcileAttacks body needs the single length
        /// byte 0x64, while a 300-byte one needs 0xAC 0x02.
        /// </summary>
        private RespReconcileAttacks _reconcileAttacks = null;
        [DefaultValue(null)]
        [ProtoMember(120, IsRequired = false, Name=@"reconcileAttacks", DataFormat = DataFormat.Default)]
        public RespReconcileAttacks reconcileAttacks
        {
            get { return _reconcileAttacks; }
            set { _reconcileAttacks = value; }
        }
        private RespClaimReward _claimReward = null;
        [DefaultValue(null)]
        [ProtoMember(122, IsRequired = false, Name=@"claimReward", DataFormat = DataFormat.Default)]
        public RespClaimReward claimReward
        {
            get { return _claimReward; }
            set { _claimReward = value; }
        }
        /// <summary>
        /// Tag 123 keys as (123 &lt;&lt; 3) | 2 = 986, which is sent as 0xDA 0x07.
        /// </summary>
        private RespCreateAlliance _createAlliance = null;
        [DefaultValue(null)]
        [ProtoMember(123, IsRequired = false, Name=@"createAlliance", DataFormat = DataFormat.Default)]
        public RespCreateAlliance createAlliance
        {
            get { return _createAlliance; }
            set { _createAlliance = value; }
        }
        private RespLeaveAlliance _leaveAlliance = null;
        [DefaultValue(null)]
        [ProtoMember(125, IsRequired = false, Name=@"leaveAlliance", DataFormat = DataFormat.Default)]
        public RespLeaveAlliance leaveAlliance
        {
            get { return _leaveAlliance; }
            set { _leaveAlliance = value; }
        }
        private RespGetAllianceMembers _getAllianceMembers = null;
        [DefaultValue(null)]
        [ProtoMember(126, IsRequired = false, Name=@"getAllianceMembers", DataFormat = DataFormat.Default)]
        public RespGetAllianceMembers getAllianceMembers
        {
            get { return _getAllianceMembers; }
            set { _getAllianceMembers = value; }
        }
        /// <summary>
        /// Tag 127 keys as (127 &lt;&lt; 3) | 2 = 1018, which is sent as 0xFA 0x07.
        /// </summary>
        private RespFindAlliance _findAlliance = null;
        [DefaultValue(null)]
        [ProtoMember(127, IsRequired = false, Name=@"findAlliance", DataFormat = DataFormat.Default)]
        public RespFindAlliance findAlliance
        {
            get { return _findAlliance; }
            set { _findAlliance = value; }
        }
        /// <summary>
        /// At tag 129 the key's second byte moves up: (129 &lt;&lt; 3) | 2 = 1034, sent as 0x8A
        /// 0x08, so the key is still two bytes.
        /// </summary>
        private RespChangeRole _changeRole = null;
        [DefaultValue(null)]
        [ProtoMember(129, IsRequired = false, Name=@"changeRole", DataFormat = DataFormat.Default)]
        public RespChangeRole changeRole
        {
            get { return _changeRole; }
            set { _changeRole = value; }
        }
        private RespKickMember _kickMember = null;
        [DefaultValue(null)]
        [ProtoMember(130, IsRequired = false, Name=@"kickMember", DataFormat = DataFormat.Default)]
        public RespKickMember kickMember
        {
            get { return _kickMember; }
            set { _kickMember = value; }
        }
        private RespContributeToAllianceProject _contributeToAllianceProject = null;
        [DefaultValue(null)]
        [ProtoMember(132, IsRequired = false, Name=@"contributeToAllianceProject", DataFormat = DataFormat.Default)]
        public RespContributeToAllianceProject contributeToAllianceProject
        {
            get { return _contributeToAllianceProject; }
            set { _contributeToAllianceProject = value; }
        }
        private RespGetAllianceProjects _getAllianceProjects = null;
        [DefaultValue(null)]
        [ProtoMember(133, IsRequired = false, Name=@"getAllianceProjects", DataFormat = DataFormat.Default)]
        public RespGetAllianceProjects getAllianceProjects
        {
            get { return _getAllianceProjects; }
            set { _getAllianceProjects = value; }
        }
        private RespStartContest _startContest = null;
        [DefaultValue(null)]
        [ProtoMember(134, IsRequired = false, Name=@"startContest", DataFormat = DataFormat.Default)]
        public RespStartContest startContest
        {
            get { return _startContest; }
            set { _startContest = value; }
        }
        private RespNudgeContest _nudgeContest = null;
        [DefaultValue(null)]
        [ProtoMember(135, IsRequired = false, Name=@"nudgeContest", DataFormat = DataFormat.Default)]
        public RespNudgeContest nudgeContest
        {
            get { return _nudgeContest; }
            set { _nudgeContest = value; }
        }
        private RespGetWarProgress _getWarProgress = null;
        [DefaultValue(null)]
        [ProtoMember(136, IsRequired = false, Name=@"getWarProgress", DataFormat = DataFormat.Default)]
        public RespGetWarProgress getWarProgress
        {
            get { return _getWarProgress; }
            set { _getWarProgress = value; }
        }
        private RespAttackContestNode _attackContestNode = null;
        [DefaultValue(null)]
        [ProtoMember(137, IsRequired = false, Name=@"attackContestNode", DataFormat = DataFormat.Default)]
        public RespAttackContestNode attackContestNode
        {
            get { return _attackContestNode; }
            set { _attackContestNode = value; }
        }
        /// <summary>
        /// Tag 140 keys as (140 &lt;&lt; 3) | 2 = 1122, which is sent as 0xE2 0x08.
        /// </summary>
        private RespClaimChest _claimChest = null;
        [DefaultValue(null)]
        [ProtoMember(140, IsRequired = false, Name=@"claimChest", DataFormat = DataFormat.Default)]
        public RespClaimChest claimChest
        {
            get { return _claimChest; }
            set { _claimChest = value; }
        }
        private RespLeaderboardDashboard _leaderboardDashboard = null;
        [DefaultValue(null)]
        [ProtoMember(141, IsRequired = false, Name=@"leaderboardDashboard", DataFormat = DataFormat.Default)]
        public RespLeaderboardDashboard leaderboardDashboard
        {
            get { return _leaderboardDashboard; }
            set { _leaderboardDashboard = value; }
        }
        private RespReplay _replay = null;
        [DefaultValue(null)]
        [ProtoMember(142, IsRequired = false, Name=@"replay", DataFormat = DataFormat.Default)]
        public RespReplay replay
        {
            get { return _replay; }
            set { _replay = value; }
        }
        private RespLeaderboard _leaderboard = null;
        [DefaultValue(null)]
        [ProtoMember(143, IsRequired = false, Name=@"leaderboard", DataFormat = DataFormat.Default)]
        public RespLeaderboard leaderboard
        {
            get { return _leaderboard; }
            set { _leaderboard = value; }
        }
        private RespSetPersonalFlag _setPersonalFlag = null;
        [DefaultValue(null)]
        [ProtoMember(144, IsRequired = false, Name=@"setPersonalFlag", DataFormat = DataFormat.Default)]
        public RespSetPersonalFlag setPersonalFlag
        {
            get { return _setPersonalFlag; }
            set { _setPersonalFlag = value; }
        }
        private RespSetAllianceFlag _setAllianceFlag = null;
        [DefaultValue(null)]
        [ProtoMember(145, IsRequired = false, Name=@"setAllianceFlag", DataFormat = DataFormat.Default)]
        public RespSetAllianceFlag setAllianceFlag
        {
            get { return _setAllianceFlag; }
            set { _setAllianceFlag = value; }
        }
        private RespVisitPlayer _visitPlayer = null;
        [DefaultValue(null)]
        [ProtoMember(146, IsRequired = false, Name=@"visitPlayer", DataFormat = DataFormat.Default)]
        public RespVisitPlayer visitPlayer
        {
            get { return _visitPlayer; }
            set { _visitPlayer = value; }
        }
        private RespGetAlllianceContestHistory _allianceContestHistory = null;
        [DefaultValue(null)]
        [ProtoMember(147, IsRequired = false, Name=@"allianceContestHistory", DataFormat = DataFormat.Default)]
        public RespGetAlllianceContestHistory allianceContestHistory
        {
            get { return _allianceContestHistory; }
            set { _allianceContestHistory = value; }
        }
        private RespNameVillage _respNameVillage = null;
        [DefaultValue(null)]
        [ProtoMember(148, IsRequired = false, Name=@"respNameVillage", DataFormat = DataFormat.Default)]
        public RespNameVillage respNameVillage
        {
            get { return _respNameVillage; }
            set { _respNameVillage = value; }
        }
        private RespPayToSkipContest _payToSkipContest = null;
        [DefaultValue(null)]
        [ProtoMember(149, IsRequired = false, Name=@"payToSkipContest", DataFormat = DataFormat.Default)]
        public RespPayToSkipContest payToSkipContest
        {
            get { return _payToSkipContest; }
            set { _payToSkipContest = value; }
        }
        /// <summary>
        /// Tag 151 keys as (151 &lt;&lt; 3) | 2 = 1210, which is sent as 0xBA 0x09.
        /// </summary>
        private RespOnlineStatus _onlineStatus = null;
        [DefaultValue(null)]
        [ProtoMember(151, IsRequired = false, Name=@"onlineStatus", DataFormat = DataFormat.Default)]
        public RespOnlineStatus onlineStatus
        {
            get { return _onlineStatus; }
            set { _onlineStatus = value; }
        }
        private RespCompleteQuest _completeQuest = null;
        [DefaultValue(null)]
        [ProtoMember(152, IsRequired = false, Name=@"completeQuest", DataFormat = DataFormat.Default)]
        public RespCompleteQuest completeQuest
        {
            get { return _completeQuest; }
            set { _completeQuest = value; }
        }
        private RespRegisterDevice _registerDevice = null;
        [DefaultValue(null)]
        [ProtoMember(153, IsRequired = false, Name=@"registerDevice", DataFormat = DataFormat.Default)]
        public RespRegisterDevice registerDevice
        {
            get { return _registerDevice; }
            set { _registerDevice = value; }
        }
        private RespUpdateAllianceSettings _updateAllianceSettings = null;
        [DefaultValue(null)]
        [ProtoMember(154, IsRequired = false, Name=@"updateAllianceSettings", DataFormat = DataFormat.Default)]
        public RespUpdateAllianceSettings updateAllianceSettings
        {
            get { return _updateAllianceSettings; }
            set { _updateAllianceSettings = value; }
        }
        /// <summary>
        /// requestMembership, claimMembership and approveMembership take tags 155 to 157. Each keys
        /// as its tag times eight plus two, so 155 gives 1242, sent as 0xDA 0x09.
        /// </summary>
        private RespRequestMembership _requestMembership = null;
        [DefaultValue(null)]
        [ProtoMember(155, IsRequired = false, Name=@"requestMembership", DataFormat = DataFormat.Default)]
        public RespRequestMembership requestMembership
        {
            get { return _requestMembership; }
            set { _requestMembership = value; }
        }
        private RespClaimMembership _claimMembership = null;
        [DefaultValue(null)]
        [ProtoMember(156, IsRequired = false, Name=@"claimMembership", DataFormat = DataFormat.Default)]
        public RespClaimMembership claimMembership
        {
            get { return _claimMembership; }
            set { _claimMembership = value; }
        }
        private RespApproveMembership _approveMembership = null;
        [DefaultValue(null)]
        [ProtoMember(157, IsRequired = false, Name=@"approveMembership", DataFormat = DataFormat.Default)]
        public RespApproveMembership approveMembership
        {
            get { return _approveMembership; }
            set { _approveMembership = value; }
        }
        private RespBuyChest _buyChest = null;
        [DefaultValue(null)]
        [ProtoMember(158, IsRequired = false, Name=@"buyChest", DataFormat = DataFormat.Default)]
        public RespBuyChest buyChest
        {
            get { return _buyChest; }
            set { _buyChest = value; }
        }
        private RespPayForBattle _payForBattle = null;
        [DefaultValue(null)]
        [ProtoMember(159, IsRequired = false, Name=@"payForBattle", DataFormat = DataFormat.Default)]
        public RespPayForBattle payForBattle
        {
            get { return _payForBattle; }
            set { _payForBattle = value; }
        }
        private RespCancelWaitingContest _cancelWaitingContest = null;
        [DefaultValue(null)]
        [ProtoMember(160, IsRequired = false, Name=@"cancelWaitingContest", DataFormat = DataFormat.Default)]
        public RespCancelWaitingContest cancelWaitingContest
        {
            get { return _cancelWaitingContest; }
            set { _cancelWaitingContest = value; }
        }
        /// <summary>
        /// A non-null payload is written even when it holds nothing. If the object in
        /// chargeBuilding writes no fields of its own, tag 161 still sends (161 &lt;&lt; 3) | 2 =
        /// 1290 as 0x8A 0x0A plus length 0x00, and the reader gets an empty object here instead of
        /// null.
        /// </summary>
        private RespChargeBuilding _chargeBuilding = null;
        [DefaultValue(null)]
        [ProtoMember(161, IsRequired = false, Name=@"chargeBuilding", DataFormat = DataFormat.Default)]
        public RespChargeBuilding chargeBuilding
        {
            get { return _chargeBuilding; }
            set { _chargeBuilding = value; }
        }
        private RespSetAllianceName _setAllianceName = null;
        [DefaultValue(null)]
        [ProtoMember(162, IsRequired = false, Name=@"setAllianceName", DataFormat = DataFormat.Default)]
        public RespSetAllianceName setAllianceName
        {
            get { return _setAllianceName; }
            set { _setAllianceName = value; }
        }
        private RespReconcileEliteStage _reconcileEliteStage = null;
        [DefaultValue(null)]
        [ProtoMember(163, IsRequired = false, Name=@"reconcileEliteStage", DataFormat = DataFormat.Default)]
        public RespReconcileEliteStage reconcileEliteStage
        {
            get { return _reconcileEliteStage; }
            set { _reconcileEliteStage = value; }
        }
        private RespChangeBuilding _changeBuilding = null;
        [DefaultValue(null)]
        [ProtoMember(164, IsRequired = false, Name=@"changeBuilding", DataFormat = DataFormat.Default)]
        public RespChangeBuilding changeBuilding
        {
            get { return _changeBuilding; }
            set { _changeBuilding = value; }
        }
        private RespStartPurchase _startPurchase = null;
        [DefaultValue(null)]
        [ProtoMember(166, IsRequired = false, Name=@"startPurchase", DataFormat = DataFormat.Default)]
        public RespStartPurchase startPurchase
        {
            get { return _startPurchase; }
            set { _startPurchase = value; }
        }
        private RespConsumePurchase _consumePurchase = null;
        [DefaultValue(null)]
        [ProtoMember(167, IsRequired = false, Name=@"consumePurchase", DataFormat = DataFormat.Default)]
        public RespConsumePurchase consumePurchase
        {
            get { return _consumePurchase; }
            set { _consumePurchase = value; }
        }
        private RespFreeTopup _freeTopup = null;
        [DefaultValue(null)]
        [ProtoMember(168, IsRequired = false, Name=@"freeTopup", DataFormat = DataFormat.Default)]
        public RespFreeTopup freeTopup
        {
            get { return _freeTopup; }
            set { _freeTopup = value; }
        }
        /// <summary>
        /// Each payload has its own backing field, so setting one never touches another. If one
        /// instance is filled, sent, then refilled for a different reply, payloads set earlier are
        /// sent again unless they are set back to null.
        /// </summary>
        private RespStartCampaignBattle _startCampaignBattle = null;
        [DefaultValue(null)]
        [ProtoMember(171, IsRequired = false, Name=@"startCampaignBattle", DataFormat = DataFormat.Default)]
        public RespStartCampaignBattle startCampaignBattle
        {
            get { return _startCampaignBattle; }
            set { _startCampaignBattle = value; }
        }
        private RespSaveCampaignBattle _saveCampaignBattle = null;
        [DefaultValue(null)]
        [ProtoMember(172, IsRequired = false, Name=@"saveCampaignBattle", DataFormat = DataFormat.Default)]
        public RespSaveCampaignBattle saveCampaignBattle
        {
            get { return _saveCampaignBattle; }
            set { _saveCampaignBattle = value; }
        }
        private RespSetInAppPurchaseTimelines _setInAppPurchaseTimelines = null;
        [DefaultValue(null)]
        [ProtoMember(173, IsRequired = false, Name=@"setInAppPurchaseTimelines", DataFormat = DataFormat.Default)]
        public RespSetInAppPurchaseTimelines setInAppPurchaseTimelines
        {
            get { return _setInAppPurchaseTimelines; }
            set { _setInAppPurchaseTimelines = value; }
        }
        private RespStashReward _stashReward = null;
        [DefaultValue(null)]
        [ProtoMember(174, IsRequired = false, Name=@"stashReward", DataFormat = DataFormat.Default)]
        public RespStashReward stashReward
        {
            get { return _stashReward; }
            set { _stashReward = value; }
        }
        private RespConsumeInventory _consumeInventory = null;
        [DefaultValue(null)]
        [ProtoMember(175, IsRequired = false, Name=@"consumeInventory", DataFormat = DataFormat.Default)]
        public RespConsumeInventory consumeInventory
        {
            get { return _consumeInventory; }
            set { _consumeInventory = value; }
        }
        private RespPayToSkipProjectDonation _payToSkipProjectDonation = null;
        [DefaultValue(null)]
        [ProtoMember(176, IsRequired = false, Name=@"payToSkipProjectDonation", DataFormat = DataFormat.Default)]
        public RespPayToSkipProjectDonation payToSkipProjectDonation
        {
            get { return _payToSkipProjectDonation; }
            set { _payToSkipProjectDonation = value; }
        }
        /// <summary>
        /// Replacing a payload through the setter discards the earlier reference from this
        /// response. Nothing here combines the old and new objects, unlike the merge that happens
        /// when one input carries the same tag twice.
        /// </summary>
        private RespUpdateRoosters _updateRoosters = null;
        [DefaultValue(null)]
        [ProtoMember(178, IsRequired = false, Name=@"updateRoosters", DataFormat = DataFormat.Default)]
        public RespUpdateRoosters updateRoosters
        {
            get { return _updateRoosters; }
            set { _updateRoosters = value; }
        }
        private RespReportOffence _reportOffence = null;
        [DefaultValue(null)]
        [ProtoMember(179, IsRequired = false, Name=@"reportOffence", DataFormat = DataFormat.Default)]
        public RespReportOffence reportOffence
        {
            get { return _reportOffence; }
            set { _reportOffence = value; }
        }
        private RespGetAllianceRecommendations _getAllianceRecommendations = null;
        [DefaultValue(null)]
        [ProtoMember(180, IsRequired = false, Name=@"getAllianceRecommendations", DataFormat = DataFormat.Default)]
        public RespGetAllianceRecommendations getAllianceRecommendations
        {
            get { return _getAllianceRecommendations; }
            set { _getAllianceRecommendations = value; }
        }
        private RespRecordOngoingBattleStart _recordOngoingBattleStart = null;
        [DefaultValue(null)]
        [ProtoMember(181, IsRequired = false, Name=@"recordOngoingBattleStart", DataFormat = DataFormat.Default)]
        public RespRecordOngoingBattleStart recordOngoingBattleStart
        {
            get { return _recordOngoingBattleStart; }
            set { _recordOngoingBattleStart = value; }
        }
        private RespRecordOngoingBattleInput _recordOngoingBattleInput = null;
        [DefaultValue(null)]
        [ProtoMember(182, IsRequired = false, Name=@"recordOngoingBattleInput", DataFormat = DataFormat.Default)]
        public RespRecordOngoingBattleInput recordOngoingBattleInput
        {
            get { return _recordOngoingBattleInput; }
            set { _recordOngoingBattleInput = value; }
        }
        private RespRequestTroopDonation _requestTroopDonation = null;
        [DefaultValue(null)]
        [ProtoMember(183, IsRequired = false, Name=@"requestTroopDonation", DataFormat = DataFormat.Default)]
        public RespRequestTroopDonation requestTroopDonation
        {
            get { return _requestTroopDonation; }
            set { _requestTroopDonation = value; }
        }
        private RespDonateTroop _donateTroop = null;
        [DefaultValue(null)]
        [ProtoMember(184, IsRequired = false, Name=@"donateTroop", DataFormat = DataFormat.Default)]
        public RespDonateTroop donateTroop
        {
            get { return _donateTroop; }
            set { _donateTroop = value; }
        }
        /// <summary>
        /// Tag 185 keys as (185 &lt;&lt; 3) | 2 = 1482, which is sent as 0xCA 0x0B.
        /// </summary>
        private RespRedeemPromoCode _redeemPromoCode = null;
        [DefaultValue(null)]
        [ProtoMember(185, IsRequired = false, Name=@"redeemPromoCode", DataFormat = DataFormat.Default)]
        public RespRedeemPromoCode redeemPromoCode
        {
            get { return _redeemPromoCode; }
            set { _redeemPromoCode = value; }
        }
        private RespUpdatePreviousBattleSetup _updatePreviousBattleSetup = null;
        [DefaultValue(null)]
        [ProtoMember(187, IsRequired = false, Name=@"updatePreviousBattleSetup", DataFormat = DataFormat.Default)]
        public RespUpdatePreviousBattleSetup updatePreviousBattleSetup
        {
            get { return _updatePreviousBattleSetup; }
            set { _updatePreviousBattleSetup = value; }
        }
        private RespUpdateDisabledNotifications _updateDisabledNotifications = null;
        [DefaultValue(null)]
        [ProtoMember(188, IsRequired = false, Name=@"updateDisabledNotifications", DataFormat = DataFormat.Default)]
        public RespUpdateDisabledNotifications updateDisabledNotifications
        {
            get { return _updateDisabledNotifications; }
            set { _updateDisabledNotifications = value; }
        }
        private RespUpdateSwitches _updateSwitches = null;
        [DefaultValue(null)]
        [ProtoMember(189, IsRequired = false, Name=@"updateSwitches", DataFormat = DataFormat.Default)]
        public RespUpdateSwitches updateSwitches
        {
            get { return _updateSwitches; }
            set { _updateSwitches = value; }
        }
        private RespUpdatePushNotificationTimes _updatePushNotificationTimes = null;
        [DefaultValue(null)]
        [ProtoMember(190, IsRequired = false, Name=@"updatePushNotificationTimes", DataFormat = DataFormat.Default)]
        public RespUpdatePushNotificationTimes updatePushNotificationTimes
        {
            get { return _updatePushNotificationTimes; }
            set { _updatePushNotificationTimes = value; }
        }
        private RespUpdateRateGame _updateRateGame = null;
        [DefaultValue(null)]
        [ProtoMember(191, IsRequired = false, Name=@"updateRateGame", DataFormat = DataFormat.Default)]
        public RespUpdateRateGame updateRateGame
        {
            get { return _updateRateGame; }
            set { _updateRateGame = value; }
        }
        private RespStartKingdomLeague _startKingdomLeague = null;
        [DefaultValue(null)]
        [ProtoMember(192, IsRequired = false, Name=@"startKingdomLeague", DataFormat = DataFormat.Default)]
        public RespStartKingdomLeague startKingdomLeague
        {
            get { return _startKingdomLeague; }
            set { _startKingdomLeague = value; }
        }
        private RespStartPersonalTournament _startPersonalTournament = null;
        [DefaultValue(null)]
        [ProtoMember(193, IsRequired = false, Name=@"startPersonalTournament", DataFormat = DataFormat.Default)]
        public RespStartPersonalTournament startPersonalTournament
        {
            get { return _startPersonalTournament; }
            set { _startPersonalTournament = value; }
        }
        private RespStartEliteMode _startEliteMode = null;
        [DefaultValue(null)]
        [ProtoMember(194, IsRequired = false, Name=@"startEliteMode", DataFormat = DataFormat.Default)]
        public RespStartEliteMode startEliteMode
        {
            get { return _startEliteMode; }
            set { _startEliteMode = value; }
        }
        private RespSelectFaction _selectFaction = null;
        [DefaultValue(null)]
        [ProtoMember(195, IsRequired = false, Name=@"selectFaction", DataFormat = DataFormat.Default)]
        public RespSelectFaction selectFaction
        {
            get { return _selectFaction; }
            set { _selectFaction = value; }
        }
        private RespConfirmFaction _confirmFaction = null;
        [DefaultValue(null)]
        [ProtoMember(196, IsRequired = false, Name=@"confirmFaction", DataFormat = DataFormat.Default)]
        public RespConfirmFaction confirmFaction
        {
            get { return _confirmFaction; }
            set { _confirmFaction = value; }
        }
        private RespUpgradeTroop _upgradeTroop = null;
        [DefaultValue(null)]
        [ProtoMember(197, IsRequired = false, Name=@"upgradeTroop", DataFormat = DataFormat.Default)]
        public RespUpgradeTroop upgradeTroop
        {
            get { return _upgradeTroop; }
            set { _upgradeTroop = value; }
        }
        private RespUpgradeTroopStage _upgradeTroopStage = null;
        [DefaultValue(null)]
        [ProtoMember(198, IsRequired = false, Name=@"upgradeTroopStage", DataFormat = DataFormat.Default)]
        public RespUpgradeTroopStage upgradeTroopStage
        {
            get { return _upgradeTroopStage; }
            set { _upgradeTroopStage = value; }
        }
        private RespFinishTroopStage _finishTroopStage = null;
        [DefaultValue(null)]
        [ProtoMember(199, IsRequired = false, Name=@"finishTroopStage", DataFormat = DataFormat.Default)]
        public RespFinishTroopStage finishTroopStage
        {
            get { return _finishTroopStage; }
            set { _finishTroopStage = value; }
        }
        /// <summary>
        /// Tag 200 keys as (200 &lt;&lt; 3) | 2 = 1602, which is sent as 0xC2 0x0C. Keys stay two
        /// bytes up to tag 2047.
        /// </summary>
        private RespPayToSkipTroopStage _payToSkipTroopStage = null;
        [DefaultValue(null)]
        [ProtoMember(200, IsRequired = false, Name=@"payToSkipTroopStage", DataFormat = DataFormat.Default)]
        public RespPayToSkipTroopStage payToSkipTroopStage
        {
            get { return _payToSkipTroopStage; }
            set { _payToSkipTroopStage = value; }
        }
        private RespUnlockTroop _unlockTroop = null;
        [DefaultValue(null)]
        [ProtoMember(201, IsRequired = false, Name=@"unlockTroop", DataFormat = DataFormat.Default)]
        public RespUnlockTroop unlockTroop
        {
            get { return _unlockTroop; }
            set { _unlockTroop = value; }
        }
        /// <summary>
        /// Tag 202 keys as (202 &lt;&lt; 3) | 2 = 1618, which is sent as 0xD2 0x0C.
        /// </summary>
        private RespUnlockWorkshopSlot _unlockWorkshopSlot = null;
        [DefaultValue(null)]
        [ProtoMember(202, IsRequired = false, Name=@"unlockWorkshopSlot", DataFormat = DataFormat.Default)]
        public RespUnlockWorkshopSlot unlockWorkshopSlot
        {
            get { return _unlockWorkshopSlot; }
            set { _unlockWorkshopSlot = value; }
        }
        private RespPlayerLevelUp _playerLevelUp = null;
        [DefaultValue(null)]
        [ProtoMember(203, IsRequired = false, Name=@"playerLevelUp", DataFormat = DataFormat.Default)]
        public RespPlayerLevelUp playerLevelUp
        {
            get { return _playerLevelUp; }
            set { _playerLevelUp = value; }
        }
        private RespAssignTroopToBuilding _assignTroopToBuilding = null;
        [DefaultValue(null)]
        [ProtoMember(204, IsRequired = false, Name=@"assignTroopToBuilding", DataFormat = DataFormat.Default)]
        public RespAssignTroopToBuilding assignTroopToBuilding
        {
            get { return _assignTroopToBuilding; }
            set { _assignTroopToBuilding = value; }
        }
        private RespSwitchBuildingVariant _switchBuildingVariant = null;
        [DefaultValue(null)]
        [ProtoMember(205, IsRequired = false, Name=@"switchBuildingVariant", DataFormat = DataFormat.Default)]
        public RespSwitchBuildingVariant switchBuildingVariant
        {
            get { return _switchBuildingVariant; }
            set { _switchBuildingVariant = value; }
        }
        private RespPayToSkipMissionSlotCoolDown _payToSkipMissionSlotCoolDown = null;
        [DefaultValue(null)]
        [ProtoMember(206, IsRequired = false, Name=@"payToSkipMissionSlotCoolDown", DataFormat = DataFormat.Default)]
        public RespPayToSkipMissionSlotCoolDown payToSkipMissionSlotCoolDown
        {
            get { return _payToSkipMissionSlotCoolDown; }
            set { _payToSkipMissionSlotCoolDown = value; }
        }
        private RespStartDispatchMission _startDispatchMission = null;
        [DefaultValue(null)]
        [ProtoMember(207, IsRequired = false, Name=@"startDispatchMission", DataFormat = DataFormat.Default)]
        public RespStartDispatchMission startDispatchMission
        {
            get { return _startDispatchMission; }
            set { _startDispatchMission = value; }
        }
        private RespFinishAndClaimDispatchMission _finishAndClaimDispatchMission = null;
        [DefaultValue(null)]
        [ProtoMember(208, IsRequired = false, Name=@"finishAndClaimDispatchMission", DataFormat = DataFormat.Default)]
        public RespFinishAndClaimDispatchMission finishAndClaimDispatchMission
        {
            get { return _finishAndClaimDispatchMission; }
            set { _finishAndClaimDispatchMission = value; }
        }
        /// <summary>
        /// Tag 209 keys as (209 &lt;&lt; 3) | 2 = 1674, which is sent as 0x8A 0x0D.
        /// </summary>
        private RespExpireDispatchMission _expireDispatchMission = null;
        [DefaultValue(null)]
        [ProtoMember(209, IsRequired = false, Name=@"expireDispatchMission", DataFormat = DataFormat.Default)]
        public RespExpireDispatchMission expireDispatchMission
        {
            get { return _expireDispatchMission; }
            set { _expireDispatchMission = value; }
        }
        private RespClearDispatchMission _clearDispatchMission = null;
        [DefaultValue(null)]
        [ProtoMember(210, IsRequired = false, Name=@"clearDispatchMission", DataFormat = DataFormat.Default)]
        public RespClearDispatchMission clearDispatchMission
        {
            get { return _clearDispatchMission; }
            set { _clearDispatchMission = value; }
        }
        /// <summary>
        /// Tag 211, the highest here, keys as (211 &lt;&lt; 3) | 2 = 1690, which is sent as 0x9A
        /// 0x0D.
        /// </summary>
        private RespUpgradeTechnique _upgradeTechnique = null;
        /// <summary>
        /// A new payload needs a tag that no property here uses, outside 19000 to 19999, which
        /// protobuf reserves. Reusing a tag for a different type would make existing peers misread
        /// the field.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(211, IsRequired = false, Name=@"upgradeTechnique", DataFormat = DataFormat.Default)]
        public RespUpgradeTechnique upgradeTechnique
        {
            get { return _upgradeTechnique; }
            set { _upgradeTechnique = value; }
        }
        /// <summary>
        /// Holds input fields that match no tag in this class and stays null until protobuf-net
        /// first needs it. Whatever it holds is written back out when this object is serialized, so
        /// an instance that is read and then re-sent passes those fields on unchanged.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface member, reachable only through an IExtensible reference.
        /// Extensible.GetExtensionObject creates the storage in extensionObject when
        /// createIfMissing is true and the field is still null; otherwise it returns the current
        /// value, which may be null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
