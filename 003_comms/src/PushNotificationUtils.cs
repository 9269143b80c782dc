/// <summary>
/// Push-notification helpers: asking does nothing, and both registration checks report true.
/// </summary>
public static class PushNotificationUtils
{
	public static void AskForPushNotification()
	{

	}

	public static bool CheckPushRegistration()
	{
		return true;
	}

	public static bool IsPushRegistered()
	{
		return true;
	}
}
