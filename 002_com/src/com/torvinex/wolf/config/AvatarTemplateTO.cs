/*
 * Declares the avatar template contract: five optional scalar fields numbered 1 to 5, a repeated
 * list of string pairs at field 1000, and an extension store that keeps fields having no member.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace com.torvinex.wolf.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AvatarTemplateTO")]
    public partial class AvatarTemplateTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts as "", matching its DefaultValue, so an object that never reads field 1 has an
        /// empty id rather than null; image and faction start the same way.
        /// </summary>
        private string _id = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _image = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"image", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string image
        {
            get { return _image; }
            set { _image = value; }
        }


        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hidden", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool hidden { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"female", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool female { get; set; }

        private string _faction = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"faction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string faction
        {
            get { return _faction; }
            set { _faction = value; }
        }

        /// <summary>
        /// The list is created once and cannot be replaced, having no setter. Callers and the
        /// reader add to it, so reading into an existing object appends to its entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        [global::ProtoBuf.ProtoMember(1000, DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StringKeyStringValuePairTO> extensions { get { return _extensions; } }

        /// <summary>
        /// Creates the store on first use only when createIfMissing is true. The reader's default
        /// case relies on this store to keep fields that have no member.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref _extensionData, createIfMissing); }

        private global::ProtoBuf.IExtension _extensionData;
    }
}
