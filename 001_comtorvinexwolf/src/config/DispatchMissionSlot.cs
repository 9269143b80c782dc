/*
 * Runtime wrapper for a DispatchMissionSlotTO that passes through the slot id, its mission ranges
 * and the minimum player level. It holds no derived state, so Populate only swaps the wrapped TO.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        

    using System.Collections.Generic;
    using ProtoBuf;
    using com.torvinex.wolf.config;
    
    #endregion
    
    /// <summary>
      ///  EditorClass : ranges
    /// </summary>
    public class DispatchMissionSlot
    {
        #region Fields
        private GameConfig root;
        
        public DispatchMissionSlotTO dispatchMissionSlotTO;
        #endregion

        #region Constructors
        public DispatchMissionSlot(GameConfig root, DispatchMissionSlotTO dispatchMissionSlotTO) 
        {
            this.root = root;

            if (dispatchMissionSlotTO != null)
            {
                Populate(dispatchMissionSlotTO);
            }

        #region Defaults
        #endregion
        }

        public string id
        {
             get { return this.dispatchMissionSlotTO.id; }
        }

        public ICollection<DispatchMissionSlotRange> ranges
        {
             // Returns the TO's own list typed as ICollection, so adding or removing ranges here
             // changes the TO itself.
             get { return this.dispatchMissionSlotTO.ranges; }
        }

        public int minPlayerLevel
        {
             // 0 is the TO's default, which its own comment describes as unlocked from the start.
             get { return this.dispatchMissionSlotTO.minPlayerLevel; }
        }

        public static DispatchMissionSlot CreateStub(GameConfig root, DispatchMissionSlotTO dispatchMissionSlotTO)
        {
            return new DispatchMissionSlot(root, dispatchMissionSlotTO);
        }
        #endregion

        #region Methods
        public void Populate(DispatchMissionSlotTO dispatchMissionSlotTO)
        {
            this.dispatchMissionSlotTO = dispatchMissionSlotTO;
        }
        #endregion
    }
    
}
