/*
 * Converts a protobuf-net FeedbackGroupTO into a FeedbackGroup. Its feedbacks list holds one
 * FeedbackItem per transfer entry, in order, each built by FeedbackItem.CreateAndPopulate with the
 * shared GameConfig root.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class FeedbackGroup
	{
		private GameConfig root;
		public FeedbackGroupTO feedbackGroupTO;

		public readonly List<FeedbackItem> feedbacks = new List<FeedbackItem>();


		public FeedbackGroup(GameConfig root, FeedbackGroupTO feedbackGroupTO)
		{
			this.root = root;
			// With a null transfer object, feedbacks stays empty and feedbackGroupTO stays null.
			if (feedbackGroupTO != null)
				Populate(feedbackGroupTO);
		}

		public static FeedbackGroup CreateStub(GameConfig root, FeedbackGroupTO feedbackGroupTO)
		{
			return new FeedbackGroup(root, feedbackGroupTO);
		}

		public void Populate(FeedbackGroupTO feedbackGroupTO) 
		{
			this.feedbackGroupTO = feedbackGroupTO;

			// Cleared first so a repeated Populate replaces the items instead of appending. root
			// must already be set, as the constructor ensures.
			feedbacks.Clear();
			feedbackGroupTO.feedbacks.ForEach((value) => feedbacks.Add(FeedbackItem.CreateAndPopulate(root, value)));

		}
	}

	[global::System.Serializable, ProtoContract(Name=@"FeedbackGroupTO")]
	public class FeedbackGroupTO : IExtensible
	{
		private IExtension extensionObject;
		
		private string _id = "";
		private readonly List<FeedbackItemTO> _feedbacks = new List<FeedbackItemTO>();
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();

		public FeedbackGroupTO() {}

		/// <summary>
		/// With DefaultValue("") and IsRequired false, protobuf-net skips writing an empty id, and
		/// a message without tag 1 reads back as "". FeedbackGroup does not copy id, so it is read
		/// through feedbackGroupTO.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		[ProtoMember(2, Name=@"feedbacks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<FeedbackItemTO> feedbacks { get { return _feedbacks; } }

		[ProtoMember(10, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions { get { return _extensions; } }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
