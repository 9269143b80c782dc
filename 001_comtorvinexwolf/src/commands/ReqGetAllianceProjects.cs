/*
 * Request message for an alliance's projects. allianceId is always written. projectTemplateId and
 * leaderboard are optional and go on the wire only when they differ from their defaults, so the
 * plain request carries only the alliance.
 */
using System;

namespace com.torvinex.wolf.commands
{
  /// <summary>
  /// Asks for an alliance's projects; with a project template id and leaderboard set, that
  /// project's leaderboard too.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetAllianceProjects")]
  public partial class ReqGetAllianceProjects : global::ProtoBuf.IExtensible
  {
    private string _allianceId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"allianceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string allianceId
    {
      get { return _allianceId; }
      set { _allianceId = value; }
    }
    /// <summary>
    /// Empty by default and then omitted; it has to be set for the leaderboard flag to name a
    /// project.
    /// </summary>
    private string _projectTemplateId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"projectTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string projectTemplateId
    {
      get { return _projectTemplateId; }
      set { _projectTemplateId = value; }
    }
    /// <summary>
    /// False is the default and is not written, so only a true value adds tag 3; a reader without
    /// tag 3 keeps false.
    /// </summary>
    private bool _leaderboard = false;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool leaderboard
    {
      get { return _leaderboard; }
      set { _leaderboard = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
