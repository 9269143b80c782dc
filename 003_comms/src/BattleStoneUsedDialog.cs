/*
 * Plays a stone-spending animation and shows the stone count, lowering it by one when the "spend"
 * event fires. The dialog finishes on the "ended" event, when the clip passes EndTime, or when the
 * clip stops playing. Finished is then called once and dropped.
 */
using System;
using com.torvinex.wolf.config;
using UnityEngine;

public class BattleStoneUsedDialog : BaseDialog {
	[SerializeField]
	private UILabel stonesLabel;

	public bool HasFinished { get; private set; }

	public System.Action<string> AnimationEventTriggered;
	public System.Action Finished;

	public Animation Animation;
	public float EndTime = 1.2f;

	public override bool PlaySounds {
		get {
			return false;
		}
	}

	protected override void Start() {
		base.Start();
		// Remove EXP numbers to not clutter the animation.
		if (MapView.CurrentMap != null && MapView.CurrentMap.OverlayUi) {
			MapView.CurrentMap.OverlayUi.enabled = false;
		}
		PopulateUtil.Populate(stonesLabel, "x" + GetStones());
	}

	protected override void Update() {
		base.Update();
		if (Animation != null && !HasFinished) {
			if (Animation.isPlaying) {
				// With EndTime at 1.2, a clip at time 1.25 ends the dialog even though it is still
				// playing.
				if (Animation[Animation.clip.name].time >= EndTime) {
					End();
				}
			} else {
				End ();
			}
		}
	}

	public void OnAnimationEvent(string eventName) {
		if (eventName == "ended") {
			End();
		} else if (eventName == "spend") {
			// Shown as the current profile count minus one, floored at zero, so a count of 0 still
			// shows x0.
			PopulateUtil.Populate(stonesLabel, "x" + Mathf.Max(0, GetStones() - 1));
			if (AnimationEventTriggered != null) {
				AnimationEventTriggered(eventName);
			}
		}
	}

	private void End() {
		if (!HasFinished) {
			HasFinished = true;
			if (Finished != null) {
				Finished();
				Finished = null;
			}
		}
	}

	private int GetStones() {
		return Session.Instance.Profile.Resources.Get(ResourceType.Stones);
	}

	public override void CloseFromBackground() {
		// No-op - don't want to be closable by clicking on the background darkness.
	}

	public static BattleStoneUsedDialog Show() {
		return null;
	}
}
