/*
 * Protobuf message that answers a batch. It carries a list of WolfServiceResp entries, a required
 * status, an optional error code and message, the server time, online notifications, the last
 * notification time and an optional live config. The constructor's start values match each
 * DefaultValue, so fields left at their defaults are omitted and rebuilt the same way by the
 * reader. Both lists are readonly and are filled in place.
 */
using com.torvinex.wolf.liveconfig;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace com.torvinex.wolf.commands
{
	[Serializable, ProtoContract(Name="BatchResp")]
	public class BatchResp : IExtensible
	{
        /// <summary>
        /// _status gets no start value and holds the enum's zero value until it is set. Because it
        /// is required, that value is still written.
        /// </summary>
        private RespStatus _status;
        private IExtension extensionObject;
        private readonly List<WolfServiceResp> _responses = new List<WolfServiceResp>();
        private int _errorCode;
        private string _errorMessage;
        private long _serverTime;
        private readonly List<NotificationTO> _onlineNotifications = new List<NotificationTO>();
        private long _lastNotificationTime;
        private LiveConfigTO _liveConfig;
        /// <summary>
        /// These start values mirror the DefaultValue attributes below. Changing one side without
        /// the other makes a default-valued field read back differently.
        /// </summary>
        public BatchResp()
        {
            this._errorCode = 0;
            this._errorMessage = "";
            this._serverTime = 0L;
            this._lastNotificationTime = 0L;
            this._liveConfig = null;
        }
		/// <summary>
		/// Each response is written as its own tag 1 entry, in list order. An empty list writes
		/// nothing.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="responses", DataFormat=DataFormat.Default)]
		public List<WolfServiceResp> responses
		{
			get
			{
				return this._responses;
			}
		}
		/// <summary>
		/// The enum is written as a varint of its underlying integer, so peers must agree on the
		/// numeric values of RespStatus members.
		/// </summary>
		[ProtoMember(2, IsRequired=true, Name="status", DataFormat=DataFormat.TwosComplement)]
		public RespStatus status
		{
			get
			{
				return this._status;
			}
			set
			{
				this._status = value;
			}
		}
		[ProtoMember(3, IsRequired=false, Name="errorCode", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int errorCode
		{
			get
			{
				return this._errorCode;
			}
			set
			{
				this._errorCode = value;
			}
		}
		[ProtoMember(4, IsRequired=false, Name="errorMessage", DataFormat=DataFormat.Default), DefaultValue("")]
		public string errorMessage
		{
			get
			{
				return this._errorMessage;
			}
			set
			{
				this._errorMessage = value;
			}
		}
		/// <summary>
		/// The cast to long keeps DefaultValue's type equal to the property's type, so a serverTime
		/// of 0 is recognised as the default and skipped.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name="serverTime", DataFormat=DataFormat.TwosComplement), DefaultValue((long)0L)]
		public long serverTime
		{
			get
			{
				return this._serverTime;
			}
			set
			{
				this._serverTime = value;
			}
		}
		[ProtoMember(6, IsRequired=false, Name="onlineNotifications", DataFormat=DataFormat.Default)]
		public List<NotificationTO> onlineNotifications
		{
			get
			{
				return this._onlineNotifications;
			}
		}
		[ProtoMember(7, IsRequired=false, Name="lastNotificationTime", DataFormat=DataFormat.TwosComplement), DefaultValue((long)0L)]
		public long lastNotificationTime
		{
			get
			{
				return this._lastNotificationTime;
			}
			set
			{
				this._lastNotificationTime = value;
			}
		}
		/// <summary>
		/// A null liveConfig writes no tag 8, and an absent tag 8 reads back as null.
		/// </summary>
		[ProtoMember(8, IsRequired=false, Name="liveConfig", DataFormat=DataFormat.Default), DefaultValue(null)]
		public LiveConfigTO liveConfig
		{
			get
			{
				return this._liveConfig;
			}
			set
			{
				this._liveConfig = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
