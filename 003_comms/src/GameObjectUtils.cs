using UnityEngine;

/// <summary>
/// Object-tree helpers that tolerate missing (null or destroyed) objects, as optional prefab
/// references often are.
/// </summary>
public static class GameObjectUtils
{
	/// <summary>Touches on the collider are not counted as hitting the UI (RootUI.IsTouchBlockedByUI).</summary>
	public static void MakeUIPassthrough(this Collider collider)
	{
		if (collider != null && collider.GetComponent<SAUITouchHitPassThough>() == null)
		{
			collider.gameObject.AddComponent<SAUITouchHitPassThough>();
		}
	}

	public static void SetActiveIfExists(this GameObject gameObject, bool active)
	{
		if (gameObject != null)
		{
			gameObject.SetActive(active);
		}
	}

	/// <summary>
	/// Activates or deactivates the component's game object.
	/// </summary>
	public static void SetActiveIfExists(this Component component, bool active)
	{
		if (component != null)
		{
			component.gameObject.SetActive(active);
		}
	}

	public static void SetAllActive(bool active, params GameObject[] gameObjects)
	{
		if (gameObjects != null)
		{
			foreach (var gameObject in gameObjects)
			{
				SetActiveIfExists(gameObject, active);
			}
		}
	}

	public static void SetAllActive(bool active, params Component[] components)
	{
		if (components != null)
		{
			foreach (var component in components)
			{
				SetActiveIfExists(component, active);
			}
		}
	}

	/// <summary>
	/// Destroys the object (game object, component, material, texture ...) at the end of the frame.
	/// </summary>
	public static void Destroy(Object obj)
	{
		if (obj != null)
		{
			Object.Destroy(obj);
		}
	}

	/// <summary>
	/// Destroys every child of the object. immediate removes them now, so new children added right
	/// after are the only ones; otherwise they go at the end of the frame.
	/// </summary>
	public static void DestroyChildren(this GameObject parent, bool immediate = false)
	{
		if (parent != null)
		{
			DestroyChildren(parent.transform, immediate);
		}
	}

	public static void DestroyChildren(Component parent, bool immediate = false)
	{
		if (parent == null)
		{
			return;
		}
		Transform transform = parent.transform;
		for (int i = transform.childCount - 1; i >= 0; i--)
		{
			GameObject child = transform.GetChild(i).gameObject;
			if (immediate)
			{
				Object.DestroyImmediate(child);
			}
			else
			{
				Object.Destroy(child);
			}
		}
	}
}
