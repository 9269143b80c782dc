/// <summary>
/// A reusable UI component ("symbol") that owns its parts and is driven through its own methods,
/// e.g. ButtonSymbol, LabelSymbol, ResourceAmountSymbol.
/// </summary>
public interface Symbolic
{
}

/// <summary>
/// A symbol whose visible content is a prefab it instantiates itself (3D troop views, VFX).
/// </summary>
public interface PrefabSymbolic : Symbolic
{
}
