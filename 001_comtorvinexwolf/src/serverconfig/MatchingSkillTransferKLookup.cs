/*
 * Wraps a MatchingSkillTransferKLookupTO together with the ServerConfig root. Populate swaps in a
 * new transfer object by reference, and the constructor calls Populate only for non-null input,
 * leaving the field null otherwise.
 */
namespace com.torvinex.wolf.serverconfig {
	public class MatchingSkillTransferKLookup {
		ServerConfig root;

		public MatchingSkillTransferKLookupTO matchingSkillTransferKLookupTO;

		public MatchingSkillTransferKLookup(ServerConfig root, MatchingSkillTransferKLookupTO matchingSkillTransferKLookupTO) {
			this.root = root;

			if (matchingSkillTransferKLookupTO != null) Populate(matchingSkillTransferKLookupTO);
		}

		/// <summary>
		/// Same as calling the constructor.
		/// </summary>
		public static MatchingSkillTransferKLookup CreateStub(ServerConfig root, MatchingSkillTransferKLookupTO matchingSkillTransferKLookupTO) {
			return new MatchingSkillTransferKLookup(root, matchingSkillTransferKLookupTO);
		}

		public void Populate(MatchingSkillTransferKLookupTO matchingSkillTransferKLookupTO) {
			this.matchingSkillTransferKLookupTO = matchingSkillTransferKLookupTO;
		}
	}
}
