/*
 * Defines the protobuf message that describes one technique. It holds string ids, display text and
 * a stat name; range, speed, use limit and cost; targeting flags; a repeated list of level
 * messages; key/value extensions; and up to six optional subtype sub-messages.
 * TechniqueTemplate.CreateStub inspects the subtype members to choose its class, and Populate
 * copies the level list into TechniqueLevelTemplate objects. Members are matched on the wire by
 * tag number and omitted on write when equal to their declared default. The IExtensible store
 * keeps unknown fields across a read and rewrite.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
  [global::System.Serializable, ProtoContract(Name=@"TechniqueTemplateTO")]
  public class TechniqueTemplateTO : global::ProtoBuf.IExtensible
  {
    public TechniqueTemplateTO() {}
    
    /// <summary>
    /// String members start at the same value as their DefaultValue attribute. So a member left
    /// unchanged is not written, and a missing one reads back as that initial value.
    /// </summary>
    private string _id = @"";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Holds a form-change id, not an object; TechniqueTemplate.changeForm resolves it through
    /// GetFormChangeById on each read.
    /// </summary>
    private string _changeForm = @"";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"changeForm", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string changeForm
    {
      get { return _changeForm; }
      set { _changeForm = value; }
    }
    /// <summary>
    /// Holds an ability id that TechniqueTemplate.abilityToCast passes to GetAbilityById on the
    /// root config.
    /// </summary>
    private string _abilityToCast = @"";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"abilityToCast", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string abilityToCast
    {
      get { return _abilityToCast; }
      set { _abilityToCast = value; }
    }
    private float _techniqueRange = default(float);
    /// <summary>
    /// FixedSize stores a non-zero float as four raw bytes whatever its value, while a zero range
    /// is left out entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"techniqueRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float techniqueRange
    {
      get { return _techniqueRange; }
      set { _techniqueRange = value; }
    }
    private float _moveSpeed = default(float);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"moveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float moveSpeed
    {
      get { return _moveSpeed; }
      set { _moveSpeed = value; }
    }
    private string _name = @"";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _description = @"";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }
    /// <summary>
    /// An id for a ScalingSprite, resolved by TechniqueTemplate.icon through GetScalingSpriteById.
    /// </summary>
    private string _icon = @"";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private int _maxNumUses = default(int);
    /// <summary>
    /// ZigZag keeps a negative limit short on the wire: -3 becomes varint 5, a single byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"maxNumUses", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxNumUses
    {
      get { return _maxNumUses; }
      set { _maxNumUses = value; }
    }
    private bool _keepTargetAfterTechnique = default(bool);
    /// <summary>
    /// A true bool is written as a one-byte varint; false equals the default and is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"keepTargetAfterTechnique", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool keepTargetAfterTechnique
    {
      get { return _keepTargetAfterTechnique; }
      set { _keepTargetAfterTechnique = value; }
    }
    private bool _targetsLocation = default(bool);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"targetsLocation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool targetsLocation
    {
      get { return _targetsLocation; }
      set { _targetsLocation = value; }
    }
    private int _techniqueCost = default(int);
    /// <summary>
    /// Also ZigZag-encoded, so a cost of 50 is written as varint 100, still one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"techniqueCost", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int techniqueCost
    {
      get { return _techniqueCost; }
      set { _techniqueCost = value; }
    }
    /// <summary>
    /// Each entry is a nested TechniqueLevelTemplateTO. Because the list is readonly and has no
    /// setter, protobuf-net appends decoded entries to this instance in wire order.
    /// TechniqueTemplate.Populate then turns each one into a TechniqueLevelTemplate in the same
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TechniqueLevelTemplateTO> _techniqueLevels = new global::System.Collections.Generic.List<TechniqueLevelTemplateTO>();
    [global::ProtoBuf.ProtoMember(14, Name=@"techniqueLevels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TechniqueLevelTemplateTO> techniqueLevels
    {
      get { return _techniqueLevels; }
    }
  
    private string _statName = @"";
    /// <summary>
    /// Plain text returned by TechniqueTemplate.statName; no lookup is made with it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"statName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string statName
    {
      get { return _statName; }
      set { _statName = value; }
    }
    private bool _canTargetAllies = default(bool);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"canTargetAllies", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool canTargetAllies
    {
      get { return _canTargetAllies; }
      set { _canTargetAllies = value; }
    }
    /// <summary>
    /// A troop id that TechniqueTemplate.dummyTarget resolves through GetTroopById.
    /// </summary>
    private string _dummyTarget = @"";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"dummyTarget", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string dummyTarget
    {
      get { return _dummyTarget; }
      set { _dummyTarget = value; }
    }
    /// <summary>
    /// Repeated string key/value pairs under tag 100, appended by protobuf-net to this readonly
    /// list just as the level list is.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
    [global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
    {
      get { return _extensions; }
    }
  
    /// <summary>
    /// The six subtype members, tags 80 to 85, are independent optional fields, so a message can
    /// carry several. TechniqueTemplate.CreateStub then uses the first non-null one in its own
    /// check order, and the matching subclass Populate stores that part.
    /// </summary>
    private TechniqueAirTO _TechniqueAir = null;
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"TechniqueAir", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(TechniqueAirTO))]
    public TechniqueAirTO TechniqueAir
    {
      get { return _TechniqueAir; }
      set { _TechniqueAir = value; }
    }
    private TechniqueGunnerTO _TechniqueGunner = null;
    /// <summary>
    /// Tag 83, read by TechniqueGunner.Populate, which keeps this reference as its
    /// techniqueGunnerTO.
    /// </summary>
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"TechniqueGunner", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(TechniqueGunnerTO))]
    public TechniqueGunnerTO TechniqueGunner
    {
      get { return _TechniqueGunner; }
      set { _TechniqueGunner = value; }
    }
    private TechniqueHealerTO _TechniqueHealer = null;
    /// <summary>
    /// Tag 84; TechniqueHealer stores it for its cast-limit and spawn-delay getters.
    /// </summary>
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"TechniqueHealer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(TechniqueHealerTO))]
    public TechniqueHealerTO TechniqueHealer
    {
      get { return _TechniqueHealer; }
      set { _TechniqueHealer = value; }
    }
    private TechniqueScoutTO _TechniqueScout = null;
    /// <summary>
    /// Tag 81. CreateStub checks it fourth even though its tag is lower than the Gunner and Healer
    /// tags, since only the null test in CreateStub decides the order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"TechniqueScout", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(TechniqueScoutTO))]
    public TechniqueScoutTO TechniqueScout
    {
      get { return _TechniqueScout; }
      set { _TechniqueScout = value; }
    }
    private TechniqueSpawnerTO _TechniqueSpawner = null;
    /// <summary>
    /// Tag 85, checked fifth by CreateStub, just before TechniqueWarrior.
    /// </summary>
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"TechniqueSpawner", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(TechniqueSpawnerTO))]
    public TechniqueSpawnerTO TechniqueSpawner
    {
      get { return _TechniqueSpawner; }
      set { _TechniqueSpawner = value; }
    }
    private TechniqueWarriorTO _TechniqueWarrior = null;
    /// <summary>
    /// Tag 82, checked last among the subtypes, so it decides the class only when the other five
    /// are null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"TechniqueWarrior", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(TechniqueWarriorTO))]
    public TechniqueWarriorTO TechniqueWarrior
    {
      get { return _TechniqueWarrior; }
      set { _TechniqueWarrior = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false this returns the current store, which is null if no unknown field
    /// was read; with true it creates the store on first use.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
