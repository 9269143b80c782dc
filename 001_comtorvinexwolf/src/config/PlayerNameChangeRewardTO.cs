/*
 * Protocol-buffer message with a single optional change count in field 1, ZigZag-encoded; a
 * missing field reads as 0.
 */
using System;
namespace com.torvinex.wolf.config {
	[Serializable, ProtoBuf.ProtoContract(Name=@"PlayerNameChangeRewardTO")]
	public class PlayerNameChangeRewardTO : ProtoBuf.IExtensible {
		private ProtoBuf.IExtension extensionObject;
		private int _changes = default(int);
		public PlayerNameChangeRewardTO() {}
		/// <summary>
		/// Declaring 0 as the default means a count of 0 is not written at all.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"changes", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		public int changes {
			get { return _changes; }
			set { _changes = value; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
