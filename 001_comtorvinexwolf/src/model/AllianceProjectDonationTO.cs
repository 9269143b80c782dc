/*
 * Records one player's donation toward an alliance project as a protobuf-net message. clide and
 * donated are required. The two timestamps, the template id, the cooldown flag and the player name
 * are optional and start at the values their DefaultValue attributes declare. As a result, unset
 * fields cost no bytes and read back as 0, "" or false. Unrecognised fields are preserved through
 * the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.model
{
    [ProtoContract(Name = @"AllianceProjectDonationTO")]
    [Serializable]
    public class AllianceProjectDonationTO : IExtensible
	{
        private string _clide;

        [ProtoMember(1, IsRequired = true, Name = @"clide", DataFormat = DataFormat.Default)]
        public string clide
        {
            get { return _clide; }
            set { _clide = value; }
        }

        private int _donated;

        /// <summary>
        /// A required int written as a two's-complement varint, so a donation of 0 is still sent. A
        /// negative value is sign-extended and takes ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"donated", DataFormat = DataFormat.TwosComplement)]
        public int donated
        {
            get { return _donated; }
            set { _donated = value; }
        }

        /// <summary>
        /// Starts at 0 to match DefaultValue(0L). A zero timestamp is therefore never written, and
        /// 0 is what a reader sees when tag 3 is absent.
        /// </summary>
        private long _lastDonationTimestamp = 0;

        [DefaultValue(0L)]
        [ProtoMember(3, IsRequired = false, Name = @"lastDonationTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long lastDonationTimestamp
        {
            get { return _lastDonationTimestamp; }
            set { _lastDonationTimestamp = value; }
        }

        private long _cooldownTimestamp = 0;

        [ProtoMember(4, IsRequired = false, Name = @"cooldownTimestamp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long cooldownTimestamp
        {
            get { return _cooldownTimestamp; }
            set { _cooldownTimestamp = value; }
        }

        private string _projectTemplateId = "";

        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"projectTemplateId", DataFormat = DataFormat.Default)]
        public string projectTemplateId
        {
            get { return _projectTemplateId; }
            set { _projectTemplateId = value; }
        }
        
        /// <summary>
        /// inCooldown and cooldownTimestamp are independent fields. Nothing here keeps them
        /// consistent, so the code that fills this object must set both.
        /// </summary>
        private bool _inCooldown = false;

        [ProtoMember(6, IsRequired = false, Name = @"inCooldown", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool inCooldown
        {
            get { return _inCooldown; }
            set { _inCooldown = value; }
        }
        
        private string _playerName = "";

        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"playerName", DataFormat = DataFormat.Default)]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Gives protobuf-net a place to keep fields with unknown tags; the holder is created only
        /// when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
	}
}
