/*
 * Carries one alliance membership request record as a protobuf-net message: the player (clide,
 * playerName), the alliance id and name, a numeric status, and optional role and comment text. id,
 * clide, playerName and status are required. Every optional string starts as "" to match its
 * DefaultValue, so unset strings are omitted when writing and come back as "" instead of null.
 * Unknown fields survive a read and re-write through the extension object.
 */
using ProtoBuf;
using System;
using com.torvinex.wolf.config;
using System.ComponentModel;

namespace com.torvinex.wolf.model
{
    [ProtoContract(Name = @"AllianceMembershipRequestTO")]
    [Serializable]
    public class AllianceMembershipRequestTO : IExtensible
    {
        private string _id;
        /// <summary>
        /// (long)default(long) is simply 0, the same value as the DefaultValue on timestamp, so a
        /// zero timestamp is not serialized.
        /// </summary>
        private long _timestamp = (long)default(long);
        private string _clide;
        public AllianceMembershipRequestTO()
        {
        }
        private string _playerName;


        /// <summary>
        /// Tags here run 1, 3, 4, 5 and on. Readers match fields by these numbers, not by
        /// declaration order, so an existing field must keep its number for earlier payloads to
        /// stay readable.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DefaultValue(default(long))]
        [ProtoMember(3, IsRequired = false, Name = @"timestamp", DataFormat = DataFormat.TwosComplement)]
        public long timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"clide", DataFormat = DataFormat.Default)]
        public string clide
        {
            get { return _clide; }
            set { _clide = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"playerName", DataFormat = DataFormat.Default)]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }


        /// <summary>
        /// Has no initializer, so a new request starts as Unknown (0) until status is set.
        /// </summary>
        private AllianceMembershipStatus _status;

        /// <summary>
        /// The ProtoEnum values are the integers sent on the wire and equal the C# values. No
        /// member uses 4, so, for example, Declined travels as 5 and Cancelled as 6.
        /// </summary>
        [ProtoContract(Name = @"AllianceMembershipStatus")]
        public enum AllianceMembershipStatus
        {
            [ProtoEnum(Value = 0, Name = @"Unknown")]
            Unknown = 0,

            [ProtoEnum(Value = 1, Name = @"Requested")]
            Requested = 1,

            [ProtoEnum(Value = 2, Name = @"Approved")]
            Approved = 2,

            [ProtoEnum(Value = 3, Name = @"Joined")]
            Joined = 3,

            [ProtoEnum(Value = 5, Name = @"Declined")]
            Declined = 5,

            [ProtoEnum(Value = 6, Name = @"Cancelled")]
            Cancelled = 6,

            [ProtoEnum(Value = 7, Name = @"Left")]
            Left = 7,

            [ProtoEnum(Value = 8, Name = @"Invited")]
            Invited = 8,

            [ProtoEnum(Value = 9, Name = @"RejectedAsFull")]
            RejectedAsFull = 9,

            [ProtoEnum(Value = 10, Name = @"Kicked")]
            Kicked = 10,

            [ProtoEnum(Value = 11, Name = @"RoleChanged")]
            RoleChanged = 11,

        }

        /// <summary>
        /// Because it is required, status is written even at Unknown (0), unlike the optional
        /// fields, which are dropped at their defaults.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        public AllianceMembershipStatus status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _comment = "";

        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"comment", DataFormat = DataFormat.Default)]
        public string comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        private string _alliancePlayerName = "";

        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name = @"alliancePlayerName", DataFormat = DataFormat.Default)]
        public string alliancePlayerName
        {
            get { return _alliancePlayerName; }
            set { _alliancePlayerName = value; }
        }

        private string _role = "";

        [ProtoMember(10, IsRequired = false, Name = @"role", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string role
        {
            get { return _role; }
            set { _role = value; }
        }

        private string _allianceId = "";



        [DefaultValue("")]
        [ProtoMember(11, IsRequired = false, Name = @"allianceId", DataFormat = DataFormat.Default)]
        public string allianceId
        {
            get { return _allianceId; }
            set { _allianceId = value; }
        }

        private string _allianceName = "";

        [DefaultValue("")]
        [ProtoMember(12, IsRequired = false, Name = @"allianceName", DataFormat = DataFormat.Default)]
        public string allianceName
        {
            get { return _allianceName; }
            set { _allianceName = value; }
        }

        private string _alliancePlayerRole = "";

        [DefaultValue("")]
        [ProtoMember(13, IsRequired = false, Name = @"alliancePlayerRole", DataFormat = DataFormat.Default)]
        public string alliancePlayerRole
        {
            get { return _alliancePlayerRole; }
            set { _alliancePlayerRole = value; }
        }

        private string _previousRole = "";

        [DefaultValue("")]
        [ProtoMember(14, IsRequired = false, Name = @"previousRole", DataFormat = DataFormat.Default)]
        public string previousRole
        {
            get { return _previousRole; }
            set { _previousRole = value; }
        }

        private PersonalFlagTO _playerFlag = null;

        /// <summary>
        /// DefaultValue((string)null) tells the serializer that null is the default, so a request
        /// without a flag writes nothing for tag 15.
        /// </summary>
        [DefaultValue((string)null)]
        [ProtoMember(15, IsRequired = false, Name = @"playerFlag", DataFormat = DataFormat.Default)]
        public PersonalFlagTO playerFlag
        {
            get { return _playerFlag; }
            set { _playerFlag = value; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Lazily creates the store for unrecognised fields only when asked to; the store lives in
        /// extensionObject on this instance.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
