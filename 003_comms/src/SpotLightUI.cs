/*
 * Keeps a UI element over a world point each frame, projecting through a given camera or the
 * default world view. TweenTo animates that point with HOTween after killing any earlier tween.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Core;

public class SpotLightUI : MonoBehaviour
{
	public Vector3 WorldPosition = Vector3.zero;
	
	private Camera WorldCamera = null;
	
	private Tweener tweener = null;
	
	public void Track( Vector3 worldPosition, Camera worldCamera=null )
	{
		WorldPosition = worldPosition;
		WorldCamera = worldCamera;
	}
	
	public void TweenTo( Vector3 worldPosition, float time )
	{
		if( tweener != null )
		{
			tweener.Kill();
		}
		
		// HOTween finds the field by this name, so renaming WorldPosition breaks the tween.
		tweener = HOTween.To( this, time, "WorldPosition", worldPosition );
	}
	
	void Update()
	{
		if( WorldCamera )
		{
			transform.position = TileViewUtils.UIPositionFromView( WorldCamera, WorldPosition, transform );
		}
		else
		{
			transform.position = TileViewUtils.UIPositionFromWorldView( WorldPosition, transform );
		}
	}
	
	void OnDestroy()
	{
		if( tweener != null )
		{
			tweener.Kill();
		}
	}
}
