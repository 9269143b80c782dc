/*
 * Makes a GameObject follow another Transform's position, but not its rotation, by copying the
 * position every LateUpdate.
 */
using UnityEngine;

public sealed class Attachment : MonoBehaviour
{
    private Transform trackee;
    private Transform cachedTransform;

    private void Awake()
    {
        cachedTransform = transform;
    }

    private void LateUpdate()
    {
        // LateUpdate runs after the target's Update has moved it, so the copy matches the target
        // in the same frame.
        if (trackee != null)
            cachedTransform.position = trackee.position;
    }

    /// <summary>
    /// Calling this again on the same object retargets the component that is already there.
    /// </summary>
    public static void AttachTo(GameObject attachment, Transform target)
    {
        Attachment att = attachment.AddMissingComponent<Attachment>();
        att.trackee = target;
    }
}
