/*
 * Defines the protobuf-net contract for one battle zone: scalars, nested messages for cost, power
 * range and map position, repeated lists, and string ids that point at other config entries. Each
 * property carries a ProtoMember tag, which is what identifies the field on the wire, so names can
 * change without breaking stored data but tags cannot. Optional members whose DefaultValue equals
 * the field's initial value are skipped when serialized at that value. BattleZoneTemplate reads
 * this message, but desiredWinPercentage, buttonPrefab and level have no wrapper there.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{	
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleZoneTemplateTO")]
    public partial class BattleZoneTemplateTO : global::ProtoBuf.IExtensible
    {
		/// <summary>
		/// Has no initializer and no DefaultValue, so it starts null. It is marked IsRequired,
		/// unlike every other scalar here, so it is not subject to default-value skipping.
		/// </summary>
		private string _id;
        private global::ProtoBuf.IExtension extensionObject;
		private int _sortOrder = default(int);
		private int _honorCap = default(int);
		private ResourceTO _battleCost = null;
		private IntRangeTO _powerRange = null;
		private float _desiredWinPercentage = default(float);
		private readonly List<ResourceRangeTO> _resourceCaps = new List<ResourceRangeTO>();
		/// <summary>
		/// Holds an id, not an object. It starts as the empty string, matching its DefaultValue, so
		/// BattleZoneTemplate's null check applies only when the property is set to null
		/// explicitly; the same holds for showRequirements.
		/// </summary>
		private string _requirements = "";
		private readonly List<BaseRewardTO> _rewards = new List<BaseRewardTO>();
		private float _xpMultiplier = default(float);
		private string _name = "";
		private Vector2fTO _mapPosition = null;
		/// <summary>
		/// Each entry is an id that BattleZoneTemplate resolves to an UpgradePath through the root
		/// config, keeping list order.
		/// </summary>
		private readonly List<string> _sparkAvailable = new List<string>();
		private string _buttonPrefab = "";
		private string _showRequirements = "";
		private int _level = default(int);
		private readonly List<FactionScalingSpriteTO> _uiImageByFaction = new List<FactionScalingSpriteTO>();
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// TwosComplement is the plain varint encoding, so a small positive sortOrder takes one or
		/// two bytes while a negative one takes ten.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sortOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }

		[global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"honorCap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int honorCap
        {
            get { return _honorCap; }
            set { _honorCap = value; }
        }

		/// <summary>
		/// Tag 16 is declared before tag 4. Tags need not follow declaration order; they only have
		/// to stay unique and unchanged.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"battleCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResourceTO battleCost
        {
            get { return _battleCost; }
            set { _battleCost = value; }
        }

		[global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"powerRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public IntRangeTO powerRange
        {
            get { return _powerRange; }
            set { _powerRange = value; }
        }

		/// <summary>
		/// FixedSize is the 32-bit encoding protobuf uses for float fields.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(float))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desiredWinPercentage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float desiredWinPercentage
        {
            get { return _desiredWinPercentage; }
            set { _desiredWinPercentage = value; }
        }

		/// <summary>
		/// Has no setter, so protobuf-net adds decoded entries to this existing readonly list.
		/// Deserializing into an object that already holds entries therefore appends to them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"resourceCaps", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ResourceRangeTO> resourceCaps
		{
			get { return _resourceCaps; }
		}

		[global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"requirements", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string requirements
        {
            get { return _requirements; }
            set { _requirements = value; }
        }

		[global::ProtoBuf.ProtoMember(8, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BaseRewardTO> rewards
		{
			get { return _rewards; }
		}

		[global::System.ComponentModel.DefaultValue(default(float))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"xpMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float xpMultiplier
        {
            get { return _xpMultiplier; }
            set { _xpMultiplier = value; }
        }

		[global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

		[global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"mapPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Vector2fTO mapPosition
        {
            get { return _mapPosition; }
            set { _mapPosition = value; }
        }

		[global::ProtoBuf.ProtoMember(12, Name=@"sparkAvailable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> sparkAvailable
		{
			get { return _sparkAvailable; }
		}

		[global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"buttonPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string buttonPrefab
        {
            get { return _buttonPrefab; }
            set { _buttonPrefab = value; }
        }

		[global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"showRequirements", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string showRequirements
        {
            get { return _showRequirements; }
            set { _showRequirements = value; }
        }

		[global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

		[global::ProtoBuf.ProtoMember(18, Name=@"uiImageByFaction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<FactionScalingSpriteTO> uiImageByFaction
		{
			get { return _uiImageByFaction; }
		}

		/// <summary>
		/// Generic string key/value pairs under tag 200. BattleZoneTemplate does not copy them into
		/// its own fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(200, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}

		#region Implementation of IExtensible
		/// <summary>
		/// Creates, when asked, the store protobuf-net uses for fields with tags this class does
		/// not declare, so such data survives being read and written again.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion
    }
	
}
