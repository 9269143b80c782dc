/*
 * Protobuf contract for selecting troops by class name and an optional level range. Both members
 * are optional: an absent troopClass reads back as the empty string from its initializer, and an
 * absent troopLevel stays null, so callers must check it before reading the range.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[Serializable, ProtoContract(Name = @"TroopSelectorTO")]
	public class TroopSelectorTO : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Protobuf-net keeps unknown fields from an incoming message here, so they survive a
		/// read-then-write round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		public TroopSelectorTO()
		{}
		
		private string _troopClass = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"troopClass", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string troopClass
		{
			get { return _troopClass; }
			set { _troopClass = value; }
		}
		private IntRangeTO _troopLevel = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"troopLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public IntRangeTO troopLevel
		{
			get { return _troopLevel; }
			set { _troopLevel = value; }
		}
		
		[DebuggerNonUserCode]
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
