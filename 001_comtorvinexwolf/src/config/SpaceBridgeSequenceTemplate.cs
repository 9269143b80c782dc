/*
 * Builds a space bridge sequence from its protobuf message. SpaceBridgeSequenceTemplate keeps the
 * message for maxStarsRequired and turns every keyframe message into a
 * SpaceBridgeSequenceKeyframeTemplate held in keyframes. Populate clears and rebuilds that list,
 * so it can run more than once without duplicating entries, and the list order matches the message
 * order. SpaceBridgeTemplate creates one of these per sequence message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
	public class SpaceBridgeSequenceTemplate 
	{    
		private GameConfig root;
		public SpaceBridgeSequenceTemplateTO spaceBridgeSequenceTemplateTO;
		public int maxStarsRequired { get { return spaceBridgeSequenceTemplateTO.maxStarsRequired; } }
		/// <summary>
		/// The reference is readonly, so callers see the same list instance across Populate calls;
		/// only its contents change.
		/// </summary>
		public readonly List<SpaceBridgeSequenceKeyframeTemplate> keyframes = new List<SpaceBridgeSequenceKeyframeTemplate>();

		// constructor
		public SpaceBridgeSequenceTemplate(GameConfig root, SpaceBridgeSequenceTemplateTO spaceBridgeSequenceTemplateTO) {
			this.root = root;
			if (spaceBridgeSequenceTemplateTO != null) Populate(spaceBridgeSequenceTemplateTO) ;
		}

		/// <summary>
		/// Expects a non-null message. Populate runs in the constructor and again here, and the
		/// Clear in Populate keeps the second run from doubling the list: 3 keyframe messages give
		/// 3 entries, not 6.
		/// </summary>
		public static SpaceBridgeSequenceTemplate CreateAndPopulate(GameConfig root, SpaceBridgeSequenceTemplateTO spaceBridgeSequenceTemplateTO) {
			SpaceBridgeSequenceTemplate spaceBridgeSequenceTemplate = new SpaceBridgeSequenceTemplate(root, spaceBridgeSequenceTemplateTO);
			spaceBridgeSequenceTemplate.Populate(spaceBridgeSequenceTemplateTO);
			return spaceBridgeSequenceTemplate;
		}

		public void Populate(SpaceBridgeSequenceTemplateTO spaceBridgeSequenceTemplateTO)
		{
			 this.spaceBridgeSequenceTemplateTO = spaceBridgeSequenceTemplateTO;
			 keyframes.Clear();
			 spaceBridgeSequenceTemplateTO.keyframes.ForEach(value => keyframes.Add(SpaceBridgeSequenceKeyframeTemplate.CreateAndPopulate(root, value)));

		}
	}

	[global::System.Serializable, ProtoContract(Name=@"SpaceBridgeSequenceTemplateTO")]
	public class SpaceBridgeSequenceTemplateTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public SpaceBridgeSequenceTemplateTO() {}

		private int _maxStarsRequired = default(int);
		/// <summary>
		/// ZigZag keeps small negative values short on the wire; 0 is the default and is not
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"maxStarsRequired", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxStarsRequired
		{
			get { return _maxStarsRequired;}
			set { _maxStarsRequired = value; }
		}
		/// <summary>
		/// No setter: protobuf-net fills the existing list while reading, appending one item per
		/// occurrence of tag 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO> _keyframes = new global::System.Collections.Generic.List<com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO>();
		[global::ProtoBuf.ProtoMember(2, Name=@"keyframes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.torvinex.wolf.config.SpaceBridgeSequenceKeyframeTemplateTO> keyframes
		{
			get { return _keyframes; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
