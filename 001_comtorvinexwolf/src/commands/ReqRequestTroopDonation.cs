/*
 * Asks for troop donations with an optional comment and an optional ResourceTO for what was spent,
 * as a Protocol Buffers message.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqRequestTroopDonation")]
  public partial class ReqRequestTroopDonation : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// An empty comment is not written, and a missing field 1 reads back as "".
    /// </summary>
    private string _comment = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"comment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string comment
    {
      get { return _comment; }
      set { _comment = value; }
    }
    /// <summary>
    /// Null leaves field 2 off the wire and is what a reader gets when the field is absent. When
    /// set, the ResourceTO is nested as a length-prefixed submessage.
    /// </summary>
    private com.torvinex.wolf.config.ResourceTO _spent = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.wolf.config.ResourceTO spent
    {
      get { return _spent; }
      set { _spent = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
