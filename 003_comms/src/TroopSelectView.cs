using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

/// <summary>
/// Responsible for managing the visibility / lifecycle of the 3D troop objects on the troop select screen.
/// </summary>

public class TroopSelectView : DialogBackgroundSceneView<TroopSelectView>
{

	//INSPECTOR EDITABLE FIELDS
	//=========================
	[SerializeField]
	private Troop3DContainer[] transformerContainers;

	[SerializeField]
	private Camera[] sceneCameras;

	[SerializeField]
	private Camera fallbackCamera;

	//FIELDS
	//======

	int numTroops;
	Camera selectedCamera;

	//PUBLIC METHODS
	//==============

	/// <summary>
	/// Returns the in-scene camera used to render the 3D troops.
	/// </summary>
	public Camera GetCamera()
	{
		// The camera is picked once and cached until the next SetUp clears the choice.
		if (selectedCamera != null)
		{
			return selectedCamera;
		}

		// One camera per troop count: index numTroops - 1, so 3 troops use sceneCameras[2], as
		// long as the array holds that many.
		if(sceneCameras != null && sceneCameras.Length >= numTroops && numTroops > 0)
		{
            //try to get the one for the current amount of troops
            selectedCamera = sceneCameras[numTroops - 1];	
		}
		else if( sceneCameras != null && sceneCameras.Length > 0)
		{
			//otherwise pull out a close 3d camera
			if( fallbackCamera != null )
			{
				selectedCamera = fallbackCamera;
			}
			else
			{
				// With no fallback set, the last scene camera is used, which serves the largest
				// troop count.
				selectedCamera = sceneCameras[sceneCameras.Length - 1];	
			}
		}

		// Null when sceneCameras is null or empty and nothing was cached.
		return selectedCamera;
	}

	/// <summary>
	/// Activates the specified number of Troop3DContainers.
	/// </summary>
	public void SetUp(int numSlots)
	{
		// The count must be set before GetCamera runs below, because the camera choice depends on
		// it.
		numTroops = numSlots;
		selectedCamera = null;

		if (transformerContainers != null)
		{
			for(int i = 0; i < transformerContainers.Length; i++)
			{
				Troop3DContainer container = transformerContainers[i];
				if (container != null)
				{
					//if this index is above the number of slots, turn off its gameobject
					container.gameObject.SetActive(i < numSlots);
				}
			}
		}

		// Only the chosen camera stays active, so exactly one of the scene and fallback cameras
		// renders.
		Camera cam = GetCamera();
		if( sceneCameras != null)
		{
			foreach(Camera c in sceneCameras)
			{
				if( c != null )
				{
					//if this is the current camera, switch it on otherwise it off
					c.gameObject.SetActive(c == cam);
				}
			}
		}

		if (fallbackCamera != null)
		{
			fallbackCamera.gameObject.SetActive(fallbackCamera == cam);
		}

	}

	/// <summary>
	/// Attempts to extract an ability from the tapped Troop3DContainer.
	/// </summary>
	public void HandleTap()
	{
		UICamera.MouseOrTouch currentTouch = UICamera.currentTouch;
		if (currentTouch != null)
		{
			Camera camera = GetCamera();
			if(camera != null)
			{
				Ray ray = camera.ScreenPointToRay(currentTouch.pos);
				RaycastHit hitInfo;

				// Only colliders on the "foreground" layer within 1024 units can register a tap.
				int layerMask = LayerMask.GetMask("foreground");
				if (Physics.Raycast(ray, out hitInfo, 1024.0f, layerMask))
				{
					// The collider may sit on a child mesh, so the container is looked up through
					// the parents.
					Troop3DContainer tappedContainer = hitInfo.collider.GetComponentInParent<Troop3DContainer>();
					if (tappedContainer)
					{
						tappedContainer.HandleTap();
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns all active Troop3DContainers.
	/// </summary>
	public List<Troop3DContainer> GetActiveTroopContainers()
	{
		List<Troop3DContainer> activeContainers = new List<Troop3DContainer>();

		// Inactive containers are skipped, so the result follows the last SetUp count.
		foreach(Troop3DContainer container in this.transformerContainers)
		{
			if (container.gameObject.activeSelf)
			{
				activeContainers.Add(container);
			}
		}

		// Sorts the containers by their depth.
		// Those with a higher z-value will be drawn earlier.
		// This will lay out the troops properly.
		activeContainers.Sort((first, second) =>
			(int) second.gameObject.transform.position.z - (int) first.gameObject.transform.position.z);

		return activeContainers;
	}
}
