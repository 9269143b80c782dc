/*
 * Sends a chat message as a Protocol Buffers message. It has a required text and ChatTO.Scope, an
 * optional contest id and targetClide, and a repeated list of BaseActionTO.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSendChat")]
  public partial class ReqSendChat : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Required, so the text is written under field 1 even when it is empty.
    /// </summary>
    private string _message;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string message
    {
      get { return _message; }
      set { _message = value; }
    }
    /// <summary>
    /// Required, so the scope enum is written even at its zero value. TwosComplement encodes it as
    /// a plain varint.
    /// </summary>
    private com.torvinex.wolf.model.ChatTO.Scope _scope;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"scope", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public com.torvinex.wolf.model.ChatTO.Scope scope
    {
      get { return _scope; }
      set { _scope = value; }
    }
    /// <summary>
    /// Stays "" unless set, and an empty contest id reads back the same as an absent one.
    /// </summary>
    private string _contestId = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"contestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string contestId
    {
      get { return _contestId; }
      set { _contestId = value; }
    }
    /// <summary>
    /// Follows the same rule as the contest id: it is omitted when "" and restored as "" on read.
    /// </summary>
    private string _targetClide = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"targetClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string targetClide
    {
      get { return _targetClide; }
      set { _targetClide = value; }
    }
    /// <summary>
    /// The list is created with the object, so add actions to it rather than replacing it.
    /// Deserializing into an existing instance appends to what is already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseActionTO> _actions = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseActionTO>();
    [global::ProtoBuf.ProtoMember(5, Name=@"actions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseActionTO> actions
    {
      get { return _actions; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
