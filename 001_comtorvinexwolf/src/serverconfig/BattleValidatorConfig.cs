/*
 * Wraps a BattleValidatorConfigTO and turns its two EnvironmentBoolTO lists into EnvironmentBool
 * lists, building each item with the shared ServerConfig root.
 */
namespace com.torvinex.wolf.serverconfig
{
   public class BattleValidatorConfig
   {
      private readonly ServerConfig root;
      
      public BattleValidatorConfigTO battleValidatorConfigTO;
      
      /// <summary>
      /// Readonly, so callers can hold on to the list itself; Populate refills it in place rather
      /// than replacing it.
      /// </summary>
      public readonly System.Collections.Generic.List<EnvironmentBool> hardFail = new System.Collections.Generic.List<EnvironmentBool>();
      
      public readonly System.Collections.Generic.List<EnvironmentBool> waitForValidationResult = new System.Collections.Generic.List<EnvironmentBool>();
      public BattleValidatorConfig(ServerConfig root, BattleValidatorConfigTO battleValidatorConfigTO)
      {
         this.root = root;
         
         if (null != battleValidatorConfigTO)
            Populate(battleValidatorConfigTO);
      }

      public static BattleValidatorConfig CreateStub(ServerConfig root, BattleValidatorConfigTO battleValidatorConfigTO)
      {
         return new BattleValidatorConfig(root, battleValidatorConfigTO);
      }
      
      /// <summary>
      /// Both lists are cleared before refilling, so a repeat call replaces their contents, in the
      /// TO's order, instead of appending. A direct call with null assigns the field, empties
      /// hardFail, then throws when it reads the TO's list.
      /// </summary>
      public void Populate(BattleValidatorConfigTO battleValidatorConfigTO)
      {
         this.battleValidatorConfigTO = battleValidatorConfigTO;
         
         hardFail.Clear();
         battleValidatorConfigTO.hardFail.ForEach(value => hardFail.Add(EnvironmentBool.CreateAndPopulate(root, value)));
         
         
         waitForValidationResult.Clear();
         battleValidatorConfigTO.waitForValidationResult.ForEach(value => waitForValidationResult.Add(EnvironmentBool.CreateAndPopulate(root, value)));
      }
   }
}
