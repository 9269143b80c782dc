using UnityEngine;

/// <summary>
/// A view-side component that works on the world being shown: the world of the current world
/// view, else the primary world.
/// </summary>
public abstract class WorldDependent : MonoBehaviour
{
	public TileWorld World
	{
		get
		{
			if (WorldView.Current != null && WorldView.Current.World != null)
			{
				return WorldView.Current.World;
			}
			return TileWorld.Primary;
		}
	}
}
