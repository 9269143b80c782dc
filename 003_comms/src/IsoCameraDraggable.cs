/// <summary>
/// Asked by IsoCamera whether the player may drag the camera right now.
/// </summary>
public delegate bool IsoCameraDraggable();
