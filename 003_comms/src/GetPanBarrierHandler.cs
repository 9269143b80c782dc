using UnityEngine;

/// <summary>
/// Gives IsoCamera the ground area (x, y in model units) its centre may be panned within.
/// </summary>
public delegate Rect GetPanBarrierHandler();
