/*
 * Groups speech bubbles under one trigger. SpeechBubbleGroupTemplate wraps a
 * SpeechBubbleGroupTemplateTO, resolves its trigger id to a SpeechBubbleTriggerTemplate through
 * root on each read, and builds one SpeechBubbleTemplate per bubble message in Populate. The
 * trigger is looked up by id, while the bubbles are built by and held in this group. Populate
 * clears the bubble list before rebuilding it, so the list mirrors the last message given.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
	public class SpeechBubbleGroupTemplate 
	{    
		private GameConfig root;
		public SpeechBubbleGroupTemplateTO speechBubbleGroupTemplateTO;
		/// <summary>
		/// Null only when the stored id is null; the lookup repeats on every read.
		/// </summary>
		public SpeechBubbleTriggerTemplate trigger { get { return speechBubbleGroupTemplateTO.trigger == null ? null : root.GetSpeechBubbleTriggerById(speechBubbleGroupTemplateTO.trigger); } }
		public readonly List<SpeechBubbleTemplate> speechBubbles = new List<SpeechBubbleTemplate>();

		// constructor
		public SpeechBubbleGroupTemplate(GameConfig root, SpeechBubbleGroupTemplateTO speechBubbleGroupTemplateTO) {
			this.root = root;
			if (speechBubbleGroupTemplateTO != null) Populate(speechBubbleGroupTemplateTO) ;
		}

		public static SpeechBubbleGroupTemplate CreateStub(GameConfig root, SpeechBubbleGroupTemplateTO speechBubbleGroupTemplateTO)
		{
			return new SpeechBubbleGroupTemplate(root, speechBubbleGroupTemplateTO);
		}

		public void Populate(SpeechBubbleGroupTemplateTO speechBubbleGroupTemplateTO)
		{
			 this.speechBubbleGroupTemplateTO = speechBubbleGroupTemplateTO;
			 speechBubbles.Clear();
			 // Each bubble message becomes a SpeechBubbleTemplate in the same order, so three
			 // messages give speechBubbles[0] to [2], wrapping them one to one.
			 speechBubbleGroupTemplateTO.speechBubbles.ForEach(value => speechBubbles.Add(SpeechBubbleTemplate.CreateAndPopulate(root, value)));

		}
	}

	[global::System.Serializable, ProtoContract(Name=@"SpeechBubbleGroupTemplateTO")]
	public class SpeechBubbleGroupTemplateTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public SpeechBubbleGroupTemplateTO() {}

		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id;}
			set { _id = value; }
		}
		private string _trigger = "";
		/// <summary>
		/// The tags here are 1, 7, 6 and 100 in declaration order. The wire format keys on these
		/// numbers, so they must not be renumbered.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"trigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string trigger
		{
			get { return _trigger;}
			set { _trigger = value; }
		}
		private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.SpeechBubbleTemplateTO> _speechBubbles = new global::System.Collections.Generic.List<com.torvinex.wolf.config.SpeechBubbleTemplateTO>();
		[global::ProtoBuf.ProtoMember(6, Name=@"speechBubbles", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.torvinex.wolf.config.SpeechBubbleTemplateTO> speechBubbles
		{
			get { return _speechBubbles; }
		}
		/// <summary>
		/// Tag 100 carries StringKeyStringValuePairTO entries. No wrapper property exposes them, so
		/// they are read through the message.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions  { get { return _extensions; } }
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
