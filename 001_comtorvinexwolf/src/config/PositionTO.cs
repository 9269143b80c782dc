/*
 * Protocol-buffer message for a two-dimensional integer position, with x in field 1 and y in field
 * 2, both optional and ZigZag-encoded.
 */
using System;
namespace com.torvinex.wolf.config {
	[Serializable, ProtoBuf.ProtoContract(Name=@"PositionTO")]
	public class PositionTO : ProtoBuf.IExtensible {
		private ProtoBuf.IExtension extensionObject;
		private int _x = default(int);
		private int _y = default(int);
		public PositionTO() {}
		/// <summary>
		/// With 0 declared as default, a zero coordinate is not written and an absent one reads
		/// back as 0, so a position of (0, 0) with no extension data serializes to an empty
		/// message.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		public int x {
			get { return _x; }
			set { _x = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		public int y {
			get { return _y; }
			set { _y = value; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
