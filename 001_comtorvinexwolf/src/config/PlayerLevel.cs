/*
 * Wraps a PlayerLevelTO with its level number, XP threshold and a list of level-up rewards,
 * turning each reward into a BaseReward through CreateAndPopulate when Populate runs.
 */
using System.Collections.Generic;

using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config {
	public class PlayerLevel {

		// Root
		private GameConfig root;
		public PlayerLevelTO playerLevelTO;

		// Base
		public readonly List<BaseReward> levelupRewards = new List<BaseReward>();
	
		public PlayerLevel(GameConfig root, PlayerLevelTO playerLevelTO)
		{
			this.root = root;
			if (playerLevelTO != null)
				Populate(playerLevelTO);

		}


		// Property accessors
		public int level 
		{
			get { return playerLevelTO.level; }
		}

		public int xpRequired 
		{
			get { return playerLevelTO.xpRequired; }
		}
		

		public static PlayerLevel CreateStub(GameConfig root, PlayerLevelTO playerLevelTO)
		{
			return new PlayerLevel( root, playerLevelTO );
		}

		public void Populate(PlayerLevelTO playerLevelTO)
		{
			this.playerLevelTO = playerLevelTO;

			// Instantiate references, with null checks.
			levelupRewards.Clear();
			// The list is emptied first, so repeated Populate calls reflect only the latest
			// message, in its order.
			playerLevelTO.levelupRewards.ForEach( value => levelupRewards.Add( BaseReward.CreateAndPopulate( root , value ) ) );


		}

	}
}
