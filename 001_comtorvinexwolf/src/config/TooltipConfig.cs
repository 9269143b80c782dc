/*
 * Wraps a TooltipConfigTO for use at run time. Text fields read through to the message, the prefab
 * id resolves to a UnityAsset on each read, and action messages are turned into BaseAction objects
 * when Populate runs.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{
    // ===============================================================================
    public class TooltipConfig
    {
        private GameConfig root;
        /// <summary>
        /// Every property getter reads this field, so the getters throw until a message has been
        /// supplied.
        /// </summary>
        public TooltipConfigTO tooltipConfigTO;

        // ---------------------------------------------------------------------------
        public TooltipConfig(GameConfig root, TooltipConfigTO tooltipConfigTO)
        {
            this.root = root;

            if (tooltipConfigTO != null)
                Populate(tooltipConfigTO);
        }

        // ===========================================================================
        public string title { get { return this.tooltipConfigTO.title; } }
        public string description { get { return this.tooltipConfigTO.description; } }
        
        /// <summary>
        /// The asset is looked up through the root on every access and is not cached, so it follows
        /// the root's current assets. Only a null id skips the lookup and returns null.
        /// </summary>
        public UnityAsset prefab { get { return (tooltipConfigTO.prefab == null) ? null : root.GetUnityAssetById(tooltipConfigTO.prefab); } }
        public string ctaText { get { return this.tooltipConfigTO.ctaText; } }
        
        public readonly List<BaseAction> actions = new List<BaseAction>();

        // ---------------------------------------------------------------------------
        public static TooltipConfig CreateStub(GameConfig root, TooltipConfigTO tooltipConfigTO)
        {
            return new TooltipConfig(root, tooltipConfigTO);
        }

        // ---------------------------------------------------------------------------
        public void Populate(TooltipConfigTO tooltipConfigTO)
        {
            this.tooltipConfigTO = tooltipConfigTO;

            // Clearing first keeps repeated Populate calls from stacking actions.
            actions.Clear();
            tooltipConfigTO.actions.ForEach(value => actions.Add(BaseAction.CreateAndPopulate(root, value)));
        }
    }
    // ===============================================================================
}
