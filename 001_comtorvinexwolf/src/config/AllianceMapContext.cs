/*
 * Client context wrapper for the alliance map that exposes a throne-room-open tri-state and
 * resolves a throne room role id through the GameConfig root. Unlike the stub factory,
 * CreateAndPopulate always stores the typed record.
 */
namespace com.torvinex.wolf.config {
  public class AllianceMapContext : ClientContext {
    private GameConfig root;
    public AllianceMapContextTO allianceMapContextTO;
    public AllianceMapContext(GameConfig root, ClientContextTO _base) : base(root,_base) {
      this.root = root;
      if (allianceMapContextTO != null) {
        Populate(_base);
      }
    }
    
    /// <summary>
    /// The setter writes into the shared AllianceMapContextTO, so the change is seen by anything
    /// else holding that record and goes out if it is re-serialized.
    /// </summary>
    public BooleanOrDontCare throneRoomOpen {
      get { return allianceMapContextTO.throneRoomOpen; }
      set { allianceMapContextTO.throneRoomOpen = value; }
    }
    
    public AllianceRole throneRoomRole {
      // Looks the role up on every read; the record defaults the id to "", so only an explicit
      // null skips the lookup.
      get { return allianceMapContextTO.throneRoomRole == null ? null : root.GetAllianceRoleConfigById(allianceMapContextTO.throneRoomRole); }
    }
    
    public static AllianceMapContext CreateStub(GameConfig root, ClientContextTO _base) {
      return new AllianceMapContext(root, _base);
    }
    /// <summary>
    /// Calls Populate after construction so the typed record is set even when the constructor skips
    /// it; Populate(ClientContextTO) runs base.Populate on this path too.
    /// </summary>
    public static AllianceMapContext CreateAndPopulate(GameConfig root, ClientContextTO _base) {
      var result = new AllianceMapContext(root, _base);
      result.Populate(_base); return result;
    }
    public override void Populate(ClientContextTO _base) {
      base.Populate(_base);
      if (_base != null && _base.AllianceMapContext != null) {
        Populate(_base.AllianceMapContext);
      }
    }
    public void Populate(AllianceMapContextTO allianceMapContextTO) {
      this.allianceMapContextTO = allianceMapContextTO;
    }
  }
}
