using System;

/// <summary>
/// The engine areas a logged error can concern; several may be combined.
/// </summary>
[Flags]
public enum Area
{
	MESH = 1,
	COROUTINE = 2
}
