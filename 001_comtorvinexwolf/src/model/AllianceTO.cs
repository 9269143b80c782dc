/*
 * Describes an alliance as a protobuf-net message: id and name, type, level, honor and war
 * results, flag, league, member and offence counts, several timestamps, motd and moto text, and
 * verification state. Every field except faction is optional and starts at the same value as its
 * DefaultValue, so unset fields are skipped when writing and read back as that value. perkIds is a
 * get-only list that is filled in place on read. The nested AllianceType enum fixes the numeric
 * codes for type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using com.torvinex.wolf.config;
using ProtoBuf;

namespace com.torvinex.wolf.model
{
    [ProtoContract(Name=@"AllianceTO")]
    [Serializable]
    public class AllianceTO : IExtensible
	{
	    private string _id = "";

        /// <summary>
        /// id is optional here and defaults to "", so an alliance without an id serializes with no
        /// tag 1 at all.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

	    private string _name = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

	    /// <summary>
	    /// Open is value 0 and is the default, so an open alliance leaves tag 3 off the wire, and a
	    /// reader that finds no tag 3 gets Open.
	    /// </summary>
	    private AllianceType _type = AllianceType.Open;

        [DefaultValue(AllianceType.Open)]
        [ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public AllianceType type
        {
            get { return _type; }
            set { _type = value; }
        }

	    private int _nameId = 0;

        [ProtoMember(4, IsRequired = false, Name=@"nameId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int nameId
        {
            get { return _nameId; }
            set { _nameId = value; }
        }

	    private readonly List<string> _perkIds = new List<string>();

        /// <summary>
        /// Get-only and never null. Incoming perk ids are appended to this instance, and each id is
        /// a separate repeated entry under tag 5.
        /// </summary>
        [ProtoMember(5, Name=@"perkIds", DataFormat = DataFormat.Default)]
        public List<string> perkIds
        {
            get { return _perkIds; }
        }

	    private int _level = 0;

        [DefaultValue(0)]
        [ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

	    private int _honor = 0;

        /// <summary>
        /// The tag numbers are not contiguous; they, not declaration order, identify each field, so
        /// existing numbers must stay as they are.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name=@"honor", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }

	    private int _warsWon = 0;

        [ProtoMember(9, IsRequired = false, Name=@"warsWon", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int warsWon
        {
            get { return _warsWon; }
            set { _warsWon = value; }
        }

	    private ulong _modifyTime = 0;

        [ProtoMember(10, IsRequired = false, Name=@"modifyTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong modifyTime
        {
            get { return _modifyTime; }
            set { _modifyTime = value; }
        }

	    private AllianceFlagTO _flag = null;

        /// <summary>
        /// Null is the declared default, so an alliance without a flag writes nothing for tag 11.
        /// </summary>
        [DefaultValue((string)null)]
        [ProtoMember(11, IsRequired = false, Name=@"flag", DataFormat = DataFormat.Default)]
        public AllianceFlagTO flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

	    private int _league = 0;

        [ProtoMember(12, IsRequired = false, Name=@"league", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int league
        {
            get { return _league; }
            set { _league = value; }
        }

	    private int _membersCount = 0;

        [ProtoMember(13, IsRequired = false, Name=@"membersCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int membersCount
        {
            get { return _membersCount; }
            set { _membersCount = value; }
        }

        private int _offenceReportCount = 0;

        [ProtoMember(15, IsRequired = false, Name = @"offenceReportCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int offenceReportCount
        {
            get { return _offenceReportCount; }
            set { _offenceReportCount = value; }
        }
	    private bool _whiteListed = false;

        [DefaultValue(false)]
        [ProtoMember(16, IsRequired = false, Name=@"whiteListed", DataFormat = DataFormat.Default)]
        public bool whiteListed
        {
            get { return _whiteListed; }
            set { _whiteListed = value; }
        }

        private long _creationTimestamp = 0;

        [DefaultValue(0L)]
        [ProtoMember(17, IsRequired = false, Name=@"creationTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long creationTimestamp
        {
            get { return _creationTimestamp; }
            set { _creationTimestamp = value; }
        }

	    private long _lastRecruitmentTimestamp = 0;

        [DefaultValue(0L)]
        [ProtoMember(18, IsRequired = false, Name=@"lastRecruitmentTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long lastRecruitmentTimestamp
        {
            get { return _lastRecruitmentTimestamp; }
            set { _lastRecruitmentTimestamp = value; }
        }

	    private string _motd = "";

        [DefaultValue("")]
        [ProtoMember(19, IsRequired = false, Name=@"motd", DataFormat = DataFormat.Default)]
        public string motd
        {
            get { return _motd; }
            set { _motd = value; }
        }

	    private VerificationType _verification = VerificationType.NotVerified;

        /// <summary>
        /// Starts at NotVerified, the declared default, so only other verification states are
        /// written.
        /// </summary>
        [DefaultValue(VerificationType.NotVerified)]
        [ProtoMember(20, IsRequired = false, Name=@"verification", DataFormat = DataFormat.TwosComplement)]
        public VerificationType verification
        {
            get { return _verification; }
            set { _verification = value; }
        }

	    /// <summary>
	    /// Kept apart from motd. Nothing here updates it when motd changes, so callers set both.
	    /// </summary>
	    private long _motdTimestamp = 0;

        [DefaultValue(0L)]
        [ProtoMember(21, IsRequired = false, Name=@"motdTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long motdTimestamp
        {
            get { return _motdTimestamp; }
            set { _motdTimestamp = value; }
        }

	    private string _moto = "";

        [ProtoMember(22, IsRequired = false, Name=@"moto", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string moto
        {
            get { return _moto; }
            set { _moto = value; }
        }

	    /// <summary>
	    /// The only required field and the only one without an initializer, so a newly constructed
	    /// alliance has a null faction until one is assigned.
	    /// </summary>
	    private string _faction;

        [ProtoMember(23, IsRequired = true, Name=@"faction", DataFormat = DataFormat.Default)]
        public string faction
        {
            get { return _faction; }
            set { _faction = value; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Stores fields this class does not recognise so they survive re-serialization; the holder
        /// is created only on request.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Nested, so code outside refers to it as AllianceTO.AllianceType. The ProtoEnum values 0
        /// to 2 equal the C# values and are what is sent.
        /// </summary>
        [ProtoContract(Name=@"AllianceType")]
        public enum AllianceType
        {
            
            [ProtoEnum(Name=@"Open", Value=0)]
            Open = 0,
            
            [ProtoEnum(Name=@"Closed", Value=1)]
            Closed = 1,
            
            [ProtoEnum(Name=@"ByRequest", Value=2)]
            ByRequest = 2,
        }
    }
}
