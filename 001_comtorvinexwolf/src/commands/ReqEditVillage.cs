/*
 * Request message whose only content is a list of building moves, so one request can carry several
 * moves at once.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Moves buildings in the village.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqEditVillage")]
  public partial class ReqEditVillage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Repeated tag 1 with no IsRequired: an empty list puts no bytes on the wire, and a read
    /// appends each move into this list, which is always present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.model.MoveBuildingTO> _moveBuildings = new global::System.Collections.Generic.List<com.torvinex.wolf.model.MoveBuildingTO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"moveBuildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.torvinex.wolf.model.MoveBuildingTO> moveBuildings
    {
      get { return _moveBuildings; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
