/*
 * Protobuf message with two optional chat id strings, one for global chat and one for faction
 * global chat. Both default to "", so an instance with neither id set writes no fields and reads
 * back with "" in both.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace com.torvinex.wolf.commands
{
	[Serializable, ProtoContract(Name="NotificationHandshakesTO")]
	public class NotificationHandshakesTO : IExtensible
	{
        private IExtension extensionObject;
        private string _lastGlobalChatId;
        private string _lastFactionGlobalChatId;

        /// <summary>
        /// These "" start values must match the DefaultValue("") attributes below, so that an
        /// omitted field reads back as "" rather than null.
        /// </summary>
        public NotificationHandshakesTO()
        {
            this._lastGlobalChatId = "";
            this._lastFactionGlobalChatId = "";
        }
		/// <summary>
		/// Tags 1 and 2 are only written when their value differs from "".
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="lastGlobalChatId", DataFormat=DataFormat.Default), DefaultValue("")]
		public string lastGlobalChatId
		{
			get
			{
				return this._lastGlobalChatId;
			}
			set
			{
				this._lastGlobalChatId = value;
			}
		}
		[ProtoMember(2, IsRequired=false, Name="lastFactionGlobalChatId", DataFormat=DataFormat.Default), DefaultValue("")]
		public string lastFactionGlobalChatId
		{
			get
			{
				return this._lastFactionGlobalChatId;
			}
			set
			{
				this._lastFactionGlobalChatId = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
