/*
 * Protobuf-net message carrying a caster target, an x and y pair of floats and a list of ability
 * strings. It holds data only. Fields equal to their declared defaults are left off the wire, and
 * fields a reader does not know are kept in the extension object so they survive a decode and
 * re-encode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldAbilityActionTO")]
	public class WorldAbilityActionTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public WorldAbilityActionTO() {}
		
		/// <summary>
		/// Defaults to Enemy, so a message without field 1 reads back as Enemy, and an Enemy value
		/// is not written.
		/// </summary>
		private AbilityTargets _caster = AbilityTargets.Enemy;
		[global::System.ComponentModel.DefaultValue(AbilityTargets.Enemy)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"caster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public AbilityTargets caster
		{
			get { return _caster; }
			set { _caster = value; }
		}
		/// <summary>
		/// x and y are written as fixed four-byte floats rather than varints, and are skipped when
		/// they equal 0.
		/// </summary>
		private float _x = (float)0;
		[global::System.ComponentModel.DefaultValue(0f)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		private float _y = (float)0;
		[global::System.ComponentModel.DefaultValue(0f)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so it is never null. Deserializing appends each
		/// field-5 string to it in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _abilities = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(5, Name=@"abilities", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> abilities
		{
			get { return _abilities; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
