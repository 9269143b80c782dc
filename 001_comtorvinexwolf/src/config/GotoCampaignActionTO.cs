// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Holds, as a protobuf-net contract, the campaign level id for a goto-campaign action in field
    /// 5. The empty-string default is left off the wire when unchanged, and extensionObject, made
    /// on first request, keeps any fields this contract does not declare so they are written back
    /// on serialize.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GotoCampaignActionTO")]
    public class GotoCampaignActionTO : global::ProtoBuf.IExtensible
    {
        private string _level = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string level
        {
            get { return _level; }
            set { _level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
