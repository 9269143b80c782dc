/*
 * Donation request table row; all of its behavior is inherited from AlliPortalDonatePlayerPanel.
 */
using UnityEngine;

public class AlliPortalDonateRow : AlliPortalDonatePlayerPanel {

}
