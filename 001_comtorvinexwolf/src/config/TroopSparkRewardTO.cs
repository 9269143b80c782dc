/*
 * Protobuf contract for a spark reward: an upgrade-path id plus the integers spark and
 * sparkChunkCount, all optional. Each member's initializer equals its DefaultValue attribute, so
 * protobuf-net skips writing a member that holds the default and the initializer restores it on
 * read. An empty message therefore yields "", 0 and 0.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[Serializable, ProtoContract(Name = @"TroopSparkRewardTO")]
	public class TroopSparkRewardTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public TroopSparkRewardTO()
		{}
		
		private string _troopUpgradePath = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"troopUpgradePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string troopUpgradePath
		{			
			get { return _troopUpgradePath; }
			set { _troopUpgradePath = value; }
		}
		private int _spark = default(int);
		/// <summary>
		/// ZigZag maps signed to unsigned before varint encoding, e.g. -1 becomes 1 and 1 becomes
		/// 2, so small negative values stay one byte instead of ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spark", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int spark
		{
			get { return _spark; }
			set { _spark = value; }
		}
		private int _sparkChunkCount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sparkChunkCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sparkChunkCount
		{
			get { return _sparkChunkCount; }
			set { _sparkChunkCount = value; }
		}

        [DebuggerNonUserCode]
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
