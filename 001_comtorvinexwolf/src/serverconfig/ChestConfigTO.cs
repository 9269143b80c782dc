/*
 * Wraps the protobuf-net message ChestConfigTO in ChestConfig. ChestConfig keeps the message and a
 * parallel list of ChestSetConfig wrappers, one for each entry in the message's rewardSets. Data
 * goes from a deserialized TO into Populate, which rebuilds the wrapper list from scratch and
 * hands the same ServerConfig to each child. The TO side only declares the wire layout: tag 1 is
 * id, tag 2 is the repeated sets, tag 100 is string pairs, and there is an extension slot for
 * unknown tags.
 */
using System;

namespace com.torvinex.wolf.serverconfig
{
    public class ChestConfig
    {
        private readonly ServerConfig root;
        public ChestConfigTO chestConfigTO;
        /// <summary>
        /// Populate rebuilds this list in the same order as chestConfigTO.rewardSets. Because it is
        /// readonly, the list object never changes, so any reference to it held elsewhere sees the
        /// refill.
        /// </summary>
        public readonly System.Collections.Generic.List<ChestSetConfig> rewardSets = new System.Collections.Generic.List<ChestSetConfig>();

        public ChestConfig(ServerConfig root, ChestConfigTO chestConfigTO)
        {
            this.root = root;
            if (chestConfigTO != null)
            {
                // The null check is needed because Populate dereferences its argument. A null TO
                // leaves chestConfigTO null and rewardSets empty.
                this.Populate(chestConfigTO);
            }
        }

        public static ChestConfig CreateStub(ServerConfig root, ChestConfigTO chestConfigTO)
        {
            return new ChestConfig(root, chestConfigTO);
        }

        public void Populate(ChestConfigTO chestConfigTO)
        {
            this.chestConfigTO = chestConfigTO;
            // Clearing first makes a second Populate replace the sets instead of appending. Two
            // calls with a three-set TO leave three wrappers, not six.
            this.rewardSets.Clear();
            // root goes to every child, so each ChestSetConfig refers to the same ServerConfig as
            // this object.
            chestConfigTO.rewardSets.ForEach(value => this.rewardSets.Add(ChestSetConfig.CreateAndPopulate(this.root, value)));
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChestConfigTO")]
    public partial class ChestConfigTO : global::ProtoBuf.IExtensible
    {
        private string _id = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The list is getter-only and readonly, so protobuf-net fills this same list while
        /// reading, adding one ChestSetConfigTO for each tag-2 entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ChestSetConfigTO> _rewardSets = new global::System.Collections.Generic.List<ChestSetConfigTO>();
        [global::ProtoBuf.ProtoMember(2, Name = @"rewardSets", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ChestSetConfigTO> rewardSets
        {
            get { return _rewardSets; }
        }

        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        [global::ProtoBuf.ProtoMember(100, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This slot lets protobuf-net keep fields whose tags this class does not declare. It is
        /// created on first need when createIfMissing is true, so those fields survive a read
        /// followed by a write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
