/*
 * Protocol-buffer message, read and written by protobuf-net, that carries an asset pool entry: an
 * id string, two integer sizes and a list of string key/value extension pairs. The ProtoMember
 * numbers, not the property names, identify each field on the wire, so they must stay unchanged
 * for stored data to keep loading. Fields this contract does not declare are kept in
 * extensionObject through IExtensible and written back out.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
    [global::System.Serializable, ProtoContract(Name = @"AssetPoolConfigTO")]
    public class AssetPoolConfigTO : global::ProtoBuf.IExtensible
    { 
        private global::ProtoBuf.IExtension extensionObject;
    
        private string _id = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        } 

        private int _sizeHighLOD = default(int);
        /// <summary>
        /// TwosComplement writes the int as a plain varint, so a negative size would take ten bytes
        /// on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sizeHighLOD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int sizeHighLOD
        {
            get { return _sizeHighLOD; }
            set { _sizeHighLOD = value; }
        } 

        private int _sizeLowLOD = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sizeLowLOD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int sizeLowLOD
        {
            get { return _sizeLowLOD; }
            set { _sizeLowLOD = value; }
        } 

        /// <summary>
        /// The list has no setter, so protobuf-net fills this existing instance when reading. Tag
        /// 1000 keeps it well away from the low field numbers.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        [global::ProtoBuf.ProtoMember(1000, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }
        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion

        public AssetPoolConfigTO() {}
    }
}
