/// <summary>
/// The level of detail each kind of effect gets on this device before feature flags apply: low on
/// devices that WolfDevice rates as low performance, high otherwise.
/// </summary>
public static class LODEvaluator
{
	public static ELODLevel EvaluateAnimation()
	{
		return DeviceLevel();
	}

	public static ELODLevel EvaluateLighting()
	{
		return DeviceLevel();
	}

	/// <summary>
	/// Animated water also needs the memory for its textures.
	/// </summary>
	public static ELODLevel EvaluateWater()
	{
		return WolfDevice.IsLowMemory ? ELODLevel.Low : DeviceLevel();
	}

	static ELODLevel DeviceLevel()
	{
		return WolfDevice.IsLowPerformance ? ELODLevel.Low : ELODLevel.High;
	}
}
