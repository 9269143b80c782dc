/*
 * Stops animations on this object depending on whether the primary world's setup is peaceful. With
 * HomeFx true they keep playing only in peaceful worlds; with HomeFx false only in non-peaceful
 * ones. The check happens once, in Awake, and does nothing if there is no primary world.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class EntityAnimationToggle : MonoBehaviour
{
    [SerializeField]
    private Animation[] animations;

    public bool HomeFx = true;

    protected void Awake()
    {
        if (TileWorld.Primary != null)
        {
            bool isHomeFx = TileWorld.Primary.Setup.IsPeaceful;
            if (isHomeFx == true)
            {
                if (HomeFx == false)
                {
                    StopAnimations();
                }
            }
            else
            {
                if (HomeFx == true)
                {
                    StopAnimations();
                }
            }
        }
    }

    private void StopAnimations()
    {
        // An unset or empty array falls back to the Animation on this object. Null entries in the
        // array are skipped.
        if (animations == null || animations.Length == 0)
        {
            Animation animation = this.GetComponent<Animation>();
            if (animation)
            {
                animation.Stop();
                animation.enabled = false;
            }
        }
        else
        {
            foreach (Animation animation in animations)
            {
                if (animation)
                {
                    animation.Stop();
                    animation.enabled = false;
                }
            }
        }
    }
}
