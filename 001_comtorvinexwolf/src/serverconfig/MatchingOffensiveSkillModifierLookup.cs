/*
 * Wraps a MatchingOffensiveSkillModifierLookupTO together with the ServerConfig root. The
 * constructor fills the wrapper through Populate only when the argument is non-null; otherwise the
 * field stays null.
 */
namespace com.torvinex.wolf.serverconfig {
	public class MatchingOffensiveSkillModifierLookup {
		ServerConfig root;

		public MatchingOffensiveSkillModifierLookupTO matchingOffensiveSkillModifierLookupTO;

		public MatchingOffensiveSkillModifierLookup(ServerConfig root, MatchingOffensiveSkillModifierLookupTO matchingOffensiveSkillModifierLookupTO) {
			this.root = root;

			if (matchingOffensiveSkillModifierLookupTO != null) Populate(matchingOffensiveSkillModifierLookupTO);
		}

		/// <summary>
		/// This is equivalent to calling the constructor and adds no defaults or checks of its own,
		/// so callers can use either.
		/// </summary>
		public static MatchingOffensiveSkillModifierLookup CreateStub(ServerConfig root, MatchingOffensiveSkillModifierLookupTO matchingOffensiveSkillModifierLookupTO) {
			return new MatchingOffensiveSkillModifierLookup(root, matchingOffensiveSkillModifierLookupTO);
		}

		public void Populate(MatchingOffensiveSkillModifierLookupTO matchingOffensiveSkillModifierLookupTO) {
			this.matchingOffensiveSkillModifierLookupTO = matchingOffensiveSkillModifierLookupTO;
		}
	}

}
