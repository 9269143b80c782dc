/// <summary>
/// How a tutorial highlight points at its UI element.
/// </summary>
public enum ActionHighlightType
{
	RotatingArrow,
	DownArrow
}
