/*
 * Opens the tutorial slide dialog named by SlideId when this collider is clicked; an empty id does
 * nothing.
 */
using UnityEngine;

[RequireComponent(typeof(Collider))]
public class TutorialSlideActivator : MonoBehaviour
{
    public string SlideId;

    void OnClick()
    {
        if (!string.IsNullOrEmpty(SlideId))
        {
            TutorialSlideDialog.ShowDialog(SlideId);
        }
    }
}
