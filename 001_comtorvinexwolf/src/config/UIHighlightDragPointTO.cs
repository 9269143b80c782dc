/*
 * Carries two highlight settings on the wire as protobuf-net fields 1 and 2. The extension object
 * keeps any unknown fields read from a message, so they are written back out again.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::ProtoBuf.ProtoContract(Name=@"UIHighlightDragPointTO")]
	[Serializable]
	public class UIHighlightDragPointTO : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Each initializer matches its DefaultValue attribute. A value equal to its default is
		/// left out when writing and is restored by the initializer on reading, so changing one
		/// without the other alters round-tripped data.
		/// </summary>
		private string _highlightKey = "";
		private bool _copyScalingSpriteToOverlay = false;
		private IExtension extensionObject;
		public UIHighlightDragPointTO() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"highlightKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string highlightKey
		{
			get { return _highlightKey; }
			set { _highlightKey = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"copyScalingSpriteToOverlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool copyScalingSpriteToOverlay
		{
			get { return _copyScalingSpriteToOverlay; }
			set { _copyScalingSpriteToOverlay = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
