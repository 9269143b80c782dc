/*
 * Turns the object every LateUpdate to face along the main camera's view. The camera transform is
 * cached once in Start.
 */
using UnityEngine;

public class BillboardOrientator : MonoBehaviour
{
	enum Mode
	{
		Shear,
		Rotate
	}

	[SerializeField] Mode mode;


	Transform targetTransform;

	void Start()
	{
		targetTransform = Camera.main.transform;
	}
	
	void LateUpdate()
	{
		switch( mode )
		{
			case Mode.Shear:
				// Copying the camera rotation keeps the object parallel to the view plane.
				transform.rotation = targetTransform.rotation;
			break;
			
			case Mode.Rotate:
				// Looks at the point mirrored from the camera through this object, so the object's
				// forward points straight away from the camera.
				transform.LookAt( transform.position * 2 - targetTransform.position, targetTransform.up );
			break;
		}
	}
}
