/*
 * Protobuf-net message for a chest template. It holds six string fields, a ChestFrequency enum, a
 * supplyDrop flag and a list of string key/value pairs. Each scalar field is optional, and its
 * DefaultValue matches its field initializer, so a property left at its default is not written and
 * reads back as that default when absent. Fields this class does not know are kept on
 * deserialization through the IExtensible hook instead of being dropped.
 */
namespace com.torvinex.wolf.config
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="ClientChestTemplateTO")]
    public class ClientChestTemplateTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1. Tag numbers, not property names, identify fields on the wire, so renumbering a
        /// property makes existing data land in the wrong field or be lost.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [ProtoBuf.ProtoMember(2, IsRequired=false, Name="icon", DataFormat=ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                this._icon = value;
            }
        }

        [DefaultValue(""), ProtoBuf.ProtoMember(3, IsRequired=false, Name="name", DataFormat=ProtoBuf.DataFormat.Default)]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        [ProtoBuf.ProtoMember(4, IsRequired=false, Name="descr", DataFormat=ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string descr
        {
            get
            {
                return this._descr;
            }
            set
            {
                this._descr = value;
            }
        }

        [DefaultValue(""), ProtoBuf.ProtoMember(5, IsRequired=false, Name="chest", DataFormat=ProtoBuf.DataFormat.Default)]
        public string chest
        {
            get
            {
                return this._chest;
            }
            set
            {
                this._chest = value;
            }
        }

        [DefaultValue(""), ProtoBuf.ProtoMember(6, IsRequired=false, Name="uiImage", DataFormat=ProtoBuf.DataFormat.Default)]
        public string uiImage
        {
            get
            {
                return this._uiImage;
            }
            set
            {
                this._uiImage = value;
            }
        }

        /// <summary>
        /// The enum is written as a varint of its underlying value. The DefaultValue must equal the
        /// initializer of _chestFrequency, so that an unset value is skipped on write and reads
        /// back as Common.
        /// </summary>
        [DefaultValue(ChestFrequency.Common), ProtoBuf.ProtoMember(7, IsRequired=false, Name="chestFrequency", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public ChestFrequency chestFrequency
        {
            get
            {
                return this._chestFrequency;
            }
            set
            {
                this._chestFrequency = value;
            }
        }

        [DefaultValue(false), ProtoBuf.ProtoMember(8, IsRequired=false, Name="supplyDrop", DataFormat=ProtoBuf.DataFormat.Default)]
        public bool supplyDrop
        {
            get
            {
                return this._supplyDrop;
            }
            set
            {
                this._supplyDrop = value;
            }
        }

        /// <summary>
        /// Tag 10; tag 9 is not used by this message. Getter-only over a readonly list:
        /// protobuf-net fills it by adding to the existing instance, and an empty list writes
        /// nothing.
        /// </summary>
        [ProtoBuf.ProtoMember(10, Name="extensions", DataFormat=ProtoBuf.DataFormat.Default)]
        public List<StringKeyStringValuePairTO> extensions
        {
            get
            {
                return this._extensions;
            }
        }

        /// <summary>
        /// Explicit IExtensible member. Extensible.GetExtensionObject allocates the store in
        /// extensionObject only when createIfMissing is true and returns it, so unrecognised fields
        /// can be held and written back out.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private ProtoBuf.IExtension extensionObject;
        private string _id = "";
        private string _icon = "";
        private string _name = "";
        private string _descr = "";
        private string _chest = "";
        private string _uiImage = "";
        private ChestFrequency _chestFrequency = ChestFrequency.Common;
        private bool _supplyDrop = false;
        private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
    }
}
