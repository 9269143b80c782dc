using UnityEngine;

/// <summary>
/// The battle HUD's mana bar: the attacker's mana against its maximum. It is the world's mana
/// display: mana gained counts up into the bar at FillRate per second (as the mana flies in),
/// mana spent leaves at once, and the mana conditions of the battle read the displayed amount.
/// </summary>
public class BattleManaBar : MonoBehaviour, IManaDisplay
{
	public BarSymbol Bar;
	public UILabel ManaLabel;
	public float FillRate = 10f;

	private WorldAttackerState attacker;
	private float displayedMana;

	public void Populate(TileWorld world)
	{
		Unhook();
		attacker = world != null ? world.AttackerState : null;
		if (attacker == null)
		{
			return;
		}
		attacker.ManaDisplay = this;
		attacker.ManaRemoved += HandleManaRemoved;
		displayedMana = attacker.Mana;
		Refresh();
	}

	public bool IsAlive()
	{
		return this != null && isActiveAndEnabled;
	}

	public int GetDisplayedMana()
	{
		return Mathf.FloorToInt(displayedMana);
	}

	private void HandleManaRemoved(int mana)
	{
		displayedMana = Mathf.Min(displayedMana, attacker.Mana);
		Refresh();
	}

	private void Update()
	{
		if (attacker != null && displayedMana != attacker.Mana)
		{
			displayedMana = Mathf.MoveTowards(displayedMana, attacker.Mana, FillRate * Time.deltaTime);
			Refresh();
		}
	}

	private void Refresh()
	{
		int shown = GetDisplayedMana();
		int max = attacker != null ? attacker.MaxMana : 0;
		if (Bar)
		{
			Bar.SetValue(shown, max);
		}
		if (ManaLabel)
		{
			ManaLabel.text = shown + " / " + max;
		}
	}

	private void Unhook()
	{
		if (attacker != null)
		{
			attacker.ManaRemoved -= HandleManaRemoved;
			if (attacker.ManaDisplay == this)
			{
				attacker.ManaDisplay = null;
			}
			attacker = null;
		}
	}

	private void OnDestroy()
	{
		Unhook();
	}
}
