/*
 * Marks a map node with its alliance node type and plays a bounce animation, passing the previous
 * sequence back to the helper on each call.
 */
using Holoville.HOTween;
using UnityEngine;

[DisallowMultipleComponent]
public class AllianceMapNodeView : MapNodeView<AllianceMapNodeOverlayUI>
{
    public AllianceMapNodeType NodeType;
    private Sequence bounceSeq;

    public void DoBounceAnimation()
    {
        bounceSeq = TileViewUtils.DoBounceAnimation(transform, bounceSeq, 1.2f, 0.3f, 1f);
    }
}
