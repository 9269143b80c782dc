using System;
using UnityEngine;

/* The base class for all pooled types.
*/
public sealed class PooledObject : MonoBehaviour
{
	public event Action< PooledObject > OnReleased;

	//  PRIVATE METHODS  ////////////////////////////////////////////////
	private void Start()
	{
		//  This is a check for a common bug - this should probably be in core functionality somewhere
		var trail = GetComponent<TrailRenderer> ();
		// An auto-destructing trail would destroy the object, which the pool still holds, so the
		// flag is turned off.
		if (trail != null && trail.autodestruct) {
			Logger.Warn ("'{0}' has a TrailRenderer with AutoDestruct. This is invalid and should be disabled.");
			trail.autodestruct = false;
		}
	}
	//  PUBLIC METHODS  /////////////////////////////////////////////////
	public void Release()
	{
		// With no pool subscribed, Release does nothing.
		if( OnReleased != null )
		{
			OnReleased( this );
		}
	}
}
