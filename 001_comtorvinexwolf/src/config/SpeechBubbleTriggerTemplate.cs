/*
 * Holds the settings that SpeechBubbleGroupTemplate reaches through its trigger id.
 * SpeechBubbleTriggerTemplateTO carries an id, a list of WorldEventTO messages, a max count,
 * canvas and battle flags, and key/value extensions. SpeechBubbleTriggerTemplate passes max,
 * canvas and battle straight from the message. In Populate it turns every event message into a
 * WorldEvent through WorldEvent.CreateAndPopulate.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
	public class SpeechBubbleTriggerTemplate 
	{    
		private GameConfig root;
		public SpeechBubbleTriggerTemplateTO speechBubbleTriggerTemplateTO;
		public int max { get { return speechBubbleTriggerTemplateTO.max; } }
		public bool canvas { get { return speechBubbleTriggerTemplateTO.canvas; } }
		public bool battle { get { return speechBubbleTriggerTemplateTO.battle; } }
		/// <summary>
		/// A readonly list rebuilt in place by Populate; its entries are built once per Populate
		/// call, not on each read.
		/// </summary>
		public readonly List<WorldEvent> events = new List<WorldEvent>();

		// constructor
		public SpeechBubbleTriggerTemplate(GameConfig root, SpeechBubbleTriggerTemplateTO speechBubbleTriggerTemplateTO) {
			this.root = root;
			if (speechBubbleTriggerTemplateTO != null) Populate(speechBubbleTriggerTemplateTO) ;
		}

		public static SpeechBubbleTriggerTemplate CreateStub(GameConfig root, SpeechBubbleTriggerTemplateTO speechBubbleTriggerTemplateTO)
		{
			return new SpeechBubbleTriggerTemplate(root, speechBubbleTriggerTemplateTO);
		}

		public void Populate(SpeechBubbleTriggerTemplateTO speechBubbleTriggerTemplateTO)
		{
			 this.speechBubbleTriggerTemplateTO = speechBubbleTriggerTemplateTO;
			 events.Clear();
			 // Events are built eagerly in message order, and because of the Clear before them
			 // they replace any events from an earlier Populate.
			 speechBubbleTriggerTemplateTO.events.ForEach(value => events.Add(WorldEvent.CreateAndPopulate(root, value)));

		}
	}

	[global::System.Serializable, ProtoContract(Name=@"SpeechBubbleTriggerTemplateTO")]
	public class SpeechBubbleTriggerTemplateTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public SpeechBubbleTriggerTemplateTO() {}

		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id;}
			set { _id = value; }
		}
		private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.WorldEventTO> _events = new global::System.Collections.Generic.List<com.torvinex.wolf.config.WorldEventTO>();
		/// <summary>
		/// A repeated field with no setter. protobuf-net appends each decoded WorldEventTO to this
		/// list, so reading into a message that already has events adds to them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"events", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.torvinex.wolf.config.WorldEventTO> events
		{
			get { return _events; }
		}

		private int _max = default(int);
		/// <summary>
		/// A ZigZag int defaulting to 0; a max of 0 is left out when written and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int max
		{
			get { return _max;}
			set { _max = value; }
		}

		private bool _canvas = default(bool);
		/// <summary>
		/// canvas and battle are independent flags; both default to false, and only true is
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"canvas", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool canvas
		{
			get { return _canvas;}
			set { _canvas = value; }
		}

		private bool _battle = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool battle
		{
			get { return _battle;}
			set { _battle = value; }
		}
		private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions  { get { return _extensions; } }
		/// <summary>
		/// protobuf-net keeps fields outside tags 1 to 5 and 100 in extensionObject instead of
		/// dropping them.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
