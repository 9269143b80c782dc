// Stand-in for the NGUI plug-in (TypewriterEffect): types FullText into the label on the same object
// a few characters at a time (charsPerSecond, with a pause after each full stop), then calls
// onFinished. Finish shows the whole text at once.
using System.Collections.Generic;
using UnityEngine;

public class TypewriterEffect : MonoBehaviour
{
    public int charsPerSecond = 20;
    public float fadeInTime;
    public float delayOnPeriod;
    public bool keepFullDimensions;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    // The text to type; setting it starts typing from the first character.
    public string FullText
    {
        get { return mFullText; }
        set
        {
            mFullText = value ?? string.Empty;
            mShown = 0;
            mTyping = false;
            mActive = true;
        }
    }

    private string mFullText = string.Empty;
    private int mShown;
    private float mNextChar;
    private bool mTyping;
    private bool mActive;

    public bool isActive
    {
        get { return mActive; }
    }

    public void Finish()
    {
        if (!mActive)
        {
            return;
        }
        mShown = mFullText.Length;
        Show();
        Done();
    }

    private void Update()
    {
        if (!mActive)
        {
            return;
        }
        float now = Time.unscaledTime;
        if (!mTyping)
        {
            mTyping = true;
            mNextChar = now;
        }
        float perChar = charsPerSecond > 0 ? 1f / charsPerSecond : 0f;
        while (mShown < mFullText.Length && mNextChar <= now)
        {
            char c = mFullText[mShown++];
            mNextChar += c == '.' && delayOnPeriod > 0f ? delayOnPeriod : perChar;
        }
        Show();
        if (mShown >= mFullText.Length)
        {
            Done();
        }
    }

    private void Show()
    {
        UILabel label = GetComponent<UILabel>();
        if (label != null)
        {
            label.text = mFullText.Substring(0, mShown);
        }
    }

    private void Done()
    {
        mActive = false;
        EventDelegate.Execute(onFinished);
    }
}
