using System;

/// <summary>
/// Marks an enum field whose values are flags, so the editor lets several be chosen at once.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class EnumFlagAttribute : Attribute
{
}
