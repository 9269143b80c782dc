/*
 * Pairs a faction with a scaling sprite. Both are stored as ids in a FactionScalingSpriteTO and
 * resolved through GetFactionConfigById and GetScalingSpriteById on each read. Nothing is cached,
 * so a later Populate shows up in the next read. Reads throw while the TO is null.
 */
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class FactionScalingSprite
    {
        private GameConfig root;

        public FactionScalingSpriteTO factionScalingSpriteTO;

        public FactionScalingSprite(GameConfig root, FactionScalingSpriteTO factionScalingSpriteTO)
        {
            this.root = root;
            if (factionScalingSpriteTO != null) Populate(factionScalingSpriteTO);
        }

        public FactionConfig faction
        {
            get
            {
                return this.factionScalingSpriteTO.faction == null
                    ? null
                    : root.GetFactionConfigById(this.factionScalingSpriteTO.faction);
            }
        }

        public ScalingSprite scalingSprite
        {
            get
            {
                // Only a null id skips the lookup. The empty default still reaches
                // GetScalingSpriteById.
                return this.factionScalingSpriteTO.scalingSprite == null
                    ? null
                    : root.GetScalingSpriteById(this.factionScalingSpriteTO.scalingSprite);
            }
        }

        /// <summary>
        /// The constructor already stores a non-null TO, and the extra Populate repeats the same
        /// assignment.
        /// </summary>
        public static FactionScalingSprite CreateAndPopulate(GameConfig root,
            FactionScalingSpriteTO factionScalingSpriteTO)
        {
            var factionScalingSprite = new FactionScalingSprite(root, factionScalingSpriteTO);
            factionScalingSprite.Populate(factionScalingSpriteTO);
            return factionScalingSprite;
        }

        public void Populate(FactionScalingSpriteTO factionScalingSpriteTO)
        {
            this.factionScalingSpriteTO = factionScalingSpriteTO;
        }
    }
}
