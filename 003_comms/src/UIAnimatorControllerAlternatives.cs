/*
 * Component holding only an editor-assigned UI animator controller reference.
 */
using UnityEngine;

#region UI Animator Controller

public class UIAnimatorControllerAlternatives : MonoBehaviour
{
	// Editor facing variables
	public RuntimeAnimatorController UIController;
}
#endregion
