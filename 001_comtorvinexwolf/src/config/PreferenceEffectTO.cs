/*
 * Protocol-buffer message holding a repeated list of preference strings in field 1.
 */
using System;
namespace com.torvinex.wolf.config {
	[Serializable, ProtoBuf.ProtoContract(Name=@"PreferenceEffectTO")]
	public class PreferenceEffectTO : ProtoBuf.IExtensible {
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The list is created once and never replaced, so it is empty rather than null when the
		/// message has no entries, and deserialization adds each string to it in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _preferences = new global::System.Collections.Generic.List<string>();
		[ProtoBuf.ProtoMember(1, Name=@"preferences", DataFormat = ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> preferences {
			get { return _preferences; }
		}
		
		public PreferenceEffectTO() {}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
