/*
 * Returns a model instance to its pool, or destroys its GameObject when it is not pooled.
 */
using System;
using com.torvinex.wolf;
using UnityEngine;
using Object=UnityEngine.Object;

public sealed class Model : MonoBehaviour
{
	public void Release()
	{
		// Unity's overloaded comparison is false once the component is destroyed, so Release on a
		// destroyed model does nothing.
		if (this != null)
		{
			var pooledObject = GetComponent<PooledObject>();
			if (pooledObject != null)
			{
				pooledObject.Release();
			}
			else
			{
				Destroy(gameObject);
			}
		}
	}
}
