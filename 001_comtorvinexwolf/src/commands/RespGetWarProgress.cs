/*
 * Reply holding a repeated list of WarProgressItemTO entries under protobuf field number 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespGetWarProgress")]
    public class RespGetWarProgress : IExtensible
    {
        private readonly List<com.torvinex.wolf.model.WarProgressItemTO> _warProgress = new List<com.torvinex.wolf.model.WarProgressItemTO>();

        /// <summary>
        /// The tag is 2, not 1; a field 1 from a peer has no member here and lands in the extension
        /// object, so this number must match the sender.
        /// </summary>
        [ProtoMember(2, Name="warProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<com.torvinex.wolf.model.WarProgressItemTO> warProgress
        {
            get { return _warProgress; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
