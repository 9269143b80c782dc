/*
 * Pairs a required string id with an optional integer as a protobuf-net message. The id is always
 * written, while a value of 0 is omitted and decodes back as the initializer 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.wolf.model {
    [Serializable, ProtoContract(Name=@"RoosterDataTO")]
    public class RoosterDataTO : IExtensible
    {
      
        /// <summary>
        /// Has no initializer, so the id is null until set or decoded.
        /// </summary>
        private string _roosterId;
        [ProtoMember(1, IsRequired = true, Name=@"roosterId", DataFormat = DataFormat.Default)]
        public string roosterId
        {
            get { return _roosterId; }
            set { _roosterId = value; }
        }
      
        private  int _roosterValue = (int) 0;
        [ProtoMember(2, IsRequired = false, Name=@"roosterValue", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int roosterValue
        {
            get { return _roosterValue; }
            set { _roosterValue = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
