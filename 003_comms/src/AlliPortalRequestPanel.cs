/*
 * Shows the current user's own troop request: a row of portal slots for received troops, plus a
 * request button and a cooldown button whose state follows the profile's donation data. Populate
 * redraws the slots and button states. It runs on Start, when the user's own request is added, and
 * when received troops change. Update runs every frame to choose which button is visible and to
 * refresh the cooldown text and skip cost. Both buttons open the same troop request prompt.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;

public class AlliPortalRequestPanel : MonoBehaviour
{
    [SerializeField]
    private Transform slotsContainer;

    [SerializeField]
    private ButtonSymbol requestButton;

    [SerializeField]
    private ButtonSymbol cooldownButton;

    /// <summary>
    /// When set, the first slot past the unlocked count shows the next unlock instead of a lock.
    /// </summary>
    public bool ShowNextUnlock = false;
    // Shows the amount of a troop rather than individual donations
    public bool ShowCount = false;

    private UserProfile profile;
    private AllianceTroopDonationRequestNotification request;

    // Use this for initialization
    void Start()
    {
        // Listen to events
        if (requestButton)
        {
            requestButton.OnClick += RequestTroopClicked;
        }

        if (cooldownButton)
        {
            cooldownButton.OnClick += RequestTroopClicked;
        }

        profile = UserProfile.Current;
        profile.DonatedTroops.DonationRequestAdded += HandleDonationRequestAdded;
        profile.DonatedTroops.TroopsReceivedChanged += HandleTroopsReceivedChanged;
        Populate();
    }

    private void HandleDonationRequestAdded(AllianceTroopDonationRequestNotification obj)
    {
        if (!this)
        {
            return;
        }

        // Only a request made by this user changes what the panel shows.
        if (obj.RequesterClide == profile.Clide)
        {
            Populate();
        }
    }

    private void HandleTroopsReceivedChanged()
    {
        if (!this)
        {
            return;
        }

        Populate();
    }

    public void Populate()
    {
        AlliPortalTroopSlot[] portalSlots = slotsContainer.GetComponentsInChildren<AlliPortalTroopSlot>(true);

        // Show a donation count instead of troops being received
        if (ShowCount)
        {
            AlliPortalDonatePlayerPanel.PopulateSlotsWithCounts(new System.Collections.Generic.List<AlliPortalTroopSlot>(portalSlots), 
                        profile.DonatedTroops.TroopsReceived);
        }
        else
        {
            int slotsUnlocked = profile.DonatedTroops.GetUserPortalSlotsCount();
            System.Collections.Generic.List<com.torvinex.wolf.model.TroopDonationTO>.Enumerator troopEnumerator 
                = profile.DonatedTroops.TroopsReceived.GetEnumerator();

            var myRequest = profile.DonatedTroops.FindRequestFromUser();
            // The request counts as still open when it exists, has free slots, and either was made
            // within the last 12 hours or has no known timestamp.
            bool requestStillValid = myRequest != null 
                                    && myRequest.FreeSlots > 0 
                                    && (!myRequest.TimeStampKnown || (ServerTime.Instance.GetCurrentTime() - myRequest.Timestamp).TotalHours <= 12);

            int i = 0;
            // Received troops fill slots first; after them come waiting or empty slots while slots
            // remain unlocked, then locked ones. slotsUnlocked drops by one per slot, donation
            // slots included. For example, with 3 unlocked, 1 troop received and 5 slots: slot 0
            // shows the troop, slots 1 and 2 are waiting or empty, slot 3 shows the next unlock
            // when ShowNextUnlock is set, and slot 4 is locked.
            foreach (AlliPortalTroopSlot slot in portalSlots)
            {
                if (troopEnumerator.MoveNext())
                {
                    // This slot has a donation
                    if ((troopEnumerator.Current.spent) && requestStillValid)
                    {
                        slot.SetWaiting();
                    }
                    else
                    {
                        slot.SetDonation(troopEnumerator.Current);
                    }
                }
                else
                {
                    // If this slot is suppose to unlocked
                    if (slotsUnlocked <= 0)
                    {
                        // If it requires an upgrade to the portal next, display the next unlock
                        if (ShowNextUnlock && slotsUnlocked == 0)
                        {
                            slot.SetNextUnLock();
                        }
                        else
                        {
                            // Show the slot locked
                            slot.SetLocked(i <= 0);
                        }
                    }
                    else
                    {
                        if (requestStillValid)
                        {
                            slot.SetWaiting();
                        }
                        else
                        {
                            slot.SetEmpty();
                        }
                    }
                }

                slotsUnlocked--;
                i--;
            }
        }

        // Button state has a fixed priority: an error message disables both buttons and shows the
        // message, a full portal disables them with the full text, and only otherwise are they
        // enabled.
        string errMsg = profile.DonatedTroops.GetRequestErrorMessage();
        // If there is an error message, disable all buttons and set text equal to error message
        if (!String.IsNullOrEmpty(errMsg))
        {
            if (requestButton)
            {
                requestButton.Disable();
                requestButton.SetText(errMsg);
            }

            if (cooldownButton)
            {
                cooldownButton.Disable();
                cooldownButton.SetText(errMsg);
            }
        }
        else if (profile.DonatedTroops.IsUserPortalFull())
        {
            string fullMsg = Lang.Tran("alliportal-full", "Troops Ready");
            if (requestButton)
            {
                requestButton.Disable();
                requestButton.SetText(fullMsg);
            }

            if (cooldownButton)
            {
                cooldownButton.Disable();
                cooldownButton.SetText(fullMsg);
            }
        }
        else
        {
            if (requestButton)
            {
                requestButton.Enable();
                requestButton.SetText(Lang.Tran("alliportal-request", "Request troops"));
            }

            // The cooldown button's text is left to Update, which writes the remaining time.
            if (cooldownButton)
            {
                cooldownButton.Enable();
            }
        }

    }

	protected void Update() 
    {
        if (profile == null)
        {
            return;
        }

        bool inAlliance = profile.InAlliance;
        bool portalFull = profile.DonatedTroops.IsUserPortalFull();
        // How much time is left in the cooldown
        TimeSpan coolDownLeft = profile.DonatedTroops.GetRequestCoolDownLeft();

        // Set Buttons visible
        GameObjectUtils.SetActiveIfExists(requestButton, portalFull || (inAlliance && coolDownLeft.TotalSeconds <= 0));
        // This condition and the request button's condition cannot both hold, so at most one
        // button is visible; both are hidden when the portal is not full and the user is not in an
        // alliance.
        GameObjectUtils.SetActiveIfExists(cooldownButton, !portalFull && inAlliance && coolDownLeft.TotalSeconds > 0);

        // Update the cooldown button to show how much time is left
        if (coolDownLeft.TotalSeconds > 0 && !portalFull && cooldownButton)
        {
            cooldownButton.SetText(Lang.Tran("alliportal-cooldown", "time", coolDownLeft.CreateFriendlyTimeSpanString(), "Skip cooldown [time]"));
            ResourceAmountSymbol cooldownResourceAmount = cooldownButton.GetComponent<ResourceAmountSymbol>();
            if (cooldownResourceAmount)
            {
                cooldownResourceAmount.SetCost(profile.DonatedTroops.CostToSkip, false);
            }
        }
	}

    public void RequestTroopClicked(ButtonSymbol btn) 
    {
        comms.RequestTroopDonationCommand.ShowPromptAndSend();
    }

    public void OpenDonationsDialog()
    {
        AlliancePortalDialog.Show(true);
    }

    private void OnDestroy()
    {
        // profile stays null if Start never ran, and then there is nothing to unsubscribe.
        if (profile != null)
        {
            profile.DonatedTroops.TroopsReceivedChanged -= HandleTroopsReceivedChanged;
            profile.DonatedTroops.DonationRequestAdded -= HandleDonationRequestAdded;
        }
    }

}
