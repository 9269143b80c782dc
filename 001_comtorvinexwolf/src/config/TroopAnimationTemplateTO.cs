/*
 * Protobuf-net contract holding one troop animation's raw config: a required id, an ordered list
 * of animation name prefixes, a wraps flag and a list of string key/value extension pairs.
 * Deserialization fills the read-only lists in place. Fields this contract doesn't declare are
 * kept through the IExtensible hook, so they survive a re-serialize.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.IO;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using com.torvinex.wolf.config;
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TroopAnimationTemplateTO")]
	public class TroopAnimationTemplateTO : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Has no initializer, so it stays null until set. IsRequired means tag 1 is written even
		/// when it holds a default value.
		/// </summary>
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Getter-only and created with the object, so the serializer adds decoded entries to this
		/// same list instead of replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _animationPrefixes = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(2, Name="animationPrefixes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> animationPrefixes
		{
			get { return _animationPrefixes; }
		}
		private bool _wraps = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="wraps", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool wraps
		{
			get { return _wraps; }
			set { _wraps = value; }
		}
		private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(100, Name="extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject when createIfMissing is true; it holds
		/// wire fields whose tags this contract doesn't declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
