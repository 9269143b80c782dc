/*
 * MatchingLookup wraps a MatchingLookupTO in the same way as the other config wrappers. The
 * constructor populates only for a non-null TO, and Populate just stores the reference.
 */
namespace com.torvinex.wolf.serverconfig
{
    public class MatchingLookup
    {
        private readonly ServerConfig root;
        public MatchingLookupTO matchingLookupTO;

        public MatchingLookup(ServerConfig root, MatchingLookupTO matchingLookupTO)
        {
            this.root = root;
            if (matchingLookupTO != null)
            {
                this.Populate(matchingLookupTO);
            }
        }

        /// <summary>
        /// CreateStub only forwards to the constructor, so a null TO gives a wrapper with
        /// matchingLookupTO null.
        /// </summary>
        public static MatchingLookup CreateStub(ServerConfig root, MatchingLookupTO matchingLookupTO)
        {
            return new MatchingLookup(root, matchingLookupTO);
        }

        public void Populate(MatchingLookupTO matchingLookupTO)
        {
            this.matchingLookupTO = matchingLookupTO;
        }
    }
}
