using UnityEngine;

/// <summary>
/// A part of an entity's view (model animation, status bar, selection, projectile path...).
/// EntityView sets Entity and calls OnInit when the view is bound to its entity, OnKilled when the
/// entity dies and OnRelease when the view is released or destroyed. A component that still has
/// work to do after its entity is removed (fading out, effects) returns false from Removable.
/// </summary>
public abstract class ViewComponent : MonoBehaviour
{
	public TileEntity Entity { get; set; }

	public virtual bool Removable
	{
		get { return true; }
	}

	public virtual void OnInit()
	{
	}

	public virtual void OnKilled()
	{
	}

	public virtual void OnRelease()
	{
	}
}
