/*
 * IntRange wraps an IntRangeTO, which holds a signed min and max pair encoded with ZigZag. The
 * wrapper only stores the TO reference, set by the constructor for a non-null TO or by a later
 * Populate call.
 */
using System;

namespace com.torvinex.wolf.serverconfig
{
    public class IntRange
    {
        private readonly ServerConfig root;
        public IntRangeTO intRangeTO;

        public IntRange(ServerConfig root, IntRangeTO intRangeTO)
        {
            this.root = root;
            if (intRangeTO != null)
            {
                this.Populate(intRangeTO);
            }
        }

        public static IntRange CreateStub(ServerConfig root, IntRangeTO intRangeTO)
        {
            return new IntRange(root, intRangeTO);
        }

        public void Populate(IntRangeTO intRangeTO)
        {
            this.intRangeTO = intRangeTO;
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"IntRangeTO")]
    public partial class IntRangeTO : global::ProtoBuf.IExtensible
    {
        private int _min = default(int);
        /// <summary>
        /// With ZigZag, -1 encodes as 1, 1 as 2 and -2 as 3, so small negative numbers take one
        /// byte instead of the ten a plain varint uses for a negative int.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"min", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int min
        {
            get { return _min; }
            set { _min = value; }
        }
        private int _max = default(int);
        /// <summary>
        /// Nothing here checks that min &lt;= max. Both default to 0 and are then omitted, so an
        /// empty message reads back as the range 0..0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"max", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max
        {
            get { return _max; }
            set { _max = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
