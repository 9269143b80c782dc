/*
 * Runtime view of a reaction animation: the attack type is read straight from the TO, and the
 * animation to play is resolved through GameConfig by id on each read. Populate just stores the
 * TO.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.Collections.Generic;
	using com.torvinex.wolf.config;
	public class TroopReactionAnimation
	{
		private GameConfig root;
		public TroopReactionAnimationTO troopReactionAnimationTO;
		public TroopReactionAnimation(GameConfig root, TroopReactionAnimationTO troopReactionAnimationTO)
		{
			this.root = root;
			if (troopReactionAnimationTO != null)
			Populate(troopReactionAnimationTO);
		}
		public TroopOnTroopAttackType attackType
		{
			get
			{
				return troopReactionAnimationTO.attackType;
			}
		}
		public TroopAnimationTemplate animationToPlay
		{
			get
			{
				// Resolved with GetTroopAnimationById, so the id must name a troop animation
				// template; only a null id skips the lookup.
				return troopReactionAnimationTO.animationToPlay == null ? null : root.GetTroopAnimationById(troopReactionAnimationTO.animationToPlay);
			}
		}
		public static TroopReactionAnimation CreateStub(GameConfig root, TroopReactionAnimationTO troopReactionAnimationTO)
		{
			return new TroopReactionAnimation(root, troopReactionAnimationTO);
		}
		public void Populate(TroopReactionAnimationTO troopReactionAnimationTO)
		{
			this.troopReactionAnimationTO = troopReactionAnimationTO;
		}
	}
}
