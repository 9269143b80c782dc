/*
 * Wraps one MatchMakingCampaignMatchTO together with the ServerConfig root. The constructor or a
 * later Populate call sets the held transfer object, and the wrapper shares that instance by
 * reference rather than copying it.
 */
namespace com.torvinex.wolf.serverconfig {
	public class MatchMakingCampaignMatch {
		ServerConfig root;

		public MatchMakingCampaignMatchTO matchMakingCampaignMatchTO;

		public MatchMakingCampaignMatch(ServerConfig root, MatchMakingCampaignMatchTO matchMakingCampaignMatchTO) {
			this.root = root;

			// A null argument skips Populate, so matchMakingCampaignMatchTO stays null.
			if (matchMakingCampaignMatchTO != null) Populate(matchMakingCampaignMatchTO);
		}

		public static MatchMakingCampaignMatch CreateStub(ServerConfig root, MatchMakingCampaignMatchTO matchMakingCampaignMatchTO) {
			return new MatchMakingCampaignMatch(root, matchMakingCampaignMatchTO);
		}

		public void Populate(MatchMakingCampaignMatchTO matchMakingCampaignMatchTO) {
			this.matchMakingCampaignMatchTO = matchMakingCampaignMatchTO;
		}

	}

}
