/*
 * Hides the current WorldView and WarMap while WorldDisabler instances are registered, and
 * restores their earlier active state when the last one is destroyed. All instances share a static
 * list and static flags. OnEnable registers an instance and starts a coroutine that waits for the
 * world view to be ready before hiding it. OnDestroy unregisters it and restores the views if none
 * remain. isWorldHidden turns repeated hide or show calls into no-ops, so the saved active states
 * are captured once per hide.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

public class WorldDisabler : MonoBehaviour
{
	private static List<WorldDisabler> disablers = new List<WorldDisabler>();

	private static bool wasWorldActiveLastTime;
	private static bool wasWarMapActiveLastTime;
	private static bool isWorldHidden;

	public static void Attach(Transform transform)
	{
		// The component lives on a new child object, so it is destroyed along with the parent.
		GameObject go = new GameObject("WorldViewDisabler", typeof(WorldDisabler));
		go.transform.parent = transform;
	}

	protected void OnEnable()
	{
		disablers.Add(this);
		base.StartCoroutine(DisableWorldView());
	}

	protected void OnDisable()
	{
		// Only unregisters. Restoring the views happens in OnDestroy.
		disablers.Remove(this);
	}

	protected void OnDestroy()
	{
		disablers.Remove(this);

		if( disablers.Count <= 0 )
		{
			SetWorldViewVisibility(true);
		}
	}

	private System.Collections.IEnumerator DisableWorldView()
	{
		// If there is no WorldView, the coroutine goes straight on to hiding.
		while(WorldView.Current != null && !WorldView.IsReady())
		{
			yield return null;
		}

		// Checked again after the wait, because every disabler may have gone in the meantime.
		if( disablers.Count > 0 )
		{
			SetWorldViewVisibility(false);
		}
	}

	private void SetWorldViewVisibility(bool state)
	{
		// Returns early when the world is already in the requested state: showing while not
		// hidden, or hiding while hidden.
		if (state != isWorldHidden)
		{
			return;
		}
		isWorldHidden = !state;

		if (WorldView.Current)
		{
			if( !state )
			{	
				wasWorldActiveLastTime = WorldView.Current.gameObject.activeSelf;
				WorldView.Current.gameObject.SetActive(false);
			}
			else
			{
				WorldView.Current.gameObject.SetActive(wasWorldActiveLastTime);
			}
		}

		if (WarMap.Current)
		{
			if( !state )
			{	
				wasWarMapActiveLastTime = WarMap.Current.gameObject.activeSelf;
				WarMap.Current.gameObject.SetActive(false);
			}
			else
			{
				WarMap.Current.gameObject.SetActive(wasWarMapActiveLastTime);
			}
		}
	}
}
