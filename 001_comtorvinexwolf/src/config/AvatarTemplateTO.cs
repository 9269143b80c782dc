#pragma warning disable 1591, 0612
#region Designer generated code

using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
    [global::System.Serializable, ProtoContract(Name = @"AvatarTemplateTO")]
    public class AvatarTemplateTO : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Unlike the other strings here, _id has no initializer, so it stays null until it is set
        /// or read from the wire.
        /// </summary>
        private string _id;
        /// <summary>
        /// IsRequired = true means protobuf-net does not skip this field on writing when it holds a
        /// default, as it does for the optional fields marked with DefaultValue.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
       
        private string _image = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"image", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string image
        {
            get { return _image; }
            set { _image = value; }
        } 

        private bool _hidden = default(bool);
        /// <summary>
        /// With IsRequired false and DefaultValue false, a false flag is left off the wire and
        /// reads back as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hidden", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool hidden
        {
            get { return _hidden; }
            set { _hidden = value; }
        } 

        private bool _female = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"female", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool female
        {
            get { return _female; }
            set { _female = value; }
        }

        private string _faction = "";
        /// <summary>
        /// Tag 5 comes after female, so a new field must take a fresh number rather than shift the
        /// existing ones.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"faction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string faction
        {
            get { return _faction; }
            set { _faction = value; }
        }

        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        [global::ProtoBuf.ProtoMember(1000, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }
        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion

        public AvatarTemplateTO() { }
    }

}
#endregion
#pragma warning restore 1591, 0612
