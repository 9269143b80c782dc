/*
 * Opens the dispatch mission dialog in its dispatch mode when invoked.
 */
using UnityEngine;

public class DispatchMissionDialogOpener : MonoBehaviour 
{
	public void Open()
	{
		DispatchMissionDialog.Show(DispatchMissionDialog.DISPATCH);
	}
}
