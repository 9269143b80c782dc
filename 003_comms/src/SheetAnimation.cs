/*
 * Steps through the rows of a sprite-sheet texture on the renderer's material, showing one row
 * every Delay seconds and looping back to the first.
 */
using UnityEngine;

public class SheetAnimation : MonoBehaviour
{
    [SerializeField]
    private float Delay;
    [SerializeField]
    private int Rows = 1;
    private Material mat;
    private float delayLeft;
    private int index;

    private void Start()
    {
        Renderer ren = GetComponent<Renderer>();
        if (ren)
        {
            mat = GetComponent<Renderer>().material;
            if (mat)
            {
                // Scales the texture so that exactly one row out of Rows is visible.
                mat.mainTextureScale = new Vector2(1, 1f / (float)Rows);
            }
        }
    }

    private void Update()                                                                                       
    {
        // delayLeft starts at zero, so the first row is applied on the first frame.
        delayLeft -= Time.deltaTime;
        if (delayLeft <= 0)
        {
            delayLeft = Delay;
            if (mat)
            {
                // With Rows 4, the offsets go 0, 0.25, 0.5, 0.75 and then wrap back to 0.
                mat.mainTextureOffset = new Vector2(0, (float)index / (float)Rows);
                index++;
                if (index >= Rows)
                {
                    index = 0;
                }
            }
        }
    }
}
