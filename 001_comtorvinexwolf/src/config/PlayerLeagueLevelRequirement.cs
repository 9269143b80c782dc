/*
 * Adds a requirement variant that carries only an optional IntRange of league levels. The
 * overriding Populate refreshes the base requirement. When the PlayerLeagueLevelRequirement
 * sub-message exists, it stores the message and builds levelRange by creating an IntRange and then
 * populating it from that same message.
 */
using System;

using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config {
	public class PlayerLeagueLevelRequirement : RequirementTemplate {

		// Root
		private GameConfig root;
		/// <summary>
		/// No property here reads this field; levelRange exposes the object built from it instead.
		/// </summary>
		public PlayerLeagueLevelRequirementTO playerLeagueLevelRequirementTO;

		// Base
		private IntRange _levelRange;
	
		public PlayerLeagueLevelRequirement( GameConfig root , RequirementTemplateTO _base ) : base( root , _base )
		{
			this.root = root;
			if( playerLeagueLevelRequirementTO != null )
				Populate( _base );
		}


		// Property accessors
		public IntRange levelRange 
		{
			get { return _levelRange; }
		}
		

		public static PlayerLeagueLevelRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
		{
			return new PlayerLeagueLevelRequirement( root, _base );
		}

		public override void Populate(RequirementTemplateTO _base)
		{
			base.Populate(_base);
			if (_base != null && _base.PlayerLeagueLevelRequirement != null) 
				Populate(_base.PlayerLeagueLevelRequirement);

		}

		public void Populate(PlayerLeagueLevelRequirementTO playerLeagueLevelRequirementTO)
		{
			this.playerLeagueLevelRequirementTO = playerLeagueLevelRequirementTO;

			// Instantiate references, with null checks.
			if( playerLeagueLevelRequirementTO.levelRange != null ) _levelRange = IntRange.CreateStub(root, playerLeagueLevelRequirementTO.levelRange);

			// Populate references, with null checks.
			if (_levelRange != null) _levelRange.Populate(playerLeagueLevelRequirementTO.levelRange);


		}

	}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerLeagueLevelRequirementTO")]
  		public class PlayerLeagueLevelRequirementTO : global::ProtoBuf.IExtensible {
    		private global::ProtoBuf.IExtension extensionObject;
			/// <summary>
			/// The null default marks the range as absent, which Populate checks before building
			/// it.
			/// </summary>
			private com.torvinex.wolf.config.IntRangeTO _levelRange = null;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public com.torvinex.wolf.config.IntRangeTO levelRange
			{
				get { return _levelRange; }
				set { _levelRange = value; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}
}
