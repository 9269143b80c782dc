/*
 * Wraps a TroopAnimationTemplateTO and exposes its id and animation prefixes directly from the
 * message. Populate only stores the message and resolves nothing. TroopAnimationGroup obtains
 * instances of this type from the GameConfig root by id.
 */
using System.Collections.Generic;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    // ===============================================================================
    public class TroopAnimationTemplate
    {
        private GameConfig root;
        /// <summary>
        /// Both properties read this field, so they throw until a message is supplied through the
        /// constructor or Populate.
        /// </summary>
        public TroopAnimationTemplateTO troopAnimationTemplateTO;
        
        // ---------------------------------------------------------------------------
        public TroopAnimationTemplate(GameConfig root, TroopAnimationTemplateTO troopAnimationTemplateTO)
        {
            this.root = root;
            
            if (troopAnimationTemplateTO != null)
                Populate(troopAnimationTemplateTO);
        }
        
        // ===========================================================================
        public string id { get { return troopAnimationTemplateTO.id; } }
        public ICollection<string> animationPrefixes { get { return troopAnimationTemplateTO.animationPrefixes; } }
        
        // ---------------------------------------------------------------------------
        public static TroopAnimationTemplate CreateStub(GameConfig root, TroopAnimationTemplateTO troopAnimationTemplateTO)
        {
            // The message may be null, which gives an unpopulated template.
            return new TroopAnimationTemplate(root, troopAnimationTemplateTO);
        }
        
        // ---------------------------------------------------------------------------
        public void Populate(TroopAnimationTemplateTO troopAnimationTemplateTO)
        {
            this.troopAnimationTemplateTO = troopAnimationTemplateTO;
        }
    }
    // ===============================================================================
}
