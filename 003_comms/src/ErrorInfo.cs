/// <summary>
/// Error codes of errors in data the client was given (see ErrorCode for the numbering).
/// </summary>
public static class ErrorInfo
{
	public static class Code
	{
		/// <summary>
		/// The data does not allow the action (e.g. an invalid name).
		/// </summary>
		public const int Data = 150;
		/// <summary>
		/// Something the action needs is missing.
		/// </summary>
		public const int NullReference = 151;
	}
}
