/*
 * Holds two optional strings, cinta and username, as a protobuf-net message. Both start as "" to
 * match their DefaultValue, so an empty value is not written and an absent one reads back as ""
 * rather than null.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.model
{
    [ProtoContract(Name=@"AuthenticationSettingsTO")]
    [Serializable]
    public class AuthenticationSettingsTO : IExtensible
	{
	    private string _cinta = "";

        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name=@"cinta", DataFormat = DataFormat.Default)]
        public string cinta
        {
            get { return _cinta; }
            set { _cinta = value; }
        }

	    private string _username = "";

        [ProtoMember(2, IsRequired = false, Name=@"username", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Keeps fields with unrecognised tags so they are written back out; the holder is created
        /// on demand.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
