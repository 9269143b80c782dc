/*
 * On Awake, sets the label to the translation of Key, using the current text as fallback and
 * uppercasing it when ADAMise is set. It then removes itself, so this runs only once.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(UILabel))]
public class LocaliseLabel : MonoBehaviour 
{
    public string Key;

    public bool ADAMise;

	void Awake()
    {
		ApplyText();
		Destroy(this);
    }

    private void ApplyText()
    {
        if (!string.IsNullOrEmpty(Key))
        {
            UILabel label = GetComponent<UILabel>();
            if (label)
            {
                string translation = SALang.Tran(Key, !string.IsNullOrEmpty(label.text) ? label.text : null);

                if (ADAMise)
                {
                    translation = translation.ToUpper();
                }

                label.text = translation;
			}
		}
	}
}
