/*
 * Protobuf message holding an elite token id and an expiry value, both optional. The constructor's
 * "" and 0 match their DefaultValue attributes, so an unset message sends no fields and reads back
 * the same.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace com.torvinex.wolf.commands
{
	[Serializable, ProtoContract(Name="EliteChangeTO")]
	public class EliteChangeTO : IExtensible
	{
		private IExtension extensionObject;
		private string _eliteTokenId;
		private long _eliteExpiryDate;
		public EliteChangeTO()
		{
			this._eliteTokenId = "";
			this._eliteExpiryDate = 0L;
		}
		[ProtoMember(1, IsRequired=false, Name="eliteTokenId", DataFormat=DataFormat.Default), DefaultValue("")]
		public string eliteTokenId
		{
			get
			{
				return this._eliteTokenId;
			}
			set
			{
				this._eliteTokenId = value;
			}
		}
		/// <summary>
		/// An expiry of 0 is omitted, and the reader gets 0 back from its constructor. A negative
		/// value would take ten varint bytes.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="eliteExpiryDate", DataFormat=DataFormat.TwosComplement), DefaultValue((long)0L)]
		public long eliteExpiryDate
		{
			get
			{
				return this._eliteExpiryDate;
			}
			set
			{
				this._eliteExpiryDate = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
