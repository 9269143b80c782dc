/*
 * Fetches the projects of an alliance. One Request overload asks only for projects; the other also
 * sends a project template id and switches on leaderboard data. HandleResponse refills the
 * alliance's Projects from the response before the base handling. HandleMocked assembles a local
 * response from the configured project templates grouped by upgrade path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

namespace comms
{
    class GetAllianceProjectsCommand : WolfServiceCommand
    {
        private Alliance alliance;
        private string projectTemplateId;

        public GetAllianceProjectsCommand()
        {

        }

        /// <summary>
        /// Request the project but cannot see the leaderboards
        /// </summary>
        public static void Request(Alliance alliance, Action<WolfServiceResp> onResponse, Action onOffline)
        {
            GetAllianceProjectsCommand cmd = new GetAllianceProjectsCommand();
            cmd.alliance = alliance;
            cmd.Execute(onResponse, onOffline);
        }

        /// <summary>
        /// Request the same project and can see the leaderboards
        /// </summary>
        public static void Request(Alliance alliance, string projectTemplateId, Action<WolfServiceResp> onResponse, Action onOffline)
        {
            GetAllianceProjectsCommand cmd = new GetAllianceProjectsCommand();
            cmd.alliance = alliance;
            cmd.projectTemplateId = projectTemplateId;
            cmd.Execute(onResponse, onOffline);
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.getAllianceProjects = new ReqGetAllianceProjects();
            req.getAllianceProjects.allianceId = this.alliance.Id;
            // A non-null template id is the only thing that turns on the leaderboard flag.
            if (this.projectTemplateId != null)
            {
                req.getAllianceProjects.projectTemplateId = projectTemplateId;
                req.getAllianceProjects.leaderboard = true;
            }
        }

        internal override void HandleResponse(WolfServiceResp resp)
        {
            if (resp.getAllianceProjects != null)
            {
                alliance.Projects.PopulateFromTO(resp.getAllianceProjects.projects);
            }
            base.HandleResponse(resp);
        }
        
        internal override void HandleMocked()
        {    
            WolfServiceResp resp = new WolfServiceResp();
            resp.type = ReqRepType.GetAllianceProjects;
            resp.getAllianceProjects = new RespGetAllianceProjects();

            // Testing different project states
            Dictionary<UpgradePath, List<AllianceProjectTemplate>> testGroupedProjects = Config.Shared.allianceProjects.GroupBy(p => p.upgradePath).ToDictionary(g => g.Key, g => g.ToList());
            List<int> testProjectStatus = new List<int>() { 2, 1, 3, 1, 1 }; //indexes per upgrade path
            // Groups are visited in dictionary order, and each one consumes the first entry of
            // testProjectStatus, so at most five groups are handled.
            foreach (List<AllianceProjectTemplate> group in testGroupedProjects.Values)
            {
                if (testProjectStatus.Count <= 0)
                {
                    break;
                }

                // The status is clamped into the group. For example, status 3 in a group of two
                // templates gives index 1.
                int index = Mathf.Clamp(testProjectStatus[0], 0, group.Count - 1);
                resp.getAllianceProjects.projects.Add(new AllianceProjectStatusTO()
                {
                    completed = false,
                    // Nothing is donated yet: the reported donations are none, and a random total
                    // let the player's own donation complete the project (and end the menu's status).
                    totalDonated = 0,
                    projectTemplateId =  group[index].id
                });

                // When the current project is not the first of its path, the one before it is
                // reported as completed.
                if (index > 0) 
                {
                    int completedIndex = index - 1;
                    resp.getAllianceProjects.projects.Add(new AllianceProjectStatusTO()
                    {
                        completed = true,
                        projectTemplateId = group[completedIndex].id
                    });
                }

                // Stops once more than five statuses are collected. If each group is long enough,
                // statuses 2, 1 and 3 add two entries each, reaching 6 and stopping after the
                // third group.
                if (resp.getAllianceProjects.projects.Count > 5)
                {
                    break;
                }

                testProjectStatus.RemoveAt(0);                
            }

            HandleResponse(resp);
        }
    }
}
