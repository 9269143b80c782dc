/*
 * Describes a player profile as a protobuf-net message: identity strings, timestamps, flags, enums
 * and counters, a nested flag message and two repeated lists. Each optional scalar has a
 * DefaultValue equal to its field initializer, so default values are not sent and absent tags
 * decode back to those initializers. Most defaults are 0, empty or false, but level starts at 1
 * and logLevel at Log_None. The lists are get-only and filled in place during decoding. Tags run 1
 * to 28 with 12 and 27 undeclared, and data under those is kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using com.torvinex.wolf.config;
namespace com.torvinex.wolf.model {
    [Serializable, ProtoContract(Name=@"ProfileTO")]
    public class ProfileTO : IExtensible
    {

        /// <summary>
        /// Holds undeclared fields, such as anything under tags 12 or 27, between read and write.
        /// It stays null until an unknown field or a createIfMissing call creates it.
        /// </summary>
        private IExtension extensionObject;
      
        private  string _clide = "";
        [ProtoMember(1, IsRequired = false, Name=@"clide", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string clide
        {
            get { return _clide; }
            set { _clide = value; }
        }
        private  string _name = "";
        [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private  string _faction = "";
        [ProtoMember(3, IsRequired = false, Name=@"faction", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string faction
        {
            get { return _faction; }
            set { _faction = value; }
        }

        /// <summary>
        /// Repeated ResourceTO messages, each element written as its own tag-4 entry. An empty list
        /// writes nothing and decodes as an empty list, never null.
        /// </summary>
        private readonly List<ResourceTO> _resources = new List<ResourceTO>();
        [ProtoMember(4, Name=@"resources", DataFormat = DataFormat.Default)]
        public List<ResourceTO> resources
        {
            get { return _resources; }
        }
      
        /// <summary>
        /// The default 0 is omitted on write, so a value set to 0 and one never set look identical
        /// after a round trip.
        /// </summary>
        private  long _lastPollTime = (long) 0;
        [ProtoMember(5, IsRequired = false, Name=@"lastPollTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long) 0)]
        public long lastPollTime
        {
            get { return _lastPollTime; }
            set { _lastPollTime = value; }
        }
      
        private  string _allianceRole = "";
        [ProtoMember(6, IsRequired = false, Name=@"allianceRole", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string allianceRole
        {
            get { return _allianceRole; }
            set { _allianceRole = value; }
        }
      
        private  int _nameId = (int) 0;
        [ProtoMember(7, IsRequired = false, Name=@"nameId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int nameId
        {
            get { return _nameId; }
            set { _nameId = value; }
        }
      
        private  long _previousOnlineTime = (long) 0;
        [ProtoMember(8, IsRequired = false, Name=@"previousOnlineTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long) 0)]
        public long previousOnlineTime
        {
            get { return _previousOnlineTime; }
            set { _previousOnlineTime = value; }
        }
      
        /// <summary>
        /// Nested message, null by default and omitted when null, so a decoded profile without tag
        /// 9 has a null flag.
        /// </summary>
        private  PersonalFlagTO _flag = default(PersonalFlagTO);
        [ProtoMember(9, IsRequired = false, Name=@"flag", DataFormat = DataFormat.Default)]
        [DefaultValue(default(PersonalFlagTO))]
        public PersonalFlagTO flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
      
        private  int _league = (int) 0;
        [ProtoMember(10, IsRequired = false, Name=@"league", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int league
        {
            get { return _league; }
            set { _league = value; }
        }
      
        /// <summary>
        /// Like the other long fields here, this uses a plain varint: 0 is omitted and negatives
        /// cost ten bytes.
        /// </summary>
        private  long _registrationTimestamp = (long) 0;
        [ProtoMember(11, IsRequired = false, Name=@"registrationTimestamp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long) 0)]
        public long registrationTimestamp
        {
            get { return _registrationTimestamp; }
            set { _registrationTimestamp = value; }
        }
      
        private bool _debug = default(bool);
        /// <summary>
        /// A bool defaults to false, so only true goes on the wire. Because of that, the reader
        /// cannot tell false from unset; the same holds for muted, whiteListed and banned.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name=@"debug", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool debug
        {
            get { return _debug; }
            set { _debug = value; }
        }
      
        private  long _lastLoginTimestamp = (long) 0;
        [ProtoMember(14, IsRequired = false, Name=@"lastLoginTimestamp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long) 0)]
        public long lastLoginTimestamp
        {
            get { return _lastLoginTimestamp; }
            set { _lastLoginTimestamp = value; }
        }
      
        private  int _version = (int) 0;
        [ProtoMember(15, IsRequired = false, Name=@"version", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
      
        private bool _muted = default(bool);
        [ProtoMember(16, IsRequired = false, Name=@"muted", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool muted
        {
            get { return _muted; }
            set { _muted = value; }
        }
      
        private  long _muteEndTimestamp = (long) 0;
        [ProtoMember(17, IsRequired = false, Name=@"muteEndTimestamp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long) 0)]
        public long muteEndTimestamp
        {
            get { return _muteEndTimestamp; }
            set { _muteEndTimestamp = value; }
        }
      
        private bool _whiteListed = default(bool);
        [ProtoMember(18, IsRequired = false, Name=@"whiteListed", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool whiteListed
        {
            get { return _whiteListed; }
            set { _whiteListed = value; }
        }
      
        /// <summary>
        /// Empty-string default: neither "" nor null is written, and both decode as "".
        /// </summary>
        private  string _language = "";
        [ProtoMember(19, IsRequired = false, Name=@"language", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string language
        {
            get { return _language; }
            set { _language = value; }
        }
      
        private bool _banned = default(bool);
        [ProtoMember(20, IsRequired = false, Name=@"banned", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool banned
        {
            get { return _banned; }
            set { _banned = value; }
        }
      
        private  string _shard = "";
        [ProtoMember(21, IsRequired = false, Name=@"shard", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string shard
        {
            get { return _shard; }
            set { _shard = value; }
        }
      
        private  long _lastTroopRequestTime = (long) 0;
        [ProtoMember(22, IsRequired = false, Name=@"lastTroopRequestTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long) 0)]
        public long lastTroopRequestTime
        {
            get { return _lastTroopRequestTime; }
            set { _lastTroopRequestTime = value; }
        }
      
        /// <summary>
        /// The enum is written as its integer value via TwosComplement. Log_None is the default and
        /// is omitted, so the initializer must stay Log_None or unsent values would decode to
        /// something else.
        /// </summary>
        private  LogLevel _logLevel = LogLevel.Log_None;
        [ProtoMember(23, IsRequired = false, Name=@"logLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(LogLevel.Log_None)]
        public LogLevel logLevel
        {
            get { return _logLevel; }
            set { _logLevel = value; }
        }
      
        /// <summary>
        /// Unlike the other counters, this defaults to 1. A level of 1 is not written, and an
        /// absent tag reads back as the initializer 1, so level 1 round-trips as 1, while a level
        /// of 0 is written explicitly. Changing either the initializer or the DefaultValue alone
        /// breaks that match; for example, an initializer of 0 would turn every stored level 1 into
        /// 0.
        /// </summary>
        private  int _level = (int) 1;
        [ProtoMember(24, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 1)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
      
        private  int _battleStage = (int) 0;
        [ProtoMember(25, IsRequired = false, Name=@"battleStage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int battleStage
        {
            get { return _battleStage; }
            set { _battleStage = value; }
        }
      
        private  int _extraStonesCap = (int) 0;
        [ProtoMember(26, IsRequired = false, Name=@"extraStonesCap", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int extraStonesCap
        {
            get { return _extraStonesCap; }
            set { _extraStonesCap = value; }
        }

        /// <summary>
        /// Repeated AdsTrackingId messages under tag 28. Decoding appends to this list, so merging
        /// into a populated instance adds entries rather than replacing them.
        /// </summary>
        private readonly List<AdsTrackingId> _trackingIds = new List<AdsTrackingId>();
        [ProtoMember(28, Name=@"trackingIds", DataFormat = DataFormat.Default)]
        public List<AdsTrackingId> trackingIds
        {
            get { return _trackingIds; }
        }
        /// <summary>
        /// Lets protobuf-net fetch or lazily create the unknown-field buffer. With createIfMissing
        /// false it returns null when none exists yet.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
