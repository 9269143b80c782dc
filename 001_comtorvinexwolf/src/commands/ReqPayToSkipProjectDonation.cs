/*
 * Carries a paid skip of an alliance project's donation cooldown as a protobuf message with three
 * required fields: the project template id, the resource spent and a count of seconds.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Pays to skip the donation cooldown of an alliance project.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqPayToSkipProjectDonation")]
  public partial class ReqPayToSkipProjectDonation : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required, so it is always written. It starts null until a caller sets it.
    /// </summary>
    private string _projectTemplateId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"projectTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string projectTemplateId
    {
      get { return _projectTemplateId; }
      set { _projectTemplateId = value; }
    }
    private com.torvinex.wolf.config.ResourceTO _spent;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"spent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.config.ResourceTO spent
    {
      get { return _spent; }
      set { _spent = value; }
    }
    /// <summary>
    /// Counts whole seconds, unlike the millisecond times of the other skip requests here. An int
    /// holds up to 2,147,483,647 seconds. It is written as a plain varint, so a negative value
    /// takes ten bytes.
    /// </summary>
    private int _secsToFinish;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"secsToFinish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int secsToFinish
    {
      get { return _secsToFinish; }
      set { _secsToFinish = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
