/*
 * Protobuf-net contract for the canvas context: an edit-mode flag, a nested building selector, a
 * selection state and a tab index. Each is optional, with a DefaultValue that matches its field
 * initializer.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [Serializable, ProtoContract(Name=@"MyCanvasContextTO")]
  public class MyCanvasContextTO : IExtensible
  {
    private bool _editMode = (bool)false;
    [ProtoMember(1, IsRequired = false, Name=@"editMode", DataFormat = DataFormat.Default)]
    [DefaultValue((bool)false)]
    public bool editMode
    {
      get { return _editMode; }
      set { _editMode = value; }
    }
    private BooleanOrDontCare _selected = BooleanOrDontCare.False;
    /// <summary>
    /// Tag numbers, not member order, define the wire layout, so selected stays at 3 and
    /// buildingSelectedTest at 2 even though they are declared the other way round. A
    /// BooleanOrDontCare.False value is not written.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"selected", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(BooleanOrDontCare.False)]
    public BooleanOrDontCare selected
    {
      get { return _selected; }
      set { _selected = value; }
    }
    private BuildingSelectorTO _buildingSelectedTest = null;
    [DefaultValue(null)]
    [ProtoMember(2, IsRequired = false, Name=@"buildingSelectedTest", DataFormat = DataFormat.Default)]
    public BuildingSelectorTO buildingSelectedTest
    {
      get { return _buildingSelectedTest; }
      set { _buildingSelectedTest = value; }
    }
    private int _contextTab = (int)0;
    /// <summary>
    /// ZigZag keeps negative tab indexes short. Tab 0 is the default, so it is not written and an
    /// absent field reads back as 0.
    /// </summary>
    [DefaultValue((int)0)]
    [ProtoMember(4, IsRequired = false, Name=@"contextTab", DataFormat = DataFormat.ZigZag)]
    public int contextTab
    {
      get { return _contextTab; }
      set { _contextTab = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
