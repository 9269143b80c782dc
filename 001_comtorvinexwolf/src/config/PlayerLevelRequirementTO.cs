/*
 * Protocol-buffer message holding one optional minimum player level in field 1, ZigZag-encoded so
 * small negative values stay short on the wire; an absent field reads back as 0.
 */
using System;
namespace com.torvinex.wolf.config {
	[Serializable, ProtoBuf.ProtoContract(Name=@"PlayerLevelRequirementTO")]
	public class PlayerLevelRequirementTO : ProtoBuf.IExtensible {
		private ProtoBuf.IExtension extensionObject;
		private int _minPlayerLevel = default(int);
		public PlayerLevelRequirementTO() {}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"minPlayerLevel", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		public int minPlayerLevel {
			get { return _minPlayerLevel; }
			set { _minPlayerLevel = value; }
		}
		/// <summary>
		/// Lets protobuf-net keep unknown fields in extensionObject, creating that store only when
		/// createIfMissing asks for it.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
