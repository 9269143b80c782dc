using System;

/// <summary>
/// Marks a field of a symbol component as one of the symbol's own parts (its labels, sprites,
/// colliders). The parts are wired on the symbol's prefab; code outside the symbol reads them but
/// does not replace them.
/// </summary>
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class SymbolInternal : Attribute
{
}
