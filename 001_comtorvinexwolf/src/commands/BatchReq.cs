/*
 * Protobuf message that groups a list of WolfServiceReq entries with the client context that goes
 * with them, such as the ticket, device, language, timestamps and several version strings. Only id
 * is required. Every other scalar has a DefaultValue that the constructor repeats, so a value left
 * at its default is dropped from the wire and the reader rebuilds it from its own constructor. The
 * two lists are created once, and a reader adds the received entries to them.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace com.torvinex.wolf.commands
{
	[Serializable, ProtoContract(Name="BatchReq")]
	public class BatchReq : IExtensible
	{
        /// <summary>
        /// _id has no constructor assignment and starts at 0. Because it is required, a 0 is still
        /// sent.
        /// </summary>
        private int _id;
        private IExtension extensionObject;
        private string _authenticationTicket;
        private long _timestamp;
        private string _deviceUUID;
        private string _cmsVersion;
        private string _cmsServerVersion;
        private long _lastNotificationsTime;
        private string _cmsLangVersion;
        private string _cmsNewsVersion;
        private string _language;
        private string _environmentClassifier;
        private long _registrationTimestamp;
        private NotificationHandshakesTO _handshakes;
        /// <summary>
        /// The field is readonly and the property has no setter, so callers fill this list in
        /// place. An empty list writes nothing for tag 14.
        /// </summary>
        private readonly List<string> _contestId = new List<string>();
        private string _cmsLiveConfigVersion;
        /// <summary>
        /// Each element of this list is written as its own tag 20 entry, in list order.
        /// </summary>
        private readonly List<WolfServiceReq> _requests = new List<WolfServiceReq>();
        /// <summary>
        /// Each value set here must stay equal to its member's DefaultValue. If they differed, a
        /// sender holding the default would omit the field, and the reader would keep a different
        /// value from its constructor.
        /// </summary>
        public BatchReq()
        {
            this._authenticationTicket = "";
            this._timestamp = 0L;
            this._deviceUUID = "";
            this._cmsVersion = "";
            this._cmsServerVersion = "";
            this._lastNotificationsTime = 0L;
            this._cmsLangVersion = "";
            this._cmsNewsVersion = "";
            // The one default that is not empty. With "en" here and in DefaultValue("en"), a
            // request in English leaves tag 10 out, and the reader's constructor restores "en".
            this._language = "en";
            this._environmentClassifier = "";
            this._registrationTimestamp = 0L;
            // Null means no handshakes message is written at all, which is different from sending
            // an empty NotificationHandshakesTO.
            this._handshakes = null;
            this._cmsLiveConfigVersion = "";
        }
		[ProtoMember(1, IsRequired=false, Name="authenticationTicket", DataFormat=DataFormat.Default), DefaultValue("")]
		public string authenticationTicket
		{
			get
			{
				return this._authenticationTicket;
			}
			set
			{
				this._authenticationTicket = value;
			}
		}
		/// <summary>
		/// Under TwosComplement a timestamp takes as many varint bytes as its size needs, and a
		/// value of 0 is not written.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="timestamp", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public long timestamp
		{
			get
			{
				return this._timestamp;
			}
			set
			{
				this._timestamp = value;
			}
		}
		[ProtoMember(3, IsRequired=false, Name="deviceUUID", DataFormat=DataFormat.Default), DefaultValue("")]
		public string deviceUUID
		{
			get
			{
				return this._deviceUUID;
			}
			set
			{
				this._deviceUUID = value;
			}
		}
		/// <summary>
		/// Tag 4 is the only required member. Its declaration position among the optional members
		/// has no effect, because the wire identifies fields by tag number.
		/// </summary>
		[ProtoMember(4, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		[ProtoMember(5, IsRequired=false, Name="cmsVersion", DataFormat=DataFormat.Default), DefaultValue("")]
		public string cmsVersion
		{
			get
			{
				return this._cmsVersion;
			}
			set
			{
				this._cmsVersion = value;
			}
		}
		[ProtoMember(6, IsRequired=false, Name="cmsServerVersion", DataFormat=DataFormat.Default), DefaultValue("")]
		public string cmsServerVersion
		{
			get
			{
				return this._cmsServerVersion;
			}
			set
			{
				this._cmsServerVersion = value;
			}
		}
		[ProtoMember(7, IsRequired=false, Name="lastNotificationsTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public long lastNotificationsTime
		{
			get
			{
				return this._lastNotificationsTime;
			}
			set
			{
				this._lastNotificationsTime = value;
			}
		}
		[ProtoMember(8, IsRequired=false, Name="cmsLangVersion", DataFormat=DataFormat.Default), DefaultValue("")]
		public string cmsLangVersion
		{
			get
			{
				return this._cmsLangVersion;
			}
			set
			{
				this._cmsLangVersion = value;
			}
		}
		[ProtoMember(9, IsRequired=false, Name="cmsNewsVersion", DataFormat=DataFormat.Default), DefaultValue("")]
		public string cmsNewsVersion
		{
			get
			{
				return this._cmsNewsVersion;
			}
			set
			{
				this._cmsNewsVersion = value;
			}
		}
        /// <summary>
        /// If language is set to null, nothing is written, and the reader still ends up with "en"
        /// from its constructor.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = "language", DataFormat = DataFormat.Default), DefaultValue("en")]
		public string language
		{
			get
			{
				return this._language;
			}
			set
			{
				this._language = value;
			}
		}
		[ProtoMember(11, IsRequired=false, Name="environmentClassifier", DataFormat=DataFormat.Default), DefaultValue("")]
		public string environmentClassifier
		{
			get
			{
				return this._environmentClassifier;
			}
			set
			{
				this._environmentClassifier = value;
			}
		}
		[ProtoMember(12, IsRequired=false, Name="registrationTimestamp", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public long registrationTimestamp
		{
			get
			{
				return this._registrationTimestamp;
			}
			set
			{
				this._registrationTimestamp = value;
			}
		}
		/// <summary>
		/// DefaultValue(null) together with a null start value makes an absent tag 13 read back as
		/// null.
		/// </summary>
		[ProtoMember(13, IsRequired=false, Name="handshakes", DataFormat=DataFormat.Default), DefaultValue(null)]
		public NotificationHandshakesTO handshakes
		{
			get
			{
				return this._handshakes;
			}
			set
			{
				this._handshakes = value;
			}
		}
		/// <summary>
		/// Repeated string tag. Each id is written as a separate entry, and duplicate ids are kept
		/// as they are.
		/// </summary>
		[ProtoMember(14, IsRequired=false, Name="contestId", DataFormat=DataFormat.Default)]
		public List<string> contestId
		{
			get
			{
				return this._contestId;
			}
		}
		[ProtoMember(15, IsRequired=false, Name="cmsLiveConfigVersion", DataFormat=DataFormat.Default), DefaultValue("")]
		public string cmsLiveConfigVersion
		{
			get
			{
				return this._cmsLiveConfigVersion;
			}
			set
			{
				this._cmsLiveConfigVersion = value;
			}
		}
		/// <summary>
		/// Tag numbers need not be consecutive, so 20 follows 15 here. The number itself is what
		/// peers must agree on, so it must not change.
		/// </summary>
		[ProtoMember(20, IsRequired=false, Name="requests", DataFormat=DataFormat.Default)]
		public List<WolfServiceReq> requests
		{
			get
			{
				return this._requests;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
