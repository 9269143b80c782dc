/*
 * Protobuf-net message with a single optional avatar string under tag 4; fields with any other tag
 * read from the wire are kept in the extension object rather than dropped.
 */
namespace com.torvinex.wolf.config {

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PersonalFlagTO")]
  		public class PersonalFlagTO : global::ProtoBuf.IExtensible {
    		private global::ProtoBuf.IExtension extensionObject;
			private string _avatar = @"";
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string avatar
			{
				get { return _avatar; }
				set { _avatar = value; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}
}
