/*
 * Carries an optional AllianceFlagTO as a Protocol Buffers message.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSetAllianceFlag")]
  public partial class ReqSetAllianceFlag : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Null is the default and is left off the wire, so a reader gets null whether no flag was set
    /// or the sender set null. A non-null flag is written as a length-prefixed submessage.
    /// </summary>
    private com.torvinex.wolf.config.AllianceFlagTO _flag = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.wolf.config.AllianceFlagTO flag
    {
      get { return _flag; }
      set { _flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
