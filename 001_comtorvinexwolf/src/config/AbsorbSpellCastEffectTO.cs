/*
 * A protobuf-net message holding the settings for an absorb spell cast effect: a chain count and
 * whether chains are added, starting and maximum stacks, a prefab id, new ability ids and a mana
 * display flag. Every scalar is optional with a DefaultValue equal to its initializer, so default
 * values are left off the wire and restored from the initializers on read. AbsorbSpellCastEffect
 * reads these values and resolves the string ids through GameConfig.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace com.torvinex.wolf.config
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AbsorbSpellCastEffectTO")]
  public class AbsorbSpellCastEffectTO : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The uint fields use TwosComplement, which means plain varint encoding. Zero is the default
    /// for chains and for both stack counts, so those zero values are never written.
    /// </summary>
    private uint _chains = (uint)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chains", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint chains
    {
      get { return _chains; }
      set { _chains = value; }
    }
    private bool _addChains = false;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"addChains", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool addChains
    {
      get { return _addChains; }
      set { _addChains = value; }
    }
    /// <summary>
    /// Holds an asset id that AbsorbSpellCastEffect.absorbEffectPrefab resolves to a UnityAsset
    /// through GameConfig.
    /// </summary>
    private string _absorbEffectPrefab = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"absorbEffectPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string absorbEffectPrefab
    {
      get { return _absorbEffectPrefab; }
      set { _absorbEffectPrefab = value; }
    }
    private uint _startingStacks = (uint)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"startingStacks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint startingStacks
    {
      get { return _startingStacks; }
      set { _startingStacks = value; }
    }
    private uint _maximumStacks = (uint)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maximumStacks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint maximumStacks
    {
      get { return _maximumStacks; }
      set { _maximumStacks = value; }
    }
    /// <summary>
    /// A get-only list: protobuf-net adds each decoded id to this instance, and
    /// AbsorbSpellCastEffect.Populate turns each one into an AbilityTemplate.
    /// </summary>
    private readonly List<string> _newAbilities = new List<string>();
    [global::ProtoBuf.ProtoMember(6, Name=@"newAbilities", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> newAbilities
    {
      get { return _newAbilities; }
    }
  
    private bool _showStacksInMana = false;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"showStacksInMana", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool showStacksInMana
    {
      get { return _showStacksInMana; }
      set { _showStacksInMana = value; }
    }
    /// <summary>
    /// Keeps undeclared wire fields so they are written back out when the message is serialized
    /// again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
