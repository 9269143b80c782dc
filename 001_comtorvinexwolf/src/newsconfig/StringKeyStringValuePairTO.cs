/*
 * A protobuf-net message holding one string key and one string value, used as the extensions list
 * of NewsFeedStoryTO. It keeps undeclared fields in its extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.newsconfig
{
    [Serializable, ProtoContract(Name = "StringKeyStringValuePairTO")]
    public class StringKeyStringValuePairTO : IExtensible
    {
        /// <summary>
        /// Has no initializer, so it stays null until set or decoded. Its tag is required, unlike
        /// value's.
        /// </summary>
        private string _key;
        private IExtension extensionObject;
        /// <summary>
        /// "" matches the DefaultValue, so an empty value is omitted on write and reads back as "".
        /// </summary>
        private string _value = "";

        [ProtoMember(1, IsRequired=true, Name="key", DataFormat=DataFormat.Default)]
        public string key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="value", DataFormat=DataFormat.Default)]
        public string value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
