/*
 * Wraps a BattleRewardChestTO with its ServerConfig, keeping the TO by reference without copying
 * or reading its fields.
 */
namespace com.torvinex.wolf.serverconfig
{
   public class BattleRewardChest
   {
      private readonly ServerConfig root;
      
      public BattleRewardChestTO battleRewardChestTO;
      public BattleRewardChest(ServerConfig root, BattleRewardChestTO battleRewardChestTO)
      {
         this.root = root;
         
         if (null != battleRewardChestTO)
            Populate(battleRewardChestTO);
      }

      /// <summary>
      /// Just calls the constructor, so a non-null TO is populated and a null one leaves the TO
      /// field null.
      /// </summary>
      public static BattleRewardChest CreateStub(ServerConfig root, BattleRewardChestTO battleRewardChestTO)
      {
         return new BattleRewardChest(root, battleRewardChestTO);
      }
      
      public void Populate(BattleRewardChestTO battleRewardChestTO)
      {
         this.battleRewardChestTO = battleRewardChestTO;
         
      }
   }
}
