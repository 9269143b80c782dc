/*
 * Protobuf message that wraps one TroopDonationTO together with a target identifier string and an
 * optional PersonalFlagTO. The first two members are marked required and have no initializers, so
 * they start null and are written without any default-value skipping; the flag is optional and
 * left out while null.
 */
using System;
using com.torvinex.wolf;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.ComponentModel;
namespace com.torvinex.wolf.commands
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TroopDonationNotificationTO")]
  public partial class TroopDonationNotificationTO : global::ProtoBuf.IExtensible
  {
    public TroopDonationNotificationTO() {}
    
    private com.torvinex.wolf.model.TroopDonationTO _donation;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"donation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.torvinex.wolf.model.TroopDonationTO donation
    {
      get { return _donation; }
      set { _donation = value; }
    }
    /// <summary>
    /// Unlike the optional strings in the sibling messages this starts null rather than empty, so
    /// code reading it should expect null when it was never set.
    /// </summary>
    private string _targetClide;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string targetClide
    {
      get { return _targetClide; }
      set { _targetClide = value; }
    }
    private com.torvinex.wolf.config.PersonalFlagTO _playerFlag = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.torvinex.wolf.config.PersonalFlagTO playerFlag
    {
      get { return _playerFlag; }
      set { _playerFlag = value; }
    }
    /// <summary>
    /// Retains unknown fields across a read and a later write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
