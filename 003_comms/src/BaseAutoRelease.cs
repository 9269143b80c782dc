/*
 * Unity component base that finds its container on Awake and releases its held resource when the
 * component is destroyed.
 */
using UnityEngine;

public abstract class BaseAutoRelease : MonoBehaviour
{
	protected BaseAutoRelease()
	{
	}

	protected void Awake()
	{
		this.EnsureContainer();
	}

	protected abstract void EnsureContainer();

	private void OnDestroy()
	{
		this.Release();
	}

	protected abstract void Release();
}
