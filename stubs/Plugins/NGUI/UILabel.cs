// Stand-in for the NGUI plug-in (UILabel): a text widget that keeps its text, font and size, and
// finds the [url=...] link on a touched line. Nothing is drawn and no glyphs are measured.
using System.Text.RegularExpressions;
using UnityEngine;

public class UILabel : UIWidget
{
    private static readonly Regex UrlTag = new Regex(@"\[url=([^\]]*)\]");

    [HideInInspector] [SerializeField] private string mText = string.Empty;
    [HideInInspector] [SerializeField] private int mFontSize = 16;
    [HideInInspector] [SerializeField] private bool mEncoding = true;
    [HideInInspector] [SerializeField] private Font mTrueTypeFont;

    public int fontSize
    {
        get { return mFontSize; }
        set { mFontSize = value; }
    }

    // Whether [..] markup in the text is read (colours, links) or shown as typed.
    public bool supportEncoding
    {
        get { return mEncoding; }
        set { mEncoding = value; }
    }

    public Font trueTypeFont
    {
        get { return mTrueTypeFont; }
        set { mTrueTypeFont = value; }
    }

    // The text is shown as given, never looked up in the language tables.
    public bool localisationExempt;

    public string text
    {
        get { return mText; }
        set { mText = value ?? string.Empty; }
    }

    // Lays the text out again; with no glyphs to measure the widget keeps its size.
    public void ProcessText()
    {
    }

    // The link under a world position: the lines share the label's height evenly, and the first
    // link on the touched line is the one. Null when the position is off the label or the line holds
    // no link.
    public string GetUrlAtPosition(Vector3 worldPos)
    {
        if (!supportEncoding || string.IsNullOrEmpty(mText))
        {
            return null;
        }
        Vector3 local = transform.worldToLocalMatrix.MultiplyPoint3x4(worldPos);
        float halfWidth = width * 0.5f;
        float halfHeight = height * 0.5f;
        if (local.x < -halfWidth || local.x > halfWidth || local.y < -halfHeight || local.y > halfHeight)
        {
            return null;
        }
        string[] lines = mText.Split('\n');
        int line = height > 0 ? Mathf.FloorToInt((halfHeight - local.y) / height * lines.Length) : 0;
        line = Mathf.Clamp(line, 0, lines.Length - 1);
        Match m = UrlTag.Match(lines[line]);
        return m.Success ? m.Groups[1].Value : null;
    }
}
