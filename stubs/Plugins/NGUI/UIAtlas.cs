// Stand-in for the NGUI plug-in (UIAtlas, UISpriteData, UIFont): an atlas keeps its material and
// the sprites cut from its texture; a font keeps its dynamic (TrueType) font. A blank placeholder
// atlas holds no sprites.
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class UISpriteData
{
    public string name;
    public int x;
    public int y;
    public int width;
    public int height;
}

public class UIAtlas : MonoBehaviour
{
    [HideInInspector] [SerializeField] private List<UISpriteData> sprites = new List<UISpriteData>();
    [HideInInspector] [SerializeField] private Material material;

    public Material spriteMaterial
    {
        get { return material; }
        set { material = value; }
    }

    // The sprites cut from the texture (an atlas made from one texture gets one here).
    public List<UISpriteData> spriteList
    {
        get { return sprites; }
        set { sprites = value ?? new List<UISpriteData>(); }
    }

    public Texture texture
    {
        get { return spriteMaterial != null ? spriteMaterial.mainTexture : null; }
    }

    public UISpriteData GetSprite(string name)
    {
        return string.IsNullOrEmpty(name) ? null : sprites.Find(s => s.name == name);
    }
}

public class UIFont : MonoBehaviour
{
    [HideInInspector] [SerializeField] private Font mDynamicFont;

    public Font dynamicFont
    {
        get { return mDynamicFont; }
        set { mDynamicFont = value; }
    }

    public bool isDynamic
    {
        get { return dynamicFont != null; }
    }
}
