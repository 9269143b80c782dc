/// <summary>
/// A part of a home-base entity that does something when the player taps the entity (finish work,
/// harvest, finish troop upgrades). True when the tap was used.
/// </summary>
public interface EntityInteractable
{
	bool PressedOnCanvasView();
}
