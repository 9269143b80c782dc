using System;

/// <summary>
/// WorldComponent is something can be added to a TileWorld like entities or input processing.
/// Its mainly for syncronisation, and used by the script editor.
/// </summary>

public abstract class TileWorldComponent {
    protected TileWorldComponent() {
    }

    public TileWorld World { get; private set; }
    
    /// <summary>
    /// These shortcuts require SetWorld to have run first, because World is null until then.
    /// </summary>
    public TileMap Tiles {
        get { return World.Tiles; }
    }

    public WorldSetup Setup {
        get { return World.Setup; }
    }

    public WorldEntityOwners Owners {
        get { return World.Owners; }
    }

    public AbilityCaster Caster {
        get { return World.AbilitiesCaster; }
    }

    public EffectsFactory EffectsCaster {
        get { return World.EffectsCaster; }
    }

    /// <summary>
    /// A component belongs to exactly one world. A second SetWorld throws.
    /// </summary>
    public virtual void SetWorld(TileWorld world) {
        if (World != null) {
            throw new Exception("Already has parent TileWorld.");
        }
        World = world;
    }
    
    public virtual void InitialEntitiesPopulated() {}
    public virtual void Tick(float deltaTime) {}
    public virtual void OnPromotedToPrimaryWorld() {}
    public virtual void OnDemotedFromPrimaryWorld() {}
}
