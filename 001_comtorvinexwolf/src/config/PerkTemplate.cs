/*
 * Wraps a PerkTemplateTO: an id, a requirement id resolved through GameConfig on each read, and an
 * optional ValueModifierPerk sub-object. The constructor stores the root and populates when it is
 * given a TO. Populate stores the message and, when the message carries a ValueModifierPerk
 * message, creates the matching object and then populates it.
 */
using System;
using System.Collections.Generic;

using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config {
	public class PerkTemplate {

		// Root
		private GameConfig root;
		public PerkTemplateTO perkTemplateTO;

		// Base
		private ValueModifierPerk _ValueModifierPerk;
	
		public PerkTemplate(GameConfig root, PerkTemplateTO perkTemplateTO)
		{
			this.root = root;
			// A null TO leaves perkTemplateTO null, so id and requirement throw until Populate
			// runs.
			if (perkTemplateTO != null)
				Populate(perkTemplateTO);

		}


		// Property accessors
		public string id 
		{
			get { return perkTemplateTO.id; }
		}

		public RequirementTemplate requirement 
		{
			get {
				return perkTemplateTO.requirement == null ? null : 
					root.GetRequirementById(perkTemplateTO.requirement);
			}
		}

		/// <summary>
		/// This property shares its name with its type, so Populate qualifies the type in full when
		/// calling its static CreateStub.
		/// </summary>
		public ValueModifierPerk ValueModifierPerk 
		{
			get {
				return _ValueModifierPerk;
			}
		}
		

		public static PerkTemplate CreateStub(GameConfig root, PerkTemplateTO perkTemplateTO)
		{
			return new PerkTemplate( root, perkTemplateTO );
		}

		public void Populate(PerkTemplateTO perkTemplateTO)
		{
			this.perkTemplateTO = perkTemplateTO;

			// Instantiate references, with null checks.
			if( perkTemplateTO.ValueModifierPerk != null ) _ValueModifierPerk = com.torvinex.wolf.config.ValueModifierPerk.CreateStub(root, perkTemplateTO.ValueModifierPerk);

			// Populate references, with null checks.
			if (_ValueModifierPerk != null) _ValueModifierPerk.Populate(perkTemplateTO.ValueModifierPerk);


		}

	}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PerkTemplateTO")]
  		public class PerkTemplateTO : global::ProtoBuf.IExtensible {
    		private global::ProtoBuf.IExtension extensionObject;
			private string _id = @"";
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string id
			{
				get { return _id; }
				set { _id = value; }
			}
			private string _requirement = @"";
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"requirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string requirement
			{
				get { return _requirement; }
				set { _requirement = value; }
			}

			/// <summary>
			/// Extensions use tag 100 and are declared before tag 3; tag numbers, not declaration
			/// order, identify fields on the wire.
			/// </summary>
			private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
			[global::ProtoBuf.ProtoMember(100, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
				get { return _extensions; }
			}
			/// <summary>
			/// This is null when absent, which is what PerkTemplate.Populate checks before building
			/// the sub-object.
			/// </summary>
			private com.torvinex.wolf.config.ValueModifierPerkTO _ValueModifierPerk = null;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ValueModifierPerk", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public com.torvinex.wolf.config.ValueModifierPerkTO ValueModifierPerk
			{
				get { return _ValueModifierPerk; }
				set { _ValueModifierPerk = value; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}
}
