/*
 * Defines the protobuf-net message that carries one client request: an integer id that is always
 * written, an optional ReqRepType, three repeated lists, and a long run of optional nested request
 * objects, each bound to its own field number. The class has no logic. protobuf-net reads the
 * attributes to map each property to a wire field, writes every non-null or non-default value, and
 * builds the object back through the parameterless constructor, the setters and the list getters.
 * Unknown incoming fields are kept in a lazily created extension store and written back on the
 * next serialization, so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using ProtoBuf;
namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WolfServiceReq")]
  public partial class WolfServiceReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates the instance through this constructor before it applies any decoded
    /// field. The field initializers below set the starting state: id 0, type UnknownReqRepType,
    /// three empty lists and every nested request null.
    /// </summary>
    public WolfServiceReq() {}
    
    /// <summary>
    /// Backing store for id. It stays 0 until a setter or the deserializer assigns it.
    /// </summary>
    private int _id;
    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it is 0, with the one-byte tag 8
    /// (field 1, varint). TwosComplement is a plain varint with no zigzag step. For example, 300
    /// encodes as 0xAC 0x02, but any negative id such as -1 takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// The initializer must match the DefaultValue attribute below. A value equal to the default is
    /// not written, and a missing field leaves the initializer value in place, so the two together
    /// make UnknownReqRepType read back unchanged.
    /// </summary>
    private ReqRepType _type = ReqRepType.UnknownReqRepType;
    /// <summary>
    /// Field 2 has the one-byte tag 16. When type equals UnknownReqRepType, nothing is written for
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ReqRepType.UnknownReqRepType)]
    public ReqRepType type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// The list is created once, and the property has no setter. protobuf-net therefore adds each
    /// decoded element to this same instance. Deserializing into an object that already holds items
    /// appends to them rather than replacing them, so a caller that reuses an instance has to clear
    /// the list first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> _preResources = new global::System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO>();
    /// <summary>
    /// Each element is written as its own field-3 entry: tag byte 26, then a length prefix, then
    /// the element's bytes. An empty list writes nothing at all, so an empty list and an absent
    /// field read back the same way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"preResources", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> preResources
    {
      get { return _preResources; }
    }
  
    /// <summary>
    /// Same layout as preResources, but at field 4 with tag byte 34. The two lists are separate
    /// instances, so adding to one never changes the other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> _postResources = new global::System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO>();
    [global::ProtoBuf.ProtoMember(4, Name=@"postResources", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> postResources
    {
      get { return _postResources; }
    }
  
    /// <summary>
    /// Unlike the two ResourceTO lists, this one holds StatTO elements. It follows the same
    /// append-on-read and write-nothing-when-empty rules.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.model.StatTO> _updatedStates = new global::System.Collections.Generic.List<com.torvinex.wolf.model.StatTO>();
    /// <summary>
    /// Field 5 uses the tag byte 42 (5 &lt;&lt; 3 | 2). Fields 1 to 15 fit their tag in one byte,
    /// and every number from here on needs two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"updatedStates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.wolf.model.StatTO> updatedStates
    {
      get { return _updatedStates; }
    }
  
    /// <summary>
    /// The nested request objects start here. Each is null by default, and a null reference is
    /// simply not written.
    /// </summary>
    private ReqGetCMS _reqGetCMS = null;
    /// <summary>
    /// Field 50 is length-delimited, so its tag is 50 &lt;&lt; 3 | 2 = 402, which encodes as the
    /// two bytes 0x92 0x03. DefaultValue(null) only records the default. The null reference itself
    /// is what leaves the field out of the output.
    /// </summary>
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"reqGetCMS", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqGetCMS reqGetCMS
    {
      get { return _reqGetCMS; }
      // The setter stores the reference as given, without copying it. Changes made to that object
      // before serialization therefore appear in the output.
      set { _reqGetCMS = value; }
    }
    /// <summary>
    /// Field 100 has the tag 802 (100 &lt;&lt; 3 | 2), which encodes as 0xA2 0x06. No field between
    /// 51 and 99 is bound in this class.
    /// </summary>
    private ReqSync _reqSync = null;
    /// <summary>
    /// Tag size depends on the field number, not on the payload. Every number from 16 to 2047 costs
    /// two bytes, and 2048 is the first that needs three, because 2048 &lt;&lt; 3 = 16384 does not
    /// fit in two varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"reqSync", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqSync reqSync
    {
      get { return _reqSync; }
      set { _reqSync = value; }
    }
    /// <summary>
    /// protobuf-net matches fields on the wire by number, not by the Name string or the property
    /// name. Renaming this property leaves existing messages readable, but changing 101 does not.
    /// </summary>
    private ReqFindPlayerToAttack _findPlayerToAttack = null;
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"findPlayerToAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqFindPlayerToAttack findPlayerToAttack
    {
      get { return _findPlayerToAttack; }
      set { _findPlayerToAttack = value; }
    }
    /// <summary>
    /// Each nested request is a separate slot, and setting one does not clear any other. Nothing
    /// here limits a message to a single payload, and every non-null slot is written.
    /// </summary>
    private ReqEditVillage _editVillage = null;
    [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"editVillage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqEditVillage editVillage
    {
      get { return _editVillage; }
      set { _editVillage = value; }
    }
    /// <summary>
    /// Field 103 has the tag 826, which encodes as 0xBA 0x06.
    /// </summary>
    private ReqSaveBattle _reqSaveBattle = null;
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"reqSaveBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqSaveBattle reqSaveBattle
    {
      get { return _reqSaveBattle; }
      set { _reqSaveBattle = value; }
    }
    /// <summary>
    /// Field 104 is skipped: this property takes 105. An incoming field numbered 104 matches no
    /// member here, so protobuf-net places it in the extension store instead of dropping it.
    /// </summary>
    private ReqBuyBuilding _buyBuilding = null;
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"buyBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqBuyBuilding buyBuilding
    {
      get { return _buyBuilding; }
      set { _buyBuilding = value; }
    }
    /// <summary>
    /// Reading this getter never creates a ReqUpgradeBuilding. Code that dispatches on a request
    /// has to null-check each slot before using it.
    /// </summary>
    private ReqUpgradeBuilding _upgradeBuilding = null;
    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"upgradeBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqUpgradeBuilding upgradeBuilding
    {
      get { return _upgradeBuilding; }
      set { _upgradeBuilding = value; }
    }
    /// <summary>
    /// Fields 108 and 109 are unbound, so the next member jumps to 110. Data arriving under those
    /// numbers goes to the extension store.
    /// </summary>
    private ReqFinishBuilding _finishBuilding = null;
    [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"finishBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqFinishBuilding finishBuilding
    {
      get { return _finishBuilding; }
      set { _finishBuilding = value; }
    }
    /// <summary>
    /// Changing this property's type to one with a different wire layout, or moving it to a new
    /// number, makes messages from peers that still use field 110 fail to decode or land in the
    /// wrong slot.
    /// </summary>
    private ReqPayToSkipBuilding _payToSkipBuilding = null;
    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"payToSkipBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqPayToSkipBuilding payToSkipBuilding
    {
      get { return _payToSkipBuilding; }
      set { _payToSkipBuilding = value; }
    }
    private ReqBuyResource _buyResource = null;
    [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"buyResource", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqBuyResource buyResource
    {
      get { return _buyResource; }
      set { _buyResource = value; }
    }
    /// <summary>
    /// A non-null but empty nested object is still written, as a tag followed by a zero length. On
    /// the other side it reads back as non-null, which differs from the slot being left null.
    /// </summary>
    private ReqHarvestResource _harvestResource = null;
    [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"harvestResource", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqHarvestResource harvestResource
    {
      get { return _harvestResource; }
      set { _harvestResource = value; }
    }
    private ReqSendChat _sendChat = null;
    [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"sendChat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqSendChat sendChat
    {
      get { return _sendChat; }
      set { _sendChat = value; }
    }
    /// <summary>
    /// When a stream carries the same nested-message field more than once, protobuf decoding merges
    /// the later occurrence into the object already in the slot instead of replacing it.
    /// </summary>
    private ReqGetChat _getChat = null;
    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"getChat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqGetChat getChat
    {
      get { return _getChat; }
      set { _getChat = value; }
    }
    /// <summary>
    /// Worked example of an empty payload: field 115 gives the tag 922, encoded as 0x9A 0x07,
    /// followed by the length byte 0x00. An empty ReqPoll therefore costs three bytes and still
    /// arrives non-null.
    /// </summary>
    private ReqPoll _poll = null;
    [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"poll", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqPoll poll
    {
      // The getter returns the live stored object, so code can change that payload's contents
      // through it without calling the setter.
      get { return _poll; }
      set { _poll = value; }
    }
    /// <summary>
    /// Fields 116 and 117 are unbound between poll and this member.
    /// </summary>
    private ReqHarvestStones _harvestStones = null;
    [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"harvestStones", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqHarvestStones harvestStones
    {
      get { return _harvestStones; }
      set { _harvestStones = value; }
    }
    /// <summary>
    /// Field 119 is unbound between harvestStones and this member.
    /// </summary>
    private ReqReconcileAttacks _reconcileAttacks = null;
    [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"reconcileAttacks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqReconcileAttacks reconcileAttacks
    {
      get { return _reconcileAttacks; }
      set { _reconcileAttacks = value; }
    }
    /// <summary>
    /// Field 121 is unbound between reconcileAttacks and this member.
    /// </summary>
    private ReqClaimReward _claimReward = null;
    [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"claimReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqClaimReward claimReward
    {
      get { return _claimReward; }
      set { _claimReward = value; }
    }
    private ReqCreateAlliance _createAlliance = null;
    [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"createAlliance", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqCreateAlliance createAlliance
    {
      get { return _createAlliance; }
      set { _createAlliance = value; }
    }
    /// <summary>
    /// Field 124 is unbound between createAlliance and this member.
    /// </summary>
    private ReqLeaveAlliance _leaveAlliance = null;
    [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"leaveAlliance", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqLeaveAlliance leaveAlliance
    {
      get { return _leaveAlliance; }
      set { _leaveAlliance = value; }
    }
    private ReqGetAllianceMembers _getAllianceMembers = null;
    [global::ProtoBuf.ProtoMember(126, IsRequired = false, Name=@"getAllianceMembers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqGetAllianceMembers getAllianceMembers
    {
      get { return _getAllianceMembers; }
      set { _getAllianceMembers = value; }
    }
    private ReqFindAlliance _findAlliance = null;
    [global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"findAlliance", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqFindAlliance findAlliance
    {
      get { return _findAlliance; }
      set { _findAlliance = value; }
    }
    /// <summary>
    /// Field 128 is unbound. Field 129 still needs only two tag bytes: 129 &lt;&lt; 3 | 2 = 1034,
    /// encoded as 0x8A 0x08.
    /// </summary>
    private ReqChangeRole _changeRole = null;
    [global::ProtoBuf.ProtoMember(129, IsRequired = false, Name=@"changeRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqChangeRole changeRole
    {
      get { return _changeRole; }
      set { _changeRole = value; }
    }
    private ReqKickMember _kickMember = null;
    [global::ProtoBuf.ProtoMember(130, IsRequired = false, Name=@"kickMember", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqKickMember kickMember
    {
      get { return _kickMember; }
      set { _kickMember = value; }
    }
    /// <summary>
    /// Field 131 is unbound between kickMember and this member.
    /// </summary>
    private ReqContributeToAllianceProject _contributeToAllianceProject = null;
    [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name=@"contributeToAllianceProject", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqContributeToAllianceProject contributeToAllianceProject
    {
      get { return _contributeToAllianceProject; }
      set { _contributeToAllianceProject = value; }
    }
    private ReqGetAllianceProjects _getAllianceProjects = null;
    [global::ProtoBuf.ProtoMember(133, IsRequired = false, Name=@"getAllianceProjects", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqGetAllianceProjects getAllianceProjects
    {
      get { return _getAllianceProjects; }
      set { _getAllianceProjects = value; }
    }
    private ReqStartContest _startContest = null;
    [global::ProtoBuf.ProtoMember(134, IsRequired = false, Name=@"startContest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqStartContest startContest
    {
      get { return _startContest; }
      set { _startContest = value; }
    }
    private ReqNudgeContest _nudgeContest = null;
    [global::ProtoBuf.ProtoMember(135, IsRequired = false, Name=@"nudgeContest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqNudgeContest nudgeContest
    {
      get { return _nudgeContest; }
      set { _nudgeContest = value; }
    }
    private ReqGetWarProgress _getWarProgress = null;
    [global::ProtoBuf.ProtoMember(136, IsRequired = false, Name=@"getWarProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqGetWarProgress getWarProgress
    {
      get { return _getWarProgress; }
      set { _getWarProgress = value; }
    }
    private ReqAttackContestNode _attackContestNode = null;
    [global::ProtoBuf.ProtoMember(137, IsRequired = false, Name=@"attackContestNode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqAttackContestNode attackContestNode
    {
      get { return _attackContestNode; }
      set { _attackContestNode = value; }
    }
    /// <summary>
    /// Fields 138 and 139 are unbound, so the numbering moves from 137 to 140.
    /// </summary>
    private ReqClaimChest _claimChest = null;
    [global::ProtoBuf.ProtoMember(140, IsRequired = false, Name=@"claimChest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqClaimChest claimChest
    {
      get { return _claimChest; }
      set { _claimChest = value; }
    }
    private ReqLeaderboardDashboard _leaderboardDashboard = null;
    [global::ProtoBuf.ProtoMember(141, IsRequired = false, Name=@"leaderboardDashboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqLeaderboardDashboard leaderboardDashboard
    {
      get { return _leaderboardDashboard; }
      set { _leaderboardDashboard = value; }
    }
    /// <summary>
    /// Field 142 has the tag 1138 (142 &lt;&lt; 3 | 2), which encodes as 0xF2 0x08.
    /// </summary>
    private ReqReplay _replay = null;
    [global::ProtoBuf.ProtoMember(142, IsRequired = false, Name=@"replay", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqReplay replay
    {
      get { return _replay; }
      set { _replay = value; }
    }
    private ReqLeaderboard _leaderboard = null;
    [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"leaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqLeaderboard leaderboard
    {
      get { return _leaderboard; }
      set { _leaderboard = value; }
    }
    private ReqSetPersonalFlag _setPersonalFlag = null;
    [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"setPersonalFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqSetPersonalFlag setPersonalFlag
    {
      get { return _setPersonalFlag; }
      set { _setPersonalFlag = value; }
    }
    private ReqSetAllianceFlag _setAllianceFlag = null;
    [global::ProtoBuf.ProtoMember(145, IsRequired = false, Name=@"setAllianceFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqSetAllianceFlag setAllianceFlag
    {
      get { return _setAllianceFlag; }
      set { _setAllianceFlag = value; }
    }
    private ReqVisitPlayer _visitPlayer = null;
    [global::ProtoBuf.ProtoMember(146, IsRequired = false, Name=@"visitPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqVisitPlayer visitPlayer
    {
      get { return _visitPlayer; }
      set { _visitPlayer = value; }
    }
    private ReqGetAllianceContestHistory _allianceContestHistory = null;
    [global::ProtoBuf.ProtoMember(147, IsRequired = false, Name=@"allianceContestHistory", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqGetAllianceContestHistory allianceContestHistory
    {
      get { return _allianceContestHistory; }
      set { _allianceContestHistory = value; }
    }
    private ReqNameVillage _reqNameVillage = null;
    [global::ProtoBuf.ProtoMember(148, IsRequired = false, Name=@"reqNameVillage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqNameVillage reqNameVillage
    {
      get { return _reqNameVillage; }
      set { _reqNameVillage = value; }
    }
    private ReqPayToSkipContest _payToSkipContest = null;
    [global::ProtoBuf.ProtoMember(149, IsRequired = false, Name=@"payToSkipContest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqPayToSkipContest payToSkipContest
    {
      get { return _payToSkipContest; }
      set { _payToSkipContest = value; }
    }
    /// <summary>
    /// Field 150 is unbound between payToSkipContest and this member.
    /// </summary>
    private ReqOnlineStatus _onlineStatus = null;
    [global::ProtoBuf.ProtoMember(151, IsRequired = false, Name=@"onlineStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqOnlineStatus onlineStatus
    {
      get { return _onlineStatus; }
      set { _onlineStatus = value; }
    }
    private ReqCompleteQuest _completeQuest = null;
    [global::ProtoBuf.ProtoMember(152, IsRequired = false, Name=@"completeQuest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqCompleteQuest completeQuest
    {
      get { return _completeQuest; }
      set { _completeQuest = value; }
    }
    private ReqRegisterDevice _registerDevice = null;
    [global::ProtoBuf.ProtoMember(153, IsRequired = false, Name=@"registerDevice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqRegisterDevice registerDevice
    {
      get { return _registerDevice; }
      set { _registerDevice = value; }
    }
    private ReqUpdateAllianceSettings _updateAllianceSettings = null;
    [global::ProtoBuf.ProtoMember(154, IsRequired = false, Name=@"updateAllianceSettings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqUpdateAllianceSettings updateAllianceSettings
    {
      get { return _updateAllianceSettings; }
      set { _updateAllianceSettings = value; }
    }
    private ReqRequestMembership _requestMembership = null;
    [global::ProtoBuf.ProtoMember(155, IsRequired = false, Name=@"requestMembership", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqRequestMembership requestMembership
    {
      get { return _requestMembership; }
      set { _requestMembership = value; }
    }
    private ReqClaimMembership _claimMembership = null;
    [global::ProtoBuf.ProtoMember(156, IsRequired = false, Name=@"claimMembership", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqClaimMembership claimMembership
    {
      get { return _claimMembership; }
      set { _claimMembership = value; }
    }
    private ReqApproveMembership _approveMembership = null;
    [global::ProtoBuf.ProtoMember(157, IsRequired = false, Name=@"approveMembership", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqApproveMembership approveMembership
    {
      get { return _approveMembership; }
      set { _approveMembership = value; }
    }
    /// <summary>
    /// The field-number order of the properties has no effect on what this class accepts. A decoder
    /// places each field by its number, whatever order the fields arrive in.
    /// </summary>
    private ReqBuyChest _buyChest = null;
    [global::ProtoBuf.ProtoMember(158, IsRequired = false, Name=@"buyChest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqBuyChest buyChest
    {
      get { return _buyChest; }
      set { _buyChest = value; }
    }
    private ReqPayForBattle _payForBattle = null;
    [global::ProtoBuf.ProtoMember(159, IsRequired = false, Name=@"payForBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqPayForBattle payForBattle
    {
      get { return _payForBattle; }
      set { _payForBattle = value; }
    }
    private ReqCancelWaitingContest _cancelWaitingContest = null;
    [global::ProtoBuf.ProtoMember(160, IsRequired = false, Name=@"cancelWaitingContest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqCancelWaitingContest cancelWaitingContest
    {
      get { return _cancelWaitingContest; }
      set { _cancelWaitingContest = value; }
    }
    private ReqChargeBuilding _chargeBuilding = null;
    [global::ProtoBuf.ProtoMember(161, IsRequired = false, Name=@"chargeBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqChargeBuilding chargeBuilding
    {
      get { return _chargeBuilding; }
      set { _chargeBuilding = value; }
    }
    private ReqSetAllianceName _setAllianceName = null;
    [global::ProtoBuf.ProtoMember(162, IsRequired = false, Name=@"setAllianceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqSetAllianceName setAllianceName
    {
      get { return _setAllianceName; }
      set { _setAllianceName = value; }
    }
    private ReqReconcileEliteStage _reconcileEliteStage = null;
    [global::ProtoBuf.ProtoMember(163, IsRequired = false, Name=@"reconcileEliteStage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqReconcileEliteStage reconcileEliteStage
    {
      get { return _reconcileEliteStage; }
      set { _reconcileEliteStage = value; }
    }
    private ReqChangeBuilding _changeBuilding = null;
    [global::ProtoBuf.ProtoMember(164, IsRequired = false, Name=@"changeBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqChangeBuilding changeBuilding
    {
      get { return _changeBuilding; }
      set { _changeBuilding = value; }
    }
    /// <summary>
    /// Field 165 is unbound between changeBuilding and this member.
    /// </summary>
    private ReqStartPurchase _startPurchase = null;
    [global::ProtoBuf.ProtoMember(166, IsRequired = false, Name=@"startPurchase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqStartPurchase startPurchase
    {
      get { return _startPurchase; }
      set { _startPurchase = value; }
    }
    private ReqConsumePurchase _consumePurchase = null;
    [global::ProtoBuf.ProtoMember(167, IsRequired = false, Name=@"consumePurchase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqConsumePurchase consumePurchase
    {
      get { return _consumePurchase; }
      set { _consumePurchase = value; }
    }
    private ReqFreeTopup _freeTopup = null;
    [global::ProtoBuf.ProtoMember(168, IsRequired = false, Name=@"freeTopup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqFreeTopup freeTopup
    {
      get { return _freeTopup; }
      set { _freeTopup = value; }
    }
    /// <summary>
    /// Fields 169 and 170 are unbound, so the numbering moves from 168 to 171.
    /// </summary>
    private ReqStartCampaignBattle _startCampaignBattle = null;
    [global::ProtoBuf.ProtoMember(171, IsRequired = false, Name=@"startCampaignBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqStartCampaignBattle startCampaignBattle
    {
      get { return _startCampaignBattle; }
      set { _startCampaignBattle = value; }
    }
    private ReqSaveCampaignBattle _saveCampaignBattle = null;
    [global::ProtoBuf.ProtoMember(172, IsRequired = false, Name=@"saveCampaignBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqSaveCampaignBattle saveCampaignBattle
    {
      get { return _saveCampaignBattle; }
      set { _saveCampaignBattle = value; }
    }
    private ReqSetInAppPurchaseTimelines _setInAppPurchaseTimelines = null;
    [global::ProtoBuf.ProtoMember(173, IsRequired = false, Name=@"setInAppPurchaseTimelines", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqSetInAppPurchaseTimelines setInAppPurchaseTimelines
    {
      get { return _setInAppPurchaseTimelines; }
      set { _setInAppPurchaseTimelines = value; }
    }
    private ReqStashReward _stashReward = null;
    [global::ProtoBuf.ProtoMember(174, IsRequired = false, Name=@"stashReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqStashReward stashReward
    {
      get { return _stashReward; }
      set { _stashReward = value; }
    }
    private ReqConsumeInventory _consumeInventory = null;
    [global::ProtoBuf.ProtoMember(175, IsRequired = false, Name=@"consumeInventory", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqConsumeInventory consumeInventory
    {
      get { return _consumeInventory; }
      set { _consumeInventory = value; }
    }
    private ReqPayToSkipProjectDonation _payToSkipProjectDonation = null;
    [global::ProtoBuf.ProtoMember(176, IsRequired = false, Name=@"payToSkipProjectDonation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqPayToSkipProjectDonation payToSkipProjectDonation
    {
      get { return _payToSkipProjectDonation; }
      set { _payToSkipProjectDonation = value; }
    }
    /// <summary>
    /// Field 177 is unbound between payToSkipProjectDonation and this member.
    /// </summary>
    private ReqUpdateRoosters _updateRoosters = null;
    [global::ProtoBuf.ProtoMember(178, IsRequired = false, Name=@"updateRoosters", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqUpdateRoosters updateRoosters
    {
      get { return _updateRoosters; }
      set { _updateRoosters = value; }
    }
    private ReqReportOffence _reportOffence = null;
    [global::ProtoBuf.ProtoMember(179, IsRequired = false, Name=@"reportOffence", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqReportOffence reportOffence
    {
      get { return _reportOffence; }
      set { _reportOffence = value; }
    }
    private ReqGetAllianceRecommendations _getAllianceRecommendations = null;
    [global::ProtoBuf.ProtoMember(180, IsRequired = false, Name=@"getAllianceRecommendations", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqGetAllianceRecommendations getAllianceRecommendations
    {
      get { return _getAllianceRecommendations; }
      set { _getAllianceRecommendations = value; }
    }
    private ReqRecordOngoingBattleStart _recordOngoingBattleStart = null;
    [global::ProtoBuf.ProtoMember(181, IsRequired = false, Name=@"recordOngoingBattleStart", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqRecordOngoingBattleStart recordOngoingBattleStart
    {
      get { return _recordOngoingBattleStart; }
      set { _recordOngoingBattleStart = value; }
    }
    private ReqRecordOngoingBattleInput _recordOngoingBattleInput = null;
    [global::ProtoBuf.ProtoMember(182, IsRequired = false, Name=@"recordOngoingBattleInput", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqRecordOngoingBattleInput recordOngoingBattleInput
    {
      get { return _recordOngoingBattleInput; }
      set { _recordOngoingBattleInput = value; }
    }
    private ReqRequestTroopDonation _requestTroopDonation = null;
    [global::ProtoBuf.ProtoMember(183, IsRequired = false, Name=@"requestTroopDonation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqRequestTroopDonation requestTroopDonation
    {
      get { return _requestTroopDonation; }
      set { _requestTroopDonation = value; }
    }
    private ReqDonateTroop _donateTroop = null;
    [global::ProtoBuf.ProtoMember(184, IsRequired = false, Name=@"donateTroop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqDonateTroop donateTroop
    {
      get { return _donateTroop; }
      set { _donateTroop = value; }
    }
    private ReqRedeemPromoCode _redeemPromoCode = null;
    [global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"redeemPromoCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqRedeemPromoCode redeemPromoCode
    {
      get { return _redeemPromoCode; }
      set { _redeemPromoCode = value; }
    }
    /// <summary>
    /// Field 186 is unbound between redeemPromoCode and this member. From 187 through 211, every
    /// number is bound.
    /// </summary>
    private ReqUpdatePreviousBattleSetup _updatePreviousBattleSetup = null;
    [global::ProtoBuf.ProtoMember(187, IsRequired = false, Name=@"updatePreviousBattleSetup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqUpdatePreviousBattleSetup updatePreviousBattleSetup
    {
      get { return _updatePreviousBattleSetup; }
      set { _updatePreviousBattleSetup = value; }
    }
    private ReqUpdateDisabledNotifications _updateDisabledNotifications = null;
    [global::ProtoBuf.ProtoMember(188, IsRequired = false, Name=@"updateDisabledNotifications", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqUpdateDisabledNotifications updateDisabledNotifications
    {
      get { return _updateDisabledNotifications; }
      set { _updateDisabledNotifications = value; }
    }
    private ReqUpdateSwitches _updateSwitches = null;
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"updateSwitches", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqUpdateSwitches updateSwitches
    {
      get { return _updateSwitches; }
      set { _updateSwitches = value; }
    }
    private ReqUpdatePushNotificationTimes _updatePushNotificationTimes = null;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"updatePushNotificationTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqUpdatePushNotificationTimes updatePushNotificationTimes
    {
      get { return _updatePushNotificationTimes; }
      set { _updatePushNotificationTimes = value; }
    }
    private ReqUpdateRateGame _updateRateGame = null;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"updateRateGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqUpdateRateGame updateRateGame
    {
      get { return _updateRateGame; }
      set { _updateRateGame = value; }
    }
    /// <summary>
    /// Any new member needs a field number that no other member of this class uses. protobuf-net
    /// refuses to build a model for a type with two members on the same number.
    /// </summary>
    private ReqStartKingdomLeague _startKingdomLeague = null;
    [global::ProtoBuf.ProtoMember(192, IsRequired = false, Name=@"startKingdomLeague", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqStartKingdomLeague startKingdomLeague
    {
      get { return _startKingdomLeague; }
      set { _startKingdomLeague = value; }
    }
    private ReqStartPersonalTournament _startPersonalTournament = null;
    [global::ProtoBuf.ProtoMember(193, IsRequired = false, Name=@"startPersonalTournament", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqStartPersonalTournament startPersonalTournament
    {
      get { return _startPersonalTournament; }
      set { _startPersonalTournament = value; }
    }
    private ReqStartEliteMode _startEliteMode = null;
    [global::ProtoBuf.ProtoMember(194, IsRequired = false, Name=@"startEliteMode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqStartEliteMode startEliteMode
    {
      get { return _startEliteMode; }
      set { _startEliteMode = value; }
    }
    private ReqSelectFaction _selectFaction = null;
    [global::ProtoBuf.ProtoMember(195, IsRequired = false, Name=@"selectFaction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqSelectFaction selectFaction
    {
      get { return _selectFaction; }
      set { _selectFaction = value; }
    }
    private ReqConfirmFaction _confirmFaction = null;
    [global::ProtoBuf.ProtoMember(196, IsRequired = false, Name=@"confirmFaction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqConfirmFaction confirmFaction
    {
      get { return _confirmFaction; }
      set { _confirmFaction = value; }
    }
    /// <summary>
    /// Like every nested slot, this one keeps whatever object was last assigned until it is set
    /// again. Reusing a request instance for a second send carries the earlier payloads along
    /// unless they are reset to null.
    /// </summary>
    private ReqUpgradeTroop _upgradeTroop = null;
    [global::ProtoBuf.ProtoMember(197, IsRequired = false, Name=@"upgradeTroop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqUpgradeTroop upgradeTroop
    {
      get { return _upgradeTroop; }
      set { _upgradeTroop = value; }
    }
    private ReqUpgradeTroopStage _upgradeTroopStage = null;
    [global::ProtoBuf.ProtoMember(198, IsRequired = false, Name=@"upgradeTroopStage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqUpgradeTroopStage upgradeTroopStage
    {
      get { return _upgradeTroopStage; }
      set { _upgradeTroopStage = value; }
    }
    private ReqFinishTroopStage _finishTroopStage = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"finishTroopStage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqFinishTroopStage finishTroopStage
    {
      get { return _finishTroopStage; }
      set { _finishTroopStage = value; }
    }
    private ReqPayToSkipTroopStage _payToSkipTroopStage = null;
    [global::ProtoBuf.ProtoMember(200, IsRequired = false, Name=@"payToSkipTroopStage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqPayToSkipTroopStage payToSkipTroopStage
    {
      get { return _payToSkipTroopStage; }
      set { _payToSkipTroopStage = value; }
    }
    private ReqUnlockTroop _unlockTroop = null;
    [global::ProtoBuf.ProtoMember(201, IsRequired = false, Name=@"unlockTroop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqUnlockTroop unlockTroop
    {
      get { return _unlockTroop; }
      set { _unlockTroop = value; }
    }
    private ReqUnlockWorkshopSlot _unlockWorkshopSlot = null;
    [global::ProtoBuf.ProtoMember(202, IsRequired = false, Name=@"unlockWorkshopSlot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqUnlockWorkshopSlot unlockWorkshopSlot
    {
      get { return _unlockWorkshopSlot; }
      set { _unlockWorkshopSlot = value; }
    }
    /// <summary>
    /// Field 203 has the tag 1626, which encodes as 0xDA 0x0C.
    /// </summary>
    private ReqPlayerLevelUp _playerLevelUp = null;
    [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name=@"playerLevelUp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqPlayerLevelUp playerLevelUp
    {
      get { return _playerLevelUp; }
      set { _playerLevelUp = value; }
    }
    private ReqAssignTroopToBuilding _assignTroopToBuilding = null;
    [global::ProtoBuf.ProtoMember(204, IsRequired = false, Name=@"assignTroopToBuilding", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqAssignTroopToBuilding assignTroopToBuilding
    {
      get { return _assignTroopToBuilding; }
      set { _assignTroopToBuilding = value; }
    }
    private ReqSwitchBuildingVariant _switchBuildingVariant = null;
    [global::ProtoBuf.ProtoMember(205, IsRequired = false, Name=@"switchBuildingVariant", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqSwitchBuildingVariant switchBuildingVariant
    {
      get { return _switchBuildingVariant; }
      set { _switchBuildingVariant = value; }
    }
    private ReqPayToSkipMissionSlotCoolDown _payToSkipMissionSlotCoolDown = null;
    [global::ProtoBuf.ProtoMember(206, IsRequired = false, Name=@"payToSkipMissionSlotCoolDown", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqPayToSkipMissionSlotCoolDown payToSkipMissionSlotCoolDown
    {
      get { return _payToSkipMissionSlotCoolDown; }
      set { _payToSkipMissionSlotCoolDown = value; }
    }
    /// <summary>
    /// This slot and the next three hold separate objects under consecutive numbers 207 to 210.
    /// Setting one leaves the others as they were.
    /// </summary>
    private ReqStartDispatchMission _startDispatchMission = null;
    [global::ProtoBuf.ProtoMember(207, IsRequired = false, Name=@"startDispatchMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqStartDispatchMission startDispatchMission
    {
      get { return _startDispatchMission; }
      set { _startDispatchMission = value; }
    }
    private ReqFinishAndClaimDispatchMission _finishAndClaimDispatchMission = null;
    [global::ProtoBuf.ProtoMember(208, IsRequired = false, Name=@"finishAndClaimDispatchMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqFinishAndClaimDispatchMission finishAndClaimDispatchMission
    {
      get { return _finishAndClaimDispatchMission; }
      set { _finishAndClaimDispatchMission = value; }
    }
    private ReqExpireDispatchMission _expireDispatchMission = null;
    [global::ProtoBuf.ProtoMember(209, IsRequired = false, Name=@"expireDispatchMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqExpireDispatchMission expireDispatchMission
    {
      get { return _expireDispatchMission; }
      set { _expireDispatchMission = value; }
    }
    private ReqClearDispatchMission _clearDispatchMission = null;
    [global::ProtoBuf.ProtoMember(210, IsRequired = false, Name=@"clearDispatchMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqClearDispatchMission clearDispatchMission
    {
      get { return _clearDispatchMission; }
      set { _clearDispatchMission = value; }
    }
    /// <summary>
    /// Field 211 is the highest number used. Its tag 1690 encodes as 0x9A 0x0D, still two bytes, as
    /// is any number up to 2047.
    /// </summary>
    private ReqUpgradeTechnique _upgradeTechnique = null;
    [global::ProtoBuf.ProtoMember(211, IsRequired = false, Name=@"upgradeTechnique", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqUpgradeTechnique upgradeTechnique
    {
      get { return _upgradeTechnique; }
      set { _upgradeTechnique = value; }
    }
    /// <summary>
    /// This field holds the unknown fields gathered while reading, such as those numbered 104 or
    /// 150. It stays null until protobuf-net or a caller asks for it with createIfMissing set to
    /// true. Its contents are written back when the object is serialized, so those fields survive a
    /// round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. Extensible.GetExtensionObject receives the field by ref and creates the store in
    /// place when createIfMissing is true. Otherwise it returns the current value, which may be
    /// null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
