using System.Collections;
using UnityEngine;

public sealed partial class MeshBaker
{
	/// <summary>
	/// A batch bakes into one renderer with one material, so every renderer in it must use the
	/// same material (shared material, else its own).
	/// </summary>
	bool AssertSameMaterial(IEnumerable renderers)
	{
		Material first = null;
		foreach (SkinnedMeshRenderer r in renderers)
		{
			Material material = r.sharedMaterial ?? r.material;
			if (first == null)
			{
				first = material;
			}
			else if (material != first)
			{
				return false;
			}
		}
		return true;
	}
}
