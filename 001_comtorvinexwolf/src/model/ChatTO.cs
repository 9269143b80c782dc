/*
 * Represents one chat message as a protobuf-net message. It has four required members (text,
 * scope, sender id and sender name) and optional timestamp, contest ids, target, flag and actions.
 * The nested Scope enum selects the channel and is sent as its numeric value in a varint. Each
 * optional member starts at a default that matches its DefaultValue, so only non-default values
 * are sent.
 */
namespace com.torvinex.wolf.model
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatTO")]
    public class ChatTO : global::ProtoBuf.IExtensible
    {
        private string _message;
        /// <summary>
        /// Required string with no initializer, so a new ChatTO has a null message until one is
        /// assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        private ChatTO.Scope _scope;
        /// <summary>
        /// _scope has no initializer, so a fresh ChatTO holds Scope.Unknown (0). Because scope is
        /// required, it is written even then, and a message sent without setting it goes out as
        /// Unknown.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"scope", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ChatTO.Scope scope
        {
            get { return _scope; }
            set { _scope = value; }
        }
        private string _senderClide;
        /// <summary>
        /// Required sender id, null until set. senderName below follows the same rule.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired=true, Name=@"senderClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string senderClide
        {
            get { return _senderClide; }
            set { _senderClide = value; }
        }
        private string _senderName;
        [global::ProtoBuf.ProtoMember(4, IsRequired=true, Name=@"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string senderName
        {
            get { return _senderName; }
            set { _senderName = value; }
        }
        private long _timestamp = default(long);
        /// <summary>
        /// Optional long, default 0. A signed varint, so a negative value would cost 10 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        private string _contestTemplateId = "";
        /// <summary>
        /// Optional contest template id. It and contestId below are independent members, each
        /// skipped while "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"contestTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string contestTemplateId
        {
            get { return _contestTemplateId; }
            set { _contestTemplateId = value; }
        }
        private string _contestId = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"contestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string contestId
        {
            get { return _contestId; }
            set { _contestId = value; }
        }
        private string _targetClide = "";
        /// <summary>
        /// Optional target id, default "". It and targetName are sent only when non-empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"targetClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string targetClide
        {
            get { return _targetClide; }
            set { _targetClide = value; }
        }
        private string _targetName = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"targetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string targetName
        {
            get { return _targetName; }
            set { _targetName = value; }
        }
        private com.torvinex.wolf.config.PersonalFlagTO _flag = null;
        /// <summary>
        /// Optional nested message, null by default. Null writes nothing for tag 10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.torvinex.wolf.config.PersonalFlagTO flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseActionTO> _actions = new global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseActionTO>();
        /// <summary>
        /// Getter-only list that is never null. Each action is appended on decode in wire order,
        /// and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name=@"actions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<com.torvinex.wolf.config.BaseActionTO> actions
        {
            get { return _actions; }
        }
        /// <summary>
        /// Lazily created store for unknown tags, reached only through IExtensible.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
        /// <summary>
        /// The wire value comes from each ProtoEnum Value, not from declaration order or the member
        /// name. Unused9 travels as 10 and Unused10 as 11, so code that compares raw numbers must
        /// use those values.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Scope")]
    public enum Scope
    {
            
            /// <summary>
            /// Value 0 is what an unset _scope holds.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"Unknown", Value=0)]
            Unknown = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Global", Value=1)]
            Global = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Alliance", Value=2)]
            Alliance = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"KingdomRaid", Value=3)]
            KingdomRaid = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"PersonalTournament", Value=4)]
            PersonalTournament = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"Whisper", Value=5)]
            Whisper = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"Lords", Value=6)]
            Lords = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"KingdomLeague", Value=7)]
            KingdomLeague = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"Autobot", Value=8)]
            Autobot = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"Decepticon", Value=9)]
            Decepticon = 9,
            [global::ProtoBuf.ProtoEnum(Name=@"Unused9", Value=10)]
            Unused9 = 10,
            [global::ProtoBuf.ProtoEnum(Name=@"Unused10", Value=11)]
            Unused10 = 11
    }
  
    }
}
