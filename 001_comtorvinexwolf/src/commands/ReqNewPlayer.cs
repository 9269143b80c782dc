/*
 * Carries a new-player request as a protobuf message with two required strings at field numbers 1
 * and 2 and an optional flag at field 3. The field numbers decide the wire layout, not the
 * property names, so the numbers must stay fixed.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Creates a new player from a village template.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqNewPlayer")]
  public partial class ReqNewPlayer : global::ProtoBuf.IExtensible
  {
    private string _villageTemplateId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"villageTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string villageTemplateId
    {
      get { return _villageTemplateId; }
      set { _villageTemplateId = value; }
    }
    private string _villageName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"villageName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string villageName
    {
      get { return _villageName; }
      set { _villageName = value; }
    }
    /// <summary>
    /// Starts null, and protobuf-net writes nothing for a null reference, so a request sent without
    /// a flag reads back with flag still null.
    /// </summary>
    private com.torvinex.wolf.config.PersonalFlagTO _flag = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.config.PersonalFlagTO flag
    {
      get { return _flag; }
      set { _flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
