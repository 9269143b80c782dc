/*
 * Protobuf-net contract for a stat-over-time requirement: a stat name string plus three ints (min,
 * days, max) under field numbers 1 to 4. Unknown fields are kept for round trips.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using global::System.Text;

namespace com.torvinex.wolf.config
{
    [global::System.Serializable, ProtoContract(Name=@"StatByTimeRequirementTO")]
    public class StatByTimeRequirementTO : global::ProtoBuf.IExtensible
    {
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::ProtoBuf.IExtension extensionObject;
        private string _stat = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string stat
        {
            get { return _stat; }
            set { _stat = value; }
        }
        /// <summary>
        /// The ints use ZigZag so negative values stay short: -3 becomes 5 and 3 becomes 6 before
        /// varint encoding. A value of 0 equals the DefaultValue and is not written, and a missing
        /// field reads back as the initializer's 0, so 0 and absent cannot be told apart.
        /// </summary>
        private int _min = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"min", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int min
        {
            get { return _min; }
            set { _min = value; }
        }
        private int _days = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"days", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int days
        {
            get { return _days; }
            set { _days = value; }
        }
        /// <summary>
        /// Like min and days, max reads back as 0 when it is absent.
        /// </summary>
        private int _max = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max
        {
            get { return _max; }
            set { _max = value; }
        }
    }
}
