/*
 * Lazily finds or creates a persistent GameObject carrying this component and asks a Java identity
 * class for the Google Play advertising id. The answer comes back asynchronously through the two
 * receive methods, which forward it to the OnRecieveAdvertisingId delegate, passing a null id when
 * tracking is limited.
 */
using UnityEngine;

// Unity wrapper for Android's Google Play ad id.
public class AndroidIdentity : MonoBehaviour {

	private static AndroidJavaObject nativeInterface;

	public delegate void OnRecieveAdvertisingIdDelegate(string id, bool adTrackingLimited);
	public OnRecieveAdvertisingIdDelegate OnRecieveAdvertisingId;

    private static AndroidIdentity instance = null;

    public static AndroidIdentity GetInstance()
    {
		if (instance == null)
        {
            // The leading slash matches only a root object named "AndroidIdentity", the same name
            // the created object gets.
            GameObject go = GameObject.Find("/AndroidIdentity");
			if (go == null)
            {
				Logger.InfoCh( "analytics", "Creating instance of android identity." );
				
                go = new GameObject("AndroidIdentity");
                DontDestroyOnLoad(go);
				
		        instance = go.AddComponent<AndroidIdentity>();
            } else {
				Logger.InfoCh( "analytics", "Finding instance of android identity." );
				
				// If an object with that name exists but lacks the component, instance stays null
				// and the error below is logged.
				instance = go.GetComponent<AndroidIdentity>();
			}
		}
		
		if (instance == null)
		{
            Logger.ErrorCh( "analytics", 37, "Instance of android identity not available." );
		}
		
		return instance;
	}

	public void RequestAdvertisingId()
    {
        // Attaches the calling thread to the Java VM before any JNI call is made from it.
        AndroidJNI.AttachCurrentThread();

		// The Java class handle is cached statically; if creating it fails it stays null, and the
		// next request tries again.
		if (nativeInterface == null) {
			try {
				nativeInterface = new AndroidJavaClass("com.drarara.android.identity.Identity");
		    } catch (AndroidJavaException exception) {
                Logger.ErrorCh( "analytics", 37, "Couldn't get the AndroidJNI interface for Android-Identity. Exception was: " + exception.Message );
			}
		}
		
		if (nativeInterface != null)
        {
			try {
		        nativeInterface.CallStatic("getAdvertisingId");
		    } catch (AndroidJavaException exception) {
                Logger.ErrorCh( "analytics", 37, "Couldn't call the Identity.getAdvertisingId() method. Exception was: " + exception.Message );
			}
		}
	}

	// Called from Java
	void RecieveAdvertisingLimited()
    {
		if(OnRecieveAdvertisingId != null)
			OnRecieveAdvertisingId (null, true);
	}

	// Called from Java
	void RecieveAdvertisingId(string id)
    {
		if(OnRecieveAdvertisingId != null)
			OnRecieveAdvertisingId (id, false);
	}

}
