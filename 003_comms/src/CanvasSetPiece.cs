/*
 * Base class for canvas set pieces; its virtual Start, Update and End do nothing, and Start and
 * Update return false.
 */
using System.Collections.Generic;
using UnityEngine;


public class CanvasSetPiece
{
    public virtual bool Start(List<CanvasTroopNav> troops)
    {
        return false;
    }

    public virtual void End()
    {
    }

    public virtual bool Update(float timeDelta)
    {
        return false;
    }
}
