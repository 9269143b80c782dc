/*
 * Request message for one contribution to an alliance project: which project template, how much of
 * its resource, and when. All three fields are required, so each is written even when it is zero
 * or empty.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Contributes an amount of the project's resource to an alliance project.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqContributeToAllianceProject")]
  public partial class ReqContributeToAllianceProject : global::ProtoBuf.IExtensible
  {
    private string _projectTemplateId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"projectTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string projectTemplateId
    {
      get { return _projectTemplateId; }
      set { _projectTemplateId = value; }
    }
    /// <summary>
    /// Sent as a plain varint; under TwosComplement a negative int takes ten bytes on the wire,
    /// against one to five for a positive value.
    /// </summary>
    private int _amount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount
    {
      get { return _amount; }
      set { _amount = value; }
    }
    /// <summary>
    /// Kept as a 64-bit value so time stamps beyond the int range fit; tag 3 must keep its number
    /// for peers to read it.
    /// </summary>
    private long _contributionTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"contributionTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long contributionTime
    {
      get { return _contributionTime; }
      set { _contributionTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
