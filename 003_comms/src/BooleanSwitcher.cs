/*
 * Switches two groups of GameObjects in opposition from one boolean, then raises StateChanged.
 * Awake applies the serialized value so the scene matches it at load.
 */
using UnityEngine;

public class BooleanSwitcher : MonoBehaviour
{
	public bool Enabled;

	public GameObject[] enabledWhenTrue = new GameObject[0];
	public GameObject[] enabledWhenFalse = new GameObject[0];

	public event System.Action<bool> StateChanged;

	void Awake ()
	{
		SetSwitch (Enabled);
	}

	public void SetSwitch (bool enabled)
	{
		Enabled = enabled;

		foreach (GameObject go in enabledWhenTrue) {
			if (go) {
				go.SetActive (enabled);
			}
		}

		foreach (GameObject go in enabledWhenFalse) {
			if (go) {
				go.SetActive (!enabled);
			}
		}

		if (StateChanged != null) {
			StateChanged.Invoke (enabled);
		}
	}

	public static void SetSwitch (GameObject root, bool enabled)
	{
		// GetComponentsInChildren without includeInactive skips switchers on inactive objects.
		foreach (BooleanSwitcher switcher in root.GetComponentsInChildren<BooleanSwitcher>()) {
			if (switcher) {
				switcher.SetSwitch (enabled);
			}
		}
	}

	public void DisableSwitcher ()
	{
		SetSwitch (false);
	}

	public void EnableSwitcher ()
	{
		SetSwitch (true);
	}

	public void ToggleSwitcher ()
	{
		SetSwitch (!Enabled);
	}
}
