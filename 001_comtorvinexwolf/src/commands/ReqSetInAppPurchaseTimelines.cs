/*
 * Sends a list of TimelineStatusTO entries as the only mapped field of a Protocol Buffers message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSetInAppPurchaseTimelines")]
  public partial class ReqSetInAppPurchaseTimelines : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// The list is fixed at construction and filled in place. Each entry goes out as its own field
    /// 2 record, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.torvinex.wolf.model.TimelineStatusTO> _timers = new global::System.Collections.Generic.List<global::com.torvinex.wolf.model.TimelineStatusTO>();
    /// <summary>
    /// Field 1 is not mapped, so any field 1 on the wire is kept by the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"timers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.torvinex.wolf.model.TimelineStatusTO> timers
    {
      get { return _timers; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
