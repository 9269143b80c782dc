/*
 * CrmConfig wraps a CrmConfigTO that carries a single unsigned size setting plus extension string
 * pairs. The constructor populates only when it is given a non-null TO. Populate just stores the
 * reference, so edits made to the TO later are seen through crmConfigTO.
 */
using System;

namespace com.torvinex.wolf.serverconfig
{
    public class CrmConfig
    {
        private readonly ServerConfig root;
        public CrmConfigTO crmConfigTO;

        public CrmConfig(ServerConfig root, CrmConfigTO crmConfigTO)
        {
            this.root = root;
            if (crmConfigTO != null)
            {
                this.Populate(crmConfigTO);
            }
        }

        /// <summary>
        /// CreateStub adds nothing beyond the constructor. A null TO gives a wrapper whose
        /// crmConfigTO is null, and a non-null TO is populated at once.
        /// </summary>
        public static CrmConfig CreateStub(ServerConfig root, CrmConfigTO crmConfigTO)
        {
            return new CrmConfig(root, crmConfigTO);
        }

        public void Populate(CrmConfigTO crmConfigTO)
        {
            this.crmConfigTO = crmConfigTO;
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CrmConfigTO")]
    public partial class CrmConfigTO : global::ProtoBuf.IExtensible
    {
        private uint _maxNewsFeedImageFileSizeKB = default(uint);
        /// <summary>
        /// The value is written as a plain varint. Because 0 is the default, it is left off the
        /// wire, so after reading there is no way to tell 0 from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"maxNewsFeedImageFileSizeKB", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint maxNewsFeedImageFileSizeKB
        {
            get { return _maxNewsFeedImageFileSizeKB; }
            set { _maxNewsFeedImageFileSizeKB = value; }
        }

        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        /// <summary>
        /// Here the string pairs use tag 99, while ChestConfigTO puts them at 100. On the wire only
        /// the tag number has to match the other side's schema, not the name.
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
