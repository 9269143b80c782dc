using System;

/// <summary>
/// Marks a serialized string field as the id of an entry in one of the configs, e.g.
/// ("langConfig", "Translation") for a translation key or ("gameConfig", "UpgradePath") for an
/// upgrade path id. The field keeps the plain id; the attribute only records where it points.
/// </summary>
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class UnityReferenceAttribute : Attribute
{
	public string Config { get; private set; }
	public string Kind { get; private set; }

	public UnityReferenceAttribute(string config, string kind)
	{
		Config = config;
		Kind = kind;
	}
}
