/*
 * Holds a protobuf-net FeedbackLayerTO for the config root. The wrapper exposes no properties of
 * its own, so its id and extensions are read through feedbackLayerTO.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class FeedbackLayer
	{
		private GameConfig root;
		public FeedbackLayerTO feedbackLayerTO;

		public FeedbackLayer(GameConfig root, FeedbackLayerTO feedbackLayerTO)
		{
			this.root = root;
			// Populates only for non-null input. CreateStub also goes through here, so a stub made
			// from null keeps feedbackLayerTO null.
			if (feedbackLayerTO != null)
				Populate(feedbackLayerTO);
		}

		public static FeedbackLayer CreateStub(GameConfig root, FeedbackLayerTO feedbackLayerTO)
		{
			return new FeedbackLayer(root, feedbackLayerTO);
		}

		public void Populate(FeedbackLayerTO feedbackLayerTO) 
		{
			this.feedbackLayerTO = feedbackLayerTO;

		}
	}

	[global::System.Serializable, ProtoContract(Name=@"FeedbackLayerTO")]
	public class FeedbackLayerTO : IExtensible
	{
		private IExtension extensionObject;
		
		private string _id = "";
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();

		public FeedbackLayerTO() {}

		/// <summary>
		/// An empty id is protobuf-net's default here, so it is not written, and a message without
		/// tag 1 reads back as the empty string.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		[ProtoMember(10, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions { get { return _extensions; } }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
