/*
 * Turns a SpellTemplateTO into the runtime spell definition used by game code. Populate eagerly
 * builds SpellLevel and DamageInfo objects from the nested records and resolves ability ids
 * through GameConfig. The id, mana and name properties read the record directly, while uiImage is
 * looked up in GameConfig on every access.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using com.torvinex.wolf;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config
{
    public class SpellTemplate
    {
        private GameConfig root;
        public SpellTemplateTO spellTemplateTO;
        public readonly List<AbilityTemplate> abilities = new List<AbilityTemplate>();
        public readonly List<SpellLevel> levels = new List<SpellLevel>();
        public readonly List<DamageInfo> displayDamages = new List<DamageInfo>();

        public SpellTemplate(GameConfig root, SpellTemplateTO spellTemplateTO)
        {
            this.root = root;
            if (spellTemplateTO != null) this.Populate(spellTemplateTO);
        }
        public string id
        {
            get { return spellTemplateTO.id; }
        }
        public int mana
        {
            get { return spellTemplateTO.mana; }
        }
        public string name
        {
            get { return spellTemplateTO.name; }
        }
        public UnityAsset uiImage
        {
            // Only a null id skips the lookup. The record's field starts as an empty string, so an
            // unset image reaches GetUnityAssetById as "".
            get { return spellTemplateTO.uiImage == null ? null : root.GetUnityAssetById(spellTemplateTO.uiImage); }
        }
        public static SpellTemplate CreateStub(GameConfig root, SpellTemplateTO spellTemplateTO)
        {
            var result = new SpellTemplate(root, spellTemplateTO);
            return result;
        }

        public void Populate(SpellTemplateTO spellTemplateTO)
        {
            this.spellTemplateTO = spellTemplateTO;
            // Each list is cleared before it is refilled, so calling Populate again replaces the
            // entries instead of appending to them. Entries keep the order of the record's lists.
            levels.Clear();
            spellTemplateTO.levels.ForEach(value => levels.Add(SpellLevel.CreateAndPopulate(root, value)));
            displayDamages.Clear();
            spellTemplateTO.displayDamages.ForEach(value => displayDamages.Add(DamageInfo.CreateAndPopulate(root, value)));
            abilities.Clear();
            spellTemplateTO.abilities.ForEach(value => abilities.Add(root.GetAbilityById(value)));
        }
    }
}
