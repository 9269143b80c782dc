/*
 * Wraps a list of CompletedQuestTO entries as a protobuf-net message under tag 1.
 */
namespace com.torvinex.wolf.model
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompletedQuestCollectionTO")]
    public class CompletedQuestCollectionTO : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Read-only and never null. Decoded quests are appended in wire order, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CompletedQuestTO> _quests = new global::System.Collections.Generic.List<CompletedQuestTO>();
        [global::ProtoBuf.ProtoMember(1, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CompletedQuestTO> quests
        {
            get { return _quests; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
