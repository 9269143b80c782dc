/*
 * On state entry, calls SetActiveSubview(false, true) on the nearest TroopViewComponent among the
 * Animator's parents, if there is one.
 */
using UnityEngine;

public class ToAltView : StateMachineBehaviour
{
	override public void OnStateEnter( Animator animator, AnimatorStateInfo stateInfo, int layerIndex )
	{
		base.OnStateEnter( animator, stateInfo, layerIndex );

		TroopViewComponent troopView = animator.GetComponentInParent<TroopViewComponent>();

		if( troopView ) 
		{
			troopView.SetActiveSubview( false , true );
		}
	}
}
