/*
 * On Start, makes the UISprite pixel perfect, or the UITexture if there is no sprite. Does nothing
 * when neither is present.
 */
using UnityEngine;

public class PixelPerfectUISprite: MonoBehaviour
{
    public PixelPerfectUISprite()
    {}

    private void Start()
    {
        UISprite sprite = GetComponent<UISprite>();
        if (sprite)
        {
            sprite.MakePixelPerfect();
        }
        else
        {
            UITexture uiTexture = GetComponent<UITexture>();
            if (uiTexture)
            {
                uiTexture.MakePixelPerfect();
            }
        }

    }
}
