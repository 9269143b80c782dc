/*
 * ChestSetConfig holds one ChestSetConfigTO, which is an entry with a float weight and a set
 * string. ChestConfig.Populate creates one of these through CreateAndPopulate for each reward set
 * it is given.
 */
using System;

namespace com.torvinex.wolf.serverconfig
{
    public class ChestSetConfig
    {
        private readonly ServerConfig root;
        public ChestSetConfigTO chestSetConfigTO;

        public ChestSetConfig(ServerConfig root, ChestSetConfigTO chestSetConfigTO)
        {
            this.root = root;
            if (chestSetConfigTO != null)
            {
                this.Populate(chestSetConfigTO);
            }
        }

        public static ChestSetConfig CreateAndPopulate(ServerConfig root, ChestSetConfigTO chestSetConfigTO)
        {
            // The constructor already calls Populate for a non-null TO, so the next Populate
            // stores the same reference a second time. For a null TO it stores null, which matches
            // what the constructor left.
            ChestSetConfig result = new ChestSetConfig(root, chestSetConfigTO);
            result.Populate(chestSetConfigTO);
            return result;
        }

        public void Populate(ChestSetConfigTO chestSetConfigTO)
        {
            this.chestSetConfigTO = chestSetConfigTO;
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChestSetConfigTO")]
    public partial class ChestSetConfigTO : global::ProtoBuf.IExtensible
    {
        private float _weight = default(float);
        /// <summary>
        /// FixedSize writes the float as four bytes. A weight of 0 equals the declared default, so
        /// protobuf-net omits it, and a reader gets 0 back from the initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        private string _set = "";
        /// <summary>
        /// The string is stored as written, and no lookup or check on it happens in this class. An
        /// absent field reads back as an empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"set", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string set
        {
            get { return _set; }
            set { _set = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
