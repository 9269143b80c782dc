/*
 * Creates an alliance. StartCoroutine stores the name and starts a coroutine that runs the
 * command's Execute coroutine; Execute sends the name and spends the shared creation cost locally.
 * The coroutine then reads the create response and does one of three things: caches the alliance
 * and adds the player as creator, shows the offline dialog, or raises an error.
 */
using UnityEngine;
using System;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;
using System.Collections;

namespace comms
{
    public class CreateAllianceCommand : WolfServiceCommand
    {
        private string allianceName;

        public CreateAllianceCommand()
        {
            
        }

        /// <summary>
        /// Returns the started coroutine so callers can yield on it until the alliance is created
        /// or has failed.
        /// </summary>
        public static Coroutine StartCoroutine(string allianceName)
        {
            CreateAllianceCommand cmd = new CreateAllianceCommand();
            cmd.allianceName = allianceName;

            return Session.Instance.StartCoroutine(cmd.CreateAllianceCoroutine());
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.createAlliance = new ReqCreateAlliance()
            {
                name = allianceName,
            };
            
            UserProfile profile = Session.Instance.Profile;
            profile.Resources.Spend(Config.Shared.globals.allianceCreateCost);
        }

        private IEnumerator CreateAllianceCoroutine()
        {
            //Execute Command
            WolfServiceResult result = new WolfServiceResult();
            yield return Session.Instance.StartCoroutine(Execute(result));
            
            //If successful they'll be accepted immediately into the alliance
            RespCreateAlliance createdAlliance = (result.Response != null ? result.Response.createAlliance : null);

            //A fake result can be put in
            if (DeviceSettings.MockedComms)
            {
                createdAlliance = new RespCreateAlliance()
                {
                    allianceId = "" + UnityEngine.Random.Range(1, 100000),
                };
            }

            if (createdAlliance != null)
            {
                UserProfile profile = Session.Instance.Profile;
                //synchronize local cache
                Alliance alliance = Session.Instance.Alliances.GetOrCreate(
                    createdAlliance.alliance != null ? createdAlliance.alliance.id : createdAlliance.allianceId, 
                    allianceName);
                if (createdAlliance.alliance != null)
                {
                    alliance.PopulateFromTO(createdAlliance.alliance);
                }
                
                //Populate us as being in the alliance
                if (profile.Alliance == null || profile.Alliance != alliance)
                {
                    alliance.Members.Add(profile, AllianceUtils.GetCreatorRole());
                }

                Analytics.TrackFBEvent("CreatedAlliance", eventParams: null);
                Analytics.TrackEvent("alliance.create", new System.Collections.Generic.Dictionary<string, string>()
                { 
                    { "alliance_id", alliance.Id},
                    {"alliance_name", alliance.Name}
                });
            }
            else if (result.Offline)
            {
                OfflineUtils.ShowOfflineDialog();
                //This is a special case.
                //Failed to create alliance because of network / offline / timeout.
            }
            else
            {
                App.Instance.Errors.Throw(new ErrorIncident(11, null, "Failed to create alliance"));
            }
            
        }
    }
}
