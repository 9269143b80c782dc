using System;

/// <summary>
/// A reference, set on a map node or portrait, to an alliance role of the config by its id. A value
/// type, since a serialized reference is never missing (at most its id is empty).
/// </summary>
[Serializable]
public struct AllianceRoleReference
{
	public string id;
}
