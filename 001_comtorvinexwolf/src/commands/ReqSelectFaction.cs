/*
 * Carries one required faction string as a Protocol Buffers message.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSelectFaction")]
  public partial class ReqSelectFaction : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Sent as field 1 with key byte 0x0A, which is 1 shifted left three bits and or'd with wire
    /// type 2 for length-delimited data. The key is followed by the UTF-8 length and bytes.
    /// </summary>
    private string _faction;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"faction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string faction
    {
      get { return _faction; }
      set { _faction = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
