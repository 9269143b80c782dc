/*
 * Wraps a requirement that checks a world variable, named by key, against a FloatRange. Populate
 * hands the shared requirement data to RequirementTemplate, then stores the
 * WorldVariableRequirementTO payload. It also builds the range wrapper from the payload's nested
 * FloatRangeTO. The range is the only value kept in its own field; the key reads through to the
 * payload.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class WorldVariableRequirement : RequirementTemplate
	{
		private GameConfig root;
		public WorldVariableRequirementTO worldVariableRequirementTO;

		/// <summary>
		/// Populate builds this, not the property, so range returns the same object on each read
		/// and stays null until a payload with a range has been populated.
		/// </summary>
		private FloatRange _range;
		public WorldVariableRequirement(GameConfig root, RequirementTemplateTO _base)
		: base(root, _base)
		{
			this.root = root;

			if (worldVariableRequirementTO != null)
				Populate(_base);
		}

		public string key
		{
		  	get { return worldVariableRequirementTO.key; }
		}

		public FloatRange range
		{
		  	get { return _range; }
		}

		public static WorldVariableRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
		{
			return new WorldVariableRequirement(root, _base);
		}

		public override void Populate(RequirementTemplateTO _base)
		{
			base.Populate(_base);

			if (_base != null && _base.WorldVariableRequirement != null)
				Populate(_base.WorldVariableRequirement);
		}

		public void Populate(WorldVariableRequirementTO worldVariableRequirementTO)
		{
			this.worldVariableRequirementTO = worldVariableRequirementTO;

			// The stub is made first and filled in the next step, following the CreateStub then
			// Populate order these config types use.
			if (worldVariableRequirementTO.range != null)
				_range = FloatRange.CreateStub(root, worldVariableRequirementTO.range);

			if (_range != null)
				_range.Populate(worldVariableRequirementTO.range);
		}
	}

	[ProtoContract(Name="WorldVariableRequirementTO")]
	[Serializable]
	public class WorldVariableRequirementTO : IExtensible
	{
		private string _key = "";
		private FloatRangeTO _range = null;
		[ProtoMember(1, IsRequired = false, Name="key", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string key
		{
			get { return _key; }
			set { _key = value; }
		}
		[ProtoMember(2, IsRequired = false, Name="range", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public FloatRangeTO range
		{
			get { return _range; }
			set { _range = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
