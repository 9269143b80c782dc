/*
 * Picks a random idle index on each state entry, replacing a repeated nonzero pick with 0.
 */
using UnityEngine;

public class SetRandomIdle : StateMachineBehaviour
{
	int lastRandom = 0;

	public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		int next = Random.Range(0, animator.GetInteger("numIdleAnims"));

		// Example: a pick of 2 right after 2 becomes 0. A pick of 0 may repeat.
		if (next > 0 && next == lastRandom)
		{
			next = 0;
		}

		lastRandom = next;

		animator.SetFloat("idleRandom", next);
	}
}
