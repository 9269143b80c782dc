/*
 * Loads the battle stone requirement dialog prefab named in the shared UI config, adds it under
 * the root UI and returns its component.
 */
using UnityEngine;

using Object = UnityEngine.Object;

public class BattleStoneRequirementDialog : BaseDialog
{
	public static BattleStoneRequirementDialog Show( RequirementDialogData data )
	{
		Object asset = ResourceLoader.Instance.Load( Config.Shared.uiConfig.battleStoneRequirementDialog );
		BattleStoneRequirementDialog dialog = RootUI.AddDialogPrefab(asset).GetComponent<BattleStoneRequirementDialog>();
		return dialog;
	}
}
