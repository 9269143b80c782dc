/*
 * Holds a single optional float, timeSeconds, as a protobuf-net message, together with a store for
 * fields this class does not declare.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{	
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleInactiveRequirementTO")]
    public partial class BattleInactiveRequirementTO : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
		private float _timeSeconds = default(float);
		
		/// <summary>
		/// Defaults to 0. Because the DefaultValue matches, protobuf-net skips writing a zero, and
		/// FixedSize stores any other value as a 4-byte float.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(float))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"timeSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float timeSeconds
        {
            get { return _timeSeconds; }
            set { _timeSeconds = value; }
        }
        #region Implementation of IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion
    }
	
}
