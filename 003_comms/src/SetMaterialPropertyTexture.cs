/*
 * On the first entry into its state, sets a texture property on per-renderer material instances of
 * each child renderer whose shared material has that property. Later entries do nothing.
 */
using UnityEngine;

public class SetMaterialPropertyTexture : StateMachineBehaviour {

	[SerializeField] string targetPropertyName;
	[SerializeField] Texture texture;
	
	bool initialised;
	

	override public void OnStateEnter( Animator animator, AnimatorStateInfo stateInfo, int layerIndex )
	{
		base.OnStateEnter( animator, stateInfo, layerIndex );
        
		if( !initialised )
		{
			Renderer[] renderers = animator.gameObject.GetComponentsInChildren<Renderer>();
			
			if( renderers != null )
			{
				foreach (Renderer renderer in renderers )
				{
					if( renderer.sharedMaterial.HasProperty(targetPropertyName) )
					{
						renderer.material.SetTexture( targetPropertyName, texture );
					}
				}
			}
			
			initialised = true;
		}
		
	}	

}
