/*
 * Shows a prompt over a tracked tile. The prompt says whether the player can request troops, has
 * donation requests to fill, or has a full alliance portal; otherwise it is hidden. Every frame,
 * UpdateText picks the text again from the current user profile's donated-troops model. The static
 * Create loads the prefab, adds it to the world view and starts it tracking an entity.
 */
using System;
using System.Linq;

using com.torvinex.wolf;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;


using UnityEngine;

public class AlliancePortalOverlay: WorldCanvasOverlayUI {

	[SerializeField]
	private GameObject node;


	[SerializeField]
	private UILabel label;
	
	
	protected override void Start() {
		base.Start();
		this.UpdateText();
	}
	
	private void Update() {
		this.UpdateText();
	}
	
	private void UpdateText() {
		string text = null;
		var time = UserProfile.Current.DonatedTroops.GetRequestCoolDownLeft();
		var donatedTroops = UserProfile.Current.DonatedTroops;
		var total = donatedTroops.GetUserPortalSlotsCount();
		// With no portal slots, no text is chosen and the node is hidden.
		if (total > 0) {
			// The portal counts as full when the unspent received troops reach the slot count,
			// e.g. 3 unspent troops with 3 slots.
			var fulfilled = donatedTroops.TroopsReceived.Count(x => !x.spent) >= total;
			// The request prompt needs both free room and an expired cooldown, and it wins over
			// the donate prompt. The donate prompt in turn wins over the full message.
			if ( !fulfilled && time.Ticks <= 0f) {
				text = Lang.Tran("alliportal-request");
			} else if (this.HasPendingDonationRequests()) {
				text = Lang.Tran("alliportal-donate");
			} else if (fulfilled) {
				text = Lang.Tran("alliportal-donatefull");
			}
		}
		if (text != null) {
			this.label.text = text;
			this.node.SetActiveIfExists(true);
		} else {
			this.node.SetActiveIfExists(false);	
		}
	}

	private bool HasPendingDonationRequests() {
		return UserProfile.Current.DonatedTroops.HasUnSeenDonatableRequestsCount();
	}

	public static AlliancePortalOverlay Create(TileEntity entity) {
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.alliancePortalOverlay);
		if (prefab && WorldView.Current) {
			AlliancePortalOverlay overlay = WorldView.Current.AddOverlayUiPrefab<AlliancePortalOverlay>(prefab);
			if (overlay != null)
				overlay.Track(entity);
			else
				Logger.Error ("Not AlliancePortalOverlay.");
			return overlay;
		}
		return null;
	}

}
