// Stand-in for the JBConsole in-game debug console plug-in (JBCVisibleOnPress, JBCEmail,
// JBPasswordEntry): parts added to the console object. There is no touch gesture or mail client
// here; the password entry's Accepted is a plain flag, false until set.
using UnityEngine;

public class JBCVisibleOnPress : MonoBehaviour
{
    public static JBCVisibleOnPress RegisterToConsole()
    {
        return JBConsole.Start().gameObject.AddComponent<JBCVisibleOnPress>();
    }
}

public class JBCEmail : MonoBehaviour
{
    public string email;
    public string subject;
    public bool Inverted;

    public static JBCEmail RegisterToConsole(string email, string subject)
    {
        JBCEmail comp = JBConsole.Start().gameObject.AddComponent<JBCEmail>();
        comp.email = email;
        comp.subject = subject;
        return comp;
    }
}

public class JBPasswordEntry : MonoBehaviour
{
    public bool Accepted;
}
