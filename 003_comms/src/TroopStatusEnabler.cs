/*
 * Turns its own GameObject on or off depending on whether a troop state and a selection flag match
 * the configured masks.
 */
using System;
using System.Linq;
using com.torvinex.wolf.config;
using UnityEngine;

public class TroopStatusEnabler : MonoBehaviour {
	[Serializable]
	public class StatusAlternative {
		public TroopUtils.TroopState statusMask;

		public TroopUtils.TroopState statusFlags;
	}

	public StatusAlternative[] statuses = new StatusAlternative[1] { new StatusAlternative() };

	public BooleanOrDontCare isSelected = BooleanOrDontCare.DontCare;

	public void Setup(TroopUtils.TroopState troopState, bool isSelectedIn = false) {
		// Every alternative must match, and an empty array matches anything. The comparison groups
		// as (isSelected == False) == !isSelectedIn, so False requires an unselected troop and any
		// other non-DontCare value requires a selected one.
		gameObject.SetActive(statuses.All((StatusAlternative sa) => (sa.statusMask & troopState) == sa.statusFlags && (isSelected == BooleanOrDontCare.DontCare || isSelected == BooleanOrDontCare.False == !isSelectedIn)));
	}
}
