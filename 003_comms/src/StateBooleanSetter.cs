/*
 * Keeps an Animator bool true while its state plays, until nearly the end of the first pass. It is
 * set true on entry and false on exit.
 */
using UnityEngine;

public class StateBooleanSetter : StateMachineBehaviour
{
	[SerializeField] string parameterName;

	/// <summary>
	/// Starts at -1 so the first update always writes.
	/// </summary>
	float lastNormalizedTime = -1.0f;

	override public void OnStateEnter( Animator animator, AnimatorStateInfo stateInfo, int layerIndex )
	{
		base.OnStateEnter( animator, stateInfo, layerIndex );

		animator.SetBool( parameterName, true );
	}

	override public void OnStateUpdate( Animator animator, AnimatorStateInfo stateInfo, int layerIndex )
	{
		base.OnStateUpdate( animator, stateInfo, layerIndex );

		float normalizedTime = stateInfo.normalizedTime;

		if( normalizedTime != lastNormalizedTime )
		{
			// True below 0.99 of normalized time. For example, 0.5 gives true and 0.995 gives
			// false. Once a looping state has passed 1, it stays false.
			animator.SetBool( parameterName, normalizedTime < 0.99f );
			lastNormalizedTime = normalizedTime;
		}
	}

	override public void OnStateExit( Animator animator, AnimatorStateInfo stateInfo, int layerIndex )
	{
		base.OnStateExit( animator, stateInfo, layerIndex );

		animator.SetBool( parameterName, false );
	}
}
