/*
 * Wraps an action that waits a number of seconds and carries a nested list of actions. Populate
 * gives the shared data to BaseAction, then keeps the WorldWaitActionTO payload. It rebuilds the
 * nested actions through BaseAction.CreateAndPopulate, so a wait can hold further waits as deep as
 * the data goes. The seconds value and the worldBound flag read straight through to the payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class WorldWaitAction : BaseAction
	{
		private GameConfig root;
		public WorldWaitActionTO worldWaitActionTO;

		/// <summary>
		/// Each Populate clears and refills this list, so a repeated call does not duplicate
		/// entries.
		/// </summary>
		public readonly List<BaseAction> actions = new List<BaseAction>();

		public WorldWaitAction(GameConfig root, BaseActionTO _base)
		: base(root, _base)
		{
			this.root = root;

			if (worldWaitActionTO != null)
				Populate(_base);
		}

		public float seconds
		{
		  	get { return worldWaitActionTO.seconds; }
		}

		public bool worldBound
		{
		  	get { return worldWaitActionTO.worldBound; }
		}

		public static WorldWaitAction CreateStub(GameConfig root, BaseActionTO _base)
		{
			return new WorldWaitAction(root, _base);
		}

		public override void Populate(BaseActionTO _base)
		{
			base.Populate(_base);

			if (_base != null && _base.WorldWaitAction != null)
				Populate(_base.WorldWaitAction);
		}

		public void Populate(WorldWaitActionTO worldWaitActionTO)
		{
			this.worldWaitActionTO = worldWaitActionTO;

			actions.Clear();
			// Each nested action is built from the same root, so lookups inside it go through the
			// same GameConfig.
			worldWaitActionTO.actions.ForEach(value => actions.Add(BaseAction.CreateAndPopulate(root, value)));
		}
	}

	[ProtoContract(Name="WorldWaitActionTO")]
	[Serializable]
	public class WorldWaitActionTO : IExtensible
	{
		private float _seconds = default(float);
		/// <summary>
		/// worldBound starts true and the DefaultValue matches. True is therefore left off the
		/// wire, and a message without field 3 reads back as true.
		/// </summary>
		private bool _worldBound = true;
		private readonly List<BaseActionTO> _actions = new List<BaseActionTO>();
		[ProtoMember(1, IsRequired = false, Name="seconds", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float seconds
		{
			get { return _seconds; }
			set { _seconds = value; }
		}
		[ProtoMember(3, IsRequired = false, Name="worldBound", DataFormat = DataFormat.Default)]
		[DefaultValue(true)]
		public bool worldBound
		{
			get { return _worldBound; }
			set { _worldBound = value; }
		}
		[ProtoMember(2, Name="actions", DataFormat = DataFormat.Default)]
		public List<BaseActionTO> actions
		{
			get { return _actions; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
