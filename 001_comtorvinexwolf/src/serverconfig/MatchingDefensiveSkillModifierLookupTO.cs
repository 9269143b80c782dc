/*
 * MatchingDefensiveSkillModifierLookup wraps a MatchingDefensiveSkillModifierLookupTO, which is
 * one id-keyed row pairing a fromDefensivePower threshold with a float modifier, plus extension
 * string pairs at tag 100. The wrapper follows the same pattern as the others: the constructor
 * populates only when the TO is non-null, CreateStub just forwards to it, and Populate stores the
 * reference. The row is read from the TO fields through the stored reference.
 */
using System;

namespace com.torvinex.wolf.serverconfig
{
    public class MatchingDefensiveSkillModifierLookup
    {
        private readonly ServerConfig root;
        public MatchingDefensiveSkillModifierLookupTO matchingDefensiveSkillModifierLookupTO;

        public MatchingDefensiveSkillModifierLookup(ServerConfig root, MatchingDefensiveSkillModifierLookupTO matchingDefensiveSkillModifierLookupTO)
        {
            this.root = root;
            if (matchingDefensiveSkillModifierLookupTO != null)
            {
                this.Populate(matchingDefensiveSkillModifierLookupTO);
            }
        }

        public static MatchingDefensiveSkillModifierLookup CreateStub(ServerConfig root, MatchingDefensiveSkillModifierLookupTO matchingDefensiveSkillModifierLookupTO)
        {
            return new MatchingDefensiveSkillModifierLookup(root, matchingDefensiveSkillModifierLookupTO);
        }

        /// <summary>
        /// Populate can be called again to point the wrapper at a different row, because it only
        /// reassigns the field.
        /// </summary>
        public void Populate(MatchingDefensiveSkillModifierLookupTO matchingDefensiveSkillModifierLookupTO)
        {
            this.matchingDefensiveSkillModifierLookupTO = matchingDefensiveSkillModifierLookupTO;
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MatchingDefensiveSkillModifierLookupTO")]
    public partial class MatchingDefensiveSkillModifierLookupTO : global::ProtoBuf.IExtensible
    {
        private string _id = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _fromDefensivePower = default(uint);
        /// <summary>
        /// The threshold is an unsigned varint. 0 is the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fromDefensivePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint fromDefensivePower
        {
            get { return _fromDefensivePower; }
            set { _fromDefensivePower = value; }
        }
        /// <summary>
        /// protobuf-net compares the value against DefaultValue(0.4f), so a stored 0.4f is omitted
        /// and an absent tag 3 reads back as 0.4f from the initializer. A modifier of 0 differs
        /// from that default, so it is written as four FixedSize bytes.
        /// </summary>
        private float _modifier = 0.4f;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"modifier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(0.4f)]
        public float modifier
        {
            get { return _modifier; }
            set { _modifier = value; }
        }

        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        /// <summary>
        /// The list is getter-only, so deserializing fills this existing list with one
        /// StringKeyStringValuePairTO for each tag-100 entry.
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
