/*
 * Protocol-buffer message holding the world type for the pre-world-load context in field 1,
 * written as a varint enum.
 */
using System;
namespace com.torvinex.wolf.config {
	[Serializable, ProtoBuf.ProtoContract(Name=@"PreWorldLoadContextTO")]
	public class PreWorldLoadContextTO : ProtoBuf.IExtensible {
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Starts at UnknownWorldType to match the DefaultValue, so a message without field 1 reads
		/// as unknown, and that value is never written.
		/// </summary>
		private WorldType _worldType = WorldType.UnknownWorldType;
		public PreWorldLoadContextTO() {}
		[global::System.ComponentModel.DefaultValue(WorldType.UnknownWorldType)]
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"worldType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public WorldType worldType {
			get { return _worldType; }
			set { _worldType = value; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
