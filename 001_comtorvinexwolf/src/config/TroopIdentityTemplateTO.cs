/*
 * Protobuf-net contract for a troop identity that keeps every cross-reference as a plain string
 * id: the defensive ranged ability, the canvas vehicle behaviour, the personality and the portrait
 * sprite, plus its own id and a list of key/value extensions. All five strings are optional, with
 * a DefaultValue equal to their initializer, so an unset field is omitted when written and reads
 * back as that default. TroopIdentityTemplate resolves these ids through GameConfig.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.IO;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using com.torvinex.wolf.config;
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TroopIdentityTemplateTO")]
	public class TroopIdentityTemplateTO : global::ProtoBuf.IExtensible
	{
		private string _id = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _defensiveRangedAbility = "";
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="defensiveRangedAbility", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string defensiveRangedAbility
		{
			get { return _defensiveRangedAbility; }
			set { _defensiveRangedAbility = value; }
		}
		/// <summary>
		/// Holds the id of a canvas vehicle form template. TroopIdentityTemplate passes it to
		/// GetCanvasVehicleTemplateById, so the property name and the resolved type differ.
		/// </summary>
		private string _canvasVehicleBehaviour = "";
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="canvasVehicleBehaviour", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string canvasVehicleBehaviour
		{
			get { return _canvasVehicleBehaviour; }
			set { _canvasVehicleBehaviour = value; }
		}
		private string _personality = "";
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="personality", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string personality
		{
			get { return _personality; }
			set { _personality = value; }
		}
		private string _portraitSprite = "";
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="portraitSprite", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string portraitSprite
		{
			get { return _portraitSprite; }
			set { _portraitSprite = value; }
		}
		/// <summary>
		/// Getter-only list created with the object; deserialization adds entries carrying tag 100
		/// to it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(100, Name="extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		/// <summary>
		/// Store for tags this contract doesn't declare, so they round-trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
