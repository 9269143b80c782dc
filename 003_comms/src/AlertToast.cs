/*
 * Shows one short message toast on the root UI at a time: creating a new toast destroys the
 * previous one, and each toast destroys itself in Update once its wall-clock expiry time has
 * passed.
 */
using UnityEngine;
using System;

public class AlertToast : MonoBehaviour {

	public UILabel message;
	private DateTime expireTime;
	private static AlertToast lastToast;

	public static AlertToast AddToRootUI(string messageText, float seconds = 10f) {
		
		// The previous toast may already have destroyed itself on expiry; Unity's bool check on
		// the destroyed object is then false, so Destroy is skipped.
		if (lastToast) {
			Destroy(lastToast.gameObject);
		}

		GameObject go = RootUI.AddPrefab(Resources.Load ("UI/dialogs/AlertToast") as GameObject);
		go.transform.localPosition = new Vector3(0, 0, -50);
		AlertToast toast = go.GetComponent<AlertToast> ();
		toast.expireTime = DateTime.Now.AddSeconds (seconds);
		toast.message.text = messageText;
		Logger.InfoCh ("UI", "AlertToast:"+messageText);
		lastToast = toast;

		return toast;
	}

	void Update() {
		if (hasExpired()) {
			Destroy(this.gameObject);
		}
	}

	public bool hasExpired() {
		return DateTime.Now > expireTime;
	}

}
