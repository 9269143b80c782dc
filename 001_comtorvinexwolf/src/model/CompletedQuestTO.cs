/*
 * Records one completed quest as a protobuf-net message: a required id and an optional completion
 * time.
 */
namespace com.torvinex.wolf.model
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompletedQuestTO")]
    public class CompletedQuestTO : global::ProtoBuf.IExtensible
    {
        private string _id;
        /// <summary>
        /// Required id with no initializer, so it is null until set. It is written without any
        /// default-value check.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private long _completedTime = default(long);
        /// <summary>
        /// Optional long with default 0, so a zero time is not sent. A reader that gets no tag 2
        /// also sees 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"completedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long completedTime
        {
            get { return _completedTime; }
            set { _completedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
