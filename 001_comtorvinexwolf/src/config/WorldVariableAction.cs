/*
 * Wraps an action that targets a world variable by key, with a mode and a float value. Populate
 * passes the shared action data to BaseAction, then keeps the WorldVariableActionTO payload when
 * the base transfer object has one. The key, mode and value properties read straight through to
 * that payload.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class WorldVariableAction : BaseAction
	{
		private GameConfig root;
		public WorldVariableActionTO worldVariableActionTO;

		public WorldVariableAction(GameConfig root, BaseActionTO _base)
		: base(root, _base)
		{
			this.root = root;

			if (worldVariableActionTO != null)
				Populate(_base);
		}

		/// <summary>
		/// Each accessor dereferences worldVariableActionTO, so it needs an earlier Populate that
		/// supplied a payload.
		/// </summary>
		public string key
		{
		  	get { return worldVariableActionTO.key; }
		}

		public WorldVariableMode mode
		{
		  	get { return worldVariableActionTO.mode; }
		}

		public float value
		{
		  	get { return worldVariableActionTO.value; }
		}

		public static WorldVariableAction CreateStub(GameConfig root, BaseActionTO _base)
		{
			return new WorldVariableAction(root, _base);
		}

		public override void Populate(BaseActionTO _base)
		{
			base.Populate(_base);

			if (_base != null && _base.WorldVariableAction != null)
				Populate(_base.WorldVariableAction);
		}

		public void Populate(WorldVariableActionTO worldVariableActionTO)
		{
			this.worldVariableActionTO = worldVariableActionTO;
		}
	}

	[ProtoContract(Name="WorldVariableActionTO")]
	[Serializable]
	public class WorldVariableActionTO : IExtensible
	{
		private string _key = "";
		/// <summary>
		/// Mode starts as Add, and the DefaultValue matches it. An Add mode is therefore not
		/// written, and a message without field 2 reads back as Add.
		/// </summary>
		private WorldVariableMode _mode = WorldVariableMode.Add;
		private float _value = default(float);
		[ProtoMember(1, IsRequired = false, Name="key", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string key
		{
			get { return _key; }
			set { _key = value; }
		}
		[ProtoMember(2, IsRequired = false, Name="mode", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(WorldVariableMode.Add)]
		public WorldVariableMode mode
		{
			get { return _mode; }
			set { _mode = value; }
		}
		/// <summary>
		/// FixedSize stores the float as four bytes rather than a varint.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="value", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float value
		{
			get { return _value; }
			set { _value = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
