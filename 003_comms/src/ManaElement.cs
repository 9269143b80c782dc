using UnityEngine;

/// <summary>
/// One mana particle of the battle mana bar. It sits in at most one ManaSlot and is moved by one
/// animator at a time.
/// </summary>
public class ManaElement : MonoBehaviour
{
	public ManaSlot ManaSlot { get; set; }

	public IManaParticleAnimator ManaAnimator { get; private set; }

	public bool IsManaAnimator(IManaParticleAnimator animator)
	{
		return ManaAnimator == animator;
	}

	/// <summary>
	/// The previous animator is told to let go of the element before the new one takes it.
	/// </summary>
	public void SetNewAnimator(IManaParticleAnimator animator)
	{
		if (ManaAnimator != animator)
		{
			IManaParticleAnimator previous = ManaAnimator;
			ManaAnimator = animator;
			if (previous != null)
			{
				previous.ReleaseManaElement(this);
			}
		}
	}
}
