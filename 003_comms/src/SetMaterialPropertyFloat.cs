/*
 * Animator state behaviour that drives a float material property from an Animator float parameter,
 * optionally as 1 minus the value. On the first state entry it collects per-renderer material
 * instances of child renderers whose shared material has the property. While the state updates, it
 * writes the value only when it changes.
 */
using UnityEngine;
using System.Collections.Generic;

public class SetMaterialPropertyFloat : StateMachineBehaviour
{
	[SerializeField] string targetPropertyName;
	[SerializeField] string sourceParameterName;
	[SerializeField] bool invert;
	
	int parameterHash;
	Renderer[] renderers;
	bool initialised;
	List<Material> materials = new List<Material>();
	/// <summary>
	/// Starts at -1, so the first parameter value is applied unless it is exactly -1.
	/// </summary>
	float lastValue = -1.0f;




	void Awake()
	{
		parameterHash = Animator.StringToHash(sourceParameterName);
	}
	


	override public void OnStateEnter( Animator animator, AnimatorStateInfo stateInfo, int layerIndex )
	{
		base.OnStateEnter( animator, stateInfo, layerIndex );
        
		if( !initialised )
		{
			// Runs once per behaviour instance. Renderers added later are not collected.
			renderers = animator.gameObject.GetComponentsInChildren<Renderer>();
			
			if( renderers != null )
			{
				foreach (Renderer renderer in renderers )
				{
					if( renderer.sharedMaterial.HasProperty(targetPropertyName) )
					{
						// Accessing renderer.material gives the renderer its own material
						// instance, so the shared material asset is not changed.
						materials.Add( renderer.material );
					}
				}
			}

			initialised = true;
		}

	}




	override public void OnStateUpdate( Animator animator, AnimatorStateInfo stateInfo, int layerIndex )
	{
		base.OnStateUpdate( animator, stateInfo, layerIndex );
        
		float value = animator.GetFloat( parameterHash );
		
		if( invert )
		{
			value = 1.0f - value;
		}
		
		if( value != lastValue )
		{
			foreach( Material material in materials )
			{
				material.SetFloat( targetPropertyName, value );

			}
		}
		
		lastValue = value;
	}
}
