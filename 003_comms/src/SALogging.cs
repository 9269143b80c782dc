using System;

/// <summary>
/// Logging areas of the SA UI framework. A LogMask passed first to Logger.Error is written at the
/// start of the message.
/// </summary>
public static class SALogging
{
	[Flags]
	public enum LogMask
	{
		None = 0,
		UI = 1,
	}
}
