/*
 * Carries an update for one contest participant as a protobuf-net message. It holds three required
 * ids and two optional progress messages that are written only when non-null. Tags 4 to 7 have no
 * member, so values sent under them are kept in the extension object.
 */
namespace com.torvinex.wolf.model
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContestParticipantUpdateTO")]
    public class ContestParticipantUpdateTO : global::ProtoBuf.IExtensible
    {
        private string _contestTemplateId;
        /// <summary>
        /// Required id with no initializer, null until set. contestId and participantId below
        /// behave the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"contestTemplateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string contestTemplateId
        {
            get { return _contestTemplateId; }
            set { _contestTemplateId = value; }
        }
        private string _contestId;
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"contestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string contestId
        {
            get { return _contestId; }
            set { _contestId = value; }
        }
        private string _participantId;
        [global::ProtoBuf.ProtoMember(3, IsRequired=true, Name=@"participantId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string participantId
        {
            get { return _participantId; }
            set { _participantId = value; }
        }
        private PTProgressItemTO _ptProgress = null;
        /// <summary>
        /// Optional nested PTProgressItemTO, null by default. Null writes nothing for tag 8, so
        /// readers must expect ptProgress to be null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ptProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PTProgressItemTO ptProgress
        {
            get { return _ptProgress; }
            set { _ptProgress = value; }
        }
        private KLProgressItemTO _klProgress = null;
        /// <summary>
        /// Optional nested KLProgressItemTO under tag 9. It is encoded independently of ptProgress,
        /// and each is null unless set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"klProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public KLProgressItemTO klProgress
        {
            get { return _klProgress; }
            set { _klProgress = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
