/*
 * Protobuf message for a system message: a language key, fallback text, a 64-bit expiry and a
 * display scope taken from the nested Scope enum. Every field is optional and values equal to
 * their defaults are skipped when writing, so a fresh instance encodes to no bytes and decodes
 * back to empty strings, zero and Prompt.
 */
using System;
using com.torvinex.wolf;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.ComponentModel;
namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemMessageTO")]
  public partial class SystemMessageTO : global::ProtoBuf.IExtensible
  {
    public SystemMessageTO() {}
    
    private string _langKey = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"langKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string langKey
    {
      get { return _langKey; }
      set { _langKey = value; }
    }
    private string _fallbackText = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fallbackText", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string fallbackText
    {
      get { return _fallbackText; }
      set { _fallbackText = value; }
    }
    private long _expiry = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"expiry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long expiry
    {
      get { return _expiry; }
      set { _expiry = value; }
    }
    /// <summary>
    /// Prompt is value 0, matching both the field initializer and the DefaultValue, so an omitted
    /// scope and a fresh instance agree; changing one without the others would make an unset scope
    /// decode differently from how it was sent.
    /// </summary>
    private SystemMessageTO.Scope _scope = SystemMessageTO.Scope.Prompt;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"scope", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(SystemMessageTO.Scope.Prompt)]
    public SystemMessageTO.Scope scope
    {
      get { return _scope; }
      set { _scope = value; }
    }
    
    /// <summary>
    /// Enum members travel as their numbers, so the Value attributes of existing members must not
    /// be reassigned.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Scope")]
    public enum Scope
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"Prompt", Value=0)]
      Prompt = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Toast", Value=1)]
      Toast = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Unused2", Value=2)]
      Unused2 = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Unused3", Value=3)]
      Unused3 = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Unused4", Value=4)]
      Unused4 = 4
    }
  
    /// <summary>
    /// Keeps unknown fields from the wire so a read and re-write does not lose them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
