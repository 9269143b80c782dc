/*
 * Represents a requirement for free builders, as a RequirementTemplate subtype backed by a
 * FreeBuilderRequirementTO. CreateStub only constructs the object, while CreateAndPopulate also
 * calls the overriding Populate, which fills the base requirement data and then the builder count
 * when that sub-message is present.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable 3021

namespace com.torvinex.wolf.config
{
	using System;
	using System.ComponentModel;
	using ProtoBuf;

	public class FreeBuilderRequirement : RequirementTemplate {

		private GameConfig root;
		public FreeBuilderRequirementTO freeBuilderRequirementTO;

		/// <summary>
		/// Only root is stored here; the base and builder TOs are attached by Populate.
		/// </summary>
		public FreeBuilderRequirement(GameConfig root, RequirementTemplateTO _base) : base(root, _base) {
			this.root = root;

			if (freeBuilderRequirementTO != null) Populate(_base);
		}


		/// <summary>
		/// Reads through to the TO, so it throws NullReferenceException on an object from
		/// CreateStub until Populate has run.
		/// </summary>
		public uint numberOfBuilders { get { return freeBuilderRequirementTO.numberOfBuilders; } }


		public static FreeBuilderRequirement CreateStub(GameConfig root, RequirementTemplateTO _base) {
			return new FreeBuilderRequirement(root, _base);
		}
		public static FreeBuilderRequirement CreateAndPopulate(GameConfig root, RequirementTemplateTO _base) {
			var output = new FreeBuilderRequirement(root, _base);
			output.Populate(_base);
			return output;
		}

		public override void Populate(RequirementTemplateTO _base) {
			base.Populate(_base);
			// A missing sub-message leaves freeBuilderRequirementTO as it was.
			if (_base != null && _base.FreeBuilderRequirement != null) Populate(_base.FreeBuilderRequirement);
		}
		public void Populate(FreeBuilderRequirementTO freeBuilderRequirementTO) {
			this.freeBuilderRequirementTO = freeBuilderRequirementTO;
		}


	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FreeBuilderRequirementTO")]
	public class FreeBuilderRequirementTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		
		private uint _numberOfBuilders = 1u;
		/// <summary>
		/// Defaults to 1, not 0: the initializer gives 1 when the field is absent, and
		/// DefaultValue(1L) makes protobuf-net skip writing a 1; TwosComplement writes the count as
		/// a plain varint.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"numberOfBuilders", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(1L)]
		public uint numberOfBuilders
		{
			get { return _numberOfBuilders; }
			set { _numberOfBuilders = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
