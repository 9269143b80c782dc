/*
 * Protocol Buffers contracts (protobuf-net) for an admin command channel: AdminReq is an envelope
 * with an authentication ticket, a numeric id, a command type and one optional sub-message slot
 * per command, and AdminResp mirrors it with a status, error fields and matching result slots.
 * Each Req/Resp pair shares the same field tag in both envelopes, so a handler can read the slot
 * whose tag matches the request and fill the same tag in the reply. The contracts hold no logic.
 * Every class implements IExtensible, so fields this contract does not know survive a
 * deserialize–serialize round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using com.torvinex.wolf.admin;
using com.torvinex.wolf.config;
using com.torvinex.wolf.serverconfig;
using com.torvinex.wolf.model;

namespace com.torvinex.wolf.admin
{
	/// <summary>
	/// Request envelope; the scalar header fields use low tags 1–3 and each command payload gets
	/// its own high tag, so a request that fills one slot serializes only the header plus that
	/// slot, because null sub-messages are omitted from the wire.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"AdminReq")]
	public class AdminReq : global::ProtoBuf.IExtensible
	{
		public AdminReq() {}
		
		/// <summary>
		/// The field starts as "" to match DefaultValue(""); protobuf-net skips writing a member
		/// whose value equals its DefaultValue, and a reader that never sees the tag keeps this
		/// initializer, so both sides agree on the value without it being sent.
		/// </summary>
		private string _authenticationTicket = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"authenticationTicket", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string authenticationTicket
		{
			get { return _authenticationTicket; }
			set { _authenticationTicket = value; }
		}
		private int _id;
		/// <summary>
		/// IsRequired = true makes protobuf-net write the id even when it is 0, which keeps it on
		/// the wire unlike the optional members; AdminResp declares its own required id under tag
		/// 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Initialized to the same enum member named in DefaultValue, so an envelope whose type was
		/// never set serializes without tag 3 and deserializes back to UnknownAdminReqRepType.
		/// </summary>
		private AdminReqRepType _type = AdminReqRepType.UnknownAdminReqRepType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(AdminReqRepType.UnknownAdminReqRepType)]
		public AdminReqRepType type
		{
			get { return _type; }
			set { _type = value; }
		}
		private ReqCreateFakePlayer _createFakePlayer = null;
		/// <summary>
		/// Tag 200 costs a two-byte key: 200 &lt;&lt; 3 | 2 = 1602, which needs two varint bytes,
		/// while tags 1–15 fit in one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(200, IsRequired = false, Name=@"createFakePlayer", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ReqCreateFakePlayer createFakePlayer
		{
			get { return _createFakePlayer; }
			set { _createFakePlayer = value; }
		}
		private ReqPublishDebugCMS _publishDebugCMS = null;
		/// <summary>
		/// Tags from 20011 upward take a three-byte key, e.g. 20011 &lt;&lt; 3 | 2 = 160090, which
		/// lies between 2^14 and 2^21. AdminResp uses the same numbers for the matching response
		/// slots, so changing a tag here without changing it there breaks the pairing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20011, IsRequired = false, Name=@"publishDebugCMS", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ReqPublishDebugCMS publishDebugCMS
		{
			get { return _publishDebugCMS; }
			set { _publishDebugCMS = value; }
		}
		private ReqSimulateAttack _simulateAttack = null;
		[global::ProtoBuf.ProtoMember(20022, IsRequired = false, Name=@"simulateAttack", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ReqSimulateAttack simulateAttack
		{
			get { return _simulateAttack; }
			set { _simulateAttack = value; }
		}
		private ReqScheduleDebugAttack _scheduleDebugAttack = null;
		[global::ProtoBuf.ProtoMember(20023, IsRequired = false, Name=@"scheduleDebugAttack", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ReqScheduleDebugAttack scheduleDebugAttack
		{
			get { return _scheduleDebugAttack; }
			set { _scheduleDebugAttack = value; }
		}
		private ReqShiftContestStage _shiftContestStage = null;
		[global::ProtoBuf.ProtoMember(20031, IsRequired = false, Name=@"shiftContestStage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ReqShiftContestStage shiftContestStage
		{
			get { return _shiftContestStage; }
			set { _shiftContestStage = value; }
		}
		private ReqSaveTestBattle _saveTestBattle = null;
		[global::ProtoBuf.ProtoMember(20033, IsRequired = false, Name=@"saveTestBattle", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ReqSaveTestBattle saveTestBattle
		{
			get { return _saveTestBattle; }
			set { _saveTestBattle = value; }
		}
		private ReqLoadTestBattle _loadTestBattle = null;
		[global::ProtoBuf.ProtoMember(20034, IsRequired = false, Name=@"loadTestBattle", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ReqLoadTestBattle loadTestBattle
		{
			get { return _loadTestBattle; }
			set { _loadTestBattle = value; }
		}
		private ReqDebugConsumePurchase _debugConsumePurchase = null;
		[global::ProtoBuf.ProtoMember(20049, IsRequired = false, Name=@"debugConsumePurchase", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ReqDebugConsumePurchase debugConsumePurchase
		{
			get { return _debugConsumePurchase; }
			set { _debugConsumePurchase = value; }
		}
		private ReqCompleteProject _completeProject = null;
		[global::ProtoBuf.ProtoMember(20058, IsRequired = false, Name=@"completeProject", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public ReqCompleteProject completeProject
		{
			get { return _completeProject; }
			set { _completeProject = value; }
		}
		/// <summary>
		/// Storage for unknown fields; protobuf-net fills it through GetExtensionObject when it
		/// reads tags this class does not declare, and writes them back on serialize, so a newer
		/// sender's extra fields are not lost when the message is passed on.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Response envelope; id, type and status are all required, so each is always written, even
	/// when its value is 0 or the enum's zero member.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"AdminResp")]
	public class AdminResp : global::ProtoBuf.IExtensible
	{
		public AdminResp() {}
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// No initializer and no DefaultValue; the fields start at the enum's zero value, and
		/// IsRequired forces them onto the wire regardless.
		/// </summary>
		private AdminReqRepType _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public AdminReqRepType type
		{
			get { return _type; }
			set { _type = value; }
		}
		private AdminRespStatus _status;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public AdminRespStatus status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// TwosComplement encodes ints as plain varints, so a negative code such as -1 takes ten
		/// bytes on the wire, while 0 is not written at all because it equals the DefaultValue.
		/// </summary>
		private int _errorCode = (int)0;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((int)0)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private string _errorMessage = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"errorMessage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string errorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}
		/// <summary>
		/// Result slots reuse the request tags (200, 20011, 20022, …), so the slot filled in a
		/// reply carries the same number as the command slot in the request.
		/// </summary>
		private RespCreateFakePlayer _createFakePlayer = null;
		[global::ProtoBuf.ProtoMember(200, IsRequired = false, Name=@"createFakePlayer", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public RespCreateFakePlayer createFakePlayer
		{
			get { return _createFakePlayer; }
			set { _createFakePlayer = value; }
		}
		private RespPublishDebugCMS _publishDebugCMS = null;
		[global::ProtoBuf.ProtoMember(20011, IsRequired = false, Name=@"publishDebugCMS", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public RespPublishDebugCMS publishDebugCMS
		{
			get { return _publishDebugCMS; }
			set { _publishDebugCMS = value; }
		}
		private RespSimulateAttack _simulateAttack = null;
		[global::ProtoBuf.ProtoMember(20022, IsRequired = false, Name=@"simulateAttack", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public RespSimulateAttack simulateAttack
		{
			get { return _simulateAttack; }
			set { _simulateAttack = value; }
		}
		private RespScheduleDebugAttack _scheduleDebugAttack = null;
		[global::ProtoBuf.ProtoMember(20023, IsRequired = false, Name=@"scheduleDebugAttack", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public RespScheduleDebugAttack scheduleDebugAttack
		{
			get { return _scheduleDebugAttack; }
			set { _scheduleDebugAttack = value; }
		}
		private RespShiftContestStage _shiftContestStage = null;
		[global::ProtoBuf.ProtoMember(20031, IsRequired = false, Name=@"shiftContestStage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public RespShiftContestStage shiftContestStage
		{
			get { return _shiftContestStage; }
			set { _shiftContestStage = value; }
		}
		private RespSaveTestBattle _saveTestBattle = null;
		[global::ProtoBuf.ProtoMember(20033, IsRequired = false, Name=@"saveTestBattle", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public RespSaveTestBattle saveTestBattle
		{
			get { return _saveTestBattle; }
			set { _saveTestBattle = value; }
		}
		private RespLoadTestBattle _loadTestBattle = null;
		[global::ProtoBuf.ProtoMember(20034, IsRequired = false, Name=@"loadTestBattle", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public RespLoadTestBattle loadTestBattle
		{
			get { return _loadTestBattle; }
			set { _loadTestBattle = value; }
		}
		/// <summary>
		/// Unlike the other slots, this one uses the response type from the commands namespace
		/// rather than a type declared in this file, while its request counterpart
		/// ReqDebugConsumePurchase is declared here.
		/// </summary>
		private com.torvinex.wolf.commands.RespConsumePurchase _debugConsumePurchase = null;
		[global::ProtoBuf.ProtoMember(20049, IsRequired = false, Name=@"debugConsumePurchase", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public com.torvinex.wolf.commands.RespConsumePurchase debugConsumePurchase
		{
			get { return _debugConsumePurchase; }
			set { _debugConsumePurchase = value; }
		}
		private RespCompleteProject _completeProject = null;
		[global::ProtoBuf.ProtoMember(20058, IsRequired = false, Name=@"completeProject", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public RespCompleteProject completeProject
		{
			get { return _completeProject; }
			set { _completeProject = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// One element of RespCompleteProject.projects; every member is optional, so an element with
	/// all default values serializes to an empty message.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"AllianceProjectStatusDetailTO")]
	public class AllianceProjectStatusDetailTO : global::ProtoBuf.IExtensible
	{
		public AllianceProjectStatusDetailTO() {}
		
		/// <summary>
		/// Member order in the class is irrelevant to the wire format; each value is identified by
		/// its ProtoMember tag alone.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		private com.torvinex.wolf.model.AllianceProjectStatusTO _status = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public com.torvinex.wolf.model.AllianceProjectStatusTO status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// The declared tags are 1 and 3 through 7; a field 2 sent by a peer is not mapped to any
		/// member here and ends up in the extension object.
		/// </summary>
		private int _requiredAmount = (int)0;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"requiredAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((int)0)]
		public int requiredAmount
		{
			get { return _requiredAmount; }
			set { _requiredAmount = value; }
		}
		/// <summary>
		/// Declared as a long with TwosComplement, so values up to the full 64-bit range are
		/// encoded as varints; 0 is the default and is not written.
		/// </summary>
		private long _completionDate = (long)0;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"completionDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long)0)]
		public long completionDate
		{
			get { return _completionDate; }
			set { _completionDate = value; }
		}
		private int _level = (int)0;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((int)0)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private string _upgradePath = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"upgradePath", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string upgradePath
		{
			get { return _upgradePath; }
			set { _upgradePath = value; }
		}
		private long _updateTime = 0;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"updateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
		public long updateTime
		{
			get { return _updateTime; }
			set { _updateTime = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Payload of the completeProject slot; alliance id, upgrade path and level are required and
	/// always serialized, while almostComplete is sent only when true, since false equals its
	/// DefaultValue.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"ReqCompleteProject")]
	public class ReqCompleteProject : global::ProtoBuf.IExtensible
	{
		public ReqCompleteProject() {}
		
		private string _allianceId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"allianceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string allianceId
		{
			get { return _allianceId; }
			set { _allianceId = value; }
		}
		private string _upgradePath;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"upgradePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string upgradePath
		{
			get { return _upgradePath; }
			set { _upgradePath = value; }
		}
		private int _level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private bool _almostComplete = false;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"almostComplete", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(false)]
		public bool almostComplete
		{
			get { return _almostComplete; }
			set { _almostComplete = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Payload of the createFakePlayer slot; the player object is required and always written, and
	/// villageLayoutId is omitted while it equals "".
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"ReqCreateFakePlayer")]
	public class ReqCreateFakePlayer : global::ProtoBuf.IExtensible
	{
		public ReqCreateFakePlayer() {}
		
		private com.torvinex.wolf.model.PlayerTO _player;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public com.torvinex.wolf.model.PlayerTO player
		{
			get { return _player; }
			set { _player = value; }
		}
		private string _villageLayoutId = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"villageLayoutId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string villageLayoutId
		{
			get { return _villageLayoutId; }
			set { _villageLayoutId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Payload of the debugConsumePurchase slot; all three fields are required, and the store type
	/// is an enum written as its integer value as a varint.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"ReqDebugConsumePurchase")]
	public class ReqDebugConsumePurchase : global::ProtoBuf.IExtensible
	{
		public ReqDebugConsumePurchase() {}
		
		private com.torvinex.wolf.commands.StoreType _storeType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"storeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public com.torvinex.wolf.commands.StoreType storeType
		{
			get { return _storeType; }
			set { _storeType = value; }
		}
		private string _bundleId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bundleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string bundleId
		{
			get { return _bundleId; }
			set { _bundleId = value; }
		}
		private string _clide;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clide
		{
			get { return _clide; }
			set { _clide = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name = @"ReqLoadTestBattle")]
	public class ReqLoadTestBattle : global::ProtoBuf.IExtensible
	{
		public ReqLoadTestBattle() {}
		
		/// <summary>
		/// Required, so the name is serialized even when it is an empty string; ReqSaveTestBattle
		/// uses the same name field under tag 1.
		/// </summary>
		private string _name;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name = @"ReqPublishDebugCMS")]
	public class ReqPublishDebugCMS : global::ProtoBuf.IExtensible
	{
		public ReqPublishDebugCMS() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// Both configs are optional and default to null; a request may carry either, both or
		/// neither, and a null member is simply not written.
		/// </summary>
		private com.torvinex.wolf.config.GameConfigTO _config = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"config", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public com.torvinex.wolf.config.GameConfigTO config
		{
			get { return _config; }
			set { _config = value; }
		}
		private com.torvinex.wolf.serverconfig.ServerConfigTO _serverConfig = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverConfig", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public com.torvinex.wolf.serverconfig.ServerConfigTO serverConfig
		{
			get { return _serverConfig; }
			set { _serverConfig = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Payload of the saveTestBattle slot; besides the required name it carries an optional battle
	/// result and village layout under tags 2 and 3, the same tags and types that
	/// RespLoadTestBattle uses.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"ReqSaveTestBattle")]
	public class ReqSaveTestBattle : global::ProtoBuf.IExtensible
	{
		public ReqSaveTestBattle() {}
		
		private string _name;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private com.torvinex.wolf.model.BattleResultTO _battleResult = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public com.torvinex.wolf.model.BattleResultTO battleResult
		{
			get { return _battleResult; }
			set { _battleResult = value; }
		}
		private com.torvinex.wolf.config.VillageLayoutTO _villageLayout = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"villageLayout", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public com.torvinex.wolf.config.VillageLayoutTO villageLayout
		{
			get { return _villageLayout; }
			set { _villageLayout = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Payload of the scheduleDebugAttack slot, carrying a single required defenderClide string.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"ReqScheduleDebugAttack")]
	public class ReqScheduleDebugAttack : global::ProtoBuf.IExtensible
	{
		public ReqScheduleDebugAttack() {}
		
		private string _defenderClide;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"defenderClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string defenderClide
		{
			get { return _defenderClide; }
			set { _defenderClide = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Payload of the shiftContestStage slot; allianceId and contestId are optional and left out
	/// while they equal "", while contestStage and stageStartTime are required and always sent.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"ReqShiftContestStage")]
	public class ReqShiftContestStage : global::ProtoBuf.IExtensible
	{
		public ReqShiftContestStage() {}
		
		private string _allianceId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"allianceId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string allianceId
		{
			get { return _allianceId; }
			set { _allianceId = value; }
		}
		private string _contestStage;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"contestStage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string contestStage
		{
			get { return _contestStage; }
			set { _contestStage = value; }
		}
		/// <summary>
		/// A required long; it is written even when 0, and a negative value takes ten varint bytes
		/// under TwosComplement.
		/// </summary>
		private long _stageStartTime;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"stageStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long stageStartTime
		{
			get { return _stageStartTime; }
			set { _stageStartTime = value; }
		}
		private string _contestId = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"contestId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string contestId
		{
			get { return _contestId; }
			set { _contestId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Payload of the simulateAttack slot; unlike ReqSaveTestBattle, here the battle result is
	/// required rather than optional.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"ReqSimulateAttack")]
	public class ReqSimulateAttack : global::ProtoBuf.IExtensible
	{
		public ReqSimulateAttack() {}
		
		private com.torvinex.wolf.model.BattleResultTO _battleResult;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public com.torvinex.wolf.model.BattleResultTO battleResult
		{
			get { return _battleResult; }
			set { _battleResult = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name = @"RespCompleteProject")]
	public class RespCompleteProject : global::ProtoBuf.IExtensible
	{
		public RespCompleteProject() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// The list is readonly with only a getter; protobuf-net adds decoded items to the existing
		/// instance, so deserializing into an object that already holds items appends to them, and
		/// an empty list writes nothing because the member is repeated, not required.
		/// </summary>
		private readonly System.Collections.Generic.List<AllianceProjectStatusDetailTO> _projects = new System.Collections.Generic.List<AllianceProjectStatusDetailTO>();
		[global::ProtoBuf.ProtoMember(1, Name=@"projects", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<AllianceProjectStatusDetailTO> projects
		{
			get { return _projects; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name = @"RespCreateFakePlayer")]
	public class RespCreateFakePlayer : global::ProtoBuf.IExtensible
	{
		public RespCreateFakePlayer() {}
		
		/// <summary>
		/// alreadyExisted is declared before player but has tag 2; protobuf-net identifies members
		/// by tag, not by declaration order, so reordering the properties does not change the wire
		/// format.
		/// </summary>
		private bool _alreadyExisted = false;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"alreadyExisted", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(false)]
		public bool alreadyExisted
		{
			get { return _alreadyExisted; }
			set { _alreadyExisted = value; }
		}
		private com.torvinex.wolf.model.PlayerTO _player;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public com.torvinex.wolf.model.PlayerTO player
		{
			get { return _player; }
			set { _player = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name = @"RespLoadTestBattle")]
	public class RespLoadTestBattle : global::ProtoBuf.IExtensible
	{
		public RespLoadTestBattle() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// Tag 1 is not declared in this class; the battle result and village layout sit at tags 2
		/// and 3, matching the layout of ReqSaveTestBattle.
		/// </summary>
		private com.torvinex.wolf.model.BattleResultTO _battleResult = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public com.torvinex.wolf.model.BattleResultTO battleResult
		{
			get { return _battleResult; }
			set { _battleResult = value; }
		}
		private com.torvinex.wolf.config.VillageLayoutTO _villageLayout = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"villageLayout", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public com.torvinex.wolf.config.VillageLayoutTO villageLayout
		{
			get { return _villageLayout; }
			set { _villageLayout = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name = @"RespPublishDebugCMS")]
	public class RespPublishDebugCMS : global::ProtoBuf.IExtensible
	{
		public RespPublishDebugCMS() {}
		
		/// <summary>
		/// The only member; it is written only when it is not "", its DefaultValue.
		/// </summary>
		private string _version = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string version
		{
			get { return _version; }
			set { _version = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A response with no fields; when set on AdminResp, a non-null instance is still written as
	/// its tag plus a zero length, e.g. tag 20033 gives a three-byte key and one length byte, so
	/// the reader can tell a present empty result from a null slot.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"RespSaveTestBattle")]
	public class RespSaveTestBattle : global::ProtoBuf.IExtensible
	{
		public RespSaveTestBattle() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Field-less result type for the scheduleDebugAttack slot; only its presence in AdminResp
	/// carries information.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"RespScheduleDebugAttack")]
	public class RespScheduleDebugAttack : global::ProtoBuf.IExtensible
	{
		public RespScheduleDebugAttack() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Field-less result type for the shiftContestStage slot; like the other empty responses, it
	/// holds only the extension object for unknown fields.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"RespShiftContestStage")]
	public class RespShiftContestStage : global::ProtoBuf.IExtensible
	{
		public RespShiftContestStage() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
