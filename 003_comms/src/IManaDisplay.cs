/// <summary>
/// The battle HUD's mana display, which may lag behind the attacker's mana while it animates.
/// </summary>
public interface IManaDisplay
{
	bool IsAlive();
	int GetDisplayedMana();
}
