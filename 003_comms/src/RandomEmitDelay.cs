/*
 * Holds the listed particle systems and animations still on Awake, then starts them all after one
 * random delay between 0 and MaxDelay seconds. This staggers otherwise identical copies. Null
 * entries are skipped in both phases.
 */
using System.Collections;
using UnityEngine;

public class RandomEmitDelay : MonoBehaviour {
	
	[SerializeField] ParticleSystem[] delayParticles;
	[SerializeField] Animation[] delayAnimations;
	[SerializeField] public float MaxDelay = 2f;
	
	void Awake() {
		foreach(ParticleSystem ps in delayParticles) {
			if(ps)
				ps.Pause();
		}
		
		foreach(Animation anim in delayAnimations) {
			if(anim) {
				anim.Stop();
				// Disabling as well as stopping keeps the animation from running again before the
				// delay ends.
				anim.enabled = false;
			}
		}

		StartCoroutine(EnableAfterDelay(Random.Range(0f, MaxDelay)));
	}
	
	IEnumerator EnableAfterDelay(float delay) {
		yield return new WaitForSeconds(delay);
		
		foreach(ParticleSystem p in delayParticles) {
			if(p)
				p.Play();
		}
		
		foreach(Animation anim in delayAnimations) {
			if(anim) {
				anim.enabled = true;
				anim.Play();
			}
		}
	}
}
