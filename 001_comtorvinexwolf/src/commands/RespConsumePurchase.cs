/*
 * Returns the outcome of consuming a purchase: a required result enum, two required flags and an
 * optional bundle id.
 */
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RespConsumePurchase")]
    public class RespConsumePurchase : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Required tag 1, written even when its value is 0.
        /// </summary>
        private PurchaseResult _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PurchaseResult result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Both flags are required, so false is sent explicitly rather than omitted. The code
        /// leaves their meaning and how they combine to the receiver.
        /// </summary>
        private bool _retry;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"retry", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool retry
        {
            get { return _retry; }
            set { _retry = value; }
        }

        private bool _bug;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bug", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bug
        {
            get { return _bug; }
            set { _bug = value; }
        }

        /// <summary>
        /// Optional and empty by default. An empty bundle id is not written, so empty and absent
        /// look the same to the reader.
        /// </summary>
        private string _bundleId = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bundleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string bundleId
        {
            get { return _bundleId; }
            set { _bundleId = value; }
        }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
