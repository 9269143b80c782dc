/*
 * Turns a BuildingChargeTO into a BuildingCharge, or into the BuildingChargeAdjacentEffect
 * subclass when the message carries that nested part. CreateAndPopulate picks the type and then
 * calls the virtual Populate. The base version fills costs, and the override also adds the effect
 * ids resolved through the root config. The base constructor only stores root, so a BuildingCharge
 * built directly has no message until Populate runs.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class BuildingCharge
	{
		private GameConfig root;
		public BuildingChargeTO buildingChargeTO;
		public readonly List<Resource> costs = new List<Resource>();

		public BuildingCharge(GameConfig root, BuildingChargeTO buildingChargeTO) => this.root = root;

		public int durationSeconds
		{
			get
			{
				return buildingChargeTO.durationSeconds;			
			}
		}

		/// <summary>
		/// Example: a message with the adjacent-effect part, two costs and three effect ids yields
		/// a BuildingChargeAdjacentEffect with 2 costs and 3 effects. Without that part, the same
		/// message yields a plain BuildingCharge with 2 costs. A null message returns null.
		/// </summary>
		public static BuildingCharge CreateAndPopulate(GameConfig root, BuildingChargeTO buildingChargeTO)
		{
			global::com.torvinex.wolf.config.BuildingCharge x = null;
			if (buildingChargeTO != null)
			{
				if (x == null && buildingChargeTO.BuildingChargeAdjacentEffect != null) x = com.torvinex.wolf.config.BuildingChargeAdjacentEffect.CreateStub(root, buildingChargeTO);
				if (x == null) x = new global::com.torvinex.wolf.config.BuildingCharge(root, buildingChargeTO);
				if (x != null) x.Populate(buildingChargeTO);
			}
			return x;
		}

		public virtual void Populate(BuildingChargeTO buildingChargeTO)
		{
			this.buildingChargeTO = buildingChargeTO;
			costs.Clear();
			buildingChargeTO.costs.ForEach(value => costs.Add(Resource.CreateAndPopulate(root, value)));
		}
	}

	public class BuildingChargeAdjacentEffect : BuildingCharge
	{
		/// <summary>
		/// The base class's root is private, so the subclass keeps its own copy for its effect
		/// lookups.
		/// </summary>
		private GameConfig root;
		public BuildingChargeAdjacentEffectTO buildingChargeAdjacentEffectTO;
		public readonly List<EffectTemplate> effects = new List<EffectTemplate>();

		public BuildingChargeAdjacentEffect(GameConfig root, BuildingChargeTO _base) : base (root, _base)
		{
			this.root = root;
			if (buildingChargeAdjacentEffectTO != null) Populate(_base);
		}

		/// <summary>
		/// Returns the message's own list, not a copy, so changes made through this collection
		/// change the message.
		/// </summary>
		public ICollection<string> targetableFlags
		{
			get
			{
				return buildingChargeAdjacentEffectTO.targetableFlags;			
			}
		}


		public static BuildingChargeAdjacentEffect CreateStub(GameConfig root, BuildingChargeTO _base)
		{
			return new BuildingChargeAdjacentEffect(root, _base);
		}

		/// <summary>
		/// Fills the base part first, then hands the nested adjacent-effect part to the second
		/// overload when it is present.
		/// </summary>
		public override void Populate(BuildingChargeTO _base)
		{
			base.Populate(_base);
			if (_base != null && _base.BuildingChargeAdjacentEffect != null) Populate(_base.BuildingChargeAdjacentEffect);
		}
		
		public void Populate(BuildingChargeAdjacentEffectTO buildingChargeAdjacentEffectTO)
		{
			this.buildingChargeAdjacentEffectTO = buildingChargeAdjacentEffectTO;
			effects.Clear();
			buildingChargeAdjacentEffectTO.effects.ForEach(value => effects.Add(root.GetEffectById(value)));
		}
	}
}
