/*
 * Wraps a MatchMakingConfigTO and builds one AttackFrequencyConfig for each entry in its
 * attackFrequencyConfig list. Each entry is built with the ServerConfig root, which the
 * constructor assigns before it calls Populate.
 */
namespace com.torvinex.wolf.serverconfig {
	using System.Collections.Generic;

	public class MatchMakingConfig {
		ServerConfig root;

		public MatchMakingConfigTO matchMakingConfigTO;

		public readonly List<AttackFrequencyConfig> attackFrequencyConfig = new List<AttackFrequencyConfig>();

		public MatchMakingConfig(ServerConfig root, MatchMakingConfigTO matchMakingConfigTO) {
			this.root = root;

			if (matchMakingConfigTO != null) Populate(matchMakingConfigTO);
		}

		public static MatchMakingConfig CreateStub(ServerConfig root, MatchMakingConfigTO matchMakingConfigTO) {
			return new MatchMakingConfig(root, matchMakingConfigTO);
		}

		public void Populate(MatchMakingConfigTO matchMakingConfigTO) {
			this.matchMakingConfigTO = matchMakingConfigTO;
			// Clearing first lets Populate run again without duplicating entries. Populate needs a
			// non-null argument, because the next line reads its list.
			attackFrequencyConfig.Clear();
			matchMakingConfigTO.attackFrequencyConfig.ForEach(value => attackFrequencyConfig.Add(AttackFrequencyConfig.CreateAndPopulate(root, value)));
		}
	}

}
