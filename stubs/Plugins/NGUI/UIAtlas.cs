// Stand-in for the NGUI plug-in (UIAtlas, UISpriteData, UIFont): an atlas keeps its material and
// the sprites cut from its texture; a font keeps its dynamic (TrueType) font. A blank placeholder
// atlas holds no sprites.
using System.Collections.Generic;
using UnityEngine;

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
    private List<UISpriteData> sprites = new List<UISpriteData>();

    public Material spriteMaterial { get; set; }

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
    public Font dynamicFont { get; set; }

    public bool isDynamic
    {
        get { return dynamicFont != null; }
    }
}
