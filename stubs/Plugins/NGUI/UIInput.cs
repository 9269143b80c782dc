// Stand-in for the NGUI plug-in (UIInput, UIProgressBar): an input field keeps its value (cut to the
// character limit), its default text (empty until set) and its validator, and calls onChange when
// the value changes; Type is the keyboard. A progress bar keeps its value between 0 and 1.
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public delegate char OnValidate(string text, int charIndex, char addedChar);

    [HideInInspector] [SerializeField] private string mValue = string.Empty;

    public int characterLimit;
    public string defaultText = string.Empty;
    public OnValidate onValidate;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();

    public string value
    {
        get { return mValue; }
        set
        {
            string v = value ?? string.Empty;
            if (characterLimit > 0 && v.Length > characterLimit)
            {
                v = v.Substring(0, characterLimit);
            }
            if (v == mValue)
            {
                return;
            }
            mValue = v;
            EventDelegate.Execute(onChange);
        }
    }

    // The keyboard: the field's text is replaced by the typed text, taken a character at a time
    // as NGUI takes keys (each through onValidate, which may change it or drop it with 0; onChange
    // on each change), then the keyboard's Done submits it (onSubmit).
    public void Type(string text)
    {
        value = string.Empty;
        foreach (char ch in text ?? string.Empty)
        {
            string current = value;
            char added = onValidate != null ? onValidate(current, current.Length, ch) : ch;
            if (added != 0)
            {
                value = current + added;
            }
        }
        EventDelegate.Execute(onSubmit);
    }
}

public class UIProgressBar : MonoBehaviour
{
    [HideInInspector] [SerializeField] private float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set { mValue = Mathf.Clamp01(value); }
    }
}
