/*
 * Carries an optional PersonalFlagTO as a Protocol Buffers message, with the same layout as the
 * alliance flag request.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSetPersonalFlag")]
  public partial class ReqSetPersonalFlag : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Null by default and then omitted, and an absent field reads back as null. A set flag is
    /// nested as a length-prefixed submessage under field 1.
    /// </summary>
    private com.torvinex.wolf.config.PersonalFlagTO _flag = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.wolf.config.PersonalFlagTO flag
    {
      get { return _flag; }
      set { _flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
