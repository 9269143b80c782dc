/*
 * Wraps a protobuf ResBarVisibilityTO that pairs a ResourceType with the id of a requirement. Each
 * time requirement is read, the id is resolved into a RequirementTemplate through the owning
 * GameConfig.
 */
using System;
using System.ComponentModel;
using ProtoBuf;



namespace com.torvinex.wolf.config {
    public class ResBarVisibility
	{
		GameConfig root;
		public ResBarVisibilityTO resBarVisibilityTO;
		
		public ResBarVisibility (GameConfig root, ResBarVisibilityTO resBarVisibilityTO)
		{
			this.root = root;
			// A non-null message is attached here, so the properties can be read straight after
			// construction. With a null message the field stays null and both properties would
			// throw.
			if (resBarVisibilityTO != null) Populate (resBarVisibilityTO);
		}
						
		public ResourceType type {
			get {
				return resBarVisibilityTO.type;
			}
		}
		
		public RequirementTemplate requirement {
			get {
				// Nothing is cached: every read calls GetRequirementById again. Only a null id
				// skips the lookup; the TO's default empty string is still passed through to it.
				return resBarVisibilityTO.requirement == null ? null : root.GetRequirementById (resBarVisibilityTO.requirement);
			}
		}
	
	
		
		public static ResBarVisibility CreateAndPopulate(GameConfig root, ResBarVisibilityTO resBarVisibilityTO) {			
			ResBarVisibility resBarVisibility=new ResBarVisibility(root, resBarVisibilityTO);
			// Assigns the same message the constructor already attached. For a null message the
			// field ends up null either way.
			resBarVisibility.Populate(resBarVisibilityTO);
			return resBarVisibility;
		}

		public void Populate (ResBarVisibilityTO resBarVisibilityTO)
		{
			this.resBarVisibilityTO = resBarVisibilityTO;
		}
	}
	

	[global::System.Serializable]
	[ProtoContract(Name = "ResBarVisibilityTO")]
	public class ResBarVisibilityTO : global::ProtoBuf.IExtensible
	{
	
		private IExtension extensionObject;
	
	
	
		private ResourceType _type = ResourceType.NA;
		/// <summary>
		/// TwosComplement sends the enum as a varint. An unset type reads back as ResourceType.NA.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(ResourceType.NA)]
		public ResourceType type
		{
			get { return _type; }
			set { _type = value; }
		}
		
		
		private string _requirement = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="requirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string requirement
		{
			get { return _requirement; }
			set { _requirement = value; }
		}
	
		
		  
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
	}
}
