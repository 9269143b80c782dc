/*
 * Describes one resource entry as a protobuf-net message: a ResourceType plus two integer amounts,
 * all optional. Each value equal to its default (NA or 0) is left off the wire and decodes back
 * from the matching initializer. So a message with both amounts 0 carries only the type, or
 * nothing at all if the type is NA.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using com.torvinex.wolf.config;
namespace com.torvinex.wolf.model {
    [Serializable, ProtoContract(Name=@"RaidedResourceTO")]
    public class RaidedResourceTO : IExtensible
    {
      
        private  ResourceType _type = ResourceType.NA;
        [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(ResourceType.NA)]
        public ResourceType type
        {
            get { return _type; }
            set { _type = value; }
        }
      
        /// <summary>
        /// TwosComplement varint, so a negative amount costs ten bytes.
        /// </summary>
        private  int _storageAmount = (int) 0;
        [ProtoMember(2, IsRequired = false, Name=@"storageAmount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int storageAmount
        {
            get { return _storageAmount; }
            set { _storageAmount = value; }
        }
      
        private  int _mineAmount = (int) 0;
        [ProtoMember(3, IsRequired = false, Name=@"mineAmount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int mineAmount
        {
            get { return _mineAmount; }
            set { _mineAmount = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
