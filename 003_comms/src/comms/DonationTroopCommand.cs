/*
 * Donates a troop to an alliance member's request. StartCoroutine rejects a second donation from
 * the same player, then starts a coroutine that shows a quick-load transition and runs the
 * command's Execute coroutine. Execute sends the troop id, target and costs, deducts the costs
 * locally and records the donation on the request. If the server answers with a non-Ok status, the
 * coroutine refunds the costs and cancels the donation. HandleMocked passes a synthetic Ok
 * response through HandleResponse.
 */
using System.Collections;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

namespace comms
{
    public class DonationTroopCommand : WolfServiceCommand
    {
        private AllianceTroopDonationRequestNotification request;
        private TroopDonationTemplate donateTroop;

        public DonationTroopCommand()
        {
            
        }

        /// <summary>
        /// Returns null and sends nothing when the donations already include one whose sender
        /// matches the current player's Clide, for example after a double tap.
        /// </summary>
        public static Coroutine StartCoroutine(AllianceTroopDonationRequestNotification request, TroopDonationTemplate donateTroop)
        {
            // Abort if we're trying to donate twice
            string myClide = UserProfile.Current.Clide;
            
            if (request.Donations.Exists(d => d.senderClide == myClide))
            {
                Logger.Warn("Tried to donate twice to the same request... ignoring. (this could be due to quick tap)");
                return null;
            }

            // NOTE: No need to manage my state with donations, since the server
            // will be sending TROOP_DONATION_UPDATE pushes to me synchronously
            // (with this request too).
            
            DonationTroopCommand cmd = new DonationTroopCommand();
            cmd.request = request;
            cmd.donateTroop = donateTroop;

            return Session.Instance.StartCoroutine(cmd.CreateAllianceCoroutine());
        }

        protected override void Execute(WolfServiceReq req)
        {
            string templateId = donateTroop.troop.id;
            req.donateTroop = new ReqDonateTroop()
            {
                troopId = templateId,
                targetClide = request.RequesterClide
            };
            // The spent list comes from the template TO's costs, the same costs deducted locally
            // below.
            req.donateTroop.spent.AddRange(donateTroop.troopDonationTemplateTO.costs);
            
            //Deduct costs locally
            Logger.InfoCh("comms", "Donate troop: " + templateId + " to " + request.RequesterClide);
            Session.Instance.Profile.Resources.Spend(donateTroop.costs);
            
            // Also stick it in the game state
            request.AddUserDonation(donateTroop);
        }

        internal override void HandleMocked()
        {
            this.HandleResponse(new WolfServiceResp()
            {
                type = ReqRepType.DonateTroop,
                donateTroop = new RespDonateTroop()
                {
                    status = RespDonateTroop.DonateStatus.Ok
                }
            });
        }

        private IEnumerator CreateAllianceCoroutine()
        {
            ///Execute Command
            Transition.Lock transition = Transition.Show(TransitionType.QuickLoad);
            WolfServiceResult result = new WolfServiceResult();
            yield return Session.Instance.StartCoroutine(Execute(result));

            // Released as soon as Execute finishes, before the response is inspected, so none of
            // the outcome branches below keep the transition on screen.
            transition.Release();

            RespDonateTroop respDonate = (result.Response != null ? result.Response.donateTroop : null);

            if (respDonate != null)
            {
                // The refund adds the costs back and removes the donation added in Execute,
                // undoing both local changes.
                if (respDonate.status != RespDonateTroop.DonateStatus.Ok)
                {
                    // Something went wrong... let's refund
                    Logger.InfoCh("comms", "Donate troop was not ok, refunding.");
                    Session.Instance.Profile.Resources.Add(donateTroop.costs);
                    request.CancelUserDonation(donateTroop);
                }
            }
            else if (result.Offline)
            {
                OfflineUtils.ShowOfflineDialog();
            }
            else
            {
                Logger.Error(50,"Failed to donate troop... no server response.");
            }
        }
        
        
    }
}
