/*
 * An empty CanvasSetPiece subtype, so every call uses the base behaviour.
 */
using UnityEngine;

public class SparringSetPiece : CanvasSetPiece
{

}
