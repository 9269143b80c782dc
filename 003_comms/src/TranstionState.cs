/// <summary>
/// Where the loading screen (Transition) is in its fade cycle.
/// </summary>
public enum TranstionState
{
	FadedOut,
	FadingIn,
	FadedIn,
	FadingOut
}
