/*
 * Base for battle result widgets: Awake passes the primary world to Setup, which looks up its
 * BattleDirector and forwards it to the overridable director overload.
 */
using UnityEngine;

public abstract class BattleResultInfo : MonoBehaviour
{
    protected virtual void Awake()
    {
        Setup(TileWorld.Primary);
    }

    public virtual void Setup(TileWorld world)
    {
        if (world == null)
        {
            return;
        }
        BattleDirector director = world.FindComponent<BattleDirector>();
        if (director != null)
        {
            Setup(director);
        }
    }

    public virtual void Setup(BattleDirector director)
    {

    }
}
