/*
 * Describes a troop unlock as a Protocol Buffers message with before-and-after pairs of troop id
 * and sparkChunkCount, plus a repeated list of BaseRewardTO. All four scalar fields are required.
 * Field numbers 1 and 4 to 6 are not mapped, so any such fields on the wire are kept in the
 * extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUnlockTroop")]
  public partial class ReqUnlockTroop : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Required at field 2, so it is written even when empty.
    /// </summary>
    private string _troopIdBefore;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"troopIdBefore", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string troopIdBefore
    {
      get { return _troopIdBefore; }
      set { _troopIdBefore = value; }
    }
    private string _troopIdAfter;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"troopIdAfter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string troopIdAfter
    {
      get { return _troopIdAfter; }
      set { _troopIdAfter = value; }
    }
    /// <summary>
    /// The two required counts at fields 7 and 8 are varints under keys 0x38 and 0x40. A count of
    /// 12 takes one value byte, while 200 takes two.
    /// </summary>
    private int _sparkChunkCountBefore;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"sparkChunkCountBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sparkChunkCountBefore
    {
      get { return _sparkChunkCountBefore; }
      set { _sparkChunkCountBefore = value; }
    }
    /// <summary>
    /// Nothing here ties the after count to the before count; any relation between them is up to
    /// the code that fills them in.
    /// </summary>
    private int _sparkChunkCountAfter;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"sparkChunkCountAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sparkChunkCountAfter
    {
      get { return _sparkChunkCountAfter; }
      set { _sparkChunkCountAfter = value; }
    }
    /// <summary>
    /// Filled in place and appended to on deserialize. Each reward is written as a separate
    /// length-prefixed field 9 record.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseRewardTO> _rewards = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseRewardTO>();
    [global::ProtoBuf.ProtoMember(9, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseRewardTO> rewards
    {
      get { return _rewards; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
