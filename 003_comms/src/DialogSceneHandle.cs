/*
 * Binds a background object's lifetime to a dialog. The background is destroyed when the dialog
 * closes or this component is destroyed, and it is activated whenever this component is enabled.
 */
using UnityEngine;

public class DialogSceneHandle : MonoBehaviour
{
	private GameObject background;
	private SABaseDialog dialog;

	public void Setup(GameObject backgroundIn, SABaseDialog dialogIn)
	{
		background = backgroundIn;
		dialog = dialogIn;
		dialog.Closed += Dialog_Closed;

		if (background)
		{
			// The background starts active only if this component is already active and enabled.
			background.SetActive(isActiveAndEnabled);
		}
	}

	private void Dialog_Closed(SABaseDialog obj)
	{
		DestroyBackground();
	}

	private void DestroyBackground()
	{
		if (this && background)
		{
			Object.Destroy(background);
		}
	}

	void OnEnable()
	{
		if (background)
		{
			background.SetActive(true);
		}
	}

	void OnDisable()
	{
	}

	private void OnDestroy()
	{
		DestroyBackground();
	}
}
