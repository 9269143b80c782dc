/*
 * Protobuf-net contract for a group of reaction animations: its id, a list of reaction animation
 * ids and key/value extensions. TroopReactionAnimationGroup turns the ids into animation objects.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.IO;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using com.torvinex.wolf.config;
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TroopReactionAnimationGroupTO")]
	public class TroopReactionAnimationGroupTO : global::ProtoBuf.IExtensible
	{
		private string _id = "";
		/// <summary>
		/// The id sits at tag 2 and the list at tag 1, and extensions use tag 999 where sibling
		/// contracts use 100. The wire format matches on these numbers, not on declaration order or
		/// names.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private readonly global::System.Collections.Generic.List<string> _animations = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(1, Name="animations", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> animations
		{
			get { return _animations; }
		}
		private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(999, Name="extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		/// <summary>
		/// Holds fields read from the wire whose tags this contract doesn't declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
