/*
 * Wraps a FactionConfigTO and resolves its id references through the GameConfig root. Plain text
 * properties read the TO at call time. icon and rivalFaction are looked up on each read.
 * seededTroops is the one value built eagerly, in Populate, by mapping each troop id through
 * GetTroopById.
 */
using System.Collections.Generic;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class FactionConfig
    {
        private GameConfig root;

        public FactionConfigTO factionConfigTO;

        /// <summary>
        /// The reference is readonly, so callers holding this list see its contents change when
        /// Populate refills it.
        /// </summary>
        public readonly List<TroopTemplate> seededTroops = new List<TroopTemplate>();

        public FactionConfig(GameConfig root, FactionConfigTO factionConfigTO)
        {
            this.root = root;
            if (factionConfigTO != null) Populate(factionConfigTO);
        }

        public string id
        {
            get { return this.factionConfigTO.id; }
        }

        public string primaryColour
        {
            get { return this.factionConfigTO.primaryColour; }
        }

        public string audioPrefix
        {
            get { return this.factionConfigTO.audioPrefix; }
        }

        public string name
        {
            get { return this.factionConfigTO.name; }
        }

        public string description
        {
            get { return this.factionConfigTO.description; }
        }

        public UnityAsset icon
        {
            get { return this.factionConfigTO.icon == null ? null : root.GetUnityAssetById(this.factionConfigTO.icon); }
        }

        public string joinButtonText
        {
            get { return this.factionConfigTO.joinButtonText; }
        }

        public FactionConfig rivalFaction
        {
            get
            {
                // Only a null id skips the lookup. The empty-string default still goes to
                // GetFactionConfigById.
                return this.factionConfigTO.rivalFaction == null
                    ? null
                    : root.GetFactionConfigById(this.factionConfigTO.rivalFaction);
            }
        }

        public string nameSingular
        {
            get { return this.factionConfigTO.nameSingular; }
        }

        public static FactionConfig CreateStub(GameConfig root, FactionConfigTO factionConfigTO)
        {
            return new FactionConfig(root, factionConfigTO);
        }

        public void Populate(FactionConfigTO factionConfigTO)
        {
            this.factionConfigTO = factionConfigTO;

            // Clearing first makes Populate repeatable: calling it twice gives one entry per id,
            // not two. Order and repeats from the TO are kept, so ids [a, b, a] give three
            // entries.
            seededTroops.Clear();
            // root is assigned before the constructor calls Populate, which this lookup needs.
            // Troops are resolved here once, not on each read.
            factionConfigTO.seededTroops.ForEach(value => seededTroops.Add(this.root.GetTroopById(value)));
        }
    }
}
