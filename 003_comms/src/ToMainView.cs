/*
 * On state entry, calls SetActiveSubview(true, true) on the parent TroopViewComponent. It then
 * sets "enterAsVehicle" on the main subview's Animator, through SetBoolIfExists.
 */
using UnityEngine;

public class ToMainView : StateMachineBehaviour
{
	override public void OnStateEnter( Animator animator, AnimatorStateInfo stateInfo, int layerIndex )
	{
		base.OnStateEnter( animator, stateInfo, layerIndex );

		TroopViewComponent troopView = animator.GetComponentInParent<TroopViewComponent>();
		
		if( troopView ) 
		{
			troopView.SetActiveSubview( true , true );
            
			TroopSubViewComponent mainSubView = troopView.MainSubView;

			if( mainSubView ) 
			{
				Animator mainSubAnim = mainSubView.GetComponent<Animator>();

				if( mainSubAnim ) 
				{
					mainSubAnim.SetBoolIfExists( "enterAsVehicle", true );
				}
			}

		}
	}
}
