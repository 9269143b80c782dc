/// <summary>
/// When a server notification reached the client: in the sync's history, missed while offline
/// (delivered at sync), or live while playing.
/// </summary>
public enum NotificationPeriod
{
	Historic,
	AtSync,
	Live,
	LiveNotification = Live
}
