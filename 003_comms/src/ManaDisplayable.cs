using System;

/// <summary>
/// A mana amount an entity's status bar shows.
/// </summary>
public interface ManaDisplayable
{
	event Action ManaChanged;
	int Mana { get; }
	int MaxMana { get; }
}
