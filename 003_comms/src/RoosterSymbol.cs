using UnityEngine;

/// <summary>
/// The count badge on a button ("3 new"). The count comes from a formula set by the owner, read on
/// Refresh and, with RefreshEveryFrame, every frame. A count of zero or less hides the badge; above
/// CapValue it shows "CapValue+", and with CapValue 0 the badge shows without a number.
/// </summary>
public class RoosterSymbol : MonoBehaviour, Symbolic
{
	[SymbolInternal] public GameObject InternalBadge;
	[SymbolInternal] public UILabel InternalLabel;

	public int CapValue = 99;
	public bool RefreshEveryFrame = true;

	private RoosterDelegate formula;
	private int shownValue = -1;

	public void SetRoosterFormula(RoosterDelegate newFormula)
	{
		formula = newFormula;
		Refresh();
	}

	public void Refresh()
	{
		if (formula != null)
		{
			Refresh(formula());
		}
	}

	public void Refresh(int value)
	{
		if (value == shownValue)
		{
			return;
		}
		shownValue = value;

		bool visible = value > 0;
		if (InternalBadge)
		{
			InternalBadge.SetActive(visible);
		}
		if (InternalLabel)
		{
			InternalLabel.gameObject.SetActive(visible && CapValue > 0);
			if (CapValue > 0)
			{
				InternalLabel.text = value > CapValue ? CapValue + "+" : value.ToString();
			}
		}
	}

	private void Update()
	{
		if (RefreshEveryFrame)
		{
			Refresh();
		}
	}
}
