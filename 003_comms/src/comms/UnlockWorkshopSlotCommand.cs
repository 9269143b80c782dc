/*
 * Queues a command that unlocks a workshop slot by index and spends that slot's configured unlock
 * cost. Execute records how many non-null slots exist before and after Apply. The mocked path runs
 * Apply alone without building a request.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using System.Linq;
using com.torvinex.wolf.config;
using comms;

namespace comms
{
    internal class UnlockWorkshopSlotCommand : WolfServiceCommand
    {
        private int slotIndex;

        public UnlockWorkshopSlotCommand()
        {
        }

        public static void CreateAndEnqueue(int slotIndex)
        {
            UnlockWorkshopSlotCommand command = new UnlockWorkshopSlotCommand
            {
                slotIndex = slotIndex,
            };
            Session.Instance.Network.Enqueue(command);
        }

        #region ICommand implementation

        internal override void HandleMocked()
        {
            Apply();
        }

        #endregion

        protected override void Execute(WolfServiceReq req)
        {
            // Both counts come from this same list, so the after count reflects the unlock only if
            // ApplyUnlockSlot changes this list in place.
            List<WorkshopSlotTO> slots = Session.Instance.Profile.Troops.GetUpgradeSlots();

            req.unlockWorkshopSlot = new ReqUnlockWorkshopSlot
            {
                slotsBefore = slots.Count(slot => slot != null),
            };

            // Apply functionality modifies slots so we have a different snapshot for after.
            Apply();

            // Checks the after state of the slots.
            req.unlockWorkshopSlot.slotsAfter = slots.Count(slot => slot != null);
        }

        private void Apply()
        {
            UserProfile profile = Session.Instance.Profile;
            PlayerTroops playerTroops = profile.Troops;
            playerTroops.ApplyUnlockSlot(slotIndex);

            // The cost is looked up by the same index in the global workshop slot cost list, so
            // slotIndex must be in range there as well.
            Resource costOfUnlock = Config.Globals.workshopSlots[slotIndex];
            profile.Resources.Spend(costOfUnlock);
        }
    }
}
