/*
 * Sets the given shader on each child renderer's material instance every time the state is
 * entered. The renderer list is gathered on the first entry only.
 */
using UnityEngine;

public class SetShader : StateMachineBehaviour {

	[SerializeField] Shader shader;
	
	Renderer[] renderers;
	bool initialised;


	override public void OnStateEnter( Animator animator, AnimatorStateInfo stateInfo, int layerIndex )
	{
		base.OnStateEnter( animator, stateInfo, layerIndex );
        
		if( !initialised )
		{
			renderers = animator.gameObject.GetComponentsInChildren<Renderer>();
			initialised = true;
		}

		if( renderers != null )
		{
			foreach( Renderer renderer in renderers )
			{
				renderer.material.shader = shader;
			}
		}
	}	


}
