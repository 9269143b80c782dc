/*
 * Protobuf message describing a troop donation request: the requester as an identifier string, a
 * name and an integer level, a free-text comment, the donations made so far as a list of
 * TroopDonationTO, and an optional PersonalFlagTO. Strings and the level are optional with empty
 * or zero defaults that are skipped on write, and the flag is skipped while null. The list has no
 * setter; protobuf-net fills it by appending during reading.
 */
using System.Collections.Generic;
using System;
using com.torvinex.wolf;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.ComponentModel;
namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TroopDonationReqNotificationTO")]
  public partial class TroopDonationReqNotificationTO : global::ProtoBuf.IExtensible
  {
    public TroopDonationReqNotificationTO() {}
    
    private string _clide = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clide
    {
      get { return _clide; }
      set { _clide = value; }
    }
    private string _playerName = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerName
    {
      get { return _playerName; }
      set { _playerName = value; }
    }
    private int _portalLevel = default(int);
    /// <summary>
    /// Encoded as a varint; zero, the default, is not written, so a missing level reads back as
    /// zero.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"portalLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int portalLevel
    {
      get { return _portalLevel; }
      set { _portalLevel = value; }
    }
    private string _comment = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"comment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string comment
    {
      get { return _comment; }
      set { _comment = value; }
    }
    /// <summary>
    /// Readonly and created up front so it is never null; an empty list writes nothing, and reading
    /// into an instance that already holds items appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.torvinex.wolf.model.TroopDonationTO> _donations = new global::System.Collections.Generic.List<com.torvinex.wolf.model.TroopDonationTO>();
    [global::ProtoBuf.ProtoMember(5, Name=@"donations", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<com.torvinex.wolf.model.TroopDonationTO> donations
    {
      get { return _donations; }
    }
  
    /// <summary>
    /// Field number 6 here, while the same flag type is number 3 in TroopDonationNotificationTO;
    /// numbers are scoped to each message and need not match.
    /// </summary>
    private com.torvinex.wolf.config.PersonalFlagTO _playerFlag = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"playerFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.wolf.config.PersonalFlagTO playerFlag
    {
      get { return _playerFlag; }
      set { _playerFlag = value; }
    }
    /// <summary>
    /// Keeps unknown fields so they are written back on re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
