// Stand-in for the Kochava attribution plug-in (Kochava): a component with nothing to report to;
// identity links are recorded nowhere. Nothing throws.
using UnityEngine;

public class Kochava : MonoBehaviour
{
    public static void IdentityLink(string key, string value)
    {
    }
}
