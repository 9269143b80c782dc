/*
 * Resolves collisions between registered entity positions each tick in two passes. Forces for
 * every entity are computed before any are applied, so each result uses the same unmoved
 * positions.
 */
using System.Collections.Generic;

public class TileWorldEntityDecollider : TileWorldComponent {

  private List<EntityPosition> collidables = new List<EntityPosition>();

  public override void Tick(float deltaTime) {
    int c = collidables.Count;

    for (int i=0; i<c; i++) {
      collidables[i].CalCollisionForces(false, false);
    }

    for (int i=0; i<c; i++) {
      collidables[i].ApplyCollisionForces(deltaTime);
    }
  }

  public void Add(EntityPosition entityPos) {
    collidables.Add(entityPos);
  }

  public void Remove(EntityPosition entityPos) {
    collidables.Remove(entityPos);
  }
  
}
