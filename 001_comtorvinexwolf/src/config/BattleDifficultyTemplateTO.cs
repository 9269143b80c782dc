/*
 * Defines the protobuf-net message for a battle difficulty entry: a required string id, optional
 * name and colour strings, two zone relative power bounds, and a repeated list of string key/value
 * extensions. Optional members carry matching initializers and DefaultValue attributes, so values
 * equal to their defaults are left off the wire. Fields with unknown tags are kept in the
 * extension object and written back out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
						

namespace com.torvinex.wolf.config
{			
    [ProtoContract(Name = @"BattleDifficultyTemplateTO")]
    [global::System.Serializable]
    public partial class BattleDifficultyTemplateTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The id is IsRequired and has no initializer or DefaultValue. It is always written, and
        /// protobuf-net throws when reading a message that lacks tag 1. A freshly constructed
        /// instance holds null until id is assigned.
        /// </summary>
        private string _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		
				
        /// <summary>
        /// Empty string rather than null is the starting value, so an absent name reads back as
        /// empty.
        /// </summary>
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
				
        private string _colour = "";
        [ProtoMember(3, IsRequired = false, Name=@"colour", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string colour
        {
            get { return _colour; }
            set { _colour = value; }
        }
				
        /// <summary>
        /// The minimum and maximum are independent fields. Each defaults to 0 and is omitted when
        /// 0, using four fixed bytes when present.
        /// </summary>
        private float _minZoneRelativePower = default(float);
        [ProtoMember(4, IsRequired = false, Name=@"minZoneRelativePower", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float minZoneRelativePower
        {
            get { return _minZoneRelativePower; }
            set { _minZoneRelativePower = value; }
        }
				
        private float _maxZoneRelativePower = default(float);
        [ProtoMember(5, IsRequired = false, Name=@"maxZoneRelativePower", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float maxZoneRelativePower
        {
            get { return _maxZoneRelativePower; }
            set { _maxZoneRelativePower = value; }
        }
				
        /// <summary>
        /// Readonly list under tag 200, filled by appending on read. Merging into a populated
        /// instance adds to its existing pairs.
        /// </summary>
        private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
        [ProtoMember(200, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StringKeyStringValuePairTO> extensions {get { return _extensions; }}

        /// <summary>
        /// Returns the stored extension object, creating one through the ref parameter only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
