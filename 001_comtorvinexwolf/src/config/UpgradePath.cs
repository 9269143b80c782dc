/*
 * Presents one UpgradePathTO to game code. Plain values pass straight through from the record, and
 * each string reference is turned into its config object by a GetXById call on the shared
 * GameConfig every time it is read, so nothing is cached and results follow the current contents
 * of the root. baseDamageStat is the one exception: Populate wraps it once in a FloatRange. The
 * constructor populates only for a non-null record; otherwise the getters throw until Populate is
 * called.
 */
using System;
using System.Collections.Generic;


namespace com.torvinex.wolf.config
{

    public class UpgradePath
    {
        private GameConfig root;
        public UpgradePathTO upgradePathTO = null;
        /// <summary>
        /// Built in Populate rather than on each read, so every caller gets the same FloatRange
        /// object; it stays null while the record has no baseDamageStat.
        /// </summary>
        private FloatRange _baseDamageStat;

        public UpgradePath(GameConfig root, UpgradePathTO upgradePathTO)
        {
            this.root = root;
            if (upgradePathTO != null) Populate (upgradePathTO);
        }

        public string id {
            get { return upgradePathTO.id; }
        }

        /// <summary>
        /// Hands out the record's own list typed as ICollection, so an Add or Remove through it
        /// changes the UpgradePathTO itself.
        /// </summary>
        public System.Collections.Generic.ICollection<System.Int32> maximumPerCastleLevel {
            get { return upgradePathTO.maximumPerCastleLevel; }
        }



        public string name {
            get { return upgradePathTO.name; }
        }



        public string description {
            get { return upgradePathTO.description; }
        }



        public int sortOrder {
            get { return upgradePathTO.sortOrder; }
        }

        public FloatRange baseDamageStat {
            get { return _baseDamageStat; }
        }



        public CampaignGroup troopUnlockCampaignGroup {
            // The check catches only a null id. The default empty string is not null, so it is
            // still passed to GetCampaignGroupById, and the same holds for every reference getter
            // below.
            get { return upgradePathTO.troopUnlockCampaignGroup == null ? null : root.GetCampaignGroupById(upgradePathTO.troopUnlockCampaignGroup); }
        }



        public TroopAnimationTemplate idleAnimation {
            get { return upgradePathTO.idleAnimation == null ? null : root.GetTroopAnimationById(upgradePathTO.idleAnimation); }
        }



        public TroopAnimationGroup commonAnimationGroup {
            get { return upgradePathTO.commonAnimationGroup == null ? null : root.GetTroopAnimationGroupById(upgradePathTO.commonAnimationGroup); }
        }



        public SpaceshipRoom troopSpaceshipRoom {
            get { return upgradePathTO.troopSpaceshipRoom == null ? null : root.GetSpaceshipRoomById(upgradePathTO.troopSpaceshipRoom); }
        }



        public TroopClass troopClass {
            get { return upgradePathTO.troopClass == null ? null : root.GetTroopClasseById(upgradePathTO.troopClass); }
        }



        public FactionConfig faction {
            get { return upgradePathTO.faction == null ? null : root.GetFactionConfigById(upgradePathTO.faction); }
        }



        public ClientChestTemplate troopUnlockSuggestedChest {
            get { return upgradePathTO.troopUnlockSuggestedChest == null ? null : root.GetClientChestById(upgradePathTO.troopUnlockSuggestedChest); }
        }



        public UpgradePath rivalUpgradePath {
            // Resolved through the root on each read, so two paths that name each other as rivals
            // can be followed back and forth without either being built eagerly.
            get { return upgradePathTO.rivalUpgradePath == null ? null : root.GetUpgradePathById(upgradePathTO.rivalUpgradePath); }
        }



        public string soundKey {
            get { return upgradePathTO.soundKey; }
        }



        public TroopReactionAnimationGroup troopOnTroopReactionAnimationGroup {
            get { return upgradePathTO.troopOnTroopReactionAnimationGroup == null ? null : root.GetTroopReactionAnimationGroupById(upgradePathTO.troopOnTroopReactionAnimationGroup); }
        }



        public float ui3DPortraitScale {
            get { return upgradePathTO.ui3DPortraitScale; }
        }



        public float dispatchAutoSelectLevelScale {
            get { return upgradePathTO.dispatchAutoSelectLevelScale; }
        }



        public TroopIdentityTemplate troopIdentity {
            get { return upgradePathTO.troopIdentity == null ? null : root.GetTroopIdentityById(upgradePathTO.troopIdentity); }
        }



        public int troopStars {
            get { return upgradePathTO.troopStars; }
        }



        public int sparkChunkSize {
            get { return upgradePathTO.sparkChunkSize; }
        }



        public int troopUnlockSparkChunkCountRequired {
            get { return upgradePathTO.troopUnlockSparkChunkCountRequired; }
        }



        public TechniqueTemplate technique {
            get { return upgradePathTO.technique == null ? null : root.GetTechniqueById(upgradePathTO.technique); }
        }



        public int sparkOnDuplicateUnlock {
            get { return upgradePathTO.sparkOnDuplicateUnlock; }
        }



        public string onUpgradeSound {
            get { return upgradePathTO.onUpgradeSound; }
        }



        public int ui3DIdleCount {
            get { return upgradePathTO.ui3DIdleCount; }
        }


        public static UpgradePath CreateStub(GameConfig root, UpgradePathTO upgradePathTO)
        {
            return new UpgradePath(root, upgradePathTO);
        }

        /// <summary>
        /// Expects a non-null record, because it is dereferenced at once, unlike the constructor's
        /// guarded call.
        /// </summary>
        public void Populate (UpgradePathTO upgradePathTO)
        {
            this.upgradePathTO = upgradePathTO;
			// Creates the FloatRange from the nested range record, then populates it with that
			// same record.
			if (upgradePathTO.baseDamageStat != null) _baseDamageStat = FloatRange.CreateStub(root, upgradePathTO.baseDamageStat);
			if (_baseDamageStat != null) _baseDamageStat.Populate (upgradePathTO.baseDamageStat);
        }
    }

}
