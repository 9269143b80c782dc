/*
 * Carries a village layout as one repeated protobuf field of LayoutEntityTO messages. Unknown
 * fields are kept as extension data.
 */
namespace com.torvinex.wolf.config
{
  /// <summary>
  /// The entities of a village, as stored with a player or a campaign level.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VillageLayoutTO")]
  public partial class VillageLayoutTO : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<LayoutEntityTO> _entities = new global::System.Collections.Generic.List<LayoutEntityTO>();
    /// <summary>
    /// The list is made once and has no setter, so deserialization appends into this same list and
    /// callers edit it in place rather than replacing it. An empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"entities", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LayoutEntityTO> entities
    {
      get { return _entities; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
