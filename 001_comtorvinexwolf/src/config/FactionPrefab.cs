/*
 * Pairs a faction with a prefab asset. Both are held as ids in a FactionPrefabTO and resolved
 * through the GameConfig root on every read, not cached. Results follow whatever the root returns
 * at call time, and reads throw while no TO is stored.
 */
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class FactionPrefab
    {
        private GameConfig root;

        public FactionPrefabTO factionPrefabTO;

        public FactionPrefab(GameConfig root, FactionPrefabTO factionPrefabTO)
        {
            this.root = root;
            if (factionPrefabTO != null) Populate(factionPrefabTO);
        }

        public FactionConfig faction
        {
            get
            {
                // Only null skips the lookup. The empty default is still passed to
                // GetFactionConfigById.
                return this.factionPrefabTO.faction == null
                    ? null
                    : root.GetFactionConfigById(this.factionPrefabTO.faction);
            }
        }

        public UnityAsset prefab
        {
            get
            {
                return this.factionPrefabTO.prefab == null
                    ? null
                    : root.GetUnityAssetById(this.factionPrefabTO.prefab);
            }
        }

        /// <summary>
        /// Populate just reassigns the TO, so this second call leaves the same state as the
        /// constructor's.
        /// </summary>
        public static FactionPrefab CreateAndPopulate(GameConfig root, FactionPrefabTO factionPrefabTO)
        {
            var factionPrefab = new FactionPrefab(root, factionPrefabTO);
            factionPrefab.Populate(factionPrefabTO);
            return factionPrefab;
        }

        public void Populate(FactionPrefabTO factionPrefabTO)
        {
            this.factionPrefabTO = factionPrefabTO;
        }
    }
}
