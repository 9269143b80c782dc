/*
 * Wraps a recommended league level message and builds an IntRange for its player power range,
 * first creating that range and then populating it.
 */
namespace com.torvinex.wolf.serverconfig {
	public class RecommendedLeagueLevel {
		private ServerConfig root;
		public RecommendedLeagueLevelTO recommendedLeagueLevelTO;
		
		public RecommendedLeagueLevel(ServerConfig root, RecommendedLeagueLevelTO recommendedLeagueLevelTO) {
			this.root = root;
			if(recommendedLeagueLevelTO != null) Populate(recommendedLeagueLevelTO);
		}
		
		/// <summary>
		/// The constructor already populates a non-null message, so this path runs Populate a
		/// second time on the same message.
		/// </summary>
		public static RecommendedLeagueLevel CreateAndPopulate(ServerConfig root, RecommendedLeagueLevelTO recommendedLeagueLevelTO) {
			RecommendedLeagueLevel recommendedLeagueLeveVar    = new RecommendedLeagueLevel(root, recommendedLeagueLevelTO);
			recommendedLeagueLeveVar.Populate(recommendedLeagueLevelTO);
			return recommendedLeagueLeveVar;
		}

		public void Populate(RecommendedLeagueLevelTO recommendedLeagueLevelTO) {
			this.recommendedLeagueLevelTO = recommendedLeagueLevelTO;
			// Only a message that has a player power range gets a wrapper; otherwise a fresh
			// object keeps _playerPowerRange null.
			if(recommendedLeagueLevelTO.playerPowerRange != null) _playerPowerRange = IntRange.CreateStub(root, recommendedLeagueLevelTO.playerPowerRange);
			if(_playerPowerRange != null) _playerPowerRange.Populate(recommendedLeagueLevelTO.playerPowerRange);
		}
		private IntRange _playerPowerRange;
	}
}
