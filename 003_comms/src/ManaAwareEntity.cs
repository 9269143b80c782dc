using System.Collections.Generic;

/// <summary>
/// Something in the battle that takes a share of the mana an entity gives off (a destroyed building).
/// </summary>
public interface ManaAwareEntity
{
	bool CanAbsorbMana(TileEntity giver, int mana);
	void AbsorbMana(TileEntity giver, int totalManaAmount, List<ManaAwareEntity> shares);
}
