/*
 * Holds the timings, animations and effects used when a troop switches between a main and an
 * alternate form. FormChangeTemplate populates in its constructor from a non-null
 * FormChangeTemplateTO and forwards the four timing floats unchanged. Effect IDs are resolved into
 * EffectTemplate objects once, during Populate, through root.GetEffectById, and kept in the
 * effects list. The two animation properties instead resolve their IDs through
 * root.GetTroopAnimationById on every read, so they reflect what root returns at the time of
 * access rather than at population.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable 3021

namespace com.torvinex.wolf.config
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using ProtoBuf;

	public class FormChangeTemplate {
		
		private GameConfig root;
		public FormChangeTemplateTO formChangeTemplateTO;
		
		// references for Effect
		public readonly System.Collections.Generic.List< EffectTemplate > effects = new System.Collections.Generic.List< EffectTemplate >();
		
		public FormChangeTemplate(GameConfig root, FormChangeTemplateTO formChangeTemplateTO) {
			this.root = root;
			
			
			
			// Skipped for null, which leaves effects empty and makes every forwarding property
			// throw until Populate is called with a TO.
			if (formChangeTemplateTO != null) Populate(formChangeTemplateTO);
		}
		
		/// <summary>
		/// Times are passed through as stored, with no unit conversion or range check.
		/// </summary>
		public float ChangeToAltTime { get { return formChangeTemplateTO.ChangeToAltTime; } }
		public float ChangeToMainTime { get { return formChangeTemplateTO.ChangeToMainTime; } }
		public float ChangeToAltPauseTime { get { return formChangeTemplateTO.ChangeToAltPauseTime; } }
		public float ChangeToMainPauseTime { get { return formChangeTemplateTO.ChangeToMainPauseTime; } }
		/// <summary>
		/// Only a null ID short-circuits to null; any other stored string, including the
		/// initializer default, is handed to the lookup.
		/// </summary>
		public TroopAnimationTemplate ChangeToMainAnimation { get { var output = formChangeTemplateTO.ChangeToMainAnimation; return (output == null) ? null : root.GetTroopAnimationById(output); } }
		public TroopAnimationTemplate ChangeToAltAnimation { get { var output = formChangeTemplateTO.ChangeToAltAnimation; return (output == null) ? null : root.GetTroopAnimationById(output); } }
		
		
		
		/// <summary>
		/// Unlike the template stubs, this returns a populated object whenever the TO is non-null,
		/// since the constructor calls Populate.
		/// </summary>
		public static FormChangeTemplate CreateStub(GameConfig root, FormChangeTemplateTO formChangeTemplateTO) {
			return new FormChangeTemplate(root, formChangeTemplateTO);
		}
		
		/// <summary>
		/// Passing null here throws, since the effect IDs are read without a check; the constructor
		/// guards that case.
		/// </summary>
		public void Populate(FormChangeTemplateTO formChangeTemplateTO) {
			this.formChangeTemplateTO = formChangeTemplateTO;
			// references for Effect
			effects.Clear();
			// Clearing first makes repeat calls replace the list instead of appending; each ID
			// maps to one entry in the same order, so duplicate IDs give duplicate entries, e.g.
			// IDs a, b, a give three entries.
			formChangeTemplateTO.effects.ForEach(value => effects.Add(root.GetEffectById(value)));
		}
		
		
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FormChangeTemplateTO")]
	public class FormChangeTemplateTO : global::ProtoBuf.IExtensible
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
		private float _ChangeToAltTime = default(float);
		/// <summary>
		/// The four timings are optional fixed32 floats on tags 2 to 5, reading back as 0 when
		/// absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ChangeToAltTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ChangeToAltTime
		{
			get { return _ChangeToAltTime; }
			set { _ChangeToAltTime = value; }
		}
		private float _ChangeToMainTime = default(float);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ChangeToMainTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ChangeToMainTime
		{
			get { return _ChangeToMainTime; }
			set { _ChangeToMainTime = value; }
		}
		private float _ChangeToAltPauseTime = default(float);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ChangeToAltPauseTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ChangeToAltPauseTime
		{
			get { return _ChangeToAltPauseTime; }
			set { _ChangeToAltPauseTime = value; }
		}
		private float _ChangeToMainPauseTime = default(float);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ChangeToMainPauseTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ChangeToMainPauseTime
		{
			get { return _ChangeToMainPauseTime; }
			set { _ChangeToMainPauseTime = value; }
		}
		/// <summary>
		/// Effects are stored on the wire as ID strings; FormChangeTemplate turns them into objects
		/// during Populate.
		/// </summary>
		private readonly global::System.Collections.Generic.List< string > _effects = new global::System.Collections.Generic.List< string >();
		[global::ProtoBuf.ProtoMemberAttribute(6, Name=@"effects", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> effects
		{
			get { return _effects; }
		}
		private string _ChangeToMainAnimation = "";
		/// <summary>
		/// Animation references are ID strings resolved through GameConfig by the wrapper's
		/// properties on each read.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"ChangeToMainAnimation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ChangeToMainAnimation
		{
			get { return _ChangeToMainAnimation; }
			set { _ChangeToMainAnimation = value; }
		}
		private string _ChangeToAltAnimation = "";
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"ChangeToAltAnimation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ChangeToAltAnimation
		{
			get { return _ChangeToAltAnimation; }
			set { _ChangeToAltAnimation = value; }
		}
		private readonly global::System.Collections.Generic.List< StringKeyStringValuePairTO > _extensions = new global::System.Collections.Generic.List< StringKeyStringValuePairTO >();
		[global::ProtoBuf.ProtoMemberAttribute(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
