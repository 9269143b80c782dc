/*
 * Records one participant's history with a contest template as a protobuf-net message. It holds
 * three required members (template id, participant id and play count) and two optional scores that
 * default to 0.
 */
namespace com.torvinex.wolf.model
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContestHistoryTO")]
    public class ContestHistoryTO : global::ProtoBuf.IExtensible
    {
        private string _contestTemplateId;
        /// <summary>
        /// Required string, null on a new instance until assigned. participantId follows the same
        /// rule.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"contestTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string contestTemplateId
        {
            get { return _contestTemplateId; }
            set { _contestTemplateId = value; }
        }
        private string _participantId;
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"participantId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string participantId
        {
            get { return _participantId; }
            set { _participantId = value; }
        }
        private int _timesPlayed;
        /// <summary>
        /// Required int with no initializer, so it starts at 0. Being required, it is written even
        /// when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired=true, Name=@"timesPlayed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int timesPlayed
        {
            get { return _timesPlayed; }
            set { _timesPlayed = value; }
        }
        private int _bestScore = default(int);
        /// <summary>
        /// Optional score, default 0. A best score of 0 is not sent and reads back as 0 from the
        /// initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bestScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bestScore
        {
            get { return _bestScore; }
            set { _bestScore = value; }
        }
        private int _lastScore = default(int);
        /// <summary>
        /// Optional like bestScore and encoded separately under tag 5. A negative score would be
        /// sign-extended to 10 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lastScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lastScore
        {
            get { return _lastScore; }
            set { _lastScore = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
