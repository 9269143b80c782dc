/*
 * Runtime wrapper for a DispatchMissionTO that exposes its scalar settings directly and turns its
 * nested lists into runtime objects. Populate stores the TO and rebuilds rewards and
 * troopRequirements from it, each entry built through its type's CreateAndPopulate with the shared
 * root. The image id is resolved to a ScalingSprite through the root on each read.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        

    using System.Collections.Generic;
    using ProtoBuf;
    using com.torvinex.wolf.config;
    
    #endregion
    
    /// <summary>
      ///  EditorClass : rewards,troopRequirements
    /// </summary>
    public class DispatchMission
    {
        #region Fields
        private GameConfig root;
        
        public DispatchMissionTO dispatchMissionTO;

        /// <summary>
        /// Readonly lists that Populate fills in place, so callers holding a reference see the
        /// rebuilt contents after a repopulate.
        /// </summary>
        public readonly List<BaseReward> rewards = new List<BaseReward>(); 

        public readonly List<TroopQuantitySelector> troopRequirements = new List<TroopQuantitySelector>(); 

        #endregion

        #region Constructors
        public DispatchMission(GameConfig root, DispatchMissionTO dispatchMissionTO) 
        {
            this.root = root;

            if (dispatchMissionTO != null)
            {
                Populate(dispatchMissionTO);
            }

        #region Defaults
        #endregion
        }

        /// <summary>
        /// These getters read the wrapped TO on every call. Before Populate has run,
        /// dispatchMissionTO is null and any of them throws NullReferenceException.
        /// </summary>
        public string id
        {
             get { return this.dispatchMissionTO.id; }
        }

        public int postMissionCoolDownSeconds
        {
             get { return this.dispatchMissionTO.postMissionCoolDownSeconds; }
        }

        public uint durationSeconds
        {
             get { return this.dispatchMissionTO.durationSeconds; }
        }

        public DispatchMissionSlotRange range
        {
             get { return this.dispatchMissionTO.range; }
        }

        public uint expiryDurationSeconds
        {
             get { return this.dispatchMissionTO.expiryDurationSeconds; }
        }

        public bool special
        {
             get { return this.dispatchMissionTO.special; }
        }

        public uint xpRewardPerTroop
        {
             get { return this.dispatchMissionTO.xpRewardPerTroop; }
        }

        public string archetypeId
        {
             get { return this.dispatchMissionTO.archetypeId; }
        }

        public string name
        {
             get { return this.dispatchMissionTO.name; }
        }

        public ScalingSprite image
        {
             // A null image id gives null without asking the root.
             get { return ((this.dispatchMissionTO.image == null) ? null : root.GetScalingSpriteById(this.dispatchMissionTO.image)); }
        }

        public static DispatchMission CreateStub(GameConfig root, DispatchMissionTO dispatchMissionTO)
        {
            return new DispatchMission(root, dispatchMissionTO);
        }
        #endregion

        #region Methods
        public void Populate(DispatchMissionTO dispatchMissionTO)
        {
            this.dispatchMissionTO = dispatchMissionTO;
            // Clearing first stops repeated Populate calls from piling up entries. For a TO with 2
            // rewards, two calls still leave 2, in the TO's order.
            rewards.Clear();
            dispatchMissionTO.rewards.ForEach(value => this.rewards.Add(BaseReward.CreateAndPopulate(this.root, value)));
            troopRequirements.Clear();
            dispatchMissionTO.troopRequirements.ForEach(value => this.troopRequirements.Add(TroopQuantitySelector.CreateAndPopulate(this.root, value)));
        }
        #endregion
    }
    
}
