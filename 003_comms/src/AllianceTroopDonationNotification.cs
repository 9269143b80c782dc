/*
 * Applies a live troop donation. It logs the donation and credits it to the matching open donation
 * request. When this player is the recipient, it also adds the troop to the received list and
 * queues a toast naming the troop, its level and the sender. Historic and at-sync notifications
 * only run the base handling.
 */
using System;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

public class AllianceTroopDonationNotification : NotificationBase
{
    TroopDonationNotificationTO donationTo;

    public AllianceTroopDonationNotification()
    {

    }

    public override void PopulateFromTo(NotificationTO notificationTo)
    {
        base.PopulateFromTo(notificationTo);
        donationTo = notificationTo.troopDonation;
    }

    public override void OnAdded(NotificationPeriod period)
    {
        base.OnAdded(period);
        if (period == NotificationPeriod.Live)
        {
            Logger.InfoCh("alliance", "Troop donation: "+donationTo.donation.troopId+" by "+donationTo.donation.senderName+" to "+ donationTo.targetClide+" ("+period.ToString()+")");
            // The request is matched by requester clide equal to the donation's target; when none
            // matches, the donation is not registered against any request.
            AllianceTroopDonationRequestNotification req = Profile.DonatedTroops.DonationRequests.Find(r =>{
                return r.RequesterClide == donationTo.targetClide;
                });
            if(req != null){
                req.RegisterDonation(donationTo.donation, period);
            }

            if(donationTo.targetClide == Profile.Clide){
                Profile.DonatedTroops.AddReceivedTroop(donationTo.donation);

                Session.Instance.Queues.QueueCanvas(delegate(CanvasHud canvas)
                {
                    // Checked when the canvas callback runs, not when it is queued, so no toast
                    // appears if the prefab is missing or the troop has left the received list by
                    // then.
                    if(canvas.GenericNotificationPrefab && Profile.DonatedTroops.TroopsReceived.Contains(donationTo.donation)){
                        Toast toast = canvas.SpawnNotification(canvas.GenericNotificationPrefab,  Config.Shared.uiConfig.questNotificationDelay );
                        if(toast.Labels){
                            TroopTemplate tmpl = Config.Shared.GetTroopById(donationTo.donation.troopId);
                            // If the troop template is unknown, the raw troop id is shown and the
                            // level is left empty.
                            var langDict = new System.Collections.Generic.Dictionary<string, string>(){
                                    {"troop", tmpl != null ? EntityConfigUtils.GetName(tmpl) : donationTo.donation.troopId},
                                    {"troopLvl", tmpl != null ? StringUtils.AddCommasToNumber(tmpl.level) : string.Empty},
                                    {"sender", donationTo.donation.senderName}
                                };
                                toast.Labels.SetText(Lang.Tran("alliportal-toasttitle", langDict, "[troop]"), 0);
                                toast.Labels.SetText(Lang.Tran("alliportal-toastdesc", langDict, "[sender]"), 1);
                        }
                    }
                });
            }
        }
    }
}
