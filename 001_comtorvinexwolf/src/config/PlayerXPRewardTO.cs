/*
 * Protocol-buffer message carrying one signed XP amount in field 1, marked required and
 * ZigZag-encoded so small negative amounts stay short.
 */
using System;
namespace com.torvinex.wolf.config {
	[Serializable, ProtoBuf.ProtoContract(Name=@"PlayerXPRewardTO")]
	public class PlayerXPRewardTO : ProtoBuf.IExtensible {
		/// <summary>
		/// No DefaultValue is declared for this field.
		/// </summary>
		private int _xp;
		private ProtoBuf.IExtension extensionObject;
		public PlayerXPRewardTO() {}
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"xp", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		public int xp {
			get { return _xp; }
			set { _xp = value; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
