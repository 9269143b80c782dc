/*
 * Holds one speech bubble's text, chance and duration. SpeechBubbleTemplate keeps the
 * SpeechBubbleTemplateTO and reads its values on demand. SpeechBubbleGroupTemplate builds one per
 * bubble message through CreateAndPopulate.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
	public class SpeechBubbleTemplate 
	{    
		private GameConfig root;
		public SpeechBubbleTemplateTO speechBubbleTemplateTO;
		public float chance { get { return speechBubbleTemplateTO.chance; } }
		public float duration { get { return speechBubbleTemplateTO.duration; } }
		public string text { get { return speechBubbleTemplateTO.text; } }

		// constructor
		public SpeechBubbleTemplate(GameConfig root, SpeechBubbleTemplateTO speechBubbleTemplateTO) {
			this.root = root;
			if (speechBubbleTemplateTO != null) Populate(speechBubbleTemplateTO) ;
		}

		/// <summary>
		/// Needs a non-null message: the constructor stores it and Populate stores it again, which
		/// only reassigns the same field.
		/// </summary>
		public static SpeechBubbleTemplate CreateAndPopulate(GameConfig root, SpeechBubbleTemplateTO speechBubbleTemplateTO) {
			SpeechBubbleTemplate speechBubbleTemplate = new SpeechBubbleTemplate(root, speechBubbleTemplateTO);
			speechBubbleTemplate.Populate(speechBubbleTemplateTO);
			return speechBubbleTemplate;
		}

		public void Populate(SpeechBubbleTemplateTO speechBubbleTemplateTO)
		{
			 this.speechBubbleTemplateTO = speechBubbleTemplateTO;

		}
	}

	[global::System.Serializable, ProtoContract(Name=@"SpeechBubbleTemplateTO")]
	public class SpeechBubbleTemplateTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public SpeechBubbleTemplateTO() {}

		/// <summary>
		/// The default is 1, not 0, and it matches DefaultValue, so a chance of exactly 1 is not
		/// written and a missing field reads back as 1.
		/// </summary>
		private float _chance = 1f;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(1f)]
		public float chance
		{
			get { return _chance;}
			set { _chance = value; }
		}

		/// <summary>
		/// Here -1 is both the initial value and DefaultValue. A bubble with duration -1 writes no
		/// tag 4 and reads back as -1, while a duration of 0 is written.
		/// </summary>
		private float _duration = -1f;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(-1f)]
		public float duration
		{
			get { return _duration;}
			set { _duration = value; }
		}
		private string _text = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string text
		{
			get { return _text;}
			set { _text = value; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
