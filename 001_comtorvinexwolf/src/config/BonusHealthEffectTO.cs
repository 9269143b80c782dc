/*
 * Defines a protobuf-net contract with a float value and an additive flag, both optional and both
 * omitted when at their defaults of 0 and false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{	
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BonusHealthEffectTO")]
    public partial class BonusHealthEffectTO : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
		private float _value = default(float);
		/// <summary>
		/// With both defaults in place, a message with value 0 and additive false serializes with
		/// neither field present.
		/// </summary>
		private bool _additive = default(bool);
		
		/// <summary>
		/// FixedSize is protobuf's 32-bit encoding for float.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(float))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float value
        {
            get { return _value; }
            set { _value = value; }
        }

		[global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"additive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool additive
        {
            get { return _additive; }
            set { _additive = value; }
        }

		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion
    }
	
}
