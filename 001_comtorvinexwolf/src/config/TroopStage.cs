/*
 * Wraps a troop stage record and exposes its upgrade duration in seconds, read live from the
 * stored record. The record is held by reference, so upgradeTimeSeconds needs a non-null record
 * from the constructor or Populate first.
 */
using System;

namespace com.torvinex.wolf.config
{
    public class TroopStage
    {
        GameConfig root;
        public TroopStageTO troopStageTO;
        public TroopStage(GameConfig root, TroopStageTO troopStageTO)
        {
            this.root = root;
            if (troopStageTO != null)
                Populate(troopStageTO);
        }
        public Int64 upgradeTimeSeconds
        {
            get { return troopStageTO.upgradeTimeSeconds; }
        }
        public static TroopStage CreateStub(GameConfig root, TroopStageTO troopStageTO)
        {
            TroopStage instance = new TroopStage(root, troopStageTO);
            return instance;
        }
        public void Populate(TroopStageTO troopStageTO)
        {
            this.troopStageTO = troopStageTO;
        }
    }
}
