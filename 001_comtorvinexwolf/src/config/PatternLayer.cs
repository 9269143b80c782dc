/*
 * Wraps a PatternLayerTO that holds a layer id and an image asset id, and resolves the image
 * through GameConfig.GetUnityAssetById each time it is read. Populate only stores the message, so
 * calling it again just swaps the message the properties read from.
 */
using System;
using System.Collections.Generic;

using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config {
	public class PatternLayer {

		// Root
		private GameConfig root;
		public PatternLayerTO patternLayerTO;
	
		public PatternLayer(GameConfig root, PatternLayerTO patternLayerTO)
		{
			this.root = root;
			// With a null TO nothing is stored, and id and image then throw on access until
			// Populate is called.
			if (patternLayerTO != null)
				Populate(patternLayerTO);
		}


		// Property accessors
		public string id 
		{
			get { return patternLayerTO.id; }
		}

		public UnityAsset image 
		{
			get {
				// A null image id yields null without a lookup; otherwise the asset is looked up
				// again on every read.
				return patternLayerTO.image == null ? null : 
					root.GetUnityAssetById(patternLayerTO.image);
			}
		}
		

		public static PatternLayer CreateStub(GameConfig root, PatternLayerTO patternLayerTO)
		{
			return new PatternLayer( root, patternLayerTO );
		}

		public void Populate(PatternLayerTO patternLayerTO)
		{
			this.patternLayerTO = patternLayerTO;


		}

	}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PatternLayerTO")]
  		public class PatternLayerTO : global::ProtoBuf.IExtensible {
    		/// <summary>
    		/// Unlike the other strings, this has no initializer, so id is null until it is set or
    		/// read from the wire; its ProtoMember is marked required.
    		/// </summary>
    		private string _id;
    		private global::ProtoBuf.IExtension extensionObject;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string id
			{
				get { return _id; }
				set { _id = value; }
			}
			private string _image = "";
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"image", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string image
			{
				get { return _image; }
				set { _image = value; }
			}
  
			private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
			/// <summary>
			/// Extensions sit at tag 1000 in this message.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1000, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
				get { return _extensions; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}
}
