/*
 * Spawns a VFX prefab at a named socket, or at the Animator's transform, each time the state is
 * entered. It ensures the clone has a VFXFadeOut set to destroy it after releaseTime. Depending on
 * releaseOnExit, release starts at spawn or on state exit. While the state updates, the latest
 * clone follows the socket.
 */
using UnityEngine;

public class SpawnVFX : StateMachineBehaviour
{
	[SerializeField] GameObject vfx;
	[SerializeField] bool releaseOnExit;
	[SerializeField] string socketName;
	[SerializeField] float releaseTime = 1.0f;
	[SerializeField] bool trackSocketPosition = true;
	[SerializeField] bool trackSocketRotation = true;
	[SerializeField] Vector3 worldOffset;
	
	VFXFadeOut vfxFader;
	Transform vfxTransform;
	Transform socket;
	bool initialised;

	



	override public void OnStateEnter( Animator animator, AnimatorStateInfo stateInfo, int layerIndex )
	{
		base.OnStateEnter( animator, stateInfo, layerIndex );

		// The socket is resolved once. If no child has that name, the Animator's own transform is
		// used.
		if( !initialised )
		{
			if( !string.IsNullOrEmpty(socketName) && animator != null )
			{
				socket = FindChild( animator.transform, socketName );
			}

			if( socket == null && animator != null )
			{
				socket = animator.transform;
			}

			initialised = true;
		}

		if( socket != null )
		{
			Vector3 startPos = socket.position + worldOffset;

			Quaternion startRot = socket.rotation;

			if( vfx != null )
			{
				GameObject clone = Instantiate( vfx, startPos, startRot ) as GameObject;
				
				if( clone != null )
				{

					vfxTransform = clone.transform;
					// Each entry overwrites these references, so only the latest clone is tracked
					// and released by this behaviour.
					vfxFader = clone.GetComponent<VFXFadeOut>() ?? clone.AddComponent<VFXFadeOut>();
					
					if( vfxFader != null )
					{
						vfxFader.DestroyInSecs = releaseTime;
						
						// Without releaseOnExit, release starts right after spawning and emitters
						// are not stopped.
						if( !releaseOnExit )
						{
							vfxFader.DontStopEmitters = true;
							vfxFader.StartReleasing();
						}
					}
				}
			}
		}
	}




	override public void OnStateUpdate( Animator animator, AnimatorStateInfo stateInfo, int layerIndex )
	{
		base.OnStateUpdate( animator, stateInfo, layerIndex );

		if( vfxFader != null && socket != null )
		{
			if( trackSocketPosition )
			{
				// Follows the socket position itself. worldOffset is applied only at spawn.
				vfxTransform.position = socket.position;
			}

			if( trackSocketRotation )
			{
				vfxTransform.rotation = socket.rotation;
			}
		}
	}

	



	override public void OnStateExit( Animator animator, AnimatorStateInfo stateInfo, int layerIndex )
	{
		base.OnStateExit( animator, stateInfo, layerIndex );

		if( releaseOnExit && vfxFader != null )
		{
			vfxFader.StartReleasing( );
		}
	}




	/// <summary>
	/// Depth-first search that checks the node before its children and returns the first match, or
	/// null if none.
	/// </summary>
	public static Transform FindChild( Transform transform, string name )
	{
		if( transform.name == name )
		{
			return transform;
		}

		foreach( Transform child in transform )
		{
			Transform transformInChild = FindChild( child, name );
			
			if( transformInChild != null )
			{
				return transformInChild;
			}
		}
		
		return null;
	}







	/// <summary>
	/// Starts the latest clone's release when this behaviour is destroyed.
	/// </summary>
	void OnDestroy()
	{
		if( vfxFader != null )
		{
			vfxFader.StartReleasing();
		}
	}
}
