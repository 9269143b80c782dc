/*
 * Protobuf message that records one generated reward: a clide string, a reward id, a nested reward
 * template, an optional timestamp and an optional pvp map location. Tags 1, 2 and 4 are required.
 * Tags 3 and 5 are left off when they hold 0 and "", and the reader's constructor supplies those
 * same values.
 */
using com.torvinex.wolf.config;
using ProtoBuf;
using System;
using System.ComponentModel;
namespace com.torvinex.wolf.commands
{
	[Serializable, ProtoContract(Name="GeneratedRewardItemTO")]
	public class GeneratedRewardItemTO : IExtensible
	{
		private string _clide;
		private string _rewardId;
		private BaseRewardTO _rewardTemplate;
		private IExtension extensionObject;
		private long _timestamp;
		private string _pvpMapLocation;
		/// <summary>
		/// Only the optional members get start values, and each matches its DefaultValue. The
		/// required strings and the template start as null.
		/// </summary>
		public GeneratedRewardItemTO()
		{
			this._timestamp = 0L;
			this._pvpMapLocation = "";
		}
		[ProtoMember(1, IsRequired=true, Name="clide", DataFormat=DataFormat.Default)]
		public string clide
		{
			get
			{
				return this._clide;
			}
			set
			{
				this._clide = value;
			}
		}
		[ProtoMember(2, IsRequired=true, Name="rewardId", DataFormat=DataFormat.Default)]
		public string rewardId
		{
			get
			{
				return this._rewardId;
			}
			set
			{
				this._rewardId = value;
			}
		}
		/// <summary>
		/// A timestamp of 0 is not written, so a reader cannot tell an unset timestamp from a real
		/// 0.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="timestamp", DataFormat=DataFormat.TwosComplement), DefaultValue((long)0L)]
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
		[ProtoMember(4, IsRequired=true, Name="rewardTemplate", DataFormat=DataFormat.Default)]
		public BaseRewardTO rewardTemplate
		{
			get
			{
				return this._rewardTemplate;
			}
			set
			{
				this._rewardTemplate = value;
			}
		}
		/// <summary>
		/// An empty location is not sent, and the reader ends up with "" from its constructor.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name="pvpMapLocation", DataFormat=DataFormat.Default), DefaultValue("")]
		public string pvpMapLocation
		{
			get
			{
				return this._pvpMapLocation;
			}
			set
			{
				this._pvpMapLocation = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
