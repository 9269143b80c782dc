/*
 * Protobuf message describing a spend of chunks against an upgrade path: a string and an int
 * count, both optional and omitted from the encoding when they equal their defaults of empty
 * string and zero.
 */
using System;
using com.torvinex.wolf;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.ComponentModel;
namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SparkChunkSpendTO")]
  public partial class SparkChunkSpendTO : global::ProtoBuf.IExtensible
  {
    public SparkChunkSpendTO() {}
    
    private string _upgradePath = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"upgradePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string upgradePath
    {
      get { return _upgradePath; }
      set { _upgradePath = value; }
    }
    private int _chunkCountSpent = default(int);
    /// <summary>
    /// Plain varint: a negative count would cost ten bytes on the wire, because int is
    /// sign-extended to 64 bits before encoding.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chunkCountSpent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chunkCountSpent
    {
      get { return _chunkCountSpent; }
      set { _chunkCountSpent = value; }
    }
    /// <summary>
    /// Stores unrecognized field numbers so they are kept on re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
