/*
 * Dialog with optional next and previous buttons, each shown only when its prefab is assigned;
 * pressing one closes this dialog and opens that prefab through RootUI.
 */
using UnityEngine;

public class InfoDialog  : BaseDialog {

	public GameObject NextButton;
	public GameObject PrevButton;

	public GameObject NextPrefab;
	public GameObject PrevPrefab;

	protected override void Start()
	{
		base.Start();
		if (NextButton) NextButton.SetActive(NextPrefab != null);
		if (PrevButton) PrevButton.SetActive(PrevPrefab != null);
	}

	public void OnNext()
	{
		GoToDialog(NextPrefab);
	}

	public void OnPrev()
	{
		GoToDialog(PrevPrefab);
	}

	void GoToDialog(GameObject prefab)
	{
		// Does nothing when the prefab is unassigned.
		if (prefab)
		{
			Close();
			RootUI.AddDialogPrefab(prefab);
		}
	}

}
