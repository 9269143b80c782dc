/*
 * Wraps a font entry from protobuf config: a font name, a character string, and lists of style
 * names and integer sizes. FontConfig populates in its constructor when given a non-null
 * FontConfigTO and then forwards each property to that TO. The style and size collections are the
 * TO's own lists exposed as ICollection, so they share state with the wire object.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable 3021

namespace com.torvinex.wolf.config
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using ProtoBuf;

	public class FontConfig {
		
		private GameConfig root;
		public FontConfigTO fontConfigTO;
		
		public FontConfig(GameConfig root, FontConfigTO fontConfigTO) {
			this.root = root;
			
			
			
			if (fontConfigTO != null) Populate(fontConfigTO);
		}
		
		
		/// <summary>
		/// When the field is absent from the data, each string keeps its initializer value rather
		/// than being set to null.
		/// </summary>
		public string fontName { get { return fontConfigTO.fontName; } }
		public string characters { get { return fontConfigTO.characters; } }
		/// <summary>
		/// Returns the TO's list itself, not a copy, so adding or removing through this collection
		/// changes fontConfigTO and anything later serialized from it.
		/// </summary>
		public System.Collections.Generic.ICollection< string > styles { get { return fontConfigTO.styles; } }
		public System.Collections.Generic.ICollection< int > sizes { get { return fontConfigTO.sizes; } }
		
		
		
		public static FontConfig CreateStub(GameConfig root, FontConfigTO fontConfigTO) {
			return new FontConfig(root, fontConfigTO);
		}
		
		public void Populate(FontConfigTO fontConfigTO) {
			this.fontConfigTO = fontConfigTO;
		}
		
		
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FontConfigTO")]
	public class FontConfigTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private string _id = "";
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _fontName = "";
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"fontName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string fontName
		{
			get { return _fontName; }
			set { _fontName = value; }
		}
		private string _characters = "";
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"characters", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string characters
		{
			get { return _characters; }
			set { _characters = value; }
		}
		private readonly global::System.Collections.Generic.List< string > _styles = new global::System.Collections.Generic.List< string >();
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"styles", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> styles
		{
			get { return _styles; }
		}
		 
		private readonly global::System.Collections.Generic.List< int > _sizes = new global::System.Collections.Generic.List< int >();
		/// <summary>
		/// ZigZag encodes each size as a signed varint that keeps small negative numbers short,
		/// e.g. 0 becomes 0, -1 becomes 1 and 1 becomes 2 on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, Name=@"sizes", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public global::System.Collections.Generic.List<int> sizes
		{
			get { return _sizes; }
		}
		 
		private readonly global::System.Collections.Generic.List< StringKeyStringValuePairTO > _extensions = new global::System.Collections.Generic.List< StringKeyStringValuePairTO >();
		/// <summary>
		/// Extensions here use tag 200, while FlightPathTemplateTO and FormChangeTemplateTO use 100
		/// for the same list.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(200, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
