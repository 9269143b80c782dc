/*
 * Protobuf message that carries a project template id, a donated amount for one player, a total
 * donated amount, a clide string and an optional player name. Tags 1 to 4 are required, so they
 * are written even when they are zero or empty. Only playerName, tag 5, may be left out.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace com.torvinex.wolf.commands
{
	[Serializable, ProtoContract(Name="AllianceProjectDonationNotifcationTO")]
	public class AllianceProjectDonationNotifcationTO : IExtensible
	{
		private string _projectTemplateId;
		private int _playerDonated;
		private string _clide;
		private int _totalDonated;
		private IExtension extensionObject;
		private string _playerName;
		/// <summary>
		/// Only playerName gets a start value here. The required strings projectTemplateId and
		/// clide stay null until a caller sets them.
		/// </summary>
		public AllianceProjectDonationNotifcationTO()
		{
			this._playerName = "";
		}
		[ProtoMember(1, IsRequired=true, Name="projectTemplateId", DataFormat=DataFormat.Default)]
		public string projectTemplateId
		{
			get
			{
				return this._projectTemplateId;
			}
			set
			{
				this._projectTemplateId = value;
			}
		}
		/// <summary>
		/// Because this field is required, a donation of 0 is still written, and the reader cannot
		/// tell an unset count from a real 0.
		/// </summary>
		[ProtoMember(2, IsRequired=true, Name="playerDonated", DataFormat=DataFormat.TwosComplement)]
		public int playerDonated
		{
			get
			{
				return this._playerDonated;
			}
			set
			{
				this._playerDonated = value;
			}
		}
		[ProtoMember(3, IsRequired=true, Name="clide", DataFormat=DataFormat.Default)]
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
		[ProtoMember(4, IsRequired=true, Name="totalDonated", DataFormat=DataFormat.TwosComplement)]
		public int totalDonated
		{
			get
			{
				return this._totalDonated;
			}
			set
			{
				this._totalDonated = value;
			}
		}
		/// <summary>
		/// A playerName equal to "" is not written. A reader that gets no tag 5 keeps the
		/// constructor's "", so the sender and the reader agree.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name="playerName", DataFormat=DataFormat.Default), DefaultValue("")]
		public string playerName
		{
			get
			{
				return this._playerName;
			}
			set
			{
				this._playerName = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
