/*
 * Defines a protobuf-net contract holding two nested Vector2fTO messages, min and size.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config
{	
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoundsTO")]
    public partial class BoundsTO : global::ProtoBuf.IExtensible
    {
		private Vector2fTO _min;
		private Vector2fTO _size;
        private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Both members are IsRequired with no initializer, so they start null until set. Unlike
		/// optional members, they are not subject to default-value skipping.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"min", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Vector2fTO min
        {
            get { return _min; }
            set { _min = value; }
        }

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Vector2fTO size
        {
            get { return _size; }
            set { _size = value; }
        }

		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion
    }
	
}
