/*
 * Maps a TroopAnimationGroupTO of animation ids to TroopAnimationTemplate objects, one property
 * per animation slot. Populate only stores the message. Each slot property looks up its id in the
 * GameConfig root every time it is read, so nothing is cached and results follow the root's
 * current contents. The id and the flag read straight from the message.
 */
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    // ===============================================================================
    public class TroopAnimationGroup
    {
        private GameConfig root;
        /// <summary>
        /// Every property dereferences this field, so reading any of them before a message is
        /// stored throws NullReferenceException.
        /// </summary>
        public TroopAnimationGroupTO troopAnimationGroupTO;
        
        // ---------------------------------------------------------------------------
        public TroopAnimationGroup(GameConfig root, TroopAnimationGroupTO troopAnimationGroupTO)
        {
            this.root = root;
            
            if (troopAnimationGroupTO != null)
                Populate(troopAnimationGroupTO);
        }
        
        // ===========================================================================
        public string id { get { return troopAnimationGroupTO.id; } }
        /// <summary>
        /// A plain flag passed through from the message, which unlike the slot properties below
        /// needs no root lookup.
        /// </summary>
        public bool changeFormAnimationLivesOnAlt { get { return troopAnimationGroupTO.changeFormAnimationLivesOnAlt; } }
        /// <summary>
        /// Each slot below follows this pattern: a null id returns null without a lookup, and any
        /// other id goes to root.GetTroopAnimationById on every read. Code that reads a slot inside
        /// a loop therefore repeats the lookup each time.
        /// </summary>
        public TroopAnimationTemplate travelCanvas { get { return (troopAnimationGroupTO.travelCanvas == null) ? null : root.GetTroopAnimationById(troopAnimationGroupTO.travelCanvas); } }
        public TroopAnimationTemplate travelBattle { get { return (troopAnimationGroupTO.travelBattle == null) ? null : root.GetTroopAnimationById(troopAnimationGroupTO.travelBattle); } }
        public TroopAnimationTemplate death { get { return (troopAnimationGroupTO.death == null) ? null : root.GetTroopAnimationById(troopAnimationGroupTO.death); } }
        public TroopAnimationTemplate celebrate { get { return (troopAnimationGroupTO.celebrate == null) ? null : root.GetTroopAnimationById(troopAnimationGroupTO.celebrate); } }
        public TroopAnimationTemplate changeMainToAlt { get { return (troopAnimationGroupTO.changeMainToAlt == null) ? null : root.GetTroopAnimationById(troopAnimationGroupTO.changeMainToAlt); } }
        public TroopAnimationTemplate changeAltToMain { get { return (troopAnimationGroupTO.changeAltToMain == null) ? null : root.GetTroopAnimationById(troopAnimationGroupTO.changeAltToMain); } }
        public TroopAnimationTemplate canvasIdle { get { return (troopAnimationGroupTO.canvasIdle == null) ? null : root.GetTroopAnimationById(troopAnimationGroupTO.canvasIdle); } }
        public TroopAnimationTemplate work { get { return (troopAnimationGroupTO.work == null) ? null : root.GetTroopAnimationById(troopAnimationGroupTO.work); } }
        public TroopAnimationTemplate activate { get { return (troopAnimationGroupTO.activate == null) ? null : root.GetTroopAnimationById(troopAnimationGroupTO.activate); } }
        public TroopAnimationTemplate deactivate { get { return (troopAnimationGroupTO.deactivate == null) ? null : root.GetTroopAnimationById(troopAnimationGroupTO.deactivate); } }
        public TroopAnimationTemplate takeOff { get { return (troopAnimationGroupTO.takeOff == null) ? null : root.GetTroopAnimationById(troopAnimationGroupTO.takeOff); } }
        
        // ---------------------------------------------------------------------------
        public static TroopAnimationGroup CreateStub(GameConfig root, TroopAnimationGroupTO troopAnimationGroupTO)
        {
            // Returns a new group, already populated when the message is non-null.
            return new TroopAnimationGroup(root, troopAnimationGroupTO);
        }
        
        // ---------------------------------------------------------------------------
        public void Populate(TroopAnimationGroupTO troopAnimationGroupTO)
        {
            // Replacing the message here changes what every slot property returns on its next
            // read, because no resolved template is kept.
            this.troopAnimationGroupTO = troopAnimationGroupTO;
        }
    }
    // ===============================================================================
}
