/*
 * Pops the cancel target to 1.5 times its size while a drag hovers over it, and back to normal
 * when the drag leaves.
 */
using Holoville.HOTween;
using Holoville.HOTween.Core;
using UnityEngine;

public class DeployCancelButton : MonoBehaviour
{
    private Tweener tween;

    private void OnDragOver()
    {
        this.TweenTo(true);
    }

    private void TweenTo(bool big)
    {
        // The running tween is killed first so two tweens never fight over localScale.
        if (this.tween != null) this.tween.Kill();
        Vector3 to = Vector3.one;
        if (big)
        {
            to = new Vector3(1.5f, 1.5f, 1.5f);
        }
        this.tween = HOTween.To(this.transform, 0.02f, new TweenParms().Prop("localScale", to).Ease(EaseType.EaseOutBack));
    }

    private void OnDragOut()
    {
        this.TweenTo(false);
    }
}
