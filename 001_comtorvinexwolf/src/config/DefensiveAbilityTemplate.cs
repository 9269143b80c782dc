/*
 * Wraps a DefensiveAbilityTemplateTO and keeps a DamageInfo for each of its display damages.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{
    public class DefensiveAbilityTemplate
    {
        private GameConfig root;
        public DefensiveAbilityTemplateTO defensiveAbilityTemplateTO;
        public readonly List<DamageInfo> displayDamages = new List<DamageInfo>();
        
        public DefensiveAbilityTemplate(GameConfig root, DefensiveAbilityTemplateTO defensiveAbilityTemplateTO)
        {
            this.root = root;
            if (defensiveAbilityTemplateTO != null) Populate(defensiveAbilityTemplateTO);
        }

        public static DefensiveAbilityTemplate CreateStub(GameConfig root, DefensiveAbilityTemplateTO defensiveAbilityTemplateTO)
        {
            DefensiveAbilityTemplate defensiveAbilityTemplate = new DefensiveAbilityTemplate(root, defensiveAbilityTemplateTO);
            return defensiveAbilityTemplate;
        }

        public void Populate(DefensiveAbilityTemplateTO defensiveAbilityTemplateTO)
        {
            this.defensiveAbilityTemplateTO = defensiveAbilityTemplateTO;
            // Clearing makes repeated Populate calls replace the list rather than append to it.
            // Each DamageInfo is made with CreateAndPopulate, keeps TO order, and reads through to
            // the same DamageInfoTO instance.
            displayDamages.Clear();
            defensiveAbilityTemplateTO.displayDamages.ForEach(value => displayDamages.Add(DamageInfo.CreateAndPopulate(root, value)));
        }
    }
}
