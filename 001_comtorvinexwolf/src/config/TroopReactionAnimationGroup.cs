/*
 * Runtime group of reaction animations. Populate resolves each id in the TO's list into a
 * TroopReactionAnimation through GameConfig and keeps them in list order.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.Collections.Generic;
	using com.torvinex.wolf.config;
	public class TroopReactionAnimationGroup
	{
		private GameConfig root;
		public TroopReactionAnimationGroupTO troopReactionAnimationGroupTO;
		public readonly List<TroopReactionAnimation> animations = new List<TroopReactionAnimation>();
		public TroopReactionAnimationGroup(GameConfig root, TroopReactionAnimationGroupTO troopReactionAnimationGroupTO)
		{
			this.root = root;
			if (troopReactionAnimationGroupTO != null)
			Populate(troopReactionAnimationGroupTO);
		}
		public static TroopReactionAnimationGroup CreateStub(GameConfig root, TroopReactionAnimationGroupTO troopReactionAnimationGroupTO)
		{
			return new TroopReactionAnimationGroup(root, troopReactionAnimationGroupTO);
		}
		public void Populate(TroopReactionAnimationGroupTO troopReactionAnimationGroupTO)
		{
			this.troopReactionAnimationGroupTO = troopReactionAnimationGroupTO;
			// Cleared first, so repopulating replaces the list rather than appending to it.
			// Lookups happen here, not on read, so the list holds whatever the root returned when
			// Populate ran.
			animations.Clear();
			troopReactionAnimationGroupTO.animations.ForEach(value => animations.Add(root.GetTroopReactionAnimationById(value)));
		}
	}
}
