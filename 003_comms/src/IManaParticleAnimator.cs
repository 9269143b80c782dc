/// <summary>
/// Something that moves a ManaElement on screen (a mana bar slot); it is told when another animator
/// takes the element over.
/// </summary>
public interface IManaParticleAnimator
{
	void ReleaseManaElement(ManaElement element);
}
