/*
 * Protobuf-net contract for one reaction animation: a required id, the id of the animation to
 * play, the attack type it reacts to and key/value extensions. TroopReactionAnimation exposes
 * these and resolves the animation id through GameConfig.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.IO;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using com.torvinex.wolf.config;
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TroopReactionAnimationTO")]
	public class TroopReactionAnimationTO : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// No initializer, so it is null until set. Because it is required, tag 1 is written even
		/// when it holds its default.
		/// </summary>
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _animationToPlay = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="animationToPlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string animationToPlay
		{
			get { return _animationToPlay; }
			set { _animationToPlay = value; }
		}
		/// <summary>
		/// Defaults to AtkNone, which is also the DefaultValue, so that value is omitted when
		/// written and an absent tag 3 reads back as AtkNone. TwosComplement stores the enum's
		/// underlying integer as a varint.
		/// </summary>
		private TroopOnTroopAttackType _attackType = TroopOnTroopAttackType.AtkNone;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(TroopOnTroopAttackType.AtkNone)]
		public TroopOnTroopAttackType attackType
		{
			get { return _attackType; }
			set { _attackType = value; }
		}
		private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(100, Name="extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
