/*
 * Protocol-buffer message for projectile chaining: an unsigned chain count in field 1 and an
 * optional nested IntRangeTO branching range in field 2.
 */
using System;
namespace com.torvinex.wolf.config {
	[Serializable, ProtoBuf.ProtoContract(Name=@"ProjectileChainingTO")]
	public class ProjectileChainingTO : ProtoBuf.IExtensible {
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// 0 is the declared default, so a chain count of 0 is not written.
		/// </summary>
		private uint _chainCount = default(uint);
		/// <summary>
		/// Null by default; when field 2 is absent the property stays null, which
		/// ProjectileChaining checks before building its range wrapper.
		/// </summary>
		private IntRangeTO _branching = null;
		public ProjectileChainingTO() {}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chainCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public uint chainCount {
			get { return _chainCount; }
			set { _chainCount = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"branching", DataFormat = ProtoBuf.DataFormat.Default)]
		public IntRangeTO branching {
			get { return _branching; }
			set { _branching = value; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
