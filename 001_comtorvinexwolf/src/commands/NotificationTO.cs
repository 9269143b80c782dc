/*
 * Holds one notification for protobuf-net: an id, a NotificationType, a timestamp and eighteen
 * optional payload members at tags 4 to 21, each a nested message of its own type. Every member is
 * optional, and a member that still equals its default (empty string, Unknown, zero or null) is
 * left out of the encoding, so only set members travel. Nothing in the class links type to the
 * payload members, so any combination of them can be set or can arrive together. Fields whose tags
 * this contract does not declare are kept in extensionObject through GetExtensionObject.
 */
using System;
using System.ComponentModel;
using com.torvinex.wolf.model;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"NotificationTO")]
    public partial class NotificationTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Store for wire fields whose tags are not declared here. It stays null until protobuf-net
        /// asks for it with createIfMissing set, and it lets such fields survive a read followed by
        /// a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Each initializer below equals the DefaultValue on its property. The writer skips a value
        /// equal to the default and the reader starts from the initializer, so a skipped value
        /// comes back unchanged: for example, an empty id is not written and reads back as empty.
        /// </summary>
        private string _id = "";
        /// <summary>
        /// A message whose type was never set, or was set to Unknown, carries no tag 2 and reads
        /// back as Unknown.
        /// </summary>
        private NotificationType _type = NotificationType.Unknown;
        /// <summary>
        /// Zero is the default, so a zero timestamp is not written on the wire.
        /// </summary>
        private long _timestamp = 0L;
        /// <summary>
        /// Payload fields start null. A null payload is not written, and after a read each payload
        /// whose tag was absent is still null.
        /// </summary>
        private com.torvinex.wolf.model.BattleResultTO _battleResult = null;
        private com.torvinex.wolf.model.ChatTO _chat = null;
        private com.torvinex.wolf.commands.RewardTO _reward = null;
        private com.torvinex.wolf.model.AllianceMembershipRequestTO _membership = null;
        private com.torvinex.wolf.model.AllianceProjectStatusTO _projectStatus = null;
        private com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO _projectDonation = null;
        private com.torvinex.wolf.model.WarPlayerProgressUpdateTO _warProgressUpdate = null;
        /// <summary>
        /// contestStateChange and warProgress share the ContestTO type; only the tag, 11 or 12,
        /// decides which field a decoded ContestTO lands in.
        /// </summary>
        private com.torvinex.wolf.model.ContestTO _contestStateChange = null;
        private com.torvinex.wolf.model.ContestTO _warProgress = null;
        private com.torvinex.wolf.model.AllianceTO _allianceInfoUpdated = null;
        private com.torvinex.wolf.model.ContestParticipantUpdateTO _contestParticipantUpdate = null;
        private com.torvinex.wolf.commands.AllianceLeagueChangeTO _allianceLeagueChange = null;
        private com.torvinex.wolf.commands.EliteChangeTO _eliteChange = null;
        private com.torvinex.wolf.commands.TroopDonationReqNotificationTO _troopDonationRequest = null;
        private com.torvinex.wolf.commands.TroopDonationNotificationTO _troopDonation = null;
        private com.torvinex.wolf.commands.SystemMessageTO _systemMessage = null;
        private com.torvinex.wolf.commands.ShieldChangeTO _shieldChanged = null;
        private com.torvinex.wolf.model.DispatchMissionTaskSlotTO _newDispatchMission = null;

        /// <summary>
        /// Tag 1; the id is written only when it is non-empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id;  }
            set { _id = value;  }
        }

        /// <summary>
        /// TwosComplement writes the enum's integer value as a plain varint; any value other than
        /// Unknown is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(NotificationType.Unknown)]
        public NotificationType type
        {
            get { return _type;  }
            set { _type = value;  }
        }

        /// <summary>
        /// TwosComplement encodes the long as an unsigned varint of its two's-complement bits, so a
        /// negative timestamp always takes ten bytes while small positive values take few; zero is
        /// omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0L)]
        public long timestamp
        {
            get { return _timestamp;  }
            set { _timestamp = value;  }
        }

        /// <summary>
        /// Each nested payload is written as a length-delimited sub-message under its tag;
        /// DataFormat.Default is the format protobuf-net uses for message-typed members.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.model.BattleResultTO battleResult
        {
            get { return _battleResult;  }
            set { _battleResult = value;  }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.model.ChatTO chat
        {
            get { return _chat;  }
            set { _chat = value;  }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.commands.RewardTO reward
        {
            get { return _reward;  }
            set { _reward = value;  }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"membership", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.model.AllianceMembershipRequestTO membership
        {
            get { return _membership;  }
            set { _membership = value;  }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"projectStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.model.AllianceProjectStatusTO projectStatus
        {
            get { return _projectStatus;  }
            set { _projectStatus = value;  }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"projectDonation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.commands.AllianceProjectDonationNotifcationTO projectDonation
        {
            get { return _projectDonation;  }
            set { _projectDonation = value;  }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"warProgressUpdate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.model.WarPlayerProgressUpdateTO warProgressUpdate
        {
            get { return _warProgressUpdate;  }
            set { _warProgressUpdate = value;  }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"contestStateChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.model.ContestTO contestStateChange
        {
            get { return _contestStateChange;  }
            set { _contestStateChange = value;  }
        }

        /// <summary>
        /// Same ContestTO type as contestStateChange at tag 11; swapping either tag number would
        /// route messages already encoded into the other field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"warProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.model.ContestTO warProgress
        {
            get { return _warProgress;  }
            set { _warProgress = value;  }
        }

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"allianceInfoUpdated", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.model.AllianceTO allianceInfoUpdated
        {
            get { return _allianceInfoUpdated;  }
            set { _allianceInfoUpdated = value;  }
        }

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"contestParticipantUpdate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.model.ContestParticipantUpdateTO contestParticipantUpdate
        {
            get { return _contestParticipantUpdate;  }
            set { _contestParticipantUpdate = value;  }
        }

        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"allianceLeagueChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.commands.AllianceLeagueChangeTO allianceLeagueChange
        {
            get { return _allianceLeagueChange;  }
            set { _allianceLeagueChange = value;  }
        }

        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"eliteChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.commands.EliteChangeTO eliteChange
        {
            get { return _eliteChange;  }
            set { _eliteChange = value;  }
        }

        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"troopDonationRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.commands.TroopDonationReqNotificationTO troopDonationRequest
        {
            get { return _troopDonationRequest;  }
            set { _troopDonationRequest = value;  }
        }

        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"troopDonation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.commands.TroopDonationNotificationTO troopDonation
        {
            get { return _troopDonation;  }
            set { _troopDonation = value;  }
        }

        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"systemMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.commands.SystemMessageTO systemMessage
        {
            get { return _systemMessage;  }
            set { _systemMessage = value;  }
        }

        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"shieldChanged", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.commands.ShieldChangeTO shieldChanged
        {
            get { return _shieldChanged;  }
            set { _shieldChanged = value;  }
        }

        /// <summary>
        /// Tags 1 to 21 are all in use. A new member needs an unused number, and changing an
        /// existing number breaks reading of messages already encoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"newDispatchMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.model.DispatchMissionTaskSlotTO newDispatchMission
        {
            get { return _newDispatchMission;  }
            set { _newDispatchMission = value;  }
        }

        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls to reach extensionObject.
        /// With createIfMissing true, a missing store is created and kept in the field; with false,
        /// the call returns whatever is there, possibly null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
