#pragma warning disable CS1591, CS0612
using global::System;
using global::System.Collections.Generic;

public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Maps each registered type to its key, the number that Serialize and Deserialize switch on.
    /// Filled once by the static constructor.
    /// </summary>
    private static readonly Dictionary<Type, int> knownTypes;

    /// <summary>
    /// Returns the key of a registered type, or -1 when the type is not in knownTypes.
    /// </summary>
    protected override int GetKeyImpl(Type key)
    {
        int value;
        return knownTypes.TryGetValue(key, out value) ? value : -1;
    }
}
