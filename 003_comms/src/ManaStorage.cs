/// <summary>
/// A building that holds mana: when it is destroyed it gives its mana off to the attacker and the
/// other mana-aware parts of the battle.
/// </summary>
public class ManaStorage : EntityComponent
{
	private readonly int mana;

	public ManaStorage(int mana)
	{
		this.mana = mana;
	}

	public override void SetParent(TileEntity parent)
	{
		base.SetParent(parent);
		Status.Killed -= HandleKilled;
		Status.Killed += HandleKilled;
	}

	private void HandleKilled(EntityStatus status)
	{
		WorldAttackerState attackerState = World.AttackerState;
		if (attackerState != null)
		{
			attackerState.GiveOffMana(Entity, mana);
		}
	}

	public override void OnRemoved()
	{
		base.OnRemoved();
		Status.Killed -= HandleKilled;
	}
}
