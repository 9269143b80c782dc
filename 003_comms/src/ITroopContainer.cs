/// <summary>
/// Something that holds a draggable troop: it takes the troop back after a drag and may swap its
/// troop with another container.
/// </summary>
public interface ITroopContainer
{
	void ReclaimDraggableTroop(BaseDraggableTroop draggableTroop, bool troopActive);
	bool TrySwapWith(ITroopContainer otherTroopContainer);
}
