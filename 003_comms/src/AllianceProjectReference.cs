using System;

/// <summary>
/// A reference, set on an alliance map node, to an alliance project of the config by its id.
/// </summary>
[Serializable]
public struct AllianceProjectReference
{
	public string id;
}
