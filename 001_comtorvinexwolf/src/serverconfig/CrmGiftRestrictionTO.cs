/*
 * CrmGiftRestriction wraps a CrmGiftRestrictionTO, which pairs an id and a crmRoleId with a
 * ResourceType and an unsigned limit. The using for com.torvinex.wolf.config brings in that enum.
 * The wrapper follows the same pattern as the other config classes: the constructor populates only
 * for a non-null TO, and CreateStub is a plain constructor call. The TO uses tags 1 to 4 for its
 * scalar fields and tag 100 for extension string pairs.
 */
using System;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.serverconfig
{
    public class CrmGiftRestriction
    {
        private readonly ServerConfig root;
        public CrmGiftRestrictionTO crmGiftRestrictionTO;

        public CrmGiftRestriction(ServerConfig root, CrmGiftRestrictionTO crmGiftRestrictionTO)
        {
            this.root = root;
            if (crmGiftRestrictionTO != null)
            {
                this.Populate(crmGiftRestrictionTO);
            }
        }

        public static CrmGiftRestriction CreateStub(ServerConfig root, CrmGiftRestrictionTO crmGiftRestrictionTO)
        {
            return new CrmGiftRestriction(root, crmGiftRestrictionTO);
        }

        /// <summary>
        /// Populate only stores the reference and copies nothing. Later changes to the TO's fields
        /// show up through crmGiftRestrictionTO.
        /// </summary>
        public void Populate(CrmGiftRestrictionTO crmGiftRestrictionTO)
        {
            this.crmGiftRestrictionTO = crmGiftRestrictionTO;
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CrmGiftRestrictionTO")]
    public partial class CrmGiftRestrictionTO : global::ProtoBuf.IExtensible
    {
        private string _id = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _crmRoleId = default(uint);
        /// <summary>
        /// The uint is written as a varint, and 0 is the default, so a role id of 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"crmRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint crmRoleId
        {
            get { return _crmRoleId; }
            set { _crmRoleId = value; }
        }
        /// <summary>
        /// The initializer and DefaultValue both name ResourceType.NA, and they must stay equal.
        /// protobuf-net skips writing a value equal to DefaultValue, and the reader then falls back
        /// to the initializer. If the initializer were some other member X, a written NA would be
        /// skipped and read back as X.
        /// </summary>
        private com.torvinex.wolf.config.ResourceType _resourceType = com.torvinex.wolf.config.ResourceType.NA;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"resourceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(com.torvinex.wolf.config.ResourceType.NA)]
        public com.torvinex.wolf.config.ResourceType resourceType
        {
            get { return _resourceType; }
            set { _resourceType = value; }
        }
        private uint _limit = default(uint);
        /// <summary>
        /// A limit of 0 is the default and is omitted, so after a round trip it cannot be told
        /// apart from a missing limit field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint limit
        {
            get { return _limit; }
            set { _limit = value; }
        }

        /// <summary>
        /// The list is readonly with no setter, so callers add to or clear this list and cannot
        /// replace it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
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
