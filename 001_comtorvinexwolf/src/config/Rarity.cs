/*
 * Wraps a RarityTO next to a GameConfig reference. It populates at construction when given a
 * non-null TO and exposes only the colour; id and name stay on the TO.
 */
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config
{
    public class Rarity
    {
        private GameConfig root;
        public RarityTO rarityTO;

        public Rarity(GameConfig root, RarityTO rarityTO)
        {
            this.root = root;
            if (rarityTO != null) Populate(rarityTO);
        }

        /// <summary>
        /// Reads rarityTO directly, so it needs a populated instance.
        /// </summary>
        public string colour {
            get {
                return rarityTO.colour;
            }
        }

        public static Rarity CreateStub(GameConfig root, RarityTO rarityTO)
        {
            return new Rarity(root, rarityTO);
        }

        public void Populate(RarityTO rarityTO)
        {
            this.rarityTO = rarityTO;
        }
    }
}
