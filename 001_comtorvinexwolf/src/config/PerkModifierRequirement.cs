/*
 * Adds a requirement variant keyed on a perk modifier type and an optional float range.
 * Populate(RequirementTemplateTO) fills the base requirement first. It then passes the
 * PerkModifierRequirement sub-message to the overload, which stores it and builds valueRange by
 * creating a FloatRange and populating it from that same message.
 */
using System;

using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config {
	public class PerkModifierRequirement : RequirementTemplate {

		// Root
		private GameConfig root;
		public PerkModifierRequirementTO perkModifierRequirementTO;

		// Base
		private FloatRange _valueRange;
	
		public PerkModifierRequirement( GameConfig root , RequirementTemplateTO _base ) : base( root , _base )
		{
			this.root = root;
			if( perkModifierRequirementTO != null )
				Populate( _base );
		}


		// Property accessors
		public PerkModifierType perkModifier 
		{
			get { return perkModifierRequirementTO.perkModifier; }
		}

		public FloatRange valueRange 
		{
			get { return _valueRange; }
		}
		

		public static PerkModifierRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
		{
			return new PerkModifierRequirement( root, _base );
		}

		public override void Populate(RequirementTemplateTO _base)
		{
			base.Populate(_base);
			// If the sub-message is absent, only the base part changes.
			if (_base != null && _base.PerkModifierRequirement != null) 
				Populate(_base.PerkModifierRequirement);

		}

		/// <summary>
		/// Expects a non-null message; valueRange is created only when the message carries one, and
		/// perkModifier reads the stored message directly.
		/// </summary>
		public void Populate(PerkModifierRequirementTO perkModifierRequirementTO)
		{
			this.perkModifierRequirementTO = perkModifierRequirementTO;

			// Instantiate references, with null checks.
			if( perkModifierRequirementTO.valueRange != null ) _valueRange = FloatRange.CreateStub(root, perkModifierRequirementTO.valueRange);

			// Populate references, with null checks.
			if (_valueRange != null) _valueRange.Populate(perkModifierRequirementTO.valueRange);


		}

	}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PerkModifierRequirementTO")]
  		public class PerkModifierRequirementTO : global::ProtoBuf.IExtensible {
    		private global::ProtoBuf.IExtension extensionObject;
			/// <summary>
			/// Unassigned is the default value and is not written to the wire.
			/// </summary>
			private PerkModifierType _perkModifier = PerkModifierType.Unassigned;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"perkModifier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(PerkModifierType.Unassigned)]
			public PerkModifierType perkModifier
			{
				get { return _perkModifier; }
				set { _perkModifier = value; }
			}
			private com.torvinex.wolf.config.FloatRangeTO _valueRange = null;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"valueRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public com.torvinex.wolf.config.FloatRangeTO valueRange
			{
				get { return _valueRange; }
				set { _valueRange = value; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}
}
