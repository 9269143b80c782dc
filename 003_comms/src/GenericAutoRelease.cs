/*
 * Keeps one Unity resource applied to a sibling component and gives it back to ResourceLoader when
 * it is replaced or this component is destroyed. Subclasses supply how the resource is applied and
 * when the container no longer shows it; Update polls that test every frame and destroys this
 * component, and destruction releases the resource.
 */
using System;
using UnityEngine;

public abstract class GenericAutoRelease<RESOURCETYPE, CONTAINERTYPE> : BaseAutoRelease
where RESOURCETYPE : UnityEngine.Object
where CONTAINERTYPE : Component
{
	protected RESOURCETYPE resource;

	protected CONTAINERTYPE container;

	protected GenericAutoRelease()
	{
	}

	protected override void EnsureContainer()
	{
		if (this.container == null)
		{
			this.container = base.GetComponent<CONTAINERTYPE>();
		}
	}

	/// <summary>
	/// A different resource, null included, releases the held one first; a null argument then
	/// leaves nothing held and the container unchanged.
	/// </summary>
	public virtual void Set(RESOURCETYPE resource)
	{
		if (resource != this.resource)
		{
			this.Release();
		}
		if (!this.container)
		{
			this.container = base.GetComponent<CONTAINERTYPE>();
		}
		if (resource)
		{
			this.resource = resource;
			this.SetOnContainer(this.container, resource);
		}
	}

	protected abstract void SetOnContainer(CONTAINERTYPE container, RESOURCETYPE resource);

	protected abstract bool ShouldDestroy(CONTAINERTYPE container, RESOURCETYPE resource);

	protected virtual void Update()
	{
		if (this.container != null && this.ShouldDestroy(this.container, this.resource))
		{
			UnityEngine.Object.Destroy(this);
		}
	}

	protected override void Release()
	{
		if (this.resource != null)
		{
			this.OnRelease(this.container, this.resource);
			this.resource = (RESOURCETYPE)null;
		}
	}

	private void OnDestroy()
	{
		this.Release();
	}

	protected virtual void OnRelease(CONTAINERTYPE container, RESOURCETYPE resource)
	{
		if (ResourceLoader.HasInstance())
		{
			ResourceLoader.Instance.Release(resource);
		}
	}
}
