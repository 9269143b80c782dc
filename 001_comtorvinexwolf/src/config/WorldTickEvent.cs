/*
 * Wraps a world event whose subtype payload, WorldTickEventTO, holds no fields beyond the protobuf
 * extension store. Populate hands the shared part to the base event, then keeps the payload only
 * when the base transfer object carries one.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class WorldTickEvent : WorldEvent
	{
		private GameConfig root;
		public WorldTickEventTO worldTickEventTO;

		public WorldTickEvent(GameConfig root, WorldEventTO _base)
		: base(root, _base)
		{
			this.root = root;

			if (worldTickEventTO != null)
				Populate(_base);
		}

		public static WorldTickEvent CreateStub(GameConfig root, WorldEventTO _base)
		{
			return new WorldTickEvent(root, _base);
		}

		public override void Populate(WorldEventTO _base)
		{
			base.Populate(_base);

			// A null payload leaves whatever worldTickEventTO already held in place.
			if (_base != null && _base.WorldTickEvent != null)
				Populate(_base.WorldTickEvent);
		}

		public void Populate(WorldTickEventTO worldTickEventTO)
		{
			this.worldTickEventTO = worldTickEventTO;
		}
	}

	[ProtoContract(Name="WorldTickEventTO")]
	[Serializable]
	public class WorldTickEventTO : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
