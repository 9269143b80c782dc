/*
 * Each HandleTap call raises the animator integer named by propertyName by one, so NumTaps 2
 * becomes 3.
 */
using UnityEngine;

public class AnimationTapper : MonoBehaviour
{
    [SerializeField] private Animator animator;
    [SerializeField] private string propertyName = "NumTaps";

    int propertyId = -1;

    public void HandleTap()
    {
        animator.SetInteger(propertyName, animator.GetInteger(propertyName) + 1);
    }
}
