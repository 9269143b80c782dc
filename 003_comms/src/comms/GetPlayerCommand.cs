/*
 * Visits another player's village. StartVisitCoroutine builds the command from the player's clide,
 * an optional exit override and whether upgrading state is allowed, then runs GetAndVisitCoroutine
 * on Session. That coroutine starts Execute, shows a transition and polls every frame until the
 * result finishes. It then either handles the offline case, or builds a PlayerProfile from the
 * response and switches to a visit world setup. The transition is released at the end in every
 * branch.
 */
using System.Collections;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using UnityEngine;

namespace comms
{
    public class GetPlayerCommand: WolfServiceCommand
    {
        public string clide;
        public bool canHaveUpgradingState;
        private System.Action ExitOverride = null;

        public GetPlayerCommand()
        {
            
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.visitPlayer = new ReqVisitPlayer();
            req.visitPlayer.clide = this.clide;
        }

        public static Coroutine StartVisitCoroutine(string clide, System.Action exitOverride = null, bool canHaveUpgradingState = true)
        {
            GetPlayerCommand cmd = new GetPlayerCommand();
            cmd.clide = clide;
            cmd.ExitOverride = exitOverride;
            cmd.canHaveUpgradingState = canHaveUpgradingState;
            
            return Session.Instance.StartCoroutine(cmd.GetAndVisitCoroutine());
        }
        
        protected IEnumerator GetAndVisitCoroutine()
        {
            WolfServiceResult result = new WolfServiceResult();
            // Execute is started but not yielded on, so the transition shows while the request
            // runs and the loop below does the waiting.
            Session.Instance.StartCoroutine(Execute(result));
            Transition.Lock transition = Transition.Show(TransitionType.Default);

            while (!result.Finished)
            {
                yield return null;
            }

            RespVisitPlayer visitPlayer = result.Response != null ? result.Response.visitPlayer : null;

            // When offline with mocked comms, the visit goes to the current user's own layout and
            // profile; otherwise an offline dialog is shown.
            if (result.Offline)
            {
                if (DeviceSettings.MockedComms)
                {
                    // We always allow going to offline world because there is no "current village" in offline
                    var profile = UserProfile.Current;
                    VisitWorldSetup setupOffline = new VisitWorldSetup(profile.World.Setup.Layout, profile);
                    setupOffline.ExitOverride = this.ExitOverride;
                    setupOffline.CanHaveUpgradingState = this.canHaveUpgradingState;
                    Session.Instance.Scenes.GoToWorldSetup(setupOffline);
                }
                else
                {
                    OfflineUtils.ShowOfflineDialog();
                }
            }
            else if (visitPlayer != null && visitPlayer.player != null)
            {
                // We need to be careful, creating a player profile has a lot of side effects and gets stored globally for many systems to make use of.
                // Only do this if we are certain that we are visiting the player.
                PlayerProfile playerProfile = new PlayerProfile();
                playerProfile.PopulateFromTO(visitPlayer.player, false, true);

                VisitWorldSetup setup = new VisitWorldSetup(visitPlayer.player.villageLayout, playerProfile);
                setup.ExitOverride = this.ExitOverride;
                setup.CanHaveUpgradingState = this.canHaveUpgradingState;
                Session.Instance.Scenes.GoToWorldSetup(setup);
            }

            // If the response has no player, no scene change happens and only the transition is
            // released.
            transition.Release();
        }
    }
}
