/// <summary>
/// Error codes of the reports LogstashLogger sends that are not errors; kept apart from the
/// ErrorCode numbers.
/// </summary>
public enum LogstashLoggerErrorCode
{
	/// <summary>
	/// A player's feedback from Contact Us (ContactUsCommand).
	/// </summary>
	FeedbackSubmitted = 900
}
