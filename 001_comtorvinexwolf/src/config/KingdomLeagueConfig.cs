/*
 * Contest config subtype that adds an alliance war reference, resolved by id through
 * GameConfig.GetContestById on each read. Populate stores the base record, then the
 * KingdomLeagueConfig sub-message when the record has one.
 */
namespace com.torvinex.wolf.config {
    public class KingdomLeagueConfig : ContestConfigTemplate {
        private GameConfig root;
        public KingdomLeagueConfigTO kingdomLeagueConfigTO;
        public KingdomLeagueConfig(GameConfig root, ContestConfigTemplateTO _base) : base(root, _base) { 
            this.root = root;
            if (kingdomLeagueConfigTO != null) base.Populate(_base);
        }
        public ContestTemplate allianceWarConfig {
            get {
                return kingdomLeagueConfigTO.allianceWarConfig == null ? null : root.GetContestById(kingdomLeagueConfigTO.allianceWarConfig);
            }
        }

        public static KingdomLeagueConfig CreateStub(GameConfig root, ContestConfigTemplateTO _base) {
            return new KingdomLeagueConfig(root, _base);
        }
        /// <summary>
        /// Runs the base Populate first so the parent's fields are set before the sub-message is
        /// attached.
        /// </summary>
        public override void Populate(ContestConfigTemplateTO _base) {
            base.Populate(_base);
            if (_base != null && _base.KingdomLeagueConfig != null) this.Populate(_base.KingdomLeagueConfig);
        }
        public void Populate(KingdomLeagueConfigTO kingdomLeagueConfigTO) {
            this.kingdomLeagueConfigTO = kingdomLeagueConfigTO;
        }

  } // end class 
} // end package
