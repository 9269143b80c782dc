/*
 * Wraps an AttackFrequencyConfigTO together with its ServerConfig. Populate only stores the TO
 * reference, so later changes to that same TO object show through this wrapper.
 */
namespace com.torvinex.wolf.serverconfig
{
   public class AttackFrequencyConfig
   {
      private readonly ServerConfig root;
      
      public AttackFrequencyConfigTO attackFrequencyConfigTO;
      public AttackFrequencyConfig(ServerConfig root, AttackFrequencyConfigTO attackFrequencyConfigTO)
      {
         this.root = root;
         
         if (null != attackFrequencyConfigTO)
            Populate(attackFrequencyConfigTO);
      }

      /// <summary>
      /// The constructor already populates a non-null TO, so the second Populate call reassigns the
      /// same reference. With a null TO the field ends up null either way.
      /// </summary>
      public static AttackFrequencyConfig CreateAndPopulate(ServerConfig root, AttackFrequencyConfigTO attackFrequencyConfigTO)
      {
         var attackFrequencyConfig = new AttackFrequencyConfig(root, attackFrequencyConfigTO);
         attackFrequencyConfig.Populate(attackFrequencyConfigTO);
         return attackFrequencyConfig;
      }
      
      public void Populate(AttackFrequencyConfigTO attackFrequencyConfigTO)
      {
         this.attackFrequencyConfigTO = attackFrequencyConfigTO;
         
      }
   }
}
