/*
 * Wraps a decoded AllianceRecommendationConfigTO and builds a RecommendedLeagueLevel for each
 * league level TO, in list order.
 */
namespace com.torvinex.wolf.serverconfig
{
    using System;
    using System.Collections.Generic;

    public class AllianceRecommendationConfig
    {
        private ServerConfig root;
        public AllianceRecommendationConfigTO allianceRecommendationConfigTO;
        public readonly List<RecommendedLeagueLevel> leagueLevels = new List<RecommendedLeagueLevel>();

        public AllianceRecommendationConfig(ServerConfig root, AllianceRecommendationConfigTO allianceRecommendationConfigTO)
        {
            this.root = root;
            // A null TO skips Populate, leaving leagueLevels empty and the TO field null.
            if (allianceRecommendationConfigTO != null)
            {
                this.Populate(allianceRecommendationConfigTO);
            }
        }

        public static AllianceRecommendationConfig CreateStub(ServerConfig root, AllianceRecommendationConfigTO allianceRecommendationConfigTO)
        {
            return new AllianceRecommendationConfig(root, allianceRecommendationConfigTO);
        }

        public void Populate(AllianceRecommendationConfigTO allianceRecommendationConfigTO)
        {
            this.allianceRecommendationConfigTO = allianceRecommendationConfigTO;
            // The list is readonly and cleared in place, so holders of this reference see the
            // rebuilt levels rather than a stale copy.
            this.leagueLevels.Clear();
            // Each level gets the same root passed to the constructor.
            allianceRecommendationConfigTO.leagueLevels.ForEach((Action<RecommendedLeagueLevelTO>) (value => this.leagueLevels.Add(RecommendedLeagueLevel.CreateAndPopulate(this.root, value))));
        }
    }
}
