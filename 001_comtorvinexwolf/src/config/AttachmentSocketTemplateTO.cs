/*
 * Protocol-buffer message for one attachment socket, holding the attachment's id and the socket
 * name as optional strings under tags 1 and 2. Both default to the empty string rather than null,
 * and unknown fields survive a read-write cycle through the IExtensible extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
    [global::System.Serializable, ProtoContract(Name = @"AttachmentSocketTemplateTO")]
    public class AttachmentSocketTemplateTO : global::ProtoBuf.IExtensible
    { 
        private global::ProtoBuf.IExtension extensionObject;
    
        private string _attachment = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"attachment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string attachment
        {
            get { return _attachment; }
            set { _attachment = value; }
        } 

        private string _socketName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"socketName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string socketName
        {
            get { return _socketName; }
            set { _socketName = value; }
        }
        #region IExtensible
        /// <summary>
        /// Hands protobuf-net the field that stores unread tags, creating it on first use only when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion

        public AttachmentSocketTemplateTO() {}
    }
}
