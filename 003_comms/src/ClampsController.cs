/*
 * Moves each clamp slider between its open and closed local positions, instantly or with an
 * ease-in-out tween. Each clamp's light stays on only while that clamp is closed.
 */
using System;
using UnityEngine;

public class ClampsController : MonoBehaviour
{
	[Serializable]
	public class TroopClamp
	{
		[SerializeField] public GameObject clampSlider;
		[SerializeField] public Vector3 openPosition;
		[SerializeField] public Vector3 closedPosition;
		[SerializeField] public GameObject closedLight;
	}

	[SerializeField] public TroopClamp[] clamps;
	/// <summary>
	/// Tween length in seconds.
	/// </summary>
	[SerializeField] private float clampAnimationDuration = 0.125f;

	public void SetClamps (bool close, bool animated)
	{ 
		if (clamps != null) {
			foreach (TroopClamp clamp in clamps) {
				Vector3 pos = close ? clamp.closedPosition : clamp.openPosition;

				// Opening switches the light off before moving. Closing switches it on only after
				// the tween finishes, or at once without animation, so the light never shows
				// mid-travel.
				if (!close) {
					// Turn off individual lights before startup animation
					GameObjectUtils.SetActiveIfExists (clamp.closedLight, false);
				}
				
				if (animated) {
					TweenPosition tp = TweenPosition.Begin (clamp.clampSlider, clampAnimationDuration, pos);
					tp.method = UITweener.Method.EaseInOut;

					tp.AddOnFinished ((delegate () {
						// Turn on individual lights after shutdown animation
						if (close) {
							GameObjectUtils.SetActiveIfExists (clamp.closedLight, true); 
						}
					}));
				} else {
					clamp.clampSlider.transform.localPosition = pos;
					if (close) {
						GameObjectUtils.SetActiveIfExists (clamp.closedLight, true); 
					}
				}
			}
		}
	}
}
