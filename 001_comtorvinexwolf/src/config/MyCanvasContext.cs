/*
 * Client context subtype that adds an edit mode, a selection state, a tab index and a building
 * selector to ClientContext. All of them come from the MyCanvasContextTO nested in a
 * ClientContextTO. Unlike the read-only config wrappers, its setters write straight into the
 * stored contract, so the contract carries the current state. Populate runs the base population
 * first and then reads the nested part.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config
{
  public class MyCanvasContext : ClientContext
  {
    GameConfig root;

    public MyCanvasContextTO myCanvasContextTO;
    private BuildingSelector _buildingSelectedTest;

    public MyCanvasContext(GameConfig root, ClientContextTO _base) : base(root, _base)
    {
      this.root = root;
      if ( myCanvasContextTO != null ) Populate(_base);
    }

    /// <summary>
    /// Getter and setter both go through the stored contract. That contract must be populated
    /// first, and a change is seen by every holder of it.
    /// </summary>
    public bool editMode
    {
      get
      {
        return this.myCanvasContextTO.editMode;
      }
      set
      {
        this.myCanvasContextTO.editMode = value;
      }
    }

    public BooleanOrDontCare selected
    {
      get
      {
        return this.myCanvasContextTO.selected;
      }
      set
      {
        this.myCanvasContextTO.selected = value;
      }
    }

    public int contextTab
    {
      get
      {
        return this.myCanvasContextTO.contextTab;
      }
      set
      {
        this.myCanvasContextTO.contextTab = value;
      }
    }

    public BuildingSelector buildingSelectedTest
    {
      get
      {
        return _buildingSelectedTest;
      }
      // Replaces only the wrapper; the contract's buildingSelectedTest keeps its old value. A
      // later Populate rebuilds the wrapper from the contract.
      set
      {
        _buildingSelectedTest = value;
      }
    }

    public static MyCanvasContext CreateStub(GameConfig root, ClientContextTO _base)
    {
      return new MyCanvasContext(root, _base);
    }

    public static MyCanvasContext CreateAndPopulate(GameConfig root, ClientContextTO _base)
    {
      MyCanvasContext result = new MyCanvasContext(root, _base);
      result.Populate(_base);
      return result;
    }

    
  public override void Populate(ClientContextTO _base)
    {
      base.Populate(_base);
      if (_base != null && _base.MyCanvasContext != null) Populate(_base.MyCanvasContext);
    }

    public void Populate(MyCanvasContextTO myCanvasContextTO)
    {
      this.myCanvasContextTO = myCanvasContextTO;
      // A new BuildingSelector is built only when the contract has one; otherwise the current
      // wrapper is kept.
      if (myCanvasContextTO.buildingSelectedTest != null) _buildingSelectedTest = BuildingSelector.CreateStub(root, myCanvasContextTO.buildingSelectedTest);
      if (_buildingSelectedTest != null) _buildingSelectedTest.Populate(myCanvasContextTO.buildingSelectedTest);
    }
  }
}
