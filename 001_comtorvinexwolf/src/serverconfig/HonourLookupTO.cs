/*
 * HonourLookup wraps a HonourLookupTO, which is one id-keyed row holding a fromHonour threshold,
 * an honourTransferK factor and two minimum power values, all unsigned. The wrapper stores the TO
 * reference and nothing else: the constructor populates only a non-null TO, and CreateStub just
 * calls the constructor. On the wire the scalars use tags 1 to 5 as varints, and the extension
 * string pairs use tag 100.
 */
using System;

namespace com.torvinex.wolf.serverconfig
{
    public class HonourLookup
    {
        private readonly ServerConfig root;
        public HonourLookupTO honourLookupTO;

        public HonourLookup(ServerConfig root, HonourLookupTO honourLookupTO)
        {
            this.root = root;
            if (honourLookupTO != null)
            {
                this.Populate(honourLookupTO);
            }
        }

        /// <summary>
        /// A null TO gives a wrapper with honourLookupTO null, because the constructor skips
        /// Populate in that case.
        /// </summary>
        public static HonourLookup CreateStub(ServerConfig root, HonourLookupTO honourLookupTO)
        {
            return new HonourLookup(root, honourLookupTO);
        }

        public void Populate(HonourLookupTO honourLookupTO)
        {
            this.honourLookupTO = honourLookupTO;
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HonourLookupTO")]
    public partial class HonourLookupTO : global::ProtoBuf.IExtensible
    {
        private string _id = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _fromHonour = default(uint);
        /// <summary>
        /// This uint defaults to 0, which is omitted, so a row starting at 0 serializes without
        /// this tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fromHonour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint fromHonour
        {
            get { return _fromHonour; }
            set { _fromHonour = value; }
        }
        /// <summary>
        /// The default is declared as 30L, but the value is what matters. A stored 30 is not
        /// written, and an absent tag 3 reads back as 30 from the initializer, so changing either
        /// one without the other breaks round trips.
        /// </summary>
        private uint _honourTransferK = 30u;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"honourTransferK", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(30L)]
        public uint honourTransferK
        {
            get { return _honourTransferK; }
            set { _honourTransferK = value; }
        }
        private uint _minEffectiveOffensivePower = default(uint);
        /// <summary>
        /// This and the defensive value below default to 0 and are written only when nonzero, so an
        /// empty message reads back as 0 for both.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"minEffectiveOffensivePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint minEffectiveOffensivePower
        {
            get { return _minEffectiveOffensivePower; }
            set { _minEffectiveOffensivePower = value; }
        }
        private uint _minEffectiveDefensivePower = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"minEffectiveDefensivePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint minEffectiveDefensivePower
        {
            get { return _minEffectiveDefensivePower; }
            set { _minEffectiveDefensivePower = value; }
        }

        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        /// <summary>
        /// The extension pairs use tag 100 here, so they must not share a number with any future
        /// scalar field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(100, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
