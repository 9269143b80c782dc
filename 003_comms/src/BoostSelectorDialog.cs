using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// Lets the player pick which battle boost to deploy: one button per boost held (name and count).
/// Picking one calls onSelected with it and closes the dialog. Without a list given, the boosts
/// the attacker of the primary world may still use are offered, else those the player owns.
/// </summary>
public class BoostSelectorDialog : BaseDialog
{
	public SAUIGrid Grid;
	public ButtonSymbol BoostButtonPrefab;

	private Action<BattleBoost> onSelected;

	public static BoostSelectorDialog Show(Action<BattleBoost> onSelected, List<OwnedBoost> boosts = null)
	{
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.boostSelectorDialog);
		BoostSelectorDialog dialog = prefab ? RootUI.AddDialogPrefab<BoostSelectorDialog>(prefab) : null;
		if (dialog)
		{
			dialog.onSelected = onSelected;
			dialog.Populate(boosts ?? AvailableBoosts());
		}
		return dialog;
	}

	private static List<OwnedBoost> AvailableBoosts()
	{
		if (TileWorld.Primary != null && TileWorld.Primary.AttackerState != null)
		{
			return TileWorld.Primary.AttackerState.GetAvailableBoosts();
		}
		return Session.HasProfile ? Session.Instance.Profile.Boosts.GetOwnedBoosts() : new List<OwnedBoost>();
	}

	private void Populate(List<OwnedBoost> boosts)
	{
		if (!Grid || !BoostButtonPrefab)
		{
			return;
		}
		Grid.Populate(BoostButtonPrefab, boosts, (button, owned) =>
		{
			button.SetText(Lang.Tran(owned.boost.name));
			button.SetText("x" + owned.Count, 1);
			button.ResetOnClick(btn => Select(owned.boost));
		});
	}

	private void Select(BattleBoost boost)
	{
		if (IsClosed)
		{
			return;
		}
		Close();
		if (onSelected != null)
		{
			onSelected(boost);
		}
	}
}
