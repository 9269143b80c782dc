/*
 * Reports an offence with a required reason enum and an optional clide, alliance id and reported
 * message, as a Protocol Buffers message. Optional fields that equal their defaults, "" or null,
 * are left off the wire, so a reader cannot tell an empty string from an absent one.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqReportOffence")]
  public partial class ReqReportOffence : global::ProtoBuf.IExtensible
  {
    
    private ReportReason _reason;
    /// <summary>
    /// Required, so the reason is written even when it holds the enum's zero value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ReportReason reason
    {
      get { return _reason; }
      set { _reason = value; }
    }
    /// <summary>
    /// Starts as "" to match the DefaultValue attribute, so a reader that finds field 2 absent gets
    /// "" rather than null.
    /// </summary>
    private string _clide = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clide
    {
      get { return _clide; }
      set { _clide = value; }
    }
    private string _allianceId = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"allianceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string allianceId
    {
      get { return _allianceId; }
      set { _allianceId = value; }
    }
    /// <summary>
    /// Null means no message is attached. When set, the NotificationTO is written as a
    /// length-prefixed submessage under field 4.
    /// </summary>
    private NotificationTO _reportedMessage = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reportedMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NotificationTO reportedMessage
    {
      get { return _reportedMessage; }
      set { _reportedMessage = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
