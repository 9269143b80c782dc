/*
 * Wraps a MapNodeTO and keeps a Vector2f built from its position, sharing the GameConfig root.
 * Each Populate call rebuilds the position wrapper when the contract has one. The wrapper is held
 * only in the private _position field.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config
{
  public class MapNode
  {
    GameConfig root;

    public MapNodeTO mapNodeTO;
    private Vector2f _position;

    public MapNode(GameConfig root, MapNodeTO mapNodeTO)
    {
      this.root = root;
      if ( mapNodeTO != null ) Populate(mapNodeTO);
    }

    public static MapNode CreateStub(GameConfig root, MapNodeTO mapNodeTO)
    {
      return new MapNode(root, mapNodeTO);
    }

    
  public void Populate(MapNodeTO mapNodeTO)
    {
      this.mapNodeTO = mapNodeTO;
      if (mapNodeTO.position != null) _position = Vector2f.CreateStub(root, mapNodeTO.position);
      if (_position != null) _position.Populate(mapNodeTO.position);
    }
  }
}
