// Stand-in for the NGUI plug-in (UIBasicSprite, UISprite, UITexture): image widgets that keep their
// atlas, sprite name, texture and fill. Nothing is drawn.
using UnityEngine;

public abstract class UIBasicSprite : UIWidget
{
    public enum FillDirection
    {
        Horizontal,
    }

    [HideInInspector] [SerializeField] private FillDirection mFillDirection;
    [HideInInspector] [SerializeField] private float mFillAmount = 1f;

    public FillDirection fillDirection
    {
        get { return mFillDirection; }
        set { mFillDirection = value; }
    }

    public float fillAmount
    {
        get { return mFillAmount; }
        set { mFillAmount = Mathf.Clamp01(value); }
    }
}

public class UISprite : UIBasicSprite
{
    [HideInInspector] [SerializeField] private UIAtlas mAtlas;
    [HideInInspector] [SerializeField] private string mSpriteName;

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set { mAtlas = value; }
    }

    public string spriteName
    {
        get { return mSpriteName; }
        set { mSpriteName = value; }
    }

    public override Material material
    {
        get { return atlas != null ? atlas.spriteMaterial : null; }
        set { }
    }

    // Sizes the widget to the sprite's pixels in its atlas.
    public void MakePixelPerfect()
    {
        UISpriteData sprite = atlas != null ? atlas.GetSprite(spriteName) : null;
        if (sprite != null)
        {
            width = sprite.width;
            height = sprite.height;
        }
    }
}

public class UITexture : UIBasicSprite
{
    [HideInInspector] [SerializeField] private Texture mTexture;

    public Texture mainTexture
    {
        get { return mTexture; }
        set { mTexture = value; }
    }

    // Sizes the widget to the texture's pixels.
    public void MakePixelPerfect()
    {
        if (mainTexture != null)
        {
            width = mainTexture.width;
            height = mainTexture.height;
        }
    }
}
