/*
 * Like the animation toggle, but it destroys objects instead of stopping animations. HomeFx true
 * keeps the effects only in peaceful worlds and false keeps them only in non-peaceful ones,
 * checked once in Awake.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class EntityFxToggle : MonoBehaviour
{
    [SerializeField]
    private GameObject[] targets;

    public bool HomeFx = true;

    protected void Awake()
    {
        if (TileWorld.Primary != null)
        {
            bool isHomeFx = TileWorld.Primary.Setup.IsPeaceful;
            if (isHomeFx == true)
            {
                if (HomeFx == false)
                {
                    Hide();
                }
            }
            else
            {
                if (HomeFx == true)
                {
                    Hide();
                }
            }
        }
    }

    private void Hide()
    {
        // When targets are listed, only those are destroyed and null entries are skipped;
        // otherwise this whole GameObject is destroyed.
        if (targets != null && targets.Length > 0)
        {
            foreach (GameObject go in targets)
            {
                if(go)
                {
                    GameObject.Destroy(go);
                }
            }
        }
        else
        {
            GameObject.Destroy(gameObject);
        }
    }
}
