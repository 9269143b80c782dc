/*
 * Defines the protobuf-net contract for a beam: an id, the string id of a Unity asset, a persist
 * time and free-form key/value extensions.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{	
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeamTemplateTO")]
    public partial class BeamTemplateTO : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Both strings start empty and carry an empty DefaultValue, so an unset id or asset is not
		/// written.
		/// </summary>
		private string _id = "";
		private string _beamAsset = "";
		private float _persistTime = default(float);
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
		
		[global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

		[global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"beamAsset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string beamAsset
        {
            get { return _beamAsset; }
            set { _beamAsset = value; }
        }

		/// <summary>
		/// Tag 5 follows tag 2 with no members in between. Only the tag number matters on the wire,
		/// not the declaration position, so it must not change once data exists.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(float))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"persistTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float persistTime
        {
            get { return _persistTime; }
            set { _persistTime = value; }
        }

		/// <summary>
		/// A get-only list that protobuf-net fills in place. The readonly field means callers never
		/// see null, only an empty list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}

		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion
    }
	
}
