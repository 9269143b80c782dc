/*
 * Protobuf contract carrying just the id string of the upgrade path a troop unlock reward refers
 * to. When tag 1 is absent the id reads back as the empty string, and the DefaultValue attribute
 * keeps that value off the wire.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[Serializable, ProtoContract(Name = @"TroopUnlockRewardTO")]
	public class TroopUnlockRewardTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public TroopUnlockRewardTO()
		{}
		
		private string _troopUpgradePath = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"troopUpgradePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string troopUpgradePath
		{			
			get { return _troopUpgradePath; }
			set { _troopUpgradePath = value; }
		}
		
		[DebuggerNonUserCode]
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
