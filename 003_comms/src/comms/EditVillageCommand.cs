/*
 * Moves buildings in the village. CreateAndEnqueue copies the given moves into a new
 * ReqEditVillage and queues the command, and Execute attaches that prepared request unchanged.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using UnityEngine;

namespace comms
{
    public class EditVillageCommand : WolfServiceCommand
    {
        private ReqEditVillage editVillageRequest;
        
        public EditVillageCommand()
        {
        }

        public static void CreateAndEnqueue(
            List<MoveBuildingTO> moveBuildings)
        {
            EditVillageCommand cmd = new EditVillageCommand();
            cmd.editVillageRequest = new ReqEditVillage();
            // The moves are copied at creation, so later changes to the caller's list do not reach
            // the request.
            cmd.editVillageRequest.moveBuildings.AddRange(moveBuildings);
            
            Session.Instance.Network.Enqueue(cmd);
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.editVillage = editVillageRequest;
        }
    }
}
