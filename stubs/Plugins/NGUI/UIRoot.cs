// Stand-in for the NGUI plug-in (UIRoot): the top of the UI; one UI unit is one screen pixel.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public int activeHeight
    {
        get { return Screen.height; }
    }
}
