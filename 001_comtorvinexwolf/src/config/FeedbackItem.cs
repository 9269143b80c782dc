/*
 * Wraps a FeedbackItemTO whose three string fields are ids. Each property read resolves one of
 * them through the GameConfig root's lookup methods. Nothing is cached, so a FeedbackItem can be
 * built before root holds those entries; root only has to resolve them by the time a property is
 * read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class FeedbackItem
	{
		private GameConfig root;
		public FeedbackItemTO feedbackItemTO;

		public FeedbackItem(GameConfig root, FeedbackItemTO feedbackItemTO)
		{
			this.root = root;
			if (feedbackItemTO != null)
				Populate(feedbackItemTO);
		}

		/// <summary>
		/// Each property reads feedbackItemTO, so it throws if the item holds a null transfer
		/// object. A null id returns null without a lookup, while any other string, including the
		/// empty default, is passed to the lookup.
		/// </summary>
		public FeedbackLayer feedbackLayer { get { return feedbackItemTO.feedbackLayer == null ? null : root.GetFeedbackLayerById(feedbackItemTO.feedbackLayer); } }
		public UnityAsset vfx { get { return feedbackItemTO.vfx == null ? null : root.GetUnityAssetById(feedbackItemTO.vfx); } }
		public AssetPoolConfig vfxPool { get { return feedbackItemTO.vfxPool == null ? null : root.GetPoolById(feedbackItemTO.vfxPool); } }


		public static FeedbackItem CreateAndPopulate(GameConfig root, FeedbackItemTO feedbackItemTO)
		{
			var instance = new FeedbackItem(root, feedbackItemTO);
			// For non-null input the constructor has already populated, so this second call only
			// stores the same reference again. For null input it stores null.
			instance.Populate(feedbackItemTO);
			return instance;
		}

		public void Populate(FeedbackItemTO feedbackItemTO) 
		{
			this.feedbackItemTO = feedbackItemTO;

		}
	}

	[global::System.Serializable, ProtoContract(Name=@"FeedbackItemTO")]
	public class FeedbackItemTO : IExtensible
	{
		private IExtension extensionObject;
		
		private string _feedbackLayer = "";
		private string _vfx = "";
		private string _vfxPool = "";

		public FeedbackItemTO() {}

		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name=@"feedbackLayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string feedbackLayer
		{
			get { return _feedbackLayer; }
			set { _feedbackLayer = value; }
		}

		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name=@"vfx", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string vfx
		{
			get { return _vfx; }
			set { _vfx = value; }
		}

		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name=@"vfxPool", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string vfxPool
		{
			get { return _vfxPool; }
			set { _vfxPool = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
