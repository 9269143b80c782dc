/*
 * Protobuf-net message for one stat: name, icon, float value and maxValue, text value,
 * EntityStatType, tooltip, two flags, and a repeated list of nested EntityStatTO entries, which
 * lets stats form a tree. Each optional field's initializer equals its DefaultValue, so values at
 * their default are left out when writing and missing fields come back as those defaults when
 * reading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
	[global::ProtoBuf.ProtoContract(Name=@"EntityStatTO")]
	[Serializable]
	public class EntityStatTO : global::ProtoBuf.IExtensible
	{
		private string _name = "";
		private string _icon = "";
		private float _value = 0f;
		private float _maxValue = 0f;
		private string _textValue = "";
		private EntityStatType _type = EntityStatType.Number;
		private string _tooltip = "";
		private readonly List<EntityStatTO> _subStats = new List<EntityStatTO>();
		private bool _modifiedByEffect = false;
		private bool _lessIsBetter = false;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		/// <summary>
		/// FixedSize encodes the float as a fixed 32-bit value, not as a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float value
		{
			get { return _value; }
			set { _value = value; }
		}
		/// <summary>
		/// Tags identify fields on the wire whatever the source order, so maxValue keeps tag 5 and
		/// textValue keeps tag 4; changing either number would make existing data decode into the
		/// wrong field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float maxValue
		{
			get { return _maxValue; }
			set { _maxValue = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"textValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string textValue
		{
			get { return _textValue; }
			set { _textValue = value; }
		}
		/// <summary>
		/// TwosComplement sends the enum as a varint of its integer value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(EntityStatType.Number)]
		public EntityStatType type
		{
			get { return _type; }
			set { _type = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"tooltip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string tooltip
		{
			get { return _tooltip; }
			set { _tooltip = value; }
		}
		/// <summary>
		/// The property has no setter, so protobuf-net appends each incoming element to the
		/// readonly list; an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name=@"subStats", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EntityStatTO> subStats
		{
			get { return _subStats; }
		}

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"modifiedByEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(false)]
		public bool modifiedByEffect
		{
			get { return _modifiedByEffect; }
			set { _modifiedByEffect = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lessIsBetter", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(false)]
		public bool lessIsBetter
		{
			get { return _lessIsBetter; }
			set { _lessIsBetter = value; }
		}
		/// <summary>
		/// Carries unknown fields through a read and write cycle.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
