#pragma warning disable 1591, 0612, 3021
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Contest template message. It holds scalar settings under tags 1 to 13, plus lists of stages,
    /// enrollment rewards, more-info actions and room open times. It also holds an optional nested
    /// ContestConfigTemplateTO and a key/value list at tag 100.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"ContestTemplateTO")]
    public class ContestTemplateTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each initializer and its DefaultValue must stay identical. protobuf-net skips writing a
        /// value equal to the default and relies on the initializer when the tag is absent, so a
        /// mismatch would change the value across a round trip.
        /// </summary>
        private string _id = @"";
        /// <summary>
        /// Tag 1, not the property name, identifies this field on the wire. Renaming the property
        /// leaves the encoding unchanged, while renumbering it makes existing data decode into a
        /// different field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Getter-only and allocated eagerly, so protobuf-net appends each decoded stage to this
        /// same list. Deserializing into an existing instance therefore adds to what is already
        /// there, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ContestStageTO> _stages = new global::System.Collections.Generic.List<ContestStageTO>();
        [global::ProtoBuf.ProtoMember(2, Name = @"stages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ContestStageTO> stages
        {
            get { return _stages; }
        }

        /// <summary>
        /// TwosComplement writes the enum's underlying integer as a plain varint. NA is both the
        /// initializer and the DefaultValue, so a template whose currency is NA omits tag 3
        /// entirely.
        /// </summary>
        private ResourceType _currency = ResourceType.NA;
        [global::System.ComponentModel.DefaultValue(ResourceType.NA)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResourceType currency
        {
            get { return _currency; }
            set { _currency = value; }
        }

        private string _name = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// ContestTypeUnknown is never written, because it is the default. It is therefore what a
        /// reader gets whenever tag 5 is missing.
        /// </summary>
        private ContestType _type = ContestType.ContestTypeUnknown;
        [global::System.ComponentModel.DefaultValue(ContestType.ContestTypeUnknown)]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ContestType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _enrollRequirements = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"enrollRequirements", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string enrollRequirements
        {
            get { return _enrollRequirements; }
            set { _enrollRequirements = value; }
        }

        /// <summary>
        /// Nested message, null until set. protobuf-net writes tag 7 only when a
        /// ContestConfigTemplateTO is assigned, and a reader without tag 7 leaves it null, so
        /// consumers must check for null.
        /// </summary>
        private ContestConfigTemplateTO _contestConfig = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"contestConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ContestConfigTemplateTO contestConfig
        {
            get { return _contestConfig; }
            set { _contestConfig = value; }
        }

        /// <summary>
        /// Reward entries, kept in wire order. Like the other repeated fields it has no setter, so
        /// code changes it with Add or Clear rather than by replacing the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BaseRewardTO> _enrollRewards = new global::System.Collections.Generic.List<BaseRewardTO>();
        [global::ProtoBuf.ProtoMember(8, Name = @"enrollRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BaseRewardTO> enrollRewards
        {
            get { return _enrollRewards; }
        }

        private string _mainDialogPrefab = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"mainDialogPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mainDialogPrefab
        {
            get { return _mainDialogPrefab; }
            set { _mainDialogPrefab = value; }
        }

        /// <summary>
        /// With minScoreRequired at 1, nothing is written for tag 10 and the reader keeps the
        /// initializer 1. With 5, the varint 5 is written and read back as 5. Setting 0 does write
        /// tag 10, because 0 differs from the default of 1.
        /// </summary>
        private uint _minScoreRequired = (uint)1;
        [global::System.ComponentModel.DefaultValue((uint)1)]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"minScoreRequired", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint minScoreRequired
        {
            get { return _minScoreRequired; }
            set { _minScoreRequired = value; }
        }

        private string _displayRequirements = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"displayRequirements", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string displayRequirements
        {
            get { return _displayRequirements; }
            set { _displayRequirements = value; }
        }

        /// <summary>
        /// A value of 8 matches the default and produces no bytes for tag 12. Any other value,
        /// including 0, is written explicitly.
        /// </summary>
        private uint _maxParticipantsPerRoom = (uint)8;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"maxParticipantsPerRoom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)8)]
        public uint maxParticipantsPerRoom
        {
            get { return _maxParticipantsPerRoom; }
            set { _maxParticipantsPerRoom = value; }
        }

        /// <summary>
        /// ZigZag encoding keeps small negative numbers short: -1 becomes 1 and 1 becomes 2, each a
        /// single byte. Plain two's complement would spend ten bytes on -1. Changing this
        /// DataFormat would change how existing bytes decode.
        /// </summary>
        private int _legacyRoomOpenTimeMins = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"legacyRoomOpenTimeMins", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int legacyRoomOpenTimeMins
        {
            get { return _legacyRoomOpenTimeMins; }
            set { _legacyRoomOpenTimeMins = value; }
        }

        /// <summary>
        /// Tags jump from 13 to 16. Data carrying tag 14 or 15 matches no member here, so it is
        /// kept in the extension object rather than dropped.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BaseActionTO> _moreInfoAction = new global::System.Collections.Generic.List<BaseActionTO>();
        [global::ProtoBuf.ProtoMember(16, Name = @"moreInfoAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BaseActionTO> moreInfoAction
        {
            get { return _moreInfoAction; }
        }

        private readonly global::System.Collections.Generic.List<EnvironmentSecondsTO> _roomOpenTimeSecs = new global::System.Collections.Generic.List<EnvironmentSecondsTO>();
        [global::ProtoBuf.ProtoMember(17, Name = @"roomOpenTimeSecs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EnvironmentSecondsTO> roomOpenTimeSecs
        {
            get { return _roomOpenTimeSecs; }
        }

        /// <summary>
        /// Tag 100 holds string key/value pairs as an ordinary declared list, separate from the
        /// IExtensible store below. Code can see these entries, while undeclared tags go to
        /// extensionObject. Duplicate keys stay as separate entries, since nothing here merges
        /// them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        [global::ProtoBuf.ProtoMember(100, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }

        /// <summary>
        /// Stays null until Extensible.GetExtensionObject is called with createIfMissing true.
        /// protobuf-net keeps unknown fields here during deserialization and writes them back out
        /// when the object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Requirement message holding one nested ClientContextTO under tag 1.
    /// ContextRequirement.Populate turns it into a ClientContext only when it is present.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"ContextRequirementTO")]
    public class ContextRequirementTO : global::ProtoBuf.IExtensible
    {
        private ClientContextTO _context = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"context", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ClientContextTO context
        {
            get { return _context; }
            set { _context = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reward message wrapping a single ResourceTO. CurrencyReward.Populate builds a Resource from
    /// it only when it is non-null.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CurrencyRewardTO")]
    public class CurrencyRewardTO : global::ProtoBuf.IExtensible
    {
        private ResourceTO _resource = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ResourceTO resource
        {
            get { return _resource; }
            set { _resource = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Damage range entry. FixedSize stores each float as four bytes, and min and max default to 0,
    /// so a zero bound is omitted. Nothing here requires min to be no greater than max.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"DamageInfoTO")]
    public class DamageInfoTO : global::ProtoBuf.IExtensible
    {
        private float _min;
        [global::System.ComponentModel.DefaultValue(default(float))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"min", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float min
        {
            get { return _min; }
            set { _min = value; }
        }

        private float _max;
        [global::System.ComponentModel.DefaultValue(default(float))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"max", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float max
        {
            get { return _max; }
            set { _max = value; }
        }

        private string _type = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Encoded as a varint of 0 or 1. False is the default, so only true is ever written.
        /// </summary>
        private bool _percentage = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"percentage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool percentage
        {
            get { return _percentage; }
            set { _percentage = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Damage modifier message whose lists under tags 3, 4 and 10 hold plain strings.
    /// DamageModifierEffect exposes damageTypes and targetTypes as they are and resolves only
    /// triggerAbilities into AbilityTemplate objects.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"DamageModifierEffectTO")]
    public class DamageModifierEffectTO : global::ProtoBuf.IExtensible
    {
        private bool _additive = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"additive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool additive
        {
            get { return _additive; }
            set { _additive = value; }
        }

        private float _value;
        [global::System.ComponentModel.DefaultValue(default(float))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float value
        {
            get { return _value; }
            set { _value = value; }
        }

        private readonly global::System.Collections.Generic.List<string> _damageTypes = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(3, Name = @"damageTypes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> damageTypes
        {
            get { return _damageTypes; }
        }

        private readonly global::System.Collections.Generic.List<string> _targetTypes = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(4, Name = @"targetTypes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> targetTypes
        {
            get { return _targetTypes; }
        }

        /// <summary>
        /// DamageOnly is the default, so it is never written. It is also what a reader sees when
        /// tag 5 is absent.
        /// </summary>
        private DamageModifierDirection _direction = DamageModifierDirection.DamageOnly;
        [global::System.ComponentModel.DefaultValue(DamageModifierDirection.DamageOnly)]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public DamageModifierDirection direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        /// <summary>
        /// Ability ids under tag 10. DamageModifierEffect.Populate looks each one up with
        /// root.GetAbilityById, in this order and with duplicates included.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _triggerAbilities = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(10, Name = @"triggerAbilities", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> triggerAbilities
        {
            get { return _triggerAbilities; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two unsigned 64-bit values written as varints. Both default to 0, so a zero start or end is
    /// omitted and reads back as 0. No ordering between them is enforced here.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"DateTimeRequirementTO")]
    public class DateTimeRequirementTO : global::ProtoBuf.IExtensible
    {
        private ulong _startTime = default(ulong);
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private ulong _endTime = default(ulong);
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Notification message of four strings. DefaultNotification returns url, title and subtitle
    /// unchanged and resolves prefab into a UnityAsset on every read.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"DefaultNotificationTO")]
    public class DefaultNotificationTO : global::ProtoBuf.IExtensible
    {
        private string _prefab = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string prefab
        {
            get { return _prefab; }
            set { _prefab = value; }
        }

        private string _url = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }

        private string _title = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _subtitle = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"subtitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string subtitle
        {
            get { return _subtitle; }
            set { _subtitle = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Defensive ability message with descriptive strings under tags 1 to 7, display damages and
    /// durations, and tag 100 key/value extensions. DefensiveAbilityTemplate wraps each
    /// displayDamages entry in a DamageInfo.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"DefensiveAbilityTemplateTO")]
    public class DefensiveAbilityTemplateTO : global::ProtoBuf.IExtensible
    {
        private string _id = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _ability = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ability", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ability
        {
            get { return _ability; }
            set { _ability = value; }
        }

        private string _colour = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"colour", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string colour
        {
            get { return _colour; }
            set { _colour = value; }
        }

        private string _title = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _desc = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        private string _uiImage = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"uiImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string uiImage
        {
            get { return _uiImage; }
            set { _uiImage = value; }
        }

        private string _detailText = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"detailText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string detailText
        {
            get { return _detailText; }
            set { _detailText = value; }
        }

        private readonly global::System.Collections.Generic.List<DamageInfoTO> _displayDamages = new global::System.Collections.Generic.List<DamageInfoTO>();
        [global::ProtoBuf.ProtoMember(8, Name = @"displayDamages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DamageInfoTO> displayDamages
        {
            get { return _displayDamages; }
        }

        /// <summary>
        /// FixedSize repeated floats, not marked IsPacked, so each duration gets its own one-byte
        /// tag followed by four bytes. For example, three durations take 15 bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _displayDurations = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(9, Name = @"displayDurations", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> displayDurations
        {
            get { return _displayDurations; }
        }

        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        [global::ProtoBuf.ProtoMember(100, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Drag demonstration message with optional start and finish points and a sprite id string.
    /// DemonstrateDragAction resolves that id through GetScalingSpriteById.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"DemonstrateDragActionTO")]
    public class DemonstrateDragActionTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null unless tag 1 is present. DemonstrateDragAction builds a DragPoint only for a
        /// non-null start.
        /// </summary>
        private DragPointTO _start = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"start", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DragPointTO start
        {
            get { return _start; }
            set { _start = value; }
        }

        private DragPointTO _finish = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DragPointTO finish
        {
            get { return _finish; }
            set { _finish = value; }
        }

        private string _sprite = @"";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"sprite", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sprite
        {
            get { return _sprite; }
            set { _sprite = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
