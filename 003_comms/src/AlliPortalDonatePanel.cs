/*
 * Lists alliance troop donation requests in a pooled table, newest first, and gives a donation row
 * only to requests the current user can still donate to; every other request gets a blank cell.
 * The profile is cached in Start so that OnDestroy can unsubscribe from the same event.
 */
using UnityEngine;
using System.Collections.Generic;

public class AlliPortalDonatePanel : MonoBehaviour
{
    [SerializeField]
    private AlliPortalDonateRow rowPrefab;

    [SerializeField]
    private SAPooledUITable table;

    private GameObject blankGO;

    private UserProfile profile;
    private List<AllianceTroopDonationRequestNotification> requests;

    // Use this for initialization
    void Start()
    {
        // Without both a table and a row prefab nothing is set up, so profile stays null and
        // OnDestroy skips unsubscribing.
        if (table && rowPrefab)
        {
            profile = UserProfile.Current;
            profile.DonatedTroops.DonationRequestAdded += HandleRequestAdded;
            requests = new List<AllianceTroopDonationRequestNotification>(UserProfile.Current.DonatedTroops.DonationRequests);
            // Descending by Timestamp: y is compared to x, so the most recent request comes first.
            requests.Sort((x, y) => {
                return y.Timestamp.CompareTo(x.Timestamp);
            });

            table.Populate(PopulateCell, requests);
        }
    }

    private void HandleRequestAdded(AllianceTroopDonationRequestNotification request)
    {
        requests.Add(request);
    }

    private void OnDestroy()
    {
        if (profile != null)
        {
            profile.DonatedTroops.DonationRequestAdded -= HandleRequestAdded;
        }
    }

    private GameObject PopulateCell(SAPooledUITable table, AllianceTroopDonationRequestNotification item, int cellIndex)
    {
        if (item.GetDonatableStatus() == AllianceTroopDonationRequestNotification.DonatableStatus.CanDonate)
        {
            AlliPortalDonateRow row = table.GetPooledInstance(rowPrefab);
            row.Populate(item);
            return row.gameObject;
        }

        return table.GetBlankCell();
    }
}
