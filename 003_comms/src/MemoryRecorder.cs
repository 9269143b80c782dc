using System;
using System.Diagnostics;

/// <summary>
/// One memory figure for the performance overlay, in megabytes: the last captured value and the
/// highest seen.
/// </summary>
public abstract class MemoryRecorder
{
	const float BytesPerMegabyte = 1024f * 1024f;

	/// <summary>
	/// Short label shown before the value.
	/// </summary>
	public abstract string ShortKey { get; }

	public float Current { get; private set; }
	public float Max { get; private set; }

	public void Capture()
	{
		Current = SampleBytes() / BytesPerMegabyte;
		Max = Math.Max(Max, Current);
	}

	protected abstract long SampleBytes();
}

/// <summary>
/// Memory the engine has allocated.
/// </summary>
public class HeapUsedRecorder : MemoryRecorder
{
	public override string ShortKey { get { return "Heap"; } }

	protected override long SampleBytes()
	{
		return UnityEngine.Profiler.GetTotalAllocatedMemory();
	}
}

/// <summary>
/// Memory the process holds from the system.
/// </summary>
public class TotalReservedRecorder : MemoryRecorder
{
	public override string ShortKey { get { return "Rsv"; } }

	protected override long SampleBytes()
	{
		using (var process = Process.GetCurrentProcess())
		{
			return process.WorkingSet64;
		}
	}
}

/// <summary>
/// Managed (script) memory in use.
/// </summary>
public class MonoHeapUsedRecorder : MemoryRecorder
{
	public override string ShortKey { get { return "Mono"; } }

	protected override long SampleBytes()
	{
		return GC.GetTotalMemory(false);
	}
}

/// <summary>
/// Size of the managed heap, used or not.
/// </summary>
public class MonoHeapSizeRecorder : MemoryRecorder
{
	public override string ShortKey { get { return "MonoSz"; } }

	protected override long SampleBytes()
	{
		return GC.GetGCMemoryInfo().HeapSizeBytes;
	}
}
