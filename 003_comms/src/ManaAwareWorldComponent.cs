/// <summary>
/// A world component that hands given-off mana to the ManaAwareEntity parts registered with it.
/// </summary>
public interface ManaAwareWorldComponent
{
	void RegisterManaAware(ManaAwareEntity component);
	void UnregisterManaAware(ManaAwareEntity component);
}
