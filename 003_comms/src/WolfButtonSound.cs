/// <summary>
/// Which sound a WolfButton plays when clicked (see WolfButton's DEFAULT_SOUND, CONFIRM_SOUND,
/// CANCEL_SOUND and BATTLE_SOUND), or none.
/// </summary>
public enum WolfButtonSound
{
	Normal,
	Confirm,
	Cancel,
	Battle,
	None
}
