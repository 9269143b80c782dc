/*
 * FakePlayerTroopConfig wraps a FakePlayerTroopConfigTO, which is an id with an ordered list of
 * troopId strings plus extension string pairs at tag 99. The constructor populates only for a
 * non-null TO. CreateStub forwards to the constructor, and Populate stores the reference without
 * copying the troop list.
 */
using System;

namespace com.torvinex.wolf.serverconfig
{
    public class FakePlayerTroopConfig
    {
        private readonly ServerConfig root;
        public FakePlayerTroopConfigTO fakePlayerTroopConfigTO;

        public FakePlayerTroopConfig(ServerConfig root, FakePlayerTroopConfigTO fakePlayerTroopConfigTO)
        {
            this.root = root;
            if (fakePlayerTroopConfigTO != null)
            {
                this.Populate(fakePlayerTroopConfigTO);
            }
        }

        /// <summary>
        /// A null TO gives a wrapper whose fakePlayerTroopConfigTO stays null, so readers of that
        /// field must handle null.
        /// </summary>
        public static FakePlayerTroopConfig CreateStub(ServerConfig root, FakePlayerTroopConfigTO fakePlayerTroopConfigTO)
        {
            return new FakePlayerTroopConfig(root, fakePlayerTroopConfigTO);
        }

        public void Populate(FakePlayerTroopConfigTO fakePlayerTroopConfigTO)
        {
            this.fakePlayerTroopConfigTO = fakePlayerTroopConfigTO;
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FakePlayerTroopConfigTO")]
    public partial class FakePlayerTroopConfigTO : global::ProtoBuf.IExtensible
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
        /// This is a repeated string at tag 2, and order and duplicates are kept as read, so
        /// ["a","a"] stays two entries. The list object is never replaced, only filled.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _troopId = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name = @"troopId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> troopId
        {
            get { return _troopId; }
        }

        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        /// <summary>
        /// The extension pairs sit at tag 99, the same as in CrmConfigTO and FeaturesTO, while
        /// other messages here use 100.
        /// </summary>
        [global::ProtoBuf.ProtoMember(99, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
